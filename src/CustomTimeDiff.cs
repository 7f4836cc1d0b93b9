using System;
using System.Windows.Forms;

namespace TalvaVik
{
    /// <summary>
    /// The "Custom" period: a start and an end date-time picker.
    /// </summary>
    public partial class CustomTimeDiff : UserControl
    {
        public CustomTimeDiff()
        {
            InitializeComponent();
        }

        public DateTime StartTime
        {
            get { return dtp_Start.Value; }
            set { dtp_Start.Value = value; }
        }

        public DateTime EndTime
        {
            get { return dtp_End.Value; }
            set { dtp_End.Value = value; }
        }
    }
}
