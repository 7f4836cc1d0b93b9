namespace TalvaVik
{
    partial class Form1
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
            this.roundedBorderTableLayoutPanel1 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.roundedBorderGradientPanel1 = new TalvaVik.RoundedBorderGradientPanel();
            this.lbl_Title = new TalvaVik.RoundedBorderGradientLabel();
            this.pic_Close = new System.Windows.Forms.PictureBox();
            this.pic_FormIcon = new System.Windows.Forms.PictureBox();
            this.roundedBorderGradientPanel2 = new TalvaVik.RoundedBorderGradientPanel();
            this.lbl_AccountName = new TalvaVik.RoundedBorderGradientLabel();
            this.txt_AccountName = new TalvaVik.TextBoxUserControl();
            this.lbl_AccountKey = new TalvaVik.RoundedBorderGradientLabel();
            this.txt_AccountKey = new TalvaVik.TextBoxUserControl();
            this.lbl_DeploymentID = new TalvaVik.RoundedBorderGradientLabel();
            this.txt_DeploymentID = new TalvaVik.TextBoxUserControl();
            this.lbl_ProxyHost = new TalvaVik.RoundedBorderGradientLabel();
            this.txt_ProxyHost = new TalvaVik.TextBoxUserControl();
            this.lbl_ProxyPort = new TalvaVik.RoundedBorderGradientLabel();
            this.txt_ProxyPort = new TalvaVik.TextBoxUserControl();
            this.lbl_ProxyUser = new TalvaVik.RoundedBorderGradientLabel();
            this.txt_ProxyUser = new TalvaVik.TextBoxUserControl();
            this.lbl_ProxyPassword = new TalvaVik.RoundedBorderGradientLabel();
            this.txt_ProxyPassword = new TalvaVik.TextBoxUserControl();
            this.chk_Proxy = new System.Windows.Forms.CheckBox();
            this.lbl_Status = new TalvaVik.RoundedBorderGradientLabel();
            this.roundedBorderGradientPanel3 = new TalvaVik.RoundedBorderGradientPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.roundedBorderGradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FormIcon)).BeginInit();
            this.roundedBorderGradientPanel2.SuspendLayout();
            this.roundedBorderGradientPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(129)))), ((int)(((byte)(156)))));
            this.roundedBorderTableLayoutPanel1.ColumnCount = 1;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel1, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel2, 0, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderGradientPanel3, 0, 2);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 3;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(420, 360);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            // 
            // roundedBorderGradientPanel1
            // 
            this.roundedBorderGradientPanel1.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(129)))), ((int)(((byte)(156)))));
            this.roundedBorderGradientPanel1.Controls.Add(this.lbl_Title);
            this.roundedBorderGradientPanel1.Controls.Add(this.pic_Close);
            this.roundedBorderGradientPanel1.Controls.Add(this.pic_FormIcon);
            this.roundedBorderGradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderGradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.roundedBorderGradientPanel1.GradientModeEnabled = true;
            this.roundedBorderGradientPanel1.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderGradientPanel1.Name = "roundedBorderGradientPanel1";
            this.roundedBorderGradientPanel1.Size = new System.Drawing.Size(414, 32);
            this.roundedBorderGradientPanel1.TabIndex = 0;
            this.roundedBorderGradientPanel1.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(120)))), ((int)(((byte)(146)))));
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.Location = new System.Drawing.Point(36, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(220, 22);
            this.lbl_Title.TabIndex = 2;
            this.lbl_Title.Text = "Connect to Windows Azure";
            // 
            // pic_Close
            // 
            this.pic_Close.Image = global::TalvaVik.Properties.Resources.IClose_icon_Normal;
            this.pic_Close.Location = new System.Drawing.Point(389, 2);
            this.pic_Close.Name = "pic_Close";
            this.pic_Close.Size = new System.Drawing.Size(22, 20);
            this.pic_Close.TabIndex = 1;
            this.pic_Close.TabStop = false;
            this.pic_Close.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.pic_Close.MouseEnter += new System.EventHandler(this.pic_Close_MouseEnter);
            this.pic_Close.MouseLeave += new System.EventHandler(this.pic_Close_MouseLeave);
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
            // 
            // roundedBorderGradientPanel2
            // 
            this.roundedBorderGradientPanel2.BackColor = System.Drawing.Color.White;
            this.roundedBorderGradientPanel2.Controls.Add(this.lbl_AccountName);
            this.roundedBorderGradientPanel2.Controls.Add(this.txt_AccountName);
            this.roundedBorderGradientPanel2.Controls.Add(this.lbl_AccountKey);
            this.roundedBorderGradientPanel2.Controls.Add(this.txt_AccountKey);
            this.roundedBorderGradientPanel2.Controls.Add(this.lbl_DeploymentID);
            this.roundedBorderGradientPanel2.Controls.Add(this.txt_DeploymentID);
            this.roundedBorderGradientPanel2.Controls.Add(this.chk_Proxy);
            this.roundedBorderGradientPanel2.Controls.Add(this.lbl_ProxyHost);
            this.roundedBorderGradientPanel2.Controls.Add(this.txt_ProxyHost);
            this.roundedBorderGradientPanel2.Controls.Add(this.lbl_ProxyPort);
            this.roundedBorderGradientPanel2.Controls.Add(this.txt_ProxyPort);
            this.roundedBorderGradientPanel2.Controls.Add(this.lbl_ProxyUser);
            this.roundedBorderGradientPanel2.Controls.Add(this.txt_ProxyUser);
            this.roundedBorderGradientPanel2.Controls.Add(this.lbl_ProxyPassword);
            this.roundedBorderGradientPanel2.Controls.Add(this.txt_ProxyPassword);
            this.roundedBorderGradientPanel2.Controls.Add(this.lbl_Status);
            this.roundedBorderGradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderGradientPanel2.Location = new System.Drawing.Point(3, 41);
            this.roundedBorderGradientPanel2.Name = "roundedBorderGradientPanel2";
            this.roundedBorderGradientPanel2.Size = new System.Drawing.Size(414, 276);
            this.roundedBorderGradientPanel2.TabIndex = 1;
            // 
            // lbl_AccountName
            // 
            this.lbl_AccountName.AutoSize = true;
            this.lbl_AccountName.Location = new System.Drawing.Point(24, 23);
            this.lbl_AccountName.Name = "lbl_AccountName";
            this.lbl_AccountName.Size = new System.Drawing.Size(90, 13);
            this.lbl_AccountName.TabIndex = 0;
            this.lbl_AccountName.Text = "Account Name";
            // 
            // txt_AccountName
            // 
            this.txt_AccountName.BackColor = System.Drawing.Color.White;
            this.txt_AccountName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.txt_AccountName.Location = new System.Drawing.Point(140, 20);
            this.txt_AccountName.Name = "txt_AccountName";
            this.txt_AccountName.PasswordChar = '\0';
            this.txt_AccountName.Size = new System.Drawing.Size(240, 18);
            this.txt_AccountName.TabIndex = 1;
            this.txt_AccountName.TextBoxText = "";
            this.txt_AccountName.TextType = "Normal";
            // 
            // lbl_AccountKey
            // 
            this.lbl_AccountKey.AutoSize = true;
            this.lbl_AccountKey.Location = new System.Drawing.Point(24, 51);
            this.lbl_AccountKey.Name = "lbl_AccountKey";
            this.lbl_AccountKey.Size = new System.Drawing.Size(90, 13);
            this.lbl_AccountKey.TabIndex = 2;
            this.lbl_AccountKey.Text = "Account Key";
            // 
            // txt_AccountKey
            // 
            this.txt_AccountKey.BackColor = System.Drawing.Color.White;
            this.txt_AccountKey.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.txt_AccountKey.Location = new System.Drawing.Point(140, 48);
            this.txt_AccountKey.Name = "txt_AccountKey";
            this.txt_AccountKey.PasswordChar = '*';
            this.txt_AccountKey.Size = new System.Drawing.Size(240, 18);
            this.txt_AccountKey.TabIndex = 3;
            this.txt_AccountKey.TextBoxText = "";
            this.txt_AccountKey.TextType = "Normal";
            // 
            // lbl_DeploymentID
            // 
            this.lbl_DeploymentID.AutoSize = true;
            this.lbl_DeploymentID.Location = new System.Drawing.Point(24, 79);
            this.lbl_DeploymentID.Name = "lbl_DeploymentID";
            this.lbl_DeploymentID.Size = new System.Drawing.Size(90, 13);
            this.lbl_DeploymentID.TabIndex = 4;
            this.lbl_DeploymentID.Text = "Deployment ID";
            // 
            // txt_DeploymentID
            // 
            this.txt_DeploymentID.BackColor = System.Drawing.Color.White;
            this.txt_DeploymentID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.txt_DeploymentID.Location = new System.Drawing.Point(140, 76);
            this.txt_DeploymentID.Name = "txt_DeploymentID";
            this.txt_DeploymentID.PasswordChar = '\0';
            this.txt_DeploymentID.Size = new System.Drawing.Size(240, 18);
            this.txt_DeploymentID.TabIndex = 5;
            this.txt_DeploymentID.TextBoxText = "";
            this.txt_DeploymentID.TextType = "Normal";
            // 
            // lbl_ProxyHost
            // 
            this.lbl_ProxyHost.AutoSize = true;
            this.lbl_ProxyHost.Location = new System.Drawing.Point(40, 135);
            this.lbl_ProxyHost.Name = "lbl_ProxyHost";
            this.lbl_ProxyHost.Size = new System.Drawing.Size(90, 13);
            this.lbl_ProxyHost.TabIndex = 6;
            this.lbl_ProxyHost.Text = "Proxy Host";
            // 
            // txt_ProxyHost
            // 
            this.txt_ProxyHost.BackColor = System.Drawing.Color.White;
            this.txt_ProxyHost.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.txt_ProxyHost.Enabled = false;
            this.txt_ProxyHost.Location = new System.Drawing.Point(140, 132);
            this.txt_ProxyHost.Name = "txt_ProxyHost";
            this.txt_ProxyHost.PasswordChar = '\0';
            this.txt_ProxyHost.Size = new System.Drawing.Size(240, 18);
            this.txt_ProxyHost.TabIndex = 7;
            this.txt_ProxyHost.TextBoxText = "";
            this.txt_ProxyHost.TextType = "Normal";
            // 
            // lbl_ProxyPort
            // 
            this.lbl_ProxyPort.AutoSize = true;
            this.lbl_ProxyPort.Location = new System.Drawing.Point(40, 163);
            this.lbl_ProxyPort.Name = "lbl_ProxyPort";
            this.lbl_ProxyPort.Size = new System.Drawing.Size(90, 13);
            this.lbl_ProxyPort.TabIndex = 8;
            this.lbl_ProxyPort.Text = "Proxy Port";
            // 
            // txt_ProxyPort
            // 
            this.txt_ProxyPort.BackColor = System.Drawing.Color.White;
            this.txt_ProxyPort.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.txt_ProxyPort.Enabled = false;
            this.txt_ProxyPort.Location = new System.Drawing.Point(140, 160);
            this.txt_ProxyPort.Name = "txt_ProxyPort";
            this.txt_ProxyPort.PasswordChar = '\0';
            this.txt_ProxyPort.Size = new System.Drawing.Size(240, 18);
            this.txt_ProxyPort.TabIndex = 9;
            this.txt_ProxyPort.TextBoxText = "";
            this.txt_ProxyPort.TextType = "Normal";
            // 
            // lbl_ProxyUser
            // 
            this.lbl_ProxyUser.AutoSize = true;
            this.lbl_ProxyUser.Location = new System.Drawing.Point(40, 191);
            this.lbl_ProxyUser.Name = "lbl_ProxyUser";
            this.lbl_ProxyUser.Size = new System.Drawing.Size(90, 13);
            this.lbl_ProxyUser.TabIndex = 10;
            this.lbl_ProxyUser.Text = "User Name";
            // 
            // txt_ProxyUser
            // 
            this.txt_ProxyUser.BackColor = System.Drawing.Color.White;
            this.txt_ProxyUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.txt_ProxyUser.Enabled = false;
            this.txt_ProxyUser.Location = new System.Drawing.Point(140, 188);
            this.txt_ProxyUser.Name = "txt_ProxyUser";
            this.txt_ProxyUser.PasswordChar = '\0';
            this.txt_ProxyUser.Size = new System.Drawing.Size(240, 18);
            this.txt_ProxyUser.TabIndex = 11;
            this.txt_ProxyUser.TextBoxText = "";
            this.txt_ProxyUser.TextType = "Normal";
            // 
            // lbl_ProxyPassword
            // 
            this.lbl_ProxyPassword.AutoSize = true;
            this.lbl_ProxyPassword.Location = new System.Drawing.Point(40, 219);
            this.lbl_ProxyPassword.Name = "lbl_ProxyPassword";
            this.lbl_ProxyPassword.Size = new System.Drawing.Size(90, 13);
            this.lbl_ProxyPassword.TabIndex = 12;
            this.lbl_ProxyPassword.Text = "Password";
            // 
            // txt_ProxyPassword
            // 
            this.txt_ProxyPassword.BackColor = System.Drawing.Color.White;
            this.txt_ProxyPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.txt_ProxyPassword.Enabled = false;
            this.txt_ProxyPassword.Location = new System.Drawing.Point(140, 216);
            this.txt_ProxyPassword.Name = "txt_ProxyPassword";
            this.txt_ProxyPassword.PasswordChar = '*';
            this.txt_ProxyPassword.Size = new System.Drawing.Size(240, 18);
            this.txt_ProxyPassword.TabIndex = 13;
            this.txt_ProxyPassword.TextBoxText = "";
            this.txt_ProxyPassword.TextType = "Normal";
            // 
            // chk_Proxy
            // 
            this.chk_Proxy.AutoSize = true;
            this.chk_Proxy.Location = new System.Drawing.Point(24, 106);
            this.chk_Proxy.Name = "chk_Proxy";
            this.chk_Proxy.Size = new System.Drawing.Size(85, 17);
            this.chk_Proxy.TabIndex = 6;
            this.chk_Proxy.Text = "Use a proxy";
            this.chk_Proxy.UseVisualStyleBackColor = true;
            this.chk_Proxy.CheckedChanged += new System.EventHandler(this.chk_Proxy_CheckedChanged);
            // 
            // lbl_Status
            // 
            this.lbl_Status.ForeColor = System.Drawing.Color.Firebrick;
            this.lbl_Status.Location = new System.Drawing.Point(24, 244);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(370, 28);
            this.lbl_Status.TabIndex = 20;
            // 
            // roundedBorderGradientPanel3
            // 
            this.roundedBorderGradientPanel3.Controls.Add(this.btn_Cancel);
            this.roundedBorderGradientPanel3.Controls.Add(this.btn_Connect);
            this.roundedBorderGradientPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderGradientPanel3.Location = new System.Drawing.Point(3, 323);
            this.roundedBorderGradientPanel3.Name = "roundedBorderGradientPanel3";
            this.roundedBorderGradientPanel3.Size = new System.Drawing.Size(414, 34);
            this.roundedBorderGradientPanel3.TabIndex = 2;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(330, 5);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(250, 5);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(75, 23);
            this.btn_Connect.TabIndex = 0;
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.btn_Connect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connect to Windows Azure";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderGradientPanel1.ResumeLayout(false);
            this.roundedBorderGradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FormIcon)).EndInit();
            this.roundedBorderGradientPanel2.ResumeLayout(false);
            this.roundedBorderGradientPanel2.PerformLayout();
            this.roundedBorderGradientPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderGradientPanel roundedBorderGradientPanel1;
        private RoundedBorderGradientLabel lbl_Title;
        private System.Windows.Forms.PictureBox pic_Close;
        private System.Windows.Forms.PictureBox pic_FormIcon;
        private RoundedBorderGradientPanel roundedBorderGradientPanel2;
        private RoundedBorderGradientLabel lbl_AccountName;
        private TextBoxUserControl txt_AccountName;
        private RoundedBorderGradientLabel lbl_AccountKey;
        private TextBoxUserControl txt_AccountKey;
        private RoundedBorderGradientLabel lbl_DeploymentID;
        private TextBoxUserControl txt_DeploymentID;
        private RoundedBorderGradientLabel lbl_ProxyHost;
        private TextBoxUserControl txt_ProxyHost;
        private RoundedBorderGradientLabel lbl_ProxyPort;
        private TextBoxUserControl txt_ProxyPort;
        private RoundedBorderGradientLabel lbl_ProxyUser;
        private TextBoxUserControl txt_ProxyUser;
        private RoundedBorderGradientLabel lbl_ProxyPassword;
        private TextBoxUserControl txt_ProxyPassword;
        private System.Windows.Forms.CheckBox chk_Proxy;
        private RoundedBorderGradientLabel lbl_Status;
        private RoundedBorderGradientPanel roundedBorderGradientPanel3;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Connect;
    }
}
