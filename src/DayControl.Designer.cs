namespace TalvaVik
{
    partial class DayControl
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
            this.rbl_days = new TalvaVik.RoundedBorderGradientLabel();
            this.cb_Days = new System.Windows.Forms.ComboBox();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.rbl_days, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.cb_Days, 1, 0);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 1;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(430, 28);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            // 
            // rbl_days
            // 
            this.rbl_days.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rbl_days.AutoSize = true;
            this.rbl_days.Location = new System.Drawing.Point(174, 7);
            this.rbl_days.Name = "rbl_days";
            this.rbl_days.Size = new System.Drawing.Size(185, 13);
            this.rbl_days.TabIndex = 0;
            this.rbl_days.Text = "Please select the number of day(s) ";
            // 
            // cb_Days
            // 
            this.cb_Days.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cb_Days.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Days.FormattingEnabled = true;
            this.cb_Days.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cb_Days.Location = new System.Drawing.Point(367, 3);
            this.cb_Days.Name = "cb_Days";
            this.cb_Days.Size = new System.Drawing.Size(60, 21);
            this.cb_Days.TabIndex = 1;
            // 
            // DayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "DayControl";
            this.Size = new System.Drawing.Size(430, 28);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderGradientLabel rbl_days;
        private System.Windows.Forms.ComboBox cb_Days;
    }
}
