using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalvaVik
{
    public partial class WeeklyControl : UserControl
    {
        #region Properties

        public int SelectedTimeSpan
        {
            get
            {
                // No selection reads as 0, a value outside the listed week counts.
                if (this.cb_Weeks.SelectedIndex == -1)
                    return 0;

                
                string Selecteditem = cb_Weeks.Items[cb_Weeks.SelectedIndex].ToString();
                int value = Convert.ToInt32(Selecteditem);
                return value;
            }
            set
            {
                int val = value;
                // Matches by string against the item list; an unlisted value such as 13 gives
                // index -1, which clears the selection.
                int index = cb_Weeks.Items.IndexOf(val.ToString());
                this.cb_Weeks.SelectedIndex = index;
            }
        }
      

        #endregion
        public WeeklyControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }        

    }
}
