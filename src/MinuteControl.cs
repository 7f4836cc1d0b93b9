using System;
using System.Windows.Forms;

namespace TalvaVik
{
    public partial class MinuteControl : UserControl
    {
        public MinuteControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selected count of minutes, 0 when nothing is selected; a value that is not listed
        /// clears the selection.
        /// </summary>
        public int SelectedTimeSpan
        {
            get
            {
                if (cb_Mins.SelectedIndex == -1)
                    return 0;
                return Convert.ToInt32(cb_Mins.Items[cb_Mins.SelectedIndex].ToString());
            }
            set
            {
                cb_Mins.SelectedIndex = cb_Mins.Items.IndexOf(value.ToString());
            }
        }
    }
}
