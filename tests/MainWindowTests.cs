/*
 * Tests of Form2 after MainWindow.Open. They cover the tree's layout and tags, a counter drawn on
 * the chart, the event log view's grid, detail panel and navigation buttons, and the busy
 * indicator's thread ending on close or dispose. A last test checks that CustomTreeView removes
 * scroll bar styles. Private controls and handlers are reached by name through StandIn.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace TalvaVik.Tests
{
    /// <summary>
    /// The main window against the stand-in's seed deployment: the tree, a counter's graph and the
    /// event logs.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void TreeHoldsEachInstanceWithItsCounters()
        {
            AzureStorageAccount asa;
            using (Form2 f2 = MainWindow.Open(out asa))
            {
                TreeNode web = MainWindow.Node(f2, "WebRole_IN_0");
                TreeNode worker = MainWindow.Node(f2, "WorkerRole_IN_0");
                Assert.Equal("WebRole", web.Parent.Text);
                Assert.Equal("WorkerRole", worker.Parent.Text);
                // An instance node's Tag is the role object that asa.Roles holds under the
                // instance name.
                Assert.Same(asa.Roles["WebRole_IN_0"], web.Tag);
                Assert.Equal(new[] { StandIn.Processor, @"\Memory\Available MBytes", @"\ASP.NET Applications(__Total__)\Requests/Sec" },
                    web.Nodes.Cast<TreeNode>().Select(n => ((AzurePerformanceCounter)n.Tag).Name));
                Assert.Equal(2, worker.Nodes.Count);
                Assert.Same(EventLogNode.getInstance(), MainWindow.Node(f2, "Event Logs").Tag);
            }
        }

        [Fact]
        public void SelectingACounterShowsItsDayOfSamplesAsALine()
        {
            AzureStorageAccount asa;
            using (Form2 f2 = MainWindow.Open(out asa))
            {
                TreeNode node = MainWindow.Counter(f2, "WorkerRole_IN_0", @"\Memory\Available MBytes");
                AzurePerformanceCounter apc = (AzurePerformanceCounter)node.Tag;
                // The full day of 96 samples is already there before selection, because Open waits
                // for every counter to finish loading.
                Assert.Equal(96, ((ArrayList)apc.DataList["date"]).Count);

                MainWindow.Select(f2, node);
                Chart chart = StandIn.Field<Chart>(f2, "chart1");
                Assert.True(chart.Visible);
                Assert.Equal(apc.Name, chart.Titles.Single().Text);
                Series series = chart.Series.Single();
                Assert.Equal(SeriesChartType.Line, series.ChartType);
                // The chart keeps DateTime x values as OLE Automation dates, so the sample dates
                // are converted the same way and compared in order.
                Assert.Equal(((ArrayList)apc.DataList["date"]).Cast<DateTime>().Select(d => d.ToOADate()), series.Points.Select(p => p.XValue));
            }
        }

        [Fact]
        public void EventLogsListTheRowsAndShowTheirDetails()
        {
            AzureStorageAccount asa;
            using (Form2 f2 = MainWindow.Open(out asa))
            {
                MainWindow.Select(f2, MainWindow.Node(f2, "Event Logs"));
                EventLogsView view = StandIn.Field<EventLogsView>(f2, "eventLogsView1");
                DataGridView grid = StandIn.Field<DataGridView>(view, "dataGridView1");
                Assert.True(view.Visible);
                Assert.Equal(12, grid.Rows.Count);
                Assert.Equal("Critical", grid.Rows[0].Cells["Level"].Value);
                // RawXml is a grid column kept hidden; its text is shown through the Details
                // button below.
                Assert.False(grid.Columns["RawXml"].Visible);

                // The handler is called as the grid would call it, for column 2 of row 2, which
                // holds a Warning with event ID 36.
                StandIn.Call(view, "dataGridView1_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(2, 2, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                Assert.Equal("36", StandIn.Field<Label>(view, "lbl_EventIDValue").Text);
                Assert.Equal("Warning", StandIn.Field<Label>(view, "lbl_LevelValue").Text);
                TextBox text = StandIn.Field<TextBox>(view, "textBox1");
                Assert.StartsWith("The time service", text.Text);

                // Details replaces the message text in the same text box with the event's raw XML.
                StandIn.Field<Button>(view, "btn_Details").PerformClick();
                Assert.StartsWith("<Event xmlns=", text.Text);

                // button3 moves the selection down one row, from 2 to 3 (event 7036); button2
                // pressed twice moves it up two, from 3 to 1 (event 1309).
                StandIn.Field<Button>(view, "button3").PerformClick();
                Assert.Equal(3, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);
                Assert.Equal("7036", StandIn.Field<Label>(view, "lbl_EventIDValue").Text);
                StandIn.Field<Button>(view, "button2").PerformClick();
                StandIn.Field<Button>(view, "button2").PerformClick();
                Assert.Equal(1, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);
                Assert.Equal("1309", StandIn.Field<Label>(view, "lbl_EventIDValue").Text);

                // The arrow keys take the details along; with no row selected they do nothing.
                StandIn.Call(view, "dataGridView1_KeyDown", grid, new KeyEventArgs(Keys.Down));
                // From row 1, Down brings the details of row 2, event 36, back into the panel.
                Assert.Equal("36", StandIn.Field<Label>(view, "lbl_EventIDValue").Text);
                grid.ClearSelection();
                // With the selection cleared, Up must return without throwing.
                StandIn.Call(view, "dataGridView1_KeyDown", grid, new KeyEventArgs(Keys.Up));
            }
        }

        [Fact]
        public void ClosingTheWindowEndsTheBusyIndicatorThread()
        {
            AzureStorageAccount asa;
            // No using block here, so Close alone must end the animation thread, which is joined
            // with a five-second limit.
            Form2 f2 = MainWindow.Open(out asa);
            AnimationControl busy = StandIn.Field<AnimationControl>(f2, "animationControl1");
            f2.Close();
            Assert.True(busy.t.Join(5000));

            // A control that is disposed without ever being shown must also end its thread.
            AnimationControl disposed = new AnimationControl();
            disposed.Dispose();
            Assert.True(disposed.t.Join(5000));
        }

        [Fact]
        public void TreeTakesBothScrollBarsOff()
        {
            const int GWL_STYLE = -16, WS_VSCROLL = 0x00200000, WS_HSCROLL = 0x00100000, WS_VISIBLE = 0x10000000;
            // The type is looked up by name in Form2's assembly and created through reflection;
            // SetWindowLong and GetWindowLong are called on it as static methods.
            Type type = typeof(Form2).Assembly.GetType("TalvaVik.CustomTreeView");
            using (TreeView tree = (TreeView)Activator.CreateInstance(type))
            {
                IntPtr handle = tree.Handle;
                // Both scroll bar styles are set on the tree's window directly, and then the
                // 0x0083 message goes through its WndProc.
                type.GetMethod("SetWindowLong").Invoke(null, new object[] { handle, GWL_STYLE, WS_VISIBLE | WS_VSCROLL | WS_HSCROLL });
                object[] calcSize = { Message.Create(handle, 0x0083, IntPtr.Zero, IntPtr.Zero) };
                StandIn.Call(tree, "WndProc", calcSize);
                // Afterwards only WS_VISIBLE may remain in the style.
                Assert.Equal(WS_VISIBLE, type.GetMethod("GetWindowLong").Invoke(null, new object[] { handle, GWL_STYLE }));
            }
        }
    }
}
