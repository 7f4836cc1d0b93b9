using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalvaVik.Tests
{
    public class IISLogTests
    {
        [Fact]
        public void SelectingALogShowsItsRowsUnderTheFieldNames()
        {
            AzureStorageAccount asa;
            using (Form2 f2 = MainWindow.Open(out asa))
            {
                TreeNode logs = MainWindow.Node(f2, "IIS Logs");
                // The names are sorted before they are compared, so the tree's order does not
                // matter.
                Assert.Equal(new[] { "u_ex26121310.log", "u_ex26121311.log" }, logs.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                TreeNode node = logs.Nodes.Cast<TreeNode>().First(n => n.Text == "u_ex26121311.log");
                // The node's Tag must be the same object held in GeneralUtil's IIS log hash, keyed
                // by deployment, role, instance, site and file name.
                Assert.Same(node.Tag, GeneralUtil.getInstance().getIISLogHash()[StandIn.Deployment + "/WebRole/WebRole_IN_0/W3SVC1/u_ex26121311.log"]);

                MainWindow.Select(f2, node);
                DataGridView grid = StandIn.Field<DataGridView>(f2, "dgv_IISLog");
                Assert.True(grid.Visible);
                DataTable table = (DataTable)grid.DataSource;
                // Every table has 22 columns, the last of which is Time Taken, whatever fields the
                // file lists.
                Assert.Equal(22, table.Columns.Count);
                Assert.Equal("Time Taken", table.Columns[21].ColumnName);
                Assert.Equal(new[] { "200", "200", "404" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Protocol Status"]));
            }
        }

        [Fact]
        public void ParserDropsShortRowsAndKeepsTheHeader()
        {
            IISLogFile log = new IISLogFile();
            // The second data line has only six values against 22 fields, so it must be dropped;
            // the trailing blank line adds no row either, which leaves exactly one row.
            log.LogFile = "#Software: Microsoft Internet Information Services 7.0\r\n#Version: 1.0\r\n#Date: 2026-12-13 10:00:00\r\n" +
                "#Fields: date time s-sitename s-computername s-ip cs-method cs-uri-stem cs-uri-query s-port cs-username c-ip cs-version cs(User-Agent) cs(Cookie) cs(Referer) cs-host sc-status sc-substatus sc-win32-status sc-bytes cs-bytes time-taken\r\n" +
                "2026-12-13 10:00:00 W3SVC1 RD01 10.0.0.1 GET / - 80 - 127.0.0.1 HTTP/1.1 Agent - - host 200 0 0 100 200 15\r\n" +
                "2026-12-13 10:00:01 W3SVC1 RD01 10.0.0.1 GET /short\r\n\r\n";
            IISLogFileParser parser = new IISLogFileParser();
            parser.parseLogFile(log);
            Assert.Equal("15", log.TableData.Rows.Cast<DataRow>().Single()["Time Taken"]);
            // Only the version and date are trimmed before they are compared; the software name
            // must match exactly.
            Assert.Equal("Microsoft Internet Information Services 7.0", parser.iisSoftwareVersion);
            Assert.Equal("1.0", parser.iisLogFileVersion.Trim());
            Assert.Equal("2026-12-13 10:00:00", parser.iisDateTime.Trim());
        }

        [Fact]
        public void ParserPutsEachValueUnderItsOwnField()
        {
            // IIS's default field list: fewer fields than the 22 columns, in another order.
            IISLogFile log = new IISLogFile();
            log.LogFile = "#Fields: date time s-ip cs-method cs-uri-stem cs-uri-query s-port cs-username c-ip cs(User-Agent) sc-status sc-substatus sc-win32-status time-taken\r\n" +
                "2026-12-13 10:00:00 10.0.0.1 GET /Default.aspx - 80 - 127.0.0.1 Agent 404 0 2 31\r\n";
            new IISLogFileParser().parseLogFile(log);
            // The field list here has 14 names, yet the table still has all 22 columns.
            Assert.Equal(22, log.TableData.Columns.Count);
            DataRow row = log.TableData.Rows.Cast<DataRow>().Single();
            Assert.Equal("/Default.aspx", row["URI Stem"]);
            Assert.Equal("404", row["Protocol Status"]);
            Assert.Equal("31", row["Time Taken"]);
            // A column that no field in the list fills, here Bytes Sent, stays DBNull rather than
            // taking a neighbouring value.
            Assert.Equal(System.DBNull.Value, row["Bytes Sent"]);
        }
    }
}
