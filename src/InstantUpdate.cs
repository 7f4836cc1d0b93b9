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
                // 0 when the text is empty or exceeds int range, as the other time-span controls
                // give 0 when nothing is selected.
                int minutes;
                int.TryParse(textBox1.Text, out minutes);
                return minutes;
            }
            set
            {
                textBox1.Text = value.ToString();
            }
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '0'–'9' and backspace; any other key is swallowed via Handled.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if (e.KeyChar != '\b')
                    e.Handled = true;
            }
        }
    }
}
