namespace TalvaVik
{
    partial class InstantUpdate
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.roundedBorderGradientLabel1 = new TalvaVik.RoundedBorderGradientLabel();
            this.roundedBorderTableLayoutPanel1 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.roundedBorderGradientLabel2 = new TalvaVik.RoundedBorderGradientLabel();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderGradientLabel1
            // 
            this.roundedBorderGradientLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.roundedBorderGradientLabel1.AutoSize = true;
            this.roundedBorderGradientLabel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel1.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientLabel1.BottomLeftRound = true;
            this.roundedBorderGradientLabel1.BottomRightCircleRadius = 10;
            this.roundedBorderGradientLabel1.BottomRightRound = true;
            this.roundedBorderGradientLabel1.GradientEnabled = false;
            this.roundedBorderGradientLabel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientLabel1.Location = new System.Drawing.Point(54, 16);
            this.roundedBorderGradientLabel1.Name = "roundedBorderGradientLabel1";
            this.roundedBorderGradientLabel1.Size = new System.Drawing.Size(160, 13);
            this.roundedBorderGradientLabel1.TabIndex = 0;
            this.roundedBorderGradientLabel1.Text = "Please select the refresh interval";
            this.roundedBorderGradientLabel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel1.TopLeftCircleRadius = 10;
            this.roundedBorderGradientLabel1.TopLeftRound = true;
            this.roundedBorderGradientLabel1.TopRightCircleRadius = 10;
            this.roundedBorderGradientLabel1.TopRightRound = true;
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientLabel1, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.textBox1, 1, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientLabel2, 2, 0);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 1;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(317, 46);
            this.roundedBorderTableLayoutPanel1.TabIndex = 1;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = true;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBox1.Location = new System.Drawing.Point(231, 13);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(42, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // roundedBorderGradientLabel2
            // 
            this.roundedBorderGradientLabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.roundedBorderGradientLabel2.AutoSize = true;
            this.roundedBorderGradientLabel2.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel2.BottomLeftCircleRadius = 10;
            this.roundedBorderGradientLabel2.BottomLeftRound = true;
            this.roundedBorderGradientLabel2.BottomRightCircleRadius = 10;
            this.roundedBorderGradientLabel2.BottomRightRound = true;
            this.roundedBorderGradientLabel2.GradientEnabled = false;
            this.roundedBorderGradientLabel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientLabel2.Location = new System.Drawing.Point(279, 16);
            this.roundedBorderGradientLabel2.Name = "roundedBorderGradientLabel2";
            this.roundedBorderGradientLabel2.Size = new System.Drawing.Size(34, 13);
            this.roundedBorderGradientLabel2.TabIndex = 2;
            this.roundedBorderGradientLabel2.Text = "min(s)";
            this.roundedBorderGradientLabel2.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel2.TopLeftCircleRadius = 10;
            this.roundedBorderGradientLabel2.TopLeftRound = true;
            this.roundedBorderGradientLabel2.TopRightCircleRadius = 10;
            this.roundedBorderGradientLabel2.TopRightRound = true;
            // 
            // InstantUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "InstantUpdate";
            this.Size = new System.Drawing.Size(317, 46);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private RoundedBorderGradientLabel roundedBorderGradientLabel1;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private System.Windows.Forms.TextBox textBox1;
        private RoundedBorderGradientLabel roundedBorderGradientLabel2;

    }
}
