/*
 * Draws a spinning busy indicator: a background thread advances an angle by one degree every Delay
 * milliseconds and invalidates the control, and OnPaint draws from that angle. AnimationPattern 1
 * gives a fan of colored spokes masked into a ring, and any other value gives one gradient arc.
 * The spoke colors come from identifyLineColors, which the LineCount and BarColor setters rerun.
 * start and stop only gate the angle's advance while the thread keeps looping, and
 * EndAnimationThread, also called from Dispose, lets the loop exit.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Drawing;

namespace TalvaVik
{
    public class AnimationControl : UserControl
    {
        #region member variables....

        /// <summary>
        /// theta is the current angle in degrees, kept in 0..359 by animate; x and y hold the
        /// endpoint of the last spoke drawn.
        /// </summary>
        private int theta=0,x=0,y=0,r=0;                  //r is the radius    
        public System.Threading.Timer animationTimer;
        public Thread t;

        Color[] animColors;
        Color barColor=Color.FromArgb(0,0,0);                // to set the color of the individual bar
        public bool running;
        private bool endThread=false;
        private int cx =0, cy = 0;
        private int lineCount = 15;
        private int delay = 500;
        /// <summary>
        /// Multiplier that turns a degree count into the radian argument passed to Math.Cos and
        /// Math.Sin.
        /// </summary>
        double radianConstant = 0.01746031746031746;
        private Pen p = new Pen(Brushes.Black);
        private Color fontColor;
        private int animationPattern = -1;
        private int sweepAngle = 300;
        private int lineThickness = 30;
        private int interLineGap = 15;
        private int lineWidth=1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region <Constructor>
        public AnimationControl()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            t = new Thread(new ThreadStart(this.run));
            // A background thread, so that it never keeps the program alive.
            t.IsBackground = true;
            
            // The loop starts before LineCount is assigned below, and that assignment is what
            // first builds animColors, which the spoke pattern indexes.
            this.start();
            t.Start();

            this.LineCount =10;
            this.fontColor = this.ForeColor;
            
        }
        #endregion


        #region <Properties>

        public int LineCount
        {
            get
            {
                return lineCount;
            }
            set
            {
                lineCount = value;
                identifyLineColors();

            }
        }

        /// <summary>
        /// Fills animColors with a linear blend that starts at BackColor and steps toward barColor
        /// without reaching it. For example, with background red 240, bar red 0 and lineCount 10,
        /// the step is -24, so the reds run 240, 216 … 24. With lineCount 0 the array is empty and
        /// the loop does not run.
        /// </summary>
        private void identifyLineColors()
        {
            animColors = new Color[lineCount];

            // BackColor is read only here, so a later BackColor change leaves the spokes unchanged
            // until LineCount or BarColor is set again.
            Color startColor=this.BackColor;
            int r1 = startColor.R, g1 = startColor.G, b1 = startColor.B;

            Double rDirection = (double)(barColor.R - r1) / lineCount;
            Double gDirection = (double)(barColor.G - g1) / lineCount;
            Double bDirection = (double)(barColor.B - b1) / lineCount;

            for (int i = 0; i < lineCount; i++)
            {

                int ri = (int)(r1 + rDirection * i);
                int gi = (int)(g1 + gDirection * i);
                int bi = (int)(b1 + bDirection * i);
                animColors[i] = Color.FromArgb(ri, gi, bi);
            }
        }
        public bool Running
        {
            get
            {
                return running;
            }
            set
            {
                running = value;
            }
        }

        public void start()
        {
            running = true;
        }

        public void stop()
        {
            running = false;
        }

        public Color BarColor
        {
            get
            {
                return barColor;
            }
            set
            {
                barColor = value;
                identifyLineColors();
            }
        }
            
        

        public int Delay
        {
            get
            {
                return delay;
            }

            set
            {
                delay = value;
            }
        }

        #endregion
        #region methods
        public void EndAnimationThread()
        {
            endThread = true;
        }
        /// <summary>
        /// Body of the animation thread. A TimeoutException is swallowed and the loop goes on,
        /// while any other exception leaves the loop and ends the thread.
        /// </summary>
        public void run()
        {
            try
            {
                while (!endThread)
                {
                    try
                    {
                        if (running)
                        {
                            animate();
                        }
                        // Sleeps even while stopped, so a stopped control still wakes every delay
                        // milliseconds to check the flags.
                        Thread.Sleep(delay);
                    }
                    catch (System.TimeoutException ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            { }

        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The spoke pattern uses r, half the width, as the horizontal radius and cy, half the
            // height, as the vertical one, so the spokes trace an ellipse that fits the control.
            // Until the first resize, all three are 0.
            r = this.Width / 2;            
            cx= this.Width / 2;
            cy = this.Height / 2;
        }

        private void animate()
        {
            theta++;          //the point at which we will be drawing the line.                
            this.Invalidate();
            // The wrap comes after the increment, so Invalidate may see theta equal to 360 for one
            // frame, which names the same direction as 0.
            if (theta == 360) { theta = 0; }
        }
        #endregion

        #region graphics drawing area

        public Color FontColor
        {
            set
            {
                fontColor = value;
            }
            get
            {
                return fontColor;
            }
        }

        public int AnimationPattern
        {
            set
            {
                animationPattern = value;
            }
            get
            {
                return animationPattern;
            }
        }

        public int SweepAngle
        {
            set
            {
                sweepAngle = value;
            }

            get
            {
                return sweepAngle;
            }
        }

        public int LineThickness
        {
            get
            {
                return lineThickness;
            }
            set
            {
                // Out-of-range values are silently ignored. Keeping the value below 100 keeps the
                // masking ellipse at least 1 percent of the control.
                if (value < 0 || value >= 100)
                {
                    return;
                }
                lineThickness = value;
            }
        }

        public int InterLineGap
        {
            set { interLineGap = value; }
            get { return interLineGap; }
        }

        public int LineWidth
        { 
            get
            {
                return lineWidth;
            }

            set
            {
                lineWidth = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Each spoke i points at theta plus i times interLineGap degrees and uses color i, so
            // index 0, the background color, leads.
            if (animationPattern == 1)//for traditional circular pattern
            {
                x = 0; y = 0;

                for (int i = 0; i < lineCount; i++)
                {
                    //To make the point rotate in a circle, we simply calculate the value of y and x.

                    double dbltheta = ((theta + i * interLineGap) * radianConstant);
                    x = (int)(cx + r * Math.Cos(dbltheta));
                    y = (int)(cy + cy * Math.Sin(dbltheta));

                    if (theta == 360) { theta = 0; }
                    using (p = new Pen(animColors[i],lineWidth))
                    {
                        g.DrawLine(p, new Point(cx, cy), new Point(x, y));
                    }
                }

                // The inner ellipse covers (100 - lineThickness) percent of the control and is
                // filled with BackColor, leaving only an outer ring of the spokes. For example,
                // with Width 100 and lineThickness 30, centerX is 50 - 35 = 15 and the ellipse is
                // 70 wide, so the ring spans radii 35 to 50.
                int centerX = cx - ((100 - lineThickness) * (this.Width / 2) / 100);

                int centerY = cy - ((100 - lineThickness) * (this.Height / 2) / 100);
                Rectangle r1 = new Rectangle(new Point(centerX, centerY),
                                             new Size((this.Width) * (100 - lineThickness) / 100, (this.Height) * (100 - lineThickness) / 100));

                using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                {
                    g.FillEllipse(backBrush, r1);
                }

            }

            else //for the arc animation
            {
                Rectangle r1;
                Rectangle r2 = this.ClientRectangle;
                // Insets the arc 10 pixels on each side so that the 5-pixel pen stays inside the
                // client area.
                r1 = new Rectangle(new Point(r2.X + 10, this.ClientRectangle.Y + 10), new Size(this.ClientRectangle.Width - 20, this.ClientRectangle.Height - 20));
                using (LinearGradientBrush arcBrush = new LinearGradientBrush(r1, barColor, this.BackColor, LinearGradientMode.ForwardDiagonal))
                using (Pen arcPen = new Pen(arcBrush, 5))
                {
                    // The arc starts at theta degrees. At the default 500 ms delay it advances one
                    // degree per tick, so a full turn takes 180 seconds.
                    g.DrawArc(arcPen, r1, theta, sweepAngle);
                }
            }


        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // A disposed control has nothing left to animate.
            EndAnimationThread();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default 63 by 58 size. OnResize then derives the center and radius from
        /// whatever size the control ends up with.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AnimationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AnimationControl";
            this.Size = new System.Drawing.Size(63, 58);
            this.ResumeLayout(false);

        }
    }
}
