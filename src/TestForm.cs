/*
 * Shows a borderless graph-settings dialog that wraps a GraphTimeLine control between a draggable
 * title bar and Apply/Cancel buttons. The public setters write straight into the timeline control
 * and the getters read back from it, so the form keeps no copy of the span, label or times. The
 * close image, the Cancel button and the system close command all set the shared cancel flag
 * before closing; Apply clears it. OnPaint clips the window to a rounded outline built from the
 * four corner flags and radii.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Runtime.InteropServices;

namespace TalvaVik
{
    public class TestForm : Form
    {

        private IContainer components;
        /// <summary>
        /// Read only by OnPaint. Each radius is the side of the square an arc is drawn in, so the
        /// default 10 rounds a corner by 5 pixels.
        /// </summary>
        private bool topLeftRound = true, topRightRound = true, bottomLeftRound = true, bottomRightRound = true;
        private short topLeftCircleRadius = 10, topRightCircleRadius = 10, bottomLeftCircleRadius = 10, bottomRightCircleRadius = 10;
        private GraphTimeLine graphTimeLine1;
        public Size parentFormSize = new Size(0, 0);

        /// <summary>
        /// Used together with SendMessage by the title-bar drag handler.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderGradientPanel roundedBorderGradientPanel1;
        private PictureBox pic_Close;
        private PictureBox pic_FormIcon;
        private RoundedBorderGradientLabel graphTimePeriod;
        private RoundedBorderGradientPanel roundedBorderGradientPanel2;
        private Button btn_Cancel;
        private Button btn_Apply;
        /// <summary>
        /// Starts false. The close paths set it true, and Apply sets it false only after any needed
        /// validation passes.
        /// </summary>
        private bool cancel;
        /// <summary>
        /// Size the current Region was built for. It starts as Empty, so the first paint always
        /// sets a region.
        /// </summary>
        private Size regionSize = Size.Empty;
        public System.Threading.Timer timer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





        /// <summary>
        /// Lays out a three-row table: a 38-pixel title bar, the timeline, and a 40-pixel button
        /// strip. The middle row gets what is left of the 264-pixel height after those 78 fixed
        /// pixels. The title panel, label and icon share one drag handler, and the close image
        /// swaps pictures on hover and press.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundedBorderTableLayoutPanel1 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.graphTimeLine1 = new TalvaVik.GraphTimeLine();
            this.roundedBorderGradientPanel1 = new TalvaVik.RoundedBorderGradientPanel();
            this.graphTimePeriod = new TalvaVik.RoundedBorderGradientLabel();
            this.pic_Close = new System.Windows.Forms.PictureBox();
            this.pic_FormIcon = new System.Windows.Forms.PictureBox();
            this.roundedBorderGradientPanel2 = new TalvaVik.RoundedBorderGradientPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.roundedBorderGradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FormIcon)).BeginInit();
            this.roundedBorderGradientPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(129)))), ((int)(((byte)(156)))));
            this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = ((short)(10));
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = ((short)(10));
            this.roundedBorderTableLayoutPanel1.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 1;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.graphTimeLine1, 0, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel1, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel2, 0, 2);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 3;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(406, 264);
            this.roundedBorderTableLayoutPanel1.TabIndex = 1;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = ((short)(10));
            this.roundedBorderTableLayoutPanel1.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = ((short)(10));
            this.roundedBorderTableLayoutPanel1.TopRightRound = true;
            // 
            // graphTimeLine1
            // 
            this.graphTimeLine1.BackColor = System.Drawing.Color.White;
            this.graphTimeLine1.EndTime = new System.DateTime(2011, 10, 20, 11, 5, 0, 0);
            this.graphTimeLine1.GraphTimeSpan = 0;
            this.graphTimeLine1.Location = new System.Drawing.Point(3, 41);
            this.graphTimeLine1.Name = "graphTimeLine1";
            this.graphTimeLine1.Size = new System.Drawing.Size(399, 176);
            this.graphTimeLine1.StartTime = new System.DateTime(2011, 10, 20, 11, 5, 0, 0);
            this.graphTimeLine1.TabIndex = 0;
            this.graphTimeLine1.TimeLineString = "Days";
            this.graphTimeLine1.Load += new System.EventHandler(this.graphTimeLine1_Load);
            // 
            // roundedBorderGradientPanel1
            // 
            this.roundedBorderGradientPanel1.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(129)))), ((int)(((byte)(156)))));
            this.roundedBorderGradientPanel1.BottomLeftCircleRadius = ((short)(10));
            this.roundedBorderGradientPanel1.BottomLeftRound = true;
            this.roundedBorderGradientPanel1.BottomRightCircleRadius = ((short)(10));
            this.roundedBorderGradientPanel1.BottomRightRound = true;
            this.roundedBorderGradientPanel1.Controls.Add(this.graphTimePeriod);
            this.roundedBorderGradientPanel1.Controls.Add(this.pic_Close);
            this.roundedBorderGradientPanel1.Controls.Add(this.pic_FormIcon);
            this.roundedBorderGradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderGradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.roundedBorderGradientPanel1.GradientModeEnabled = true;
            this.roundedBorderGradientPanel1.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderGradientPanel1.Name = "roundedBorderGradientPanel1";
            this.roundedBorderGradientPanel1.Size = new System.Drawing.Size(400, 32);
            this.roundedBorderGradientPanel1.TabIndex = 1;
            this.roundedBorderGradientPanel1.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(120)))), ((int)(((byte)(146)))));
            this.roundedBorderGradientPanel1.TopLeftCircleRadius = ((short)(10));
            this.roundedBorderGradientPanel1.TopLeftRound = true;
            this.roundedBorderGradientPanel1.TopRightCircleRadius = ((short)(10));
            this.roundedBorderGradientPanel1.TopRightRound = true;
            this.roundedBorderGradientPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.roundedBorderGradientPanel1_MouseDown);
            // 
            // graphTimePeriod
            // 
            this.graphTimePeriod.AutoSize = true;
            this.graphTimePeriod.BackColor = System.Drawing.Color.Transparent;
            this.graphTimePeriod.BottomColor = System.Drawing.SystemColors.Control;
            this.graphTimePeriod.BottomLeftCircleRadius = ((short)(10));
            this.graphTimePeriod.BottomLeftRound = true;
            this.graphTimePeriod.BottomRightCircleRadius = ((short)(10));
            this.graphTimePeriod.BottomRightRound = true;
            this.graphTimePeriod.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphTimePeriod.ForeColor = System.Drawing.Color.White;
            this.graphTimePeriod.GradientEnabled = false;
            this.graphTimePeriod.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graphTimePeriod.Location = new System.Drawing.Point(36, 4);
            this.graphTimePeriod.Name = "graphTimePeriod";
            this.graphTimePeriod.Size = new System.Drawing.Size(119, 22);
            this.graphTimePeriod.TabIndex = 2;
            this.graphTimePeriod.Text = "Graph Settings";
            this.graphTimePeriod.TopColor = System.Drawing.SystemColors.Control;
            this.graphTimePeriod.TopLeftCircleRadius = ((short)(10));
            this.graphTimePeriod.TopLeftRound = true;
            this.graphTimePeriod.TopRightCircleRadius = ((short)(10));
            this.graphTimePeriod.TopRightRound = true;
            this.graphTimePeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.roundedBorderGradientPanel1_MouseDown);
            // 
            // pic_Close
            // 
            this.pic_Close.Image = global::TalvaVik.Properties.Resources.IClose_icon_Normal;
            this.pic_Close.Location = new System.Drawing.Point(375, 2);
            this.pic_Close.Name = "pic_Close";
            this.pic_Close.Size = new System.Drawing.Size(22, 20);
            this.pic_Close.TabIndex = 1;
            this.pic_Close.TabStop = false;
            this.pic_Close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pic_Close_MouseClick);
            this.pic_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_Close_MouseDown);
            this.pic_Close.MouseEnter += new System.EventHandler(this.pic_Close_MouseEnter);
            this.pic_Close.MouseLeave += new System.EventHandler(this.pic_Close_MouseLeave);
            this.pic_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_Close_MouseUp);
            // 
            // pic_FormIcon
            // 
            this.pic_FormIcon.Image = global::TalvaVik.Properties.Resources.ME_Icon_45x45;
            this.pic_FormIcon.Location = new System.Drawing.Point(5, 4);
            this.pic_FormIcon.Name = "pic_FormIcon";
            this.pic_FormIcon.Size = new System.Drawing.Size(23, 23);
            this.pic_FormIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_FormIcon.TabIndex = 0;
            this.pic_FormIcon.TabStop = false;
            this.pic_FormIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.roundedBorderGradientPanel1_MouseDown);
            // 
            // roundedBorderGradientPanel2
            // 
            this.roundedBorderGradientPanel2.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel2.BottomLeftCircleRadius = ((short)(10));
            this.roundedBorderGradientPanel2.BottomLeftRound = true;
            this.roundedBorderGradientPanel2.BottomRightCircleRadius = ((short)(10));
            this.roundedBorderGradientPanel2.BottomRightRound = true;
            this.roundedBorderGradientPanel2.Controls.Add(this.btn_Cancel);
            this.roundedBorderGradientPanel2.Controls.Add(this.btn_Apply);
            this.roundedBorderGradientPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientPanel2.GradientModeEnabled = false;
            this.roundedBorderGradientPanel2.Location = new System.Drawing.Point(3, 227);
            this.roundedBorderGradientPanel2.Name = "roundedBorderGradientPanel2";
            this.roundedBorderGradientPanel2.Size = new System.Drawing.Size(400, 34);
            this.roundedBorderGradientPanel2.TabIndex = 2;
            this.roundedBorderGradientPanel2.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel2.TopLeftCircleRadius = ((short)(10));
            this.roundedBorderGradientPanel2.TopLeftRound = true;
            this.roundedBorderGradientPanel2.TopRightCircleRadius = ((short)(10));
            this.roundedBorderGradientPanel2.TopRightRound = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(322, 5);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Cancel_MouseClick);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(245, 5);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(75, 23);
            this.btn_Apply.TabIndex = 0;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_Apply_MouseClick);
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 264);
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "TestForm";
            this.VisibleChanged += new System.EventHandler(this.TestForm_VisibleChanged);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderGradientPanel1.ResumeLayout(false);
            this.roundedBorderGradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FormIcon)).EndInit();
            this.roundedBorderGradientPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Keeps the system-menu style on the borderless window, so system commands such as
        /// maximize and close can reach WndProc.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.Style |= 0x80000; // WS_SYSMENU
                return createParams;
            }
        }



        public void getLiveFeedData()
        {
        }

        public short TopLeftCircleRadius
        {
            get
            {
                return topLeftCircleRadius;
            }

            set
            {
                topLeftCircleRadius = value;
            }
        }

        public short TopRightCircleRadius
        {
            get
            {
                return topRightCircleRadius;
            }

            set
            {
                topRightCircleRadius = value;
            }
        }

        public short BottomLeftCircleRadius
        {
            get
            {
                return bottomLeftCircleRadius;
            }

            set
            {
                bottomLeftCircleRadius = value;
            }
        }

        public short BottomRightCircleRadius
        {
            get
            {
                return bottomRightCircleRadius;
            }

            set
            {
                bottomRightCircleRadius = value;
            }
        }

        public bool TopLeftRound
        {
            get
            {
                return topLeftRound;
            }

            set
            {
                topLeftRound = value;
            }
        }

        public bool TopRightRound
        {
            get
            {
                return topRightRound;
            }

            set
            {
                topRightRound = value;
            }
        }

        public bool BottomLeftRound
        {
            get
            {
                return bottomLeftRound;
            }

            set
            {
                bottomLeftRound = value;
            }
        }

        public bool BottomRightRound
        {
            get
            {
                return bottomRightRound;
            }

            set
            {
                bottomRightRound = value;
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 274) // WM_SYSCOMMAND
            {
                int wparam = (int)m.WParam;

                switch (wparam)
                {
                    //Keep the normal state instead of maximizing
                    case 0xF030: // SC_MAXIMIZE
                        // Maximize is passed to the base handler first and then undone, so the
                        // window ends in the normal state.
                        base.WndProc(ref m);
                        this.WindowState = FormWindowState.Normal;
                        return;
                    //Close the Application
                    case 0xF060:    // SC_CLOSE
                        // A dialog closed by the window manager is cancelled, as with its close
                        // image.
                        cancel = true;
                        this.Close();
                        return;
                }
            }

            base.WndProc(ref m);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Endpoints for the four straight edges, defaulting to the full edges of the form.
            // Each rounded corner moves the nearby endpoints in by half its radius.
            int topright = this.Height, topinput = this.Width, topleft = 0, topoutput = 0;
            int rightup = 0, rightinput = this.Height, rightdown = 0, rightoutput = 0;
            int downright = this.Height, downinput = this.Width, downleft = this.Height, downoutput = this.Width;
            int leftdown = this.Height, leftinput = 0, leftup = 0, leftoutput = this.Width;

            int topright_t = 0, topinput_t = this.Width, topleft_t = 0, topoutput_t = 0;

            //This is GraphicsPath object that will define the shape of the shap
            GraphicsPath gp = new GraphicsPath();

            //Depending upon all the selection points of circle edges, calculate the actual points that 
            //will represent selection
            if (topLeftRound)
            {
                // Integer halving: a radius of 11 gives an inset of 5.
                topoutput = topLeftCircleRadius / 2;
                topleft_t = topLeftCircleRadius / 2;
            }
            if (bottomLeftRound)
            {
                rightinput = this.Height - (bottomLeftCircleRadius / 2);
                rightoutput = bottomLeftCircleRadius / 2;
            }
            if (bottomRightRound)
            {
                downinput = this.Width - bottomRightCircleRadius / 2;
                downleft = this.Height - bottomRightCircleRadius / 2;
            }
            if (topRightRound)
            {
                topright_t = topRightCircleRadius / 2;
                topinput_t = this.Width - topRightCircleRadius / 2;
            }

            if (topLeftRound)
            {
                // A 180° start with a 90° sweep draws the upper-left quarter of the circle in this
                // square.
                gp.AddArc(new Rectangle(0, 0, topLeftCircleRadius,
                    topLeftCircleRadius), 180, 90);
            }
            // Worked example for a 406x264 form with all corners rounded at 10: the left edge runs
            // (0,5)→(0,259), the bottom (5,264)→(401,264), the right (406,259)→(406,5) and the top
            // (401,0)→(5,0).
            gp.AddLine(new Point(topleft, topoutput), new Point(leftinput, rightinput));
            if (bottomLeftRound)
            {
                gp.AddArc(new Rectangle(0,
                    this.Height - bottomLeftCircleRadius,
                    bottomLeftCircleRadius, bottomLeftCircleRadius), 90, 90);
            }
            gp.AddLine(new Point(rightoutput, leftdown), new Point(downinput, downright));
            if (bottomRightRound)
            {
                gp.AddArc(new Rectangle(this.Width - bottomRightCircleRadius,
                    this.Height - bottomRightCircleRadius, bottomRightCircleRadius,
                    bottomRightCircleRadius), 0, 90);
            }
            gp.AddLine(new Point(downoutput, downleft), new Point(leftoutput, topright_t));
            if (topRightRound)
            {
                gp.AddArc(this.Width - topRightCircleRadius, 0, topRightCircleRadius,
                    topRightCircleRadius, 270, 90);
            }
            gp.AddLine(new Point(topinput_t, rightup), new Point(topleft_t, topoutput_t));
            // Closes the figure so the region fills the whole outline. GraphicsPath joins each arc
            // and line to the one before it.
            gp.CloseFigure();

            // The region is set only when the size has changed since the last one, because
            // setting it repaints the form; corner changes take effect at the next resize. The
            // property setters above do not invalidate the form.
            if (regionSize != this.Size)
            {
                regionSize = this.Size;
                // The old region is disposed only after the new one is assigned, so the form never
                // refers to a disposed region.
                System.Drawing.Region old = this.Region;
                this.Region = new System.Drawing.Region(gp);
                if (old != null)
                    old.Dispose();
            }
            gp.Dispose();
        }

        public TestForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses XmlConvert's round-trip mode. A UTC value ends in Z, a Local value carries its
        /// offset, and an Unspecified value has neither.
        /// </summary>
        public string getRoundtripDateTime(DateTime dt)
        {
            return XmlConvert.ToString(dt, XmlDateTimeSerializationMode.RoundtripKind);
        }


        private void graphTimeLine1_Load(object sender, EventArgs e)
        {

        }

        private void roundedBorderGradientPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // e.Y is relative to whichever control raised the event, so the 50-pixel limit applies
            // to the panel, the label or the icon.
            if (e.Button == MouseButtons.Left && e.Y <= 50)
            {
                // Releasing the mouse capture and then sending a non-client button-down on the
                // caption area hands the drag to Windows, which moves the form as if its title bar
                // were pressed.
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, 0x02, 0);
            }
        }

        private void pic_Close_MouseClick(object sender, MouseEventArgs e)
        {
            cancel = true;
            this.Close();
        }

        /// <summary>
        /// Only the label and the span reach the timeline. Start and end times are set through
        /// setStartTime and setEndTime.
        /// </summary>
        public void setGraphTimeLineData(string str, int timeLineValue, DateTime dt)
        {
            graphTimeLine1.TimeLineString = str;
            graphTimeLine1.GraphTimeSpan = timeLineValue;
        }

        public string getGraphTimeLineString()
        {
            return graphTimeLine1.TimeLineString;
        }

        public int getGraphTimeLineValue()
        {
            return graphTimeLine1.GraphTimeSpan;
        }

        public DateTime getStartTime()
        {
            return graphTimeLine1.StartTime;
        }

        public DateTime getEndTime()
        {
            return graphTimeLine1.EndTime;
        }
        public void setStartTime(DateTime stTime)
        {
            graphTimeLine1.StartTime = stTime;            
        }
        public void setEndTime(DateTime endTime)
        {
            graphTimeLine1.EndTime = endTime;
        }
        /// <summary>
        /// Read after the dialog closes to tell Apply apart from the Cancel button, the close image
        /// or the system close command.
        /// </summary>
        public bool isCancelled()
        {
            return cancel;
        }

        public void visualizeForm()
        {
        }

        /// <summary>
        /// Each change of visibility, showing or hiding, starts a new thread that runs
        /// visualizeForm.
        /// </summary>
        private void TestForm_VisibleChanged(object sender, EventArgs e)
        {
            System.Threading.Thread t = new Thread(visualizeForm);
            t.Start();
        }

        private void btn_Cancel_MouseClick(object sender, MouseEventArgs e)
        {
            cancel = true;
            this.Close();
        }

        private void btn_Apply_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the "Custom" timeline is validated. Equals here is case-sensitive, so other
            // spellings skip validation.
            if (graphTimeLine1.TimeLineString.Equals("Custom"))
            {
                // If validation fails, the form stays open and the cancel flag is left unchanged.
                if (!graphTimeLine1.Validate())
                    return;
            }
            cancel = false;            
            this.Close();
        }

        /// <summary>
        /// Pressed picture. MouseUp returns to the hover picture because the pointer is still over
        /// the image.
        /// </summary>
        private void pic_Close_MouseDown(object sender, MouseEventArgs e)
        {
            pic_Close.Image = global::TalvaVik.Properties.Resources.IClose_icon_MDown;
        }

        private void pic_Close_MouseEnter(object sender, EventArgs e)
        {
            pic_Close.Image = global::TalvaVik.Properties.Resources.IClose_icon_MOver;
        }

        /// <summary>
        /// Leaving the image restores the normal picture, whether or not the button is still held.
        /// </summary>
        private void pic_Close_MouseLeave(object sender, EventArgs e)
        {
            pic_Close.Image = global::TalvaVik.Properties.Resources.IClose_icon_Normal;
        }

        private void pic_Close_MouseUp(object sender, MouseEventArgs e)
        {
            pic_Close.Image = global::TalvaVik.Properties.Resources.IClose_icon_MOver;
        }

    }
}
