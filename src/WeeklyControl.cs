/*
 * Wraps a week-count drop-down so callers can read and set the chosen number of weeks as an int.
 * InitializeComponent supplies the list of allowed counts.
 */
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
                if (this.cb_Weeks.SelectedIndex == -1)
                    return 0;

                return Convert.ToInt32(cb_Weeks.Items[cb_Weeks.SelectedIndex].ToString());
            }
            set
            {
                // Only listed counts match. Setting 13 finds no "13" item, so IndexOf returns -1
                // and the selection clears, and the getter then returns 0.
                this.cb_Weeks.SelectedIndex = cb_Weeks.Items.IndexOf(value.ToString());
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
