using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;

namespace TalvaVik
{
    /// <summary>
    /// The connection dialog: account name, key, deployment ID and an optional proxy. Program.Main
    /// reads the details through the properties and getters after it closes, and shows it again
    /// while the account can't be listed.
    /// </summary>
    public partial class Form1 : Form
    {
        private bool cancel = true;

        public Form1()
        {
            InitializeComponent();
        }

        public string AccountName
        {
            get { return txt_AccountName.TextBoxText.Trim(); }
            set { txt_AccountName.TextBoxText = value; }
        }

        public string AccountKey
        {
            get { return txt_AccountKey.TextBoxText.Trim(); }
            set { txt_AccountKey.TextBoxText = value; }
        }

        public string DeploymentID
        {
            get { return txt_DeploymentID.TextBoxText.Trim(); }
            set { txt_DeploymentID.TextBoxText = value; }
        }

        public string ProxyHostName
        {
            get { return txt_ProxyHost.TextBoxText.Trim(); }
            set { txt_ProxyHost.TextBoxText = value; }
        }

        /// <summary>
        /// Text that is not a whole number reads as 0.
        /// </summary>
        public int ProxyPort
        {
            get
            {
                int port;
                return int.TryParse(txt_ProxyPort.TextBoxText.Trim(), out port) ? port : 0;
            }
            set { txt_ProxyPort.TextBoxText = value.ToString(); }
        }

        public string ProxyUserName
        {
            get { return txt_ProxyUser.TextBoxText; }
            set { txt_ProxyUser.TextBoxText = value; }
        }

        public string ProxyPassword
        {
            get { return txt_ProxyPassword.TextBoxText; }
            set { txt_ProxyPassword.TextBoxText = value; }
        }

        public void hideCloseButton()
        {
            pic_Close.Visible = false;
        }

        /// <summary>
        /// True unless the dialog was last closed through Connect with every field filled.
        /// </summary>
        public bool isCancelled()
        {
            return cancel;
        }

        public bool isProxyEnabled()
        {
            return chk_Proxy.Checked;
        }

        public WebProxy getProxyDetails()
        {
            WebProxy proxy = new WebProxy(ProxyHostName, ProxyPort);
            proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
            return proxy;
        }

        public AzureStorageAccount getAccountDetails()
        {
            return new AzureStorageAccount(AccountName, AccountKey, DeploymentID, true);
        }

        /// <summary>
        /// Lists the account with the user details just saved, as the program does. When it can't,
        /// the reason is shown in the dialog for its next showing.
        /// </summary>
        public bool isNetReachable()
        {
            string reason;
            try
            {
                Hashtable userDetails = GeneralUtil.getInstance().getUserDetails();
                if (new WorkerThread().listBlobs(userDetails) != null)
                {
                    lbl_Status.Text = "";
                    return true;
                }
                reason = "The account could not be listed: check the account name, the key and the network.";
            }
            catch (UriFormatException)
            {
                reason = "The account name does not make a valid storage address.";
            }
            catch (FormatException)
            {
                reason = "The account key is not a valid base64 string.";
            }
            catch (WebException ex)
            {
                reason = "The account could not be reached: " + ex.Message;
            }
            lbl_Status.Text = reason;
            return false;
        }

        /// <summary>
        /// Names the first empty field that Connect needs, or returns null when all are filled.
        /// </summary>
        private string missingField()
        {
            if (AccountName.Length == 0)
                return "Account Name";
            if (AccountKey.Length == 0)
                return "Account Key";
            if (DeploymentID.Length == 0)
                return "Deployment ID";
            return null;
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            string missing = missingField();
            if (missing != null)
            {
                lbl_Status.Text = "Please enter the " + missing + ".";
                return;
            }
            cancel = false;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            cancel = true;
            this.Close();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Closing the dialog any other way than Connect counts as cancelling it.
            cancel = true;
        }

        private void chk_Proxy_CheckedChanged(object sender, EventArgs e)
        {
            txt_ProxyHost.Enabled = txt_ProxyPort.Enabled = chk_Proxy.Checked;
            txt_ProxyUser.Enabled = txt_ProxyPassword.Enabled = chk_Proxy.Checked;
        }

        private void pic_Close_MouseEnter(object sender, EventArgs e)
        {
            pic_Close.Image = global::TalvaVik.Properties.Resources.IClose_icon_MOver;
        }

        private void pic_Close_MouseLeave(object sender, EventArgs e)
        {
            pic_Close.Image = global::TalvaVik.Properties.Resources.IClose_icon_Normal;
        }
    }
}
