using System.Drawing;
using System.Windows.Forms;

namespace TalvaVik
{
    /// <summary>
    /// A borderless TextBox inside a UserControl that draws its own one-pixel border in BorderColor.
    /// </summary>
    public partial class TextBoxUserControl : UserControl
    {
        private Color borderColor = Color.Black;
        private string textType = "Normal";

        public TextBoxUserControl()
        {
            InitializeComponent();
        }

        public string TextBoxText
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        public string TextType
        {
            get { return textType; }
            set { textType = value; }
        }

        public char PasswordChar
        {
            get { return textBox1.PasswordChar; }
            set { textBox1.PasswordChar = value; }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            // Invalidate so the border is redrawn in the new color at once.
            set { borderColor = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The border takes the outermost ring of pixels; a child control covering that ring
            // hides the border there.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, borderColor, ButtonBorderStyle.Solid);
        }
    }
}
