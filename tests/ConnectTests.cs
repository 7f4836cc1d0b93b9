/*
 * Two tests drive the connection dialog Form1. The first fills the dialog's fields through the
 * connect helper and records the details in the GeneralUtil singleton before asking
 * isNetReachable, trying a wrong key, a key that is not base64 and the good key in turn. The
 * second clicks Connect with the key left empty and then clicks Cancel. StandIn supplies the
 * account, deployment and keys, and reaches the dialog's private controls by name.
 */
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace TalvaVik.Tests
{
    /// <summary>
    /// The connection dialog, driven as Program.Main drives it.
    /// </summary>
    public class ConnectTests
    {
        /// <summary>
        /// Saves the dialog's details as Program.Main does, then asks whether the account can be
        /// listed; returns null when it can, else the reason shown in the dialog.
        /// </summary>
        static string connect(Form1 dlg, string key)
        {
            dlg.AccountName = StandIn.Account;
            dlg.AccountKey = key;
            dlg.DeploymentID = StandIn.Deployment;
            GeneralUtil.getInstance().setProxyEnabled(dlg.isProxyEnabled());
            Hashtable ht = new Hashtable();
            ht.Add("AccountName", dlg.AccountName);
            ht.Add("AccountKey", dlg.AccountKey);
            ht.Add("DeploymentID", dlg.DeploymentID);
            GeneralUtil.getInstance().setUserDetails(ht);
            // The status label's text is the only failure detail the caller gets, so the tests
            // match substrings of it.
            return dlg.isNetReachable() ? null : StandIn.Field<Label>(dlg, "lbl_Status").Text;
        }

        [Fact]
        public void OnlyTheAccountKeyReachesTheAccount()
        {
            StandIn.Ensure();
            using (Form1 dlg = new Form1())
            {
                // One dialog is reused for all three keys, and the good key comes last, so
                // getAccountDetails reads the values from the successful attempt.
                Assert.Contains("could not be listed", connect(dlg, StandIn.WrongKey));
                Assert.Contains("not a valid base64", connect(dlg, "not a base64 key!"));
                Assert.Null(connect(dlg, StandIn.Key));
                AzureStorageAccount asa = dlg.getAccountDetails();
                Assert.Equal(new[] { StandIn.Account, StandIn.Key, StandIn.Deployment }, new[] { asa.AccountName, asa.AccountKey, asa.DeploymentID });
            }
        }

        [Fact]
        public void ConnectRefusesAnEmptyFieldAndCancelCancels()
        {
            using (Form1 dlg = new Form1())
            {
                dlg.Show();
                Application.DoEvents();
                dlg.AccountName = StandIn.Account;
                dlg.DeploymentID = StandIn.Deployment;
                // With the key empty, Connect must leave the dialog open and name the missing
                // field.
                StandIn.Field<Button>(dlg, "btn_Connect").PerformClick();
                Assert.True(dlg.Visible);
                Assert.Equal("Please enter the Account Key.", StandIn.Field<Label>(dlg, "lbl_Status").Text);

                // Cancel must both mark the dialog cancelled and hide it.
                StandIn.Field<Button>(dlg, "btn_Cancel").PerformClick();
                Assert.True(dlg.isCancelled());
                Assert.False(dlg.Visible);
            }
        }
    }
}
