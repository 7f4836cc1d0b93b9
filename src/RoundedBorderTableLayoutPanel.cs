using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalvaVik
{
    /// <summary>
    /// A TableLayoutPanel painted as RoundedBorderGradientPanel is.
    /// </summary>
    public class RoundedBorderTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// Each panel owns its own style, so settings and the cached region size are never shared
        /// between panels.
        /// </summary>
        private RoundedBorderStyle style = new RoundedBorderStyle();

        public RoundedBorderTableLayoutPanel()
        {
            this.DoubleBuffered = true;
        }

        public Color TopColor { get { return style.topColor; } set { style.topColor = value; } }
        public Color BottomColor { get { return style.bottomColor; } set { style.bottomColor = value; } }
        public LinearGradientMode GradientMode { get { return style.gradientMode; } set { style.gradientMode = value; } }
        public bool GradientModeEnabled { get { return style.gradientModeEnabled; } set { style.gradientModeEnabled = value; } }
        public bool TopLeftRound { get { return style.topLeftRound; } set { style.topLeftRound = value; } }
        public bool TopRightRound { get { return style.topRightRound; } set { style.topRightRound = value; } }
        public bool BottomLeftRound { get { return style.bottomLeftRound; } set { style.bottomLeftRound = value; } }
        public bool BottomRightRound { get { return style.bottomRightRound; } set { style.bottomRightRound = value; } }
        public short TopLeftCircleRadius { get { return style.topLeftCircleRadius; } set { style.topLeftCircleRadius = value; } }
        public short TopRightCircleRadius { get { return style.topRightCircleRadius; } set { style.topRightCircleRadius = value; } }
        public short BottomLeftCircleRadius { get { return style.bottomLeftCircleRadius; } set { style.bottomLeftCircleRadius = value; } }
        public short BottomRightCircleRadius { get { return style.bottomRightCircleRadius; } set { style.bottomRightCircleRadius = value; } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Without the gradient, TableLayoutPanel paints its usual background, BackColor and
            // any BackgroundImage.
            if (!style.paintGradient(this, e.Graphics))
            {
                base.OnPaintBackground(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The corners follow a resize only on the next paint, not at the resize itself.
            style.applyRegion(this);
        }
    }
}
