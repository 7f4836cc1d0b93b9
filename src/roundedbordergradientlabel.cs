/*
 * A rounded-border label that can instead paint a linear gradient from TopColor to BottomColor
 * over its whole area. Each property setter calls Invalidate, so a change is redrawn on the next
 * paint.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace TalvaVik
{
    public class RoundedBorderGradientLabel:RoundedBorderLabel
    {

        Color topColor;
        Color bottomColor;
        LinearGradientMode mode;
        bool gradientEnabled;

        public RoundedBorderGradientLabel()
        {
            // Both colours start as the back colour, so turning the gradient on before setting
            // them paints a flat fill.
            topColor = this.BackColor;
            bottomColor = this.BackColor;
            mode = LinearGradientMode.Vertical;
        }


        public bool GradientEnabled
        {
            get { return gradientEnabled; }
            set { gradientEnabled = value; Invalidate(); }
        }

        public LinearGradientMode GradientMode
        {
            get { return mode; }
            set { mode = value; Invalidate(); }
        }

        public Color TopColor
        {
            get{return topColor;}
            set{topColor = value; Invalidate();}
        }

        public Color BottomColor
        {
            get { return bottomColor; }
            set { bottomColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With the gradient on, base.OnPaint is not called, so only the gradient is drawn;
            // with it off, painting is left to RoundedBorderLabel.
            if (gradientEnabled)
            {
                Graphics g = e.Graphics;

                Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);

                // The rectangle must be non-empty or LinearGradientBrush throws on a zero-size
                // control.
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), topColor, bottomColor, mode))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            else
            {
                base.OnPaint(e);
            }
        }


    }
}
