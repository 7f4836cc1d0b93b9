namespace TalvaVik
{
    partial class CustomTimeDiff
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
            this.rbl_Start = new TalvaVik.RoundedBorderGradientLabel();
            this.rbl_End = new TalvaVik.RoundedBorderGradientLabel();
            this.dtp_Start = new System.Windows.Forms.DateTimePicker();
            this.dtp_End = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // rbl_Start
            // 
            this.rbl_Start.AutoSize = true;
            this.rbl_Start.Location = new System.Drawing.Point(70, 10);
            this.rbl_Start.Name = "rbl_Start";
            this.rbl_Start.Size = new System.Drawing.Size(58, 13);
            this.rbl_Start.TabIndex = 0;
            this.rbl_Start.Text = "Start Time";
            // 
            // rbl_End
            // 
            this.rbl_End.AutoSize = true;
            this.rbl_End.Location = new System.Drawing.Point(70, 37);
            this.rbl_End.Name = "rbl_End";
            this.rbl_End.Size = new System.Drawing.Size(55, 13);
            this.rbl_End.TabIndex = 2;
            this.rbl_End.Text = "End Time";
            // 
            // dtp_Start
            // 
            this.dtp_Start.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtp_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start.Location = new System.Drawing.Point(150, 6);
            this.dtp_Start.Name = "dtp_Start";
            this.dtp_Start.Size = new System.Drawing.Size(150, 20);
            this.dtp_Start.TabIndex = 1;
            // 
            // dtp_End
            // 
            this.dtp_End.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtp_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End.Location = new System.Drawing.Point(150, 33);
            this.dtp_End.Name = "dtp_End";
            this.dtp_End.Size = new System.Drawing.Size(150, 20);
            this.dtp_End.TabIndex = 3;
            // 
            // CustomTimeDiff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbl_Start);
            this.Controls.Add(this.dtp_Start);
            this.Controls.Add(this.rbl_End);
            this.Controls.Add(this.dtp_End);
            this.Name = "CustomTimeDiff";
            this.Size = new System.Drawing.Size(374, 61);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RoundedBorderGradientLabel rbl_Start;
        private RoundedBorderGradientLabel rbl_End;
        private System.Windows.Forms.DateTimePicker dtp_Start;
        private System.Windows.Forms.DateTimePicker dtp_End;
    }
}
