using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalvaVik
{
    /// <summary>
    /// The corner and gradient settings that the rounded panels share, and their painting: the
    /// gradient when it is enabled, and the region rounded at the corners whose flag is set.
    /// </summary>
    public class RoundedBorderStyle
    {
        public Color topColor = SystemColors.Control;
        public Color bottomColor = SystemColors.Control;
        public LinearGradientMode gradientMode = LinearGradientMode.Vertical;
        public bool gradientModeEnabled;
        public bool topLeftRound = true, topRightRound = true, bottomLeftRound = true, bottomRightRound = true;
        public short topLeftCircleRadius = 10, topRightCircleRadius = 10, bottomLeftCircleRadius = 10, bottomRightCircleRadius = 10;

        /// <summary>
        /// Fills the gradient and returns true when it is enabled and the control has an area.
        /// </summary>
        public bool paintGradient(Control control, Graphics g)
        {
            // LinearGradientBrush throws for a rectangle with no width or height, so a collapsed
            // control falls back to the ordinary background instead.
            if (!gradientModeEnabled || control.Width <= 0 || control.Height <= 0)
            {
                return false;
            }
            Rectangle rect = new Rectangle(0, 0, control.Width, control.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, topColor, bottomColor, gradientMode))
            {
                g.FillRectangle(brush, rect);
            }
            return true;
        }

        /// <summary>
        /// Size.Empty makes the first call with a nonzero size build the region; a control that is
        /// still 0 by 0 keeps no region until it grows.
        /// </summary>
        private Size regionSize = Size.Empty;

        /// <summary>
        /// Sets the control's region when its size has changed since the last call. Each radius is
        /// the side of its corner arc's bounding square, as in RoundedBorderLabel.
        /// </summary>
        public void applyRegion(Control control)
        {
            int width = control.Width, height = control.Height;
            // Only the size is compared, so a changed radius or corner flag shows only after the
            // next resize.
            if (regionSize == control.Size)
            {
                return;
            }
            regionSize = control.Size;
            // The corners are added clockwise from the top left, each arc sweeping 90 degrees from
            // its start angle, and CloseFigure adds the left edge back to the start. With width
            // 100 and radius 10 the top-right arc's square is at (90, 0), so the visible curve has
            // a radius of 5 pixels.
            GraphicsPath gp = new GraphicsPath();
            addCorner(gp, topLeftRound, 0, 0, topLeftCircleRadius, 0, 0, 180);
            addCorner(gp, topRightRound, width, 0, topRightCircleRadius, width - topRightCircleRadius, 0, 270);
            addCorner(gp, bottomRightRound, width, height, bottomRightCircleRadius, width - bottomRightCircleRadius, height - bottomRightCircleRadius, 0);
            addCorner(gp, bottomLeftRound, 0, height, bottomLeftCircleRadius, 0, height - bottomLeftCircleRadius, 90);
            gp.CloseFigure();
            control.Region = new Region(gp);
        }

        /// <summary>
        /// A square or zero-radius corner becomes a zero-length line at the corner point, so the
        /// path still passes through that corner and both edges meeting there stay straight.
        /// </summary>
        private static void addCorner(GraphicsPath gp, bool round, int x, int y, short radius, int arcX, int arcY, float startAngle)
        {
            if (round && radius > 0)
            {
                gp.AddArc(arcX, arcY, radius, radius, startAngle, 90);
            }
            else
            {
                gp.AddLine(x, y, x, y);
            }
        }
    }

    public class RoundedBorderGradientPanel : Panel
    {
        private RoundedBorderStyle style = new RoundedBorderStyle();

        public RoundedBorderGradientPanel()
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
            // When paintGradient draws nothing, the base class paints BackColor as usual.
            if (!style.paintGradient(this, e.Graphics))
            {
                base.OnPaintBackground(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // This runs on every paint, but applyRegion returns at once unless the size changed.
            style.applyRegion(this);
        }
    }
}
