/*
 * Clips a Label to a rectangle whose four corners can each be rounded or square, each with its own
 * radius. The public fields hold these settings, and the properties read and write the same
 * fields. Each paint builds a closed GraphicsPath counterclockwise around the control and turns it
 * into the control's Region whenever the size differs from the last one built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace TalvaVik
{
    public class RoundedBorderLabel : Label
    {
        /// <summary>
        /// All four corners are rounded by default; a false flag leaves that corner square.
        /// </summary>
        public Boolean topLeftRound = true;
        public Boolean topRightRound = true;
        public Boolean bottomLeftRound = true;
        public Boolean bottomRightRound = true;

        /// <summary>
        /// Used as the width and height of the arc's bounding square, not as a true radius: with
        /// the default 10, the top-left arc runs from (5,0) to (0,5).
        /// </summary>
        public short topLeftCircleRadius = 10;
        public short topRightCircleRadius = 10;
        public short bottomLeftCircleRadius = 10;
        public short bottomRightCircleRadius = 10;

        private Size regionSize = Size.Empty;

        public RoundedBorderLabel()
        {
            // Paints through an off-screen buffer to reduce flicker on repaint.
            this.DoubleBuffered = true;
        }

        public short TopLeftCircleRadius
        {
            get
            {
                return topLeftCircleRadius;
            }
            set { this.topLeftCircleRadius = value; }
        }
        public short TopRightCircleRadius
        {
            get
            {
                return topRightCircleRadius;
            }
            set { this.topRightCircleRadius = value; }
        }
        public short BottomLeftCircleRadius
        {
            get
            {
                return bottomLeftCircleRadius;
            }
            set { this.bottomLeftCircleRadius = value; }
        }
        public short BottomRightCircleRadius
        {
            get
            {
                return bottomRightCircleRadius;
            }
            set { this.bottomRightCircleRadius = value; }
        }

        public Boolean TopLeftRound
        {
            get
            {
                return topLeftRound;
            }
            set { this.topLeftRound = value; }
        }
        public Boolean TopRightRound
        {
            get
            {
                return topRightRound;
            }
            set { this.topRightRound = value; }
        }
        public Boolean BottomLeftRound
        {
            get
            {
                return bottomLeftRound;
            }
            set { this.bottomLeftRound = value; }
        }
        public Boolean BottomRightRound
        {
            get
            {
                return bottomRightRound;
            }
            set { this.bottomRightRound = value; }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int targetHeight = Height;
            int targetWidth = Width;

            int leftStartX = 0;
            int leftStartY = 0;
            int leftEndX = 0;
            int leftEndY = Height;

            int bottomStartX = 0;
            int bottomStartY = Height;
            int bottomEndX = Width;
            int bottomEndY = Height;

            int rightStartX = Width;
            int rightStartY = Height;
            int rightEndX = Width;
            int rightEndY = 0;

            int topStartX = Width;
            int topStartY = 0;
            int topEndX = 0;
            int topEndY = 0;

            GraphicsPath gp = new GraphicsPath();
            // For each rounded corner, the two straight edges meeting there are shortened by its
            // radius so they stop where that corner's square begins; a square corner keeps the
            // full edge ending at the control's corner.
            if (topLeftRound == true) {
                leftStartY = topLeftCircleRadius;
                topEndX = topLeftCircleRadius;
            }
            if (bottomLeftRound == true) {
                leftEndY = targetHeight - bottomLeftCircleRadius;
                bottomStartX = bottomLeftCircleRadius;
            }
            if (bottomRightRound == true) {
                bottomEndX = Width - bottomRightCircleRadius;
                rightStartY = Height - bottomRightCircleRadius;
            }
            if (topRightRound == true) {
                rightEndY = topRightCircleRadius;
                topStartX = Width - topRightCircleRadius;
            }

            // Angles are measured clockwise from the x-axis, so a start of -90 with a sweep of -90
            // runs from the top of the square to its left side, keeping the path counterclockwise;
            // each later arc continues from the edge before it in the same way.
            if (topLeftRound == true) {
                gp.AddArc(new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), -90f, -90f);
            }

            // Within one figure, GraphicsPath joins each new line or arc to the end of the
            // previous segment with a straight line, so arcs and edges stay connected even where
            // their ends do not meet exactly.
            gp.AddLine(new Point(leftStartX, leftStartY), new Point(leftEndX, leftEndY));

            if (bottomLeftRound == true) {
                gp.AddArc(new Rectangle(0, targetHeight - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 180f, -90f);
            }

            gp.AddLine(new Point(bottomStartX, bottomStartY), new Point(bottomEndX, bottomEndY));

            if (bottomRightRound == true) {
                gp.AddArc(new Rectangle(targetWidth - bottomRightCircleRadius, targetHeight - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius), -270f, -90f);
            }

            gp.AddLine(new Point(rightStartX, rightStartY), new Point(rightEndX, rightEndY));

            if (topRightRound == true) {
                gp.AddArc(targetWidth - topRightCircleRadius, 0, topRightCircleRadius, topRightCircleRadius, 0f, -90f);
            }
            gp.AddLine(new Point(topStartX, topStartY), new Point(topEndX, topEndY));

            // Joins the end of the top edge back to the start of the path at the top-left.
            gp.CloseFigure();
            // A new Region is set only when the size has changed since the last one, because
            // setting it repaints the label, and so on every paint it would paint again at once.
            if (regionSize != Size)
            {
                // Because the Region is rebuilt only on a size change, changing a flag or radius
                // on a label already shown takes effect at its next resize.
                regionSize = Size;
                Region = new Region(gp);
            }
            gp.Dispose();
        }

    }
 }
