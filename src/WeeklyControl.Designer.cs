using System.ComponentModel;
using System.Windows.Forms;

namespace TalvaVik
{
    partial class WeeklyControl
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
            this.cb_Weeks = new System.Windows.Forms.ComboBox();
            this.rbl_days = new TalvaVik.RoundedBorderGradientLabel();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.10027F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.89974F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.cb_Weeks, 1, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.rbl_days, 0, 0);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 1;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(379, 61);
            this.roundedBorderTableLayoutPanel1.TabIndex = 1;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = true;
            // 
            // cb_Weeks
            // 
            this.cb_Weeks.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cb_Weeks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Weeks.FormattingEnabled = true;
            this.cb_Weeks.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "16",
            "20",
            "24"});
            this.cb_Weeks.Location = new System.Drawing.Point(314, 20);
            this.cb_Weeks.Name = "cb_Weeks";
            this.cb_Weeks.Size = new System.Drawing.Size(62, 21);
            this.cb_Weeks.TabIndex = 0;
            // 
            // rbl_days
            // 
            this.rbl_days.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rbl_days.AutoSize = true;
            this.rbl_days.BottomColor = System.Drawing.SystemColors.Control;
            this.rbl_days.BottomLeftCircleRadius = 10;
            this.rbl_days.BottomLeftRound = true;
            this.rbl_days.BottomRightCircleRadius = 10;
            this.rbl_days.BottomRightRound = true;
            this.rbl_days.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rbl_days.Location = new System.Drawing.Point(114, 24);
            this.rbl_days.Name = "rbl_days";
            this.rbl_days.Size = new System.Drawing.Size(178, 13);
            this.rbl_days.TabIndex = 1;
            this.rbl_days.Text = "Please select the number of week(s)";
            this.rbl_days.TopColor = System.Drawing.SystemColors.Control;
            this.rbl_days.TopLeftCircleRadius = 10;
            this.rbl_days.TopLeftRound = true;
            this.rbl_days.TopRightCircleRadius = 10;
            this.rbl_days.TopRightRound = true;
            // 
            // WeeklyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "WeeklyControl";
            this.Size = new System.Drawing.Size(379, 61);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderGradientLabel rbl_days;
        private ComboBox cb_Weeks;


    }
}
