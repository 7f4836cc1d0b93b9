/*
 * Starts the application: when no user details are stored, a setup dialog gathers account,
 * deployment and optional proxy settings until the network is reachable, and the main window then
 * opens on that account; otherwise the account is built from the stored details. Both paths create
 * Form2, hand it the account and start its connection before the message loop runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace TalvaVik
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form2 f2 = null;
            // The setup dialog is shown only when no user details are stored; otherwise the main
            // window opens on the stored details.
            if (GeneralUtil.getInstance().getUserDetails() == null)
            {
                Form1 dlg = new Form1();
                dlg.hideCloseButton();
                Hashtable ht;
                // Each pass shows the dialog again and overwrites the stored details, so a failed
                // reachability check keeps the user in the dialog until it passes or is cancelled.
                do
                {

                    dlg.ShowDialog();

                    // Cancelling leaves Main before any window is created, so the program ends.
                    if (dlg.isCancelled())
                        return;
                    GeneralUtil.getInstance().setProxyEnabled(dlg.isProxyEnabled());
                    if (dlg.isProxyEnabled())
                    {
                        GeneralUtil.getInstance().setProxyDetails(dlg.getProxyDetails());
                    }

                    ht = new Hashtable();
                    ht.Add("AccountName", dlg.AccountName);
                    ht.Add("AccountKey", dlg.AccountKey);
                    ht.Add("DeploymentID", dlg.DeploymentID);

                    // Proxy entries are added only when the proxy is on, so stored details may
                    // lack those keys.
                    if (dlg.isProxyEnabled())
                    {
                        ht.Add("ProxyHostName", dlg.ProxyHostName);
                        ht.Add("ProxyPort", dlg.ProxyPort.ToString());
                        ht.Add("ProxyUserName", dlg.ProxyUserName);
                        ht.Add("ProxyPassword", dlg.ProxyPassword);
                    }

                    GeneralUtil.getInstance().setUserDetails(ht);
                } while (!dlg.isNetReachable());

                AzureStorageAccount asa = dlg.getAccountDetails();

                f2 = new Form2();
                f2.addAccountDetails(asa);
                
                f2.startConnection(asa);
            }
            else
            {
                Hashtable stored = GeneralUtil.getInstance().getUserDetails();
                // The stored table must hold AccountName, AccountKey and DeploymentID; a missing
                // key gives null, and ToString then throws.
                AzureStorageAccount asa = new AzureStorageAccount(stored["AccountName"].ToString(), stored["AccountKey"].ToString(), stored["DeploymentID"].ToString(), true);
                f2 = new Form2();
                f2.addAccountDetails(asa);
                f2.startConnection(asa);
            }
            // Any exception thrown out of the message loop is shown before the program exits.
            try
            {
                Application.Run(f2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }
    }
}
