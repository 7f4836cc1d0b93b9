using System;
using System.Windows.Forms;

namespace TalvaVik
{
    public partial class DayControl : UserControl
    {
        public DayControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selected count of days, 0 when nothing is selected; a value that is not listed
        /// clears the selection.
        /// </summary>
        public int SelectedTimeSpan
        {
            get
            {
                if (cb_Days.SelectedIndex == -1)
                    return 0;
                return Convert.ToInt32(cb_Days.Items[cb_Days.SelectedIndex].ToString());
            }
            set
            {
                cb_Days.SelectedIndex = cb_Days.Items.IndexOf(value.ToString());
            }
        }
    }
}
