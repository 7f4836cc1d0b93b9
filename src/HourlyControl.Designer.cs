namespace TalvaVik
{
    partial class HourlyControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.roundedBorderTableLayoutPanel1 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.rbl_hrs = new TalvaVik.RoundedBorderGradientLabel();
            this.cb_hrs = new System.Windows.Forms.ComboBox();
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
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.rbl_hrs, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.cb_hrs, 1, 0);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 1;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(421, 80);
            this.roundedBorderTableLayoutPanel1.TabIndex = 2;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = true;
            // 
            // rbl_hrs
            // 
            this.rbl_hrs.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rbl_hrs.AutoSize = true;
            this.rbl_hrs.BottomColor = System.Drawing.SystemColors.Control;
            this.rbl_hrs.BottomLeftCircleRadius = 10;
            this.rbl_hrs.BottomLeftRound = true;
            this.rbl_hrs.BottomRightCircleRadius = 10;
            this.rbl_hrs.BottomRightRound = true;
            this.rbl_hrs.GradientEnabled = false;
            this.rbl_hrs.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rbl_hrs.Location = new System.Drawing.Point(176, 33);
            this.rbl_hrs.Name = "rbl_hrs";
            this.rbl_hrs.Size = new System.Drawing.Size(176, 13);
            this.rbl_hrs.TabIndex = 0;
            this.rbl_hrs.Text = "Please select the number of hour(s) ";
            this.rbl_hrs.TopColor = System.Drawing.SystemColors.Control;
            this.rbl_hrs.TopLeftCircleRadius = 10;
            this.rbl_hrs.TopLeftRound = true;
            this.rbl_hrs.TopRightCircleRadius = 10;
            this.rbl_hrs.TopRightRound = true;
            // 
            // cb_hrs
            // 
            this.cb_hrs.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cb_hrs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_hrs.FormattingEnabled = true;
            this.cb_hrs.Items.AddRange(new object[] {
            "1 ",
            "2 ",
            "3 ",
            "4 ",
            "5 ",
            "6 ",
            "7 ",
            "8 ",
            "9 ",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cb_hrs.Location = new System.Drawing.Point(358, 29);
            this.cb_hrs.Name = "cb_hrs";
            this.cb_hrs.Size = new System.Drawing.Size(60, 21);
            this.cb_hrs.TabIndex = 1;
            // 
            // HourlyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "HourlyControl";
            this.Size = new System.Drawing.Size(421, 80);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private RoundedBorderGradientLabel rbl_hrs;
        private System.Windows.Forms.ComboBox cb_hrs;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
    }
}
