using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TalvaVik
{
    partial class EventLogsView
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundedBorderTableLayoutPanel1 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.lbl_TimeStamp = new TalvaVik.RoundedBorderLabel();
            this.lbl_EventTkCnt = new TalvaVik.RoundedBorderLabel();
            this.lbl_Role = new TalvaVik.RoundedBorderLabel();
            this.lbl_RoleIns = new TalvaVik.RoundedBorderLabel();
            this.lbl_ProvName = new TalvaVik.RoundedBorderLabel();
            this.lbl_EventID = new TalvaVik.RoundedBorderLabel();
            this.lbl_Level = new TalvaVik.RoundedBorderLabel();
            this.lbl_PID = new TalvaVik.RoundedBorderLabel();
            this.lbl_TID = new TalvaVik.RoundedBorderLabel();
            this.lbl_TimeStampValue = new TalvaVik.RoundedBorderLabel();
            this.lbl_EventTkCntValue = new TalvaVik.RoundedBorderLabel();
            this.lbl_RoleValue = new TalvaVik.RoundedBorderLabel();
            this.lbl_RoleInsValue = new TalvaVik.RoundedBorderLabel();
            this.lbl_ProvNameValue = new TalvaVik.RoundedBorderLabel();
            this.lbl_EventIDValue = new TalvaVik.RoundedBorderLabel();
            this.lbl_LevelValue = new TalvaVik.RoundedBorderLabel();
            this.lbl_PIDValue = new TalvaVik.RoundedBorderLabel();
            this.lbl_TIDValue = new TalvaVik.RoundedBorderLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.roundedBorderLabel1 = new TalvaVik.RoundedBorderLabel();
            this.btn_Details = new System.Windows.Forms.Button();
            this.roundedBorderTableLayoutPanel2 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.roundedBorderGradientPanel1 = new TalvaVik.RoundedBorderGradientPanel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.grp_Events = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.grp_Desc = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lbl_Channel = new TalvaVik.RoundedBorderLabel();
            this.lbl_ChannelValue = new TalvaVik.RoundedBorderLabel();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.roundedBorderTableLayoutPanel2.SuspendLayout();
            this.roundedBorderGradientPanel1.SuspendLayout();
            this.grp_Events.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grp_Desc.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.AutoSize = true;
            this.roundedBorderTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(228)))), ((int)(((byte)(234)))));
            this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 4;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.30303F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.67013F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.17088F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_TimeStamp, 0, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_EventTkCnt, 2, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_Role, 0, 2);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_RoleIns, 2, 2);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_ProvName, 2, 3);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_EventID, 0, 4);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_Level, 2, 4);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_PID, 0, 5);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_TID, 2, 5);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_TimeStampValue, 1, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_EventTkCntValue, 3, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_RoleValue, 1, 2);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_RoleInsValue, 3, 2);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_ProvNameValue, 3, 3);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_EventIDValue, 1, 4);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_LevelValue, 3, 4);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_PIDValue, 1, 5);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_TIDValue, 3, 5);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.panel1, 3, 7);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderTableLayoutPanel2, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.grp_Desc, 0, 6);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_Channel, 0, 3);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.lbl_ChannelValue, 1, 3);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 8;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.41085F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.943152F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.157065F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.145535F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.735833F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.725112F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.34829F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(673, 416);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = true;
            // 
            // lbl_TimeStamp
            // 
            this.lbl_TimeStamp.AutoSize = true;
            this.lbl_TimeStamp.BottomLeftCircleRadius = 10;
            this.lbl_TimeStamp.BottomLeftRound = true;
            this.lbl_TimeStamp.BottomRightCircleRadius = 10;
            this.lbl_TimeStamp.BottomRightRound = true;
            this.lbl_TimeStamp.Location = new System.Drawing.Point(3, 171);
            this.lbl_TimeStamp.Name = "lbl_TimeStamp";
            this.lbl_TimeStamp.Size = new System.Drawing.Size(60, 13);
            this.lbl_TimeStamp.TabIndex = 0;
            this.lbl_TimeStamp.Text = "TimeStamp";
            this.lbl_TimeStamp.TopLeftCircleRadius = 10;
            this.lbl_TimeStamp.TopLeftRound = true;
            this.lbl_TimeStamp.TopRightCircleRadius = 10;
            this.lbl_TimeStamp.TopRightRound = true;
            // 
            // lbl_EventTkCnt
            // 
            this.lbl_EventTkCnt.AutoSize = true;
            this.lbl_EventTkCnt.BottomLeftCircleRadius = 10;
            this.lbl_EventTkCnt.BottomLeftRound = true;
            this.lbl_EventTkCnt.BottomRightCircleRadius = 10;
            this.lbl_EventTkCnt.BottomRightRound = true;
            this.lbl_EventTkCnt.Location = new System.Drawing.Point(280, 171);
            this.lbl_EventTkCnt.Name = "lbl_EventTkCnt";
            this.lbl_EventTkCnt.Size = new System.Drawing.Size(84, 13);
            this.lbl_EventTkCnt.TabIndex = 1;
            this.lbl_EventTkCnt.Text = "EventTickCount";
            this.lbl_EventTkCnt.TopLeftCircleRadius = 10;
            this.lbl_EventTkCnt.TopLeftRound = true;
            this.lbl_EventTkCnt.TopRightCircleRadius = 10;
            this.lbl_EventTkCnt.TopRightRound = true;
            // 
            // lbl_Role
            // 
            this.lbl_Role.AutoSize = true;
            this.lbl_Role.BottomLeftCircleRadius = 10;
            this.lbl_Role.BottomLeftRound = true;
            this.lbl_Role.BottomRightCircleRadius = 10;
            this.lbl_Role.BottomRightRound = true;
            this.lbl_Role.Location = new System.Drawing.Point(3, 194);
            this.lbl_Role.Name = "lbl_Role";
            this.lbl_Role.Size = new System.Drawing.Size(29, 13);
            this.lbl_Role.TabIndex = 2;
            this.lbl_Role.Text = "Role";
            this.lbl_Role.TopLeftCircleRadius = 10;
            this.lbl_Role.TopLeftRound = true;
            this.lbl_Role.TopRightCircleRadius = 10;
            this.lbl_Role.TopRightRound = true;
            // 
            // lbl_RoleIns
            // 
            this.lbl_RoleIns.AutoSize = true;
            this.lbl_RoleIns.BottomLeftCircleRadius = 10;
            this.lbl_RoleIns.BottomLeftRound = true;
            this.lbl_RoleIns.BottomRightCircleRadius = 10;
            this.lbl_RoleIns.BottomRightRound = true;
            this.lbl_RoleIns.Location = new System.Drawing.Point(280, 194);
            this.lbl_RoleIns.Name = "lbl_RoleIns";
            this.lbl_RoleIns.Size = new System.Drawing.Size(70, 13);
            this.lbl_RoleIns.TabIndex = 3;
            this.lbl_RoleIns.Text = "RoleInstance";
            this.lbl_RoleIns.TopLeftCircleRadius = 10;
            this.lbl_RoleIns.TopLeftRound = true;
            this.lbl_RoleIns.TopRightCircleRadius = 10;
            this.lbl_RoleIns.TopRightRound = true;
            // 
            // lbl_ProvName
            // 
            this.lbl_ProvName.AutoSize = true;
            this.lbl_ProvName.BottomLeftCircleRadius = 10;
            this.lbl_ProvName.BottomLeftRound = true;
            this.lbl_ProvName.BottomRightCircleRadius = 10;
            this.lbl_ProvName.BottomRightRound = true;
            this.lbl_ProvName.Location = new System.Drawing.Point(280, 218);
            this.lbl_ProvName.Name = "lbl_ProvName";
            this.lbl_ProvName.Size = new System.Drawing.Size(77, 13);
            this.lbl_ProvName.TabIndex = 5;
            this.lbl_ProvName.Text = "Provider Name";
            this.lbl_ProvName.TopLeftCircleRadius = 10;
            this.lbl_ProvName.TopLeftRound = true;
            this.lbl_ProvName.TopRightCircleRadius = 10;
            this.lbl_ProvName.TopRightRound = true;
            // 
            // lbl_EventID
            // 
            this.lbl_EventID.AutoSize = true;
            this.lbl_EventID.BottomLeftCircleRadius = 10;
            this.lbl_EventID.BottomLeftRound = true;
            this.lbl_EventID.BottomRightCircleRadius = 10;
            this.lbl_EventID.BottomRightRound = true;
            this.lbl_EventID.Location = new System.Drawing.Point(3, 242);
            this.lbl_EventID.Name = "lbl_EventID";
            this.lbl_EventID.Size = new System.Drawing.Size(49, 13);
            this.lbl_EventID.TabIndex = 6;
            this.lbl_EventID.Text = "Event ID";
            this.lbl_EventID.TopLeftCircleRadius = 10;
            this.lbl_EventID.TopLeftRound = true;
            this.lbl_EventID.TopRightCircleRadius = 10;
            this.lbl_EventID.TopRightRound = true;
            // 
            // lbl_Level
            // 
            this.lbl_Level.AutoSize = true;
            this.lbl_Level.BottomLeftCircleRadius = 10;
            this.lbl_Level.BottomLeftRound = true;
            this.lbl_Level.BottomRightCircleRadius = 10;
            this.lbl_Level.BottomRightRound = true;
            this.lbl_Level.Location = new System.Drawing.Point(280, 242);
            this.lbl_Level.Name = "lbl_Level";
            this.lbl_Level.Size = new System.Drawing.Size(33, 13);
            this.lbl_Level.TabIndex = 7;
            this.lbl_Level.Text = "Level";
            this.lbl_Level.TopLeftCircleRadius = 10;
            this.lbl_Level.TopLeftRound = true;
            this.lbl_Level.TopRightCircleRadius = 10;
            this.lbl_Level.TopRightRound = true;
            // 
            // lbl_PID
            // 
            this.lbl_PID.AutoSize = true;
            this.lbl_PID.BottomLeftCircleRadius = 10;
            this.lbl_PID.BottomLeftRound = true;
            this.lbl_PID.BottomRightCircleRadius = 10;
            this.lbl_PID.BottomRightRound = true;
            this.lbl_PID.Location = new System.Drawing.Point(3, 264);
            this.lbl_PID.Name = "lbl_PID";
            this.lbl_PID.Size = new System.Drawing.Size(25, 13);
            this.lbl_PID.TabIndex = 8;
            this.lbl_PID.Text = "PID";
            this.lbl_PID.TopLeftCircleRadius = 10;
            this.lbl_PID.TopLeftRound = true;
            this.lbl_PID.TopRightCircleRadius = 10;
            this.lbl_PID.TopRightRound = true;
            // 
            // lbl_TID
            // 
            this.lbl_TID.AutoSize = true;
            this.lbl_TID.BottomLeftCircleRadius = 10;
            this.lbl_TID.BottomLeftRound = true;
            this.lbl_TID.BottomRightCircleRadius = 10;
            this.lbl_TID.BottomRightRound = true;
            this.lbl_TID.Location = new System.Drawing.Point(280, 264);
            this.lbl_TID.Name = "lbl_TID";
            this.lbl_TID.Size = new System.Drawing.Size(25, 13);
            this.lbl_TID.TabIndex = 9;
            this.lbl_TID.Text = "TID";
            this.lbl_TID.TopLeftCircleRadius = 10;
            this.lbl_TID.TopLeftRound = true;
            this.lbl_TID.TopRightCircleRadius = 10;
            this.lbl_TID.TopRightRound = true;
            // 
            // lbl_TimeStampValue
            // 
            this.lbl_TimeStampValue.AutoSize = true;
            this.lbl_TimeStampValue.BottomLeftCircleRadius = 10;
            this.lbl_TimeStampValue.BottomLeftRound = true;
            this.lbl_TimeStampValue.BottomRightCircleRadius = 10;
            this.lbl_TimeStampValue.BottomRightRound = true;
            this.lbl_TimeStampValue.Location = new System.Drawing.Point(77, 171);
            this.lbl_TimeStampValue.Name = "lbl_TimeStampValue";
            this.lbl_TimeStampValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_TimeStampValue.TabIndex = 12;
            this.lbl_TimeStampValue.TopLeftCircleRadius = 10;
            this.lbl_TimeStampValue.TopLeftRound = true;
            this.lbl_TimeStampValue.TopRightCircleRadius = 10;
            this.lbl_TimeStampValue.TopRightRound = true;
            // 
            // lbl_EventTkCntValue
            // 
            this.lbl_EventTkCntValue.AutoSize = true;
            this.lbl_EventTkCntValue.BottomLeftCircleRadius = 10;
            this.lbl_EventTkCntValue.BottomLeftRound = true;
            this.lbl_EventTkCntValue.BottomRightCircleRadius = 10;
            this.lbl_EventTkCntValue.BottomRightRound = true;
            this.lbl_EventTkCntValue.Location = new System.Drawing.Point(371, 171);
            this.lbl_EventTkCntValue.Name = "lbl_EventTkCntValue";
            this.lbl_EventTkCntValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_EventTkCntValue.TabIndex = 13;
            this.lbl_EventTkCntValue.TopLeftCircleRadius = 10;
            this.lbl_EventTkCntValue.TopLeftRound = true;
            this.lbl_EventTkCntValue.TopRightCircleRadius = 10;
            this.lbl_EventTkCntValue.TopRightRound = true;
            // 
            // lbl_RoleValue
            // 
            this.lbl_RoleValue.AutoSize = true;
            this.lbl_RoleValue.BottomLeftCircleRadius = 10;
            this.lbl_RoleValue.BottomLeftRound = true;
            this.lbl_RoleValue.BottomRightCircleRadius = 10;
            this.lbl_RoleValue.BottomRightRound = true;
            this.lbl_RoleValue.Location = new System.Drawing.Point(77, 194);
            this.lbl_RoleValue.Name = "lbl_RoleValue";
            this.lbl_RoleValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_RoleValue.TabIndex = 14;
            this.lbl_RoleValue.TopLeftCircleRadius = 10;
            this.lbl_RoleValue.TopLeftRound = true;
            this.lbl_RoleValue.TopRightCircleRadius = 10;
            this.lbl_RoleValue.TopRightRound = true;
            // 
            // lbl_RoleInsValue
            // 
            this.lbl_RoleInsValue.AutoSize = true;
            this.lbl_RoleInsValue.BottomLeftCircleRadius = 10;
            this.lbl_RoleInsValue.BottomLeftRound = true;
            this.lbl_RoleInsValue.BottomRightCircleRadius = 10;
            this.lbl_RoleInsValue.BottomRightRound = true;
            this.lbl_RoleInsValue.Location = new System.Drawing.Point(371, 194);
            this.lbl_RoleInsValue.Name = "lbl_RoleInsValue";
            this.lbl_RoleInsValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_RoleInsValue.TabIndex = 15;
            this.lbl_RoleInsValue.TopLeftCircleRadius = 10;
            this.lbl_RoleInsValue.TopLeftRound = true;
            this.lbl_RoleInsValue.TopRightCircleRadius = 10;
            this.lbl_RoleInsValue.TopRightRound = true;
            // 
            // lbl_ProvNameValue
            // 
            this.lbl_ProvNameValue.AutoSize = true;
            this.lbl_ProvNameValue.BottomLeftCircleRadius = 10;
            this.lbl_ProvNameValue.BottomLeftRound = true;
            this.lbl_ProvNameValue.BottomRightCircleRadius = 10;
            this.lbl_ProvNameValue.BottomRightRound = true;
            this.lbl_ProvNameValue.Location = new System.Drawing.Point(371, 218);
            this.lbl_ProvNameValue.Name = "lbl_ProvNameValue";
            this.lbl_ProvNameValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_ProvNameValue.TabIndex = 17;
            this.lbl_ProvNameValue.TopLeftCircleRadius = 10;
            this.lbl_ProvNameValue.TopLeftRound = true;
            this.lbl_ProvNameValue.TopRightCircleRadius = 10;
            this.lbl_ProvNameValue.TopRightRound = true;
            // 
            // lbl_EventIDValue
            // 
            this.lbl_EventIDValue.AutoSize = true;
            this.lbl_EventIDValue.BottomLeftCircleRadius = 10;
            this.lbl_EventIDValue.BottomLeftRound = true;
            this.lbl_EventIDValue.BottomRightCircleRadius = 10;
            this.lbl_EventIDValue.BottomRightRound = true;
            this.lbl_EventIDValue.Location = new System.Drawing.Point(77, 242);
            this.lbl_EventIDValue.Name = "lbl_EventIDValue";
            this.lbl_EventIDValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_EventIDValue.TabIndex = 18;
            this.lbl_EventIDValue.TopLeftCircleRadius = 10;
            this.lbl_EventIDValue.TopLeftRound = true;
            this.lbl_EventIDValue.TopRightCircleRadius = 10;
            this.lbl_EventIDValue.TopRightRound = true;
            // 
            // lbl_LevelValue
            // 
            this.lbl_LevelValue.AutoSize = true;
            this.lbl_LevelValue.BottomLeftCircleRadius = 10;
            this.lbl_LevelValue.BottomLeftRound = true;
            this.lbl_LevelValue.BottomRightCircleRadius = 10;
            this.lbl_LevelValue.BottomRightRound = true;
            this.lbl_LevelValue.Location = new System.Drawing.Point(371, 242);
            this.lbl_LevelValue.Name = "lbl_LevelValue";
            this.lbl_LevelValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_LevelValue.TabIndex = 19;
            this.lbl_LevelValue.TopLeftCircleRadius = 10;
            this.lbl_LevelValue.TopLeftRound = true;
            this.lbl_LevelValue.TopRightCircleRadius = 10;
            this.lbl_LevelValue.TopRightRound = true;
            // 
            // lbl_PIDValue
            // 
            this.lbl_PIDValue.AutoSize = true;
            this.lbl_PIDValue.BottomLeftCircleRadius = 10;
            this.lbl_PIDValue.BottomLeftRound = true;
            this.lbl_PIDValue.BottomRightCircleRadius = 10;
            this.lbl_PIDValue.BottomRightRound = true;
            this.lbl_PIDValue.Location = new System.Drawing.Point(77, 264);
            this.lbl_PIDValue.Name = "lbl_PIDValue";
            this.lbl_PIDValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_PIDValue.TabIndex = 20;
            this.lbl_PIDValue.TopLeftCircleRadius = 10;
            this.lbl_PIDValue.TopLeftRound = true;
            this.lbl_PIDValue.TopRightCircleRadius = 10;
            this.lbl_PIDValue.TopRightRound = true;
            // 
            // lbl_TIDValue
            // 
            this.lbl_TIDValue.AutoSize = true;
            this.lbl_TIDValue.BottomLeftCircleRadius = 10;
            this.lbl_TIDValue.BottomLeftRound = true;
            this.lbl_TIDValue.BottomRightCircleRadius = 10;
            this.lbl_TIDValue.BottomRightRound = true;
            this.lbl_TIDValue.Location = new System.Drawing.Point(371, 264);
            this.lbl_TIDValue.Name = "lbl_TIDValue";
            this.lbl_TIDValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_TIDValue.TabIndex = 21;
            this.lbl_TIDValue.TopLeftCircleRadius = 10;
            this.lbl_TIDValue.TopLeftRound = true;
            this.lbl_TIDValue.TopRightCircleRadius = 10;
            this.lbl_TIDValue.TopRightRound = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.roundedBorderLabel1);
            this.panel1.Controls.Add(this.btn_Details);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(368, 393);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 23);
            this.panel1.TabIndex = 26;
            // 
            // roundedBorderLabel1
            // 
            this.roundedBorderLabel1.AutoSize = true;
            this.roundedBorderLabel1.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel1.BottomLeftRound = true;
            this.roundedBorderLabel1.BottomRightCircleRadius = 10;
            this.roundedBorderLabel1.BottomRightRound = true;
            this.roundedBorderLabel1.Location = new System.Drawing.Point(108, 6);
            this.roundedBorderLabel1.Name = "roundedBorderLabel1";
            this.roundedBorderLabel1.Size = new System.Drawing.Size(103, 13);
            this.roundedBorderLabel1.TabIndex = 26;
            this.roundedBorderLabel1.Text = "View Full RAW XML";
            this.roundedBorderLabel1.TopLeftCircleRadius = 10;
            this.roundedBorderLabel1.TopLeftRound = true;
            this.roundedBorderLabel1.TopRightCircleRadius = 10;
            this.roundedBorderLabel1.TopRightRound = true;
            // 
            // btn_Details
            // 
            this.btn_Details.Location = new System.Drawing.Point(221, 1);
            this.btn_Details.Name = "btn_Details";
            this.btn_Details.Size = new System.Drawing.Size(78, 23);
            this.btn_Details.TabIndex = 25;
            this.btn_Details.Text = "Details";
            this.btn_Details.UseVisualStyleBackColor = true;
            this.btn_Details.Click += new System.EventHandler(this.btn_Details_Click);
            // 
            // roundedBorderTableLayoutPanel2
            // 
            this.roundedBorderTableLayoutPanel2.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel2.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel2.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel2.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel2.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel2.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel1.SetColumnSpan(this.roundedBorderTableLayoutPanel2, 4);
            this.roundedBorderTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90.36144F));
            this.roundedBorderTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.638555F));
            this.roundedBorderTableLayoutPanel2.Controls.Add(this.roundedBorderGradientPanel1, 1, 0);
            this.roundedBorderTableLayoutPanel2.Controls.Add(this.grp_Events, 0, 0);
            this.roundedBorderTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel2.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderTableLayoutPanel2.Name = "roundedBorderTableLayoutPanel2";
            this.roundedBorderTableLayoutPanel2.RowCount = 1;
            this.roundedBorderTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel2.Size = new System.Drawing.Size(667, 165);
            this.roundedBorderTableLayoutPanel2.TabIndex = 27;
            this.roundedBorderTableLayoutPanel2.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel2.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel2.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel2.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel2.TopRightRound = true;
            // 
            // roundedBorderGradientPanel1
            // 
            this.roundedBorderGradientPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientPanel1.BottomLeftRound = true;
            this.roundedBorderGradientPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderGradientPanel1.BottomRightRound = true;
            this.roundedBorderGradientPanel1.Controls.Add(this.button3);
            this.roundedBorderGradientPanel1.Controls.Add(this.button2);
            this.roundedBorderGradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientPanel1.GradientModeEnabled = false;
            this.roundedBorderGradientPanel1.Location = new System.Drawing.Point(605, 3);
            this.roundedBorderGradientPanel1.Name = "roundedBorderGradientPanel1";
            this.roundedBorderGradientPanel1.Size = new System.Drawing.Size(59, 119);
            this.roundedBorderGradientPanel1.TabIndex = 0;
            this.roundedBorderGradientPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderGradientPanel1.TopLeftRound = true;
            this.roundedBorderGradientPanel1.TopRightCircleRadius = 10;
            this.roundedBorderGradientPanel1.TopRightRound = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(4, 90);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(52, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "Down";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(4, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(52, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "Up";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // grp_Events
            // 
            this.grp_Events.Controls.Add(this.dataGridView1);
            this.grp_Events.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_Events.Location = new System.Drawing.Point(3, 3);
            this.grp_Events.Name = "grp_Events";
            this.grp_Events.Size = new System.Drawing.Size(596, 159);
            this.grp_Events.TabIndex = 1;
            this.grp_Events.TabStop = false;
            this.grp_Events.Text = "Events";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(228)))), ((int)(((byte)(234)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 16);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(590, 140);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // grp_Desc
            // 
            this.roundedBorderTableLayoutPanel1.SetColumnSpan(this.grp_Desc, 4);
            this.grp_Desc.Controls.Add(this.textBox1);
            this.grp_Desc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_Desc.Location = new System.Drawing.Point(3, 289);
            this.grp_Desc.Name = "grp_Desc";
            this.grp_Desc.Size = new System.Drawing.Size(667, 101);
            this.grp_Desc.TabIndex = 28;
            this.grp_Desc.TabStop = false;
            this.grp_Desc.Text = "Description";
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(3, 16);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(661, 82);
            this.textBox1.TabIndex = 24;
            // 
            // lbl_Channel
            // 
            this.lbl_Channel.AutoSize = true;
            this.lbl_Channel.BottomLeftCircleRadius = 10;
            this.lbl_Channel.BottomLeftRound = true;
            this.lbl_Channel.BottomRightCircleRadius = 10;
            this.lbl_Channel.BottomRightRound = true;
            this.lbl_Channel.Location = new System.Drawing.Point(3, 218);
            this.lbl_Channel.Name = "lbl_Channel";
            this.lbl_Channel.Size = new System.Drawing.Size(46, 13);
            this.lbl_Channel.TabIndex = 10;
            this.lbl_Channel.Text = "Channel";
            this.lbl_Channel.TopLeftCircleRadius = 10;
            this.lbl_Channel.TopLeftRound = true;
            this.lbl_Channel.TopRightCircleRadius = 10;
            this.lbl_Channel.TopRightRound = true;
            // 
            // lbl_ChannelValue
            // 
            this.lbl_ChannelValue.AutoSize = true;
            this.lbl_ChannelValue.BottomLeftCircleRadius = 10;
            this.lbl_ChannelValue.BottomLeftRound = true;
            this.lbl_ChannelValue.BottomRightCircleRadius = 10;
            this.lbl_ChannelValue.BottomRightRound = true;
            this.lbl_ChannelValue.Location = new System.Drawing.Point(77, 218);
            this.lbl_ChannelValue.Name = "lbl_ChannelValue";
            this.lbl_ChannelValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_ChannelValue.TabIndex = 22;
            this.lbl_ChannelValue.TopLeftCircleRadius = 10;
            this.lbl_ChannelValue.TopLeftRound = true;
            this.lbl_ChannelValue.TopRightCircleRadius = 10;
            this.lbl_ChannelValue.TopRightRound = true;
            // 
            // EventLogsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "EventLogsView";
            this.Size = new System.Drawing.Size(673, 416);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.roundedBorderTableLayoutPanel2.ResumeLayout(false);
            this.roundedBorderGradientPanel1.ResumeLayout(false);
            this.grp_Events.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grp_Desc.ResumeLayout(false);
            this.grp_Desc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderLabel lbl_Role;
        private RoundedBorderLabel lbl_RoleIns;
        private RoundedBorderLabel lbl_ProvName;
        private RoundedBorderLabel lbl_EventID;
        private RoundedBorderLabel lbl_Level;
        private RoundedBorderLabel lbl_PID;
        private RoundedBorderLabel lbl_TID;
        private RoundedBorderLabel lbl_Channel;
        private RoundedBorderLabel lbl_RoleValue;
        private RoundedBorderLabel lbl_RoleInsValue;
        private RoundedBorderLabel lbl_ProvNameValue;
        private RoundedBorderLabel lbl_EventIDValue;
        private RoundedBorderLabel lbl_LevelValue;
        private RoundedBorderLabel lbl_PIDValue;
        private RoundedBorderLabel lbl_TIDValue;
        private RoundedBorderLabel lbl_ChannelValue;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btn_Details;
        private System.Windows.Forms.Panel panel1;
        private RoundedBorderLabel roundedBorderLabel1;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel2;
        private RoundedBorderGradientPanel roundedBorderGradientPanel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox grp_Events;
        private System.Windows.Forms.GroupBox grp_Desc;
        private RoundedBorderLabel lbl_TimeStamp;
        private RoundedBorderLabel lbl_EventTkCnt;
        private RoundedBorderLabel lbl_TimeStampValue;
        private RoundedBorderLabel lbl_EventTkCntValue;
    }
}
