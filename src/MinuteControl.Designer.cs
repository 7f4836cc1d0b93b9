namespace TalvaVik
{
    partial class MinuteControl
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
            this.rbl_mins = new TalvaVik.RoundedBorderGradientLabel();
            this.cb_Mins = new System.Windows.Forms.ComboBox();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.rbl_mins, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.cb_Mins, 1, 0);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 1;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(453, 28);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            // 
            // rbl_mins
            // 
            this.rbl_mins.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rbl_mins.AutoSize = true;
            this.rbl_mins.Location = new System.Drawing.Point(197, 7);
            this.rbl_mins.Name = "rbl_mins";
            this.rbl_mins.Size = new System.Drawing.Size(185, 13);
            this.rbl_mins.TabIndex = 0;
            this.rbl_mins.Text = "Please select the number of minute(s) ";
            // 
            // cb_Mins
            // 
            this.cb_Mins.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cb_Mins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Mins.FormattingEnabled = true;
            this.cb_Mins.Items.AddRange(new object[] {
            "1",
            "2",
            "5",
            "10",
            "15",
            "20",
            "30",
            "45"});
            this.cb_Mins.Location = new System.Drawing.Point(390, 3);
            this.cb_Mins.Name = "cb_Mins";
            this.cb_Mins.Size = new System.Drawing.Size(60, 21);
            this.cb_Mins.TabIndex = 1;
            // 
            // MinuteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "MinuteControl";
            this.Size = new System.Drawing.Size(453, 28);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderGradientLabel rbl_mins;
        private System.Windows.Forms.ComboBox cb_Mins;
    }
}
