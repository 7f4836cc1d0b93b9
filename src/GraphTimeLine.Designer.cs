namespace TalvaVik
{
    partial class GraphTimeLine
    {
        public delegate void ShrinkControl(System.Windows.Forms.ContainerControl con);
        public event ShrinkControl shrinkComponent;


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundedBorderTableLayoutPanel1 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.roundedBorderGradientPanel1 = new TalvaVik.RoundedBorderGradientPanel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.textBoxUserControl1 = new TalvaVik.TextBoxUserControl();
            this.roundedBorderGradientLabel2 = new TalvaVik.RoundedBorderGradientLabel();
            this.rb_Default = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.roundedBorderGradientLabel1 = new TalvaVik.RoundedBorderGradientLabel();
            this.roundedBorderGradientPanel2 = new TalvaVik.RoundedBorderGradientPanel();
            this.hourlyControl1 = new TalvaVik.HourlyControl();
            this.minuteControl1 = new TalvaVik.MinuteControl();
            this.dayControl1 = new TalvaVik.DayControl();
            this.roundedBorderGradientPanel3 = new TalvaVik.RoundedBorderGradientPanel();
            this.rb_Custom = new System.Windows.Forms.RadioButton();
            this.weeklyControl1 = new TalvaVik.WeeklyControl();
            this.customTimeDiff1 = new TalvaVik.CustomTimeDiff();
            this.roundedBorderGradientPanel4 = new TalvaVik.RoundedBorderGradientPanel();
            this.rb_LiveFeed = new System.Windows.Forms.RadioButton();
            this.instantUpdate1 = new TalvaVik.InstantUpdate();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.roundedBorderGradientPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.roundedBorderGradientPanel2.SuspendLayout();
            this.roundedBorderGradientPanel3.SuspendLayout();
            this.roundedBorderGradientPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 1;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel1, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel3, 0, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel4, 0, 2);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 3;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(401, 184);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = true;
            // 
            // roundedBorderGradientPanel1
            // 
            this.roundedBorderGradientPanel1.BackColor = System.Drawing.Color.White;
            this.roundedBorderGradientPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientPanel1.BottomLeftRound = true;
            this.roundedBorderGradientPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderGradientPanel1.BottomRightRound = true;
            this.roundedBorderGradientPanel1.Controls.Add(this.comboBox2);
            this.roundedBorderGradientPanel1.Controls.Add(this.textBoxUserControl1);
            this.roundedBorderGradientPanel1.Controls.Add(this.roundedBorderGradientLabel2);
            this.roundedBorderGradientPanel1.Controls.Add(this.rb_Default);
            this.roundedBorderGradientPanel1.Controls.Add(this.groupBox1);
            this.roundedBorderGradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientPanel1.GradientModeEnabled = false;
            this.roundedBorderGradientPanel1.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderGradientPanel1.Name = "roundedBorderGradientPanel1";
            this.roundedBorderGradientPanel1.Size = new System.Drawing.Size(395, 53);
            this.roundedBorderGradientPanel1.TabIndex = 3;
            this.roundedBorderGradientPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderGradientPanel1.TopLeftRound = true;
            this.roundedBorderGradientPanel1.TopRightCircleRadius = 10;
            this.roundedBorderGradientPanel1.TopRightRound = true;
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "Mins",
            "Hours",
            "Days",
            "Weeks"});
            this.comboBox2.Location = new System.Drawing.Point(298, 26);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(79, 21);
            this.comboBox2.TabIndex = 5;
            // 
            // textBoxUserControl1
            // 
            this.textBoxUserControl1.BackColor = System.Drawing.Color.White;
            this.textBoxUserControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.textBoxUserControl1.ForeColor = System.Drawing.Color.Black;
            this.textBoxUserControl1.Location = new System.Drawing.Point(213, 28);
            this.textBoxUserControl1.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUserControl1.Name = "textBoxUserControl1";
            this.textBoxUserControl1.PasswordChar = '\0';
            this.textBoxUserControl1.Size = new System.Drawing.Size(75, 18);
            this.textBoxUserControl1.TabIndex = 4;
            this.textBoxUserControl1.TextBoxText = "";
            this.textBoxUserControl1.TextType = "Normal";
            // 
            // roundedBorderGradientLabel2
            // 
            this.roundedBorderGradientLabel2.AutoSize = true;
            this.roundedBorderGradientLabel2.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel2.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientLabel2.BottomLeftRound = true;
            this.roundedBorderGradientLabel2.BottomRightCircleRadius = 10;
            this.roundedBorderGradientLabel2.BottomRightRound = true;
            this.roundedBorderGradientLabel2.GradientEnabled = false;
            this.roundedBorderGradientLabel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientLabel2.Location = new System.Drawing.Point(19, 30);
            this.roundedBorderGradientLabel2.Name = "roundedBorderGradientLabel2";
            this.roundedBorderGradientLabel2.Size = new System.Drawing.Size(155, 13);
            this.roundedBorderGradientLabel2.TabIndex = 3;
            this.roundedBorderGradientLabel2.Text = "Please select the Time Interval ";
            this.roundedBorderGradientLabel2.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel2.TopLeftCircleRadius = 10;
            this.roundedBorderGradientLabel2.TopLeftRound = true;
            this.roundedBorderGradientLabel2.TopRightCircleRadius = 10;
            this.roundedBorderGradientLabel2.TopRightRound = true;
            // 
            // rb_Default
            // 
            this.rb_Default.AutoSize = true;
            this.rb_Default.Location = new System.Drawing.Point(3, 4);
            this.rb_Default.Name = "rb_Default";
            this.rb_Default.Size = new System.Drawing.Size(59, 17);
            this.rb_Default.TabIndex = 0;
            this.rb_Default.TabStop = true;
            this.rb_Default.Text = "Default";
            this.rb_Default.UseVisualStyleBackColor = true;
            this.rb_Default.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rb_Default_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.roundedBorderGradientLabel1);
            this.groupBox1.Controls.Add(this.roundedBorderGradientPanel2);
            this.groupBox1.Location = new System.Drawing.Point(4, 113);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(540, 20);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Show Data in";
            this.groupBox1.Visible = false;
            // 
            // roundedBorderGradientLabel1
            // 
            this.roundedBorderGradientLabel1.AutoSize = true;
            this.roundedBorderGradientLabel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel1.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientLabel1.BottomLeftRound = true;
            this.roundedBorderGradientLabel1.BottomRightCircleRadius = 10;
            this.roundedBorderGradientLabel1.BottomRightRound = true;
            this.roundedBorderGradientLabel1.GradientEnabled = false;
            this.roundedBorderGradientLabel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientLabel1.Location = new System.Drawing.Point(7, 17);
            this.roundedBorderGradientLabel1.Name = "roundedBorderGradientLabel1";
            this.roundedBorderGradientLabel1.Size = new System.Drawing.Size(421, 13);
            this.roundedBorderGradientLabel1.TabIndex = 2;
            this.roundedBorderGradientLabel1.Text = "Please select one of ( Minutes / Hours / Days / Weeks / Months / Custom time Perio" +
                "d )";
            this.roundedBorderGradientLabel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel1.TopLeftCircleRadius = 10;
            this.roundedBorderGradientLabel1.TopLeftRound = true;
            this.roundedBorderGradientLabel1.TopRightCircleRadius = 10;
            this.roundedBorderGradientLabel1.TopRightRound = true;
            // 
            // roundedBorderGradientPanel2
            // 
            this.roundedBorderGradientPanel2.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel2.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientPanel2.BottomLeftRound = true;
            this.roundedBorderGradientPanel2.BottomRightCircleRadius = 10;
            this.roundedBorderGradientPanel2.BottomRightRound = true;
            this.roundedBorderGradientPanel2.Controls.Add(this.hourlyControl1);
            this.roundedBorderGradientPanel2.Controls.Add(this.minuteControl1);
            this.roundedBorderGradientPanel2.Controls.Add(this.dayControl1);
            this.roundedBorderGradientPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientPanel2.GradientModeEnabled = false;
            this.roundedBorderGradientPanel2.Location = new System.Drawing.Point(28, 38);
            this.roundedBorderGradientPanel2.Name = "roundedBorderGradientPanel2";
            this.roundedBorderGradientPanel2.Size = new System.Drawing.Size(513, 65);
            this.roundedBorderGradientPanel2.TabIndex = 1;
            this.roundedBorderGradientPanel2.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel2.TopLeftCircleRadius = 10;
            this.roundedBorderGradientPanel2.TopLeftRound = true;
            this.roundedBorderGradientPanel2.TopRightCircleRadius = 10;
            this.roundedBorderGradientPanel2.TopRightRound = true;
            // 
            // hourlyControl1
            // 
            this.hourlyControl1.Location = new System.Drawing.Point(134, 3);
            this.hourlyControl1.Name = "hourlyControl1";
            this.hourlyControl1.SelectedTimeSpan = 0;
            this.hourlyControl1.Size = new System.Drawing.Size(374, 31);
            this.hourlyControl1.TabIndex = 0;
            // 
            // minuteControl1
            // 
            this.minuteControl1.Location = new System.Drawing.Point(57, 1);
            this.minuteControl1.Name = "minuteControl1";
            this.minuteControl1.SelectedTimeSpan = 0;
            this.minuteControl1.Size = new System.Drawing.Size(453, 27);
            this.minuteControl1.TabIndex = 8;
            // 
            // dayControl1
            // 
            this.dayControl1.Location = new System.Drawing.Point(78, 3);
            this.dayControl1.Name = "dayControl1";
            this.dayControl1.SelectedTimeSpan = 0;
            this.dayControl1.Size = new System.Drawing.Size(430, 28);
            this.dayControl1.TabIndex = 1;
            // 
            // roundedBorderGradientPanel3
            // 
            this.roundedBorderGradientPanel3.BackColor = System.Drawing.Color.White;
            this.roundedBorderGradientPanel3.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel3.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientPanel3.BottomLeftRound = true;
            this.roundedBorderGradientPanel3.BottomRightCircleRadius = 10;
            this.roundedBorderGradientPanel3.BottomRightRound = true;
            this.roundedBorderGradientPanel3.Controls.Add(this.rb_Custom);
            this.roundedBorderGradientPanel3.Controls.Add(this.weeklyControl1);
            this.roundedBorderGradientPanel3.Controls.Add(this.customTimeDiff1);
            this.roundedBorderGradientPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientPanel3.GradientModeEnabled = false;
            this.roundedBorderGradientPanel3.Location = new System.Drawing.Point(3, 62);
            this.roundedBorderGradientPanel3.Name = "roundedBorderGradientPanel3";
            this.roundedBorderGradientPanel3.Size = new System.Drawing.Size(395, 69);
            this.roundedBorderGradientPanel3.TabIndex = 4;
            this.roundedBorderGradientPanel3.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel3.TopLeftCircleRadius = 10;
            this.roundedBorderGradientPanel3.TopLeftRound = true;
            this.roundedBorderGradientPanel3.TopRightCircleRadius = 10;
            this.roundedBorderGradientPanel3.TopRightRound = true;
            // 
            // rb_Custom
            // 
            this.rb_Custom.AutoSize = true;
            this.rb_Custom.BackColor = System.Drawing.Color.White;
            this.rb_Custom.Location = new System.Drawing.Point(3, 3);
            this.rb_Custom.Name = "rb_Custom";
            this.rb_Custom.Size = new System.Drawing.Size(60, 17);
            this.rb_Custom.TabIndex = 0;
            this.rb_Custom.TabStop = true;
            this.rb_Custom.Text = "Custom";
            this.rb_Custom.UseVisualStyleBackColor = false;
            this.rb_Custom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rb_Custom_MouseClick);
            // 
            // weeklyControl1
            // 
            this.weeklyControl1.Location = new System.Drawing.Point(35, 70);
            this.weeklyControl1.Name = "weeklyControl1";
            this.weeklyControl1.SelectedTimeSpan = 0;
            this.weeklyControl1.Size = new System.Drawing.Size(509, 28);
            this.weeklyControl1.TabIndex = 3;
            this.weeklyControl1.Visible = false;
            this.weeklyControl1.Load += new System.EventHandler(this.weeklyControl1_Load);
            // 
            // customTimeDiff1
            // 
            this.customTimeDiff1.BackColor = System.Drawing.Color.White;
            this.customTimeDiff1.EndTime = new System.DateTime(2011, 10, 20, 11, 5, 0, 0);
            this.customTimeDiff1.Location = new System.Drawing.Point(7, 3);
            this.customTimeDiff1.Name = "customTimeDiff1";
            this.customTimeDiff1.Size = new System.Drawing.Size(374, 61);
            this.customTimeDiff1.StartTime = new System.DateTime(2011, 10, 20, 11, 5, 0, 0);
            this.customTimeDiff1.TabIndex = 2;
            // 
            // roundedBorderGradientPanel4
            // 
            this.roundedBorderGradientPanel4.BackColor = System.Drawing.Color.White;
            this.roundedBorderGradientPanel4.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel4.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientPanel4.BottomLeftRound = true;
            this.roundedBorderGradientPanel4.BottomRightCircleRadius = 10;
            this.roundedBorderGradientPanel4.BottomRightRound = true;
            this.roundedBorderGradientPanel4.Controls.Add(this.rb_LiveFeed);
            this.roundedBorderGradientPanel4.Controls.Add(this.instantUpdate1);
            this.roundedBorderGradientPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientPanel4.GradientModeEnabled = false;
            this.roundedBorderGradientPanel4.Location = new System.Drawing.Point(3, 137);
            this.roundedBorderGradientPanel4.Name = "roundedBorderGradientPanel4";
            this.roundedBorderGradientPanel4.Size = new System.Drawing.Size(395, 44);
            this.roundedBorderGradientPanel4.TabIndex = 5;
            this.roundedBorderGradientPanel4.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel4.TopLeftCircleRadius = 10;
            this.roundedBorderGradientPanel4.TopLeftRound = true;
            this.roundedBorderGradientPanel4.TopRightCircleRadius = 10;
            this.roundedBorderGradientPanel4.TopRightRound = true;
            // 
            // rb_LiveFeed
            // 
            this.rb_LiveFeed.AutoSize = true;
            this.rb_LiveFeed.BackColor = System.Drawing.Color.White;
            this.rb_LiveFeed.Location = new System.Drawing.Point(4, 6);
            this.rb_LiveFeed.Name = "rb_LiveFeed";
            this.rb_LiveFeed.Size = new System.Drawing.Size(72, 17);
            this.rb_LiveFeed.TabIndex = 10;
            this.rb_LiveFeed.TabStop = true;
            this.rb_LiveFeed.Text = "Live Feed";
            this.rb_LiveFeed.UseVisualStyleBackColor = false;
            this.rb_LiveFeed.CheckedChanged += new System.EventHandler(this.rb_LiveFeed_CheckedChanged);
            this.rb_LiveFeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rb_LiveFeed_MouseClick);
            // 
            // instantUpdate1
            // 
            this.instantUpdate1.BackColor = System.Drawing.Color.White;
            this.instantUpdate1.Location = new System.Drawing.Point(103, 3);
            this.instantUpdate1.Name = "instantUpdate1";
            this.instantUpdate1.SelectedTimeSpan = 5;
            this.instantUpdate1.Size = new System.Drawing.Size(282, 23);
            this.instantUpdate1.TabIndex = 9;
            // 
            // GraphTimeLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "GraphTimeLine";
            this.Size = new System.Drawing.Size(401, 184);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderGradientPanel1.ResumeLayout(false);
            this.roundedBorderGradientPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.roundedBorderGradientPanel2.ResumeLayout(false);
            this.roundedBorderGradientPanel3.ResumeLayout(false);
            this.roundedBorderGradientPanel3.PerformLayout();
            this.roundedBorderGradientPanel4.ResumeLayout(false);
            this.roundedBorderGradientPanel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderGradientPanel roundedBorderGradientPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private HourlyControl hourlyControl1;
        private DayControl dayControl1;
        private CustomTimeDiff customTimeDiff1;
        private WeeklyControl weeklyControl1;
        private MinuteControl minuteControl1;
        private InstantUpdate instantUpdate1;
        private RoundedBorderGradientLabel roundedBorderGradientLabel1;
        private RoundedBorderGradientPanel roundedBorderGradientPanel1;
        private System.Windows.Forms.RadioButton rb_Default;
        private RoundedBorderGradientPanel roundedBorderGradientPanel3;
        private System.Windows.Forms.RadioButton rb_Custom;
        private RoundedBorderGradientPanel roundedBorderGradientPanel4;
        private System.Windows.Forms.RadioButton rb_LiveFeed;
        private RoundedBorderGradientLabel roundedBorderGradientLabel2;
        private TextBoxUserControl textBoxUserControl1;
        private System.Windows.Forms.ComboBox comboBox2;
    }
}
