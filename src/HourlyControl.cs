/*
 * Lets the user pick a whole number of hours from 1 to 23 and reads or sets that choice as an int.
 */
using System;
using System.Windows.Forms; 
namespace TalvaVik
{
    public partial class HourlyControl : UserControl
    {
        #region <Constructor>
        public HourlyControl()
        {
            InitializeComponent();            
        }
        #endregion
        
        #region properties
        public int SelectedTimeSpan
        {
            get
            {
                if (cb_hrs.SelectedIndex == -1)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(cb_hrs.Items[cb_hrs.SelectedIndex].ToString());
                }
            }
            set
            {
                // Items carry two characters, so 5 is padded to "5 " to match. A value not in the
                // list gets index -1, which clears the selection.
                cb_hrs.SelectedIndex = cb_hrs.Items.IndexOf(value.ToString().PadRight(2));
            }
        }

        #endregion
    }
}
