namespace TalvaVik
{
    using System;
    using System.Windows.Forms;

    public partial class InstantUpdate : UserControl
    {
        public InstantUpdate() 
        {
            this.InitializeComponent();
            this.textBox1.Text = "5";
            
        }
        public int SelectedTimeSpan
        {
            get
            {
                String timespanGet = textBox1.Text;
                // 0 when the text is empty or exceeds int range, as the other time-span controls
                // give 0 when nothing is selected.
                int datatime;
                int.TryParse(timespanGet, out datatime);
                return datatime;
            }
            set
            {
                int inputtime = value;
                textBox1.Text = inputtime.ToString();
            }
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '0'–'9' (codes 48–57) and backspace (8); any other key is
            // swallowed via Handled.
            if ((Convert.ToInt16(e.KeyChar) <= 47) || (Convert.ToInt16(e.KeyChar) >= 58))
            {
                if (Convert.ToInt16(e.KeyChar) != 8)
                    e.Handled = true;
            }
        }
    }
}
