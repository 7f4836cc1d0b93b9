/*
 * Paints a solid border in BorderColor, black by default, then draws the caption on a BackColor
 * box that hides the border line behind the text.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TalvaVik
{
    class CustomBorderGroupBox : GroupBox
    {
        private Color borderColor;

        public Color BorderColor
        {
          get { return borderColor; }
          set { borderColor = value; }
        }

        public CustomBorderGroupBox()
        {
          borderColor = System.Drawing.Color.Black;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
          Size tSize = TextRenderer.MeasureText(this.Text, this.Font);
          Rectangle borderRect = this.ClientRectangle;
          // One pixel off width and height keeps the right and bottom lines inside the client
          // area.
          borderRect = new Rectangle(
            borderRect.X,
            this.ClientRectangle.Y,
            this.ClientRectangle.Width  - 1,
            this.ClientRectangle.Height - 1);
          // With text 16 px tall, the top moves down 8 px and the height shrinks by 8, so the top
          // line crosses the caption's middle while the bottom stays put.
          borderRect.Y += tSize.Height / 2;
          borderRect.Height -= tSize.Height / 2;
          ControlPaint.DrawBorder(
            e.Graphics,
            borderRect,
            borderColor,
            ButtonBorderStyle.Solid);
          Rectangle textRect = this.ClientRectangle;
          // The caption box starts 6 px in and is 10 px wider than the text.
          textRect.X += 6;
          textRect.Width = tSize.Width + 10;
          textRect.Height = tSize.Height;
          using (SolidBrush backBrush = new SolidBrush(BackColor))
          using (SolidBrush foreBrush = new SolidBrush(ForeColor))
          {
            e.Graphics.FillRectangle(backBrush, textRect);
            e.Graphics.DrawString(
              this.Text,
              this.Font,
              foreBrush,
              textRect);
          }
        }
    }
}
