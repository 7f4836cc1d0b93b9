using System.Linq;
using System.Windows.Forms;

namespace TalvaVik.Tests
{
    /// <summary>
    /// Opens the main window as Program.Main does, on the seed deployment, and waits until every
    /// counter, the event logs and the IIS logs have come.
    /// </summary>
    public static class MainWindow
    {
        public static Form2 Open(out AzureStorageAccount asa)
        {
            asa = StandIn.account();
            // A lambda cannot capture an out parameter, so the wait condition uses this local
            // copy.
            AzureStorageAccount account = asa;
            Form2 f2 = new Form2();
            f2.addAccountDetails(asa);
            f2.startConnection(asa);
            f2.Show();
            TreeNode iisLogs = Node(f2, "IIS Logs");
            // The load is done when there are two roles, five loaded counters across them (three
            // on the web instance, two on the worker), finished event logs and two IIS log nodes.
            StandIn.WaitFor(() => account.Roles.Count == 2
                && account.Roles.Values.Cast<AzureRole>().Sum(r => r.counterList.Count(c => !c.Loading)) == 5
                && !EventLogNode.getInstance().Loading
                && iisLogs.Nodes.Count == 2);
            return f2;
        }

        public static TreeNode Node(Form2 f2, string key)
        {
            TreeView tree = StandIn.Field<TreeView>(f2, "treeView1");
            // Find matches node keys through the whole subtree. When no key matches, the root's
            // direct children are searched by text instead, and First throws if that also finds
            // nothing.
            return tree.Nodes[0].Nodes.Find(key, true).FirstOrDefault() ?? tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == key);
        }

        public static void Select(Form2 f2, TreeNode node)
        {
            StandIn.Field<TreeView>(f2, "treeView1").SelectedNode = node;
            // DoEvents runs the selection handlers before the caller inspects the window.
            Application.DoEvents();
        }

        public static TreeNode Counter(Form2 f2, string instance, string counter)
        {
            return Node(f2, instance).Nodes.Cast<TreeNode>().First(n => n.Text == counter);
        }
    }
}
