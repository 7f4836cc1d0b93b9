namespace TalvaVik
{
    partial class Form2
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.roundedBorderTableLayoutPanel1 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.roundedBorderGradientPanel1 = new TalvaVik.RoundedBorderGradientPanel();
            this.treeView1 = new TalvaVik.CustomTreeView();
            this.roundedBorderGradientPanel2 = new TalvaVik.RoundedBorderGradientPanel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.eventLogsView1 = new TalvaVik.EventLogsView();
            this.dgv_IISLog = new System.Windows.Forms.DataGridView();
            this.roundedBorderGradientPanel3 = new TalvaVik.RoundedBorderGradientPanel();
            this.lbl_Title = new TalvaVik.RoundedBorderGradientLabel();
            this.animationControl1 = new TalvaVik.AnimationControl();
            this.pic_Settings = new System.Windows.Forms.PictureBox();
            this.lbl_Status = new TalvaVik.RoundedBorderGradientLabel();
            this.instanceMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_Loading = new System.Windows.Forms.Timer(this.components);
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.roundedBorderGradientPanel1.SuspendLayout();
            this.roundedBorderGradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_IISLog)).BeginInit();
            this.roundedBorderGradientPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Settings)).BeginInit();
            this.instanceMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(129)))), ((int)(((byte)(156)))));
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = false;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = false;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel1, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel2, 1, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_Status, 0, 1);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 2;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.roundedBorderTableLayoutPanel1.SetColumnSpan(this.lbl_Status, 2);
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(1000, 640);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = false;
            this.roundedBorderTableLayoutPanel1.TopRightRound = false;
            // 
            // roundedBorderGradientPanel1
            // 
            this.roundedBorderGradientPanel1.BackColor = System.Drawing.Color.White;
            this.roundedBorderGradientPanel1.Controls.Add(this.treeView1);
            this.roundedBorderGradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderGradientPanel1.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderGradientPanel1.Name = "roundedBorderGradientPanel1";
            this.roundedBorderGradientPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.roundedBorderGradientPanel1.Size = new System.Drawing.Size(274, 610);
            this.roundedBorderGradientPanel1.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(4, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(266, 602);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // roundedBorderGradientPanel2
            // 
            this.roundedBorderGradientPanel2.BackColor = System.Drawing.Color.White;
            this.roundedBorderGradientPanel2.Controls.Add(this.chart1);
            this.roundedBorderGradientPanel2.Controls.Add(this.eventLogsView1);
            this.roundedBorderGradientPanel2.Controls.Add(this.dgv_IISLog);
            this.roundedBorderGradientPanel2.Controls.Add(this.roundedBorderGradientPanel3);
            this.roundedBorderGradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderGradientPanel2.Location = new System.Drawing.Point(283, 3);
            this.roundedBorderGradientPanel2.Name = "roundedBorderGradientPanel2";
            this.roundedBorderGradientPanel2.Size = new System.Drawing.Size(714, 610);
            this.roundedBorderGradientPanel2.TabIndex = 1;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 36);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(714, 574);
            this.chart1.TabIndex = 1;
            this.chart1.Visible = false;
            // 
            // eventLogsView1
            // 
            this.eventLogsView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventLogsView1.Location = new System.Drawing.Point(0, 36);
            this.eventLogsView1.Name = "eventLogsView1";
            this.eventLogsView1.Size = new System.Drawing.Size(714, 574);
            this.eventLogsView1.TabIndex = 2;
            this.eventLogsView1.Visible = false;
            // 
            // dgv_IISLog
            // 
            this.dgv_IISLog.AllowUserToAddRows = false;
            this.dgv_IISLog.BackgroundColor = System.Drawing.Color.White;
            this.dgv_IISLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_IISLog.Location = new System.Drawing.Point(0, 36);
            this.dgv_IISLog.Name = "dgv_IISLog";
            this.dgv_IISLog.ReadOnly = true;
            this.dgv_IISLog.RowHeadersVisible = false;
            this.dgv_IISLog.Size = new System.Drawing.Size(714, 574);
            this.dgv_IISLog.TabIndex = 3;
            this.dgv_IISLog.Visible = false;
            // 
            // roundedBorderGradientPanel3
            // 
            this.roundedBorderGradientPanel3.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(129)))), ((int)(((byte)(156)))));
            this.roundedBorderGradientPanel3.BottomLeftRound = false;
            this.roundedBorderGradientPanel3.BottomRightRound = false;
            this.roundedBorderGradientPanel3.Controls.Add(this.lbl_Title);
            this.roundedBorderGradientPanel3.Controls.Add(this.animationControl1);
            this.roundedBorderGradientPanel3.Controls.Add(this.pic_Settings);
            this.roundedBorderGradientPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.roundedBorderGradientPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.roundedBorderGradientPanel3.GradientModeEnabled = true;
            this.roundedBorderGradientPanel3.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderGradientPanel3.Name = "roundedBorderGradientPanel3";
            this.roundedBorderGradientPanel3.Size = new System.Drawing.Size(714, 36);
            this.roundedBorderGradientPanel3.TabIndex = 0;
            this.roundedBorderGradientPanel3.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(120)))), ((int)(((byte)(146)))));
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.Location = new System.Drawing.Point(8, 7);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(620, 22);
            this.lbl_Title.TabIndex = 0;
            // 
            // animationControl1
            // 
            this.animationControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.animationControl1.BackColor = System.Drawing.Color.Transparent;
            this.animationControl1.Location = new System.Drawing.Point(648, 3);
            this.animationControl1.Name = "animationControl1";
            this.animationControl1.Size = new System.Drawing.Size(30, 30);
            this.animationControl1.TabIndex = 1;
            // 
            // pic_Settings
            // 
            this.pic_Settings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Settings.Image = global::TalvaVik.Properties.Resources.Setting_Normal;
            this.pic_Settings.Location = new System.Drawing.Point(684, 5);
            this.pic_Settings.Name = "pic_Settings";
            this.pic_Settings.Size = new System.Drawing.Size(26, 26);
            this.pic_Settings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Settings.TabIndex = 2;
            this.pic_Settings.TabStop = false;
            this.pic_Settings.Visible = false;
            this.pic_Settings.Click += new System.EventHandler(this.pic_Settings_Click);
            this.pic_Settings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_Settings_MouseDown);
            this.pic_Settings.MouseEnter += new System.EventHandler(this.pic_Settings_MouseEnter);
            this.pic_Settings.MouseLeave += new System.EventHandler(this.pic_Settings_MouseLeave);
            // 
            // lbl_Status
            // 
            this.lbl_Status.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Status.ForeColor = System.Drawing.Color.White;
            this.lbl_Status.Location = new System.Drawing.Point(3, 616);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(994, 24);
            this.lbl_Status.TabIndex = 2;
            this.lbl_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // instanceMenu
            // 
            this.instanceMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem});
            this.instanceMenu.Name = "instanceMenu";
            this.instanceMenu.Size = new System.Drawing.Size(114, 26);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // timer_Loading
            // 
            this.timer_Loading.Enabled = true;
            this.timer_Loading.Interval = 500;
            this.timer_Loading.Tick += new System.EventHandler(this.timer_Loading_Tick);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TalvaVik - Windows Azure Diagnostics";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderGradientPanel1.ResumeLayout(false);
            this.roundedBorderGradientPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_IISLog)).EndInit();
            this.roundedBorderGradientPanel3.ResumeLayout(false);
            this.roundedBorderGradientPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Settings)).EndInit();
            this.instanceMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderGradientPanel roundedBorderGradientPanel1;
        private CustomTreeView treeView1;
        private RoundedBorderGradientPanel roundedBorderGradientPanel2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private EventLogsView eventLogsView1;
        private System.Windows.Forms.DataGridView dgv_IISLog;
        private RoundedBorderGradientPanel roundedBorderGradientPanel3;
        private RoundedBorderGradientLabel lbl_Title;
        private AnimationControl animationControl1;
        private System.Windows.Forms.PictureBox pic_Settings;
        private RoundedBorderGradientLabel lbl_Status;
        private System.Windows.Forms.ContextMenuStrip instanceMenu;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.Timer timer_Loading;
    }
}
