using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalvaVik.Tests
{
    /// <summary>
    /// The Graph Settings dialog, the periods and live feed it sets, and refreshing an instance.
    /// </summary>
    public class GraphSettingsTests
    {
        [Fact]
        public void CustomRangeMustStartBeforeItEnds()
        {
            using (TestForm tf = new TestForm())
            {
                tf.setGraphTimeLineData("Custom", 0, DateTime.Now);
                tf.setStartTime(new DateTime(2026, 12, 13, 10, 0, 0));
                // The end is an hour before the start, so Apply has to refuse the range.
                tf.setEndTime(new DateTime(2026, 12, 13, 9, 0, 0));
                tf.Show();
                Application.DoEvents();
                // Apply answers a mouse click.
                object[] click = { StandIn.Field<Button>(tf, "btn_Apply"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) };
                StandIn.Call(tf, "btn_Apply_MouseClick", click);
                // A refused range leaves the dialog visible and the timeline's Validate false.
                Assert.True(tf.Visible);
                Assert.False(StandIn.Field<GraphTimeLine>(tf, "graphTimeLine1").Validate());

                // Moving the end an hour past the start lets the same click close the dialog,
                // without marking it cancelled.
                tf.setEndTime(new DateTime(2026, 12, 13, 11, 0, 0));
                StandIn.Call(tf, "btn_Apply_MouseClick", click);
                Assert.False(tf.Visible);
                Assert.False(tf.isCancelled());
                Assert.Equal("Custom", tf.getGraphTimeLineString());
            }
        }

        [Fact]
        public void LiveFeedIntervalLeftEmptyReadsAsZero()
        {
            using (TestForm tf = new TestForm())
            {
                tf.setGraphTimeLineData("Live Feed", 5, DateTime.Now);
                GraphTimeLine timeLine = StandIn.Field<GraphTimeLine>(tf, "graphTimeLine1");
                // The interval box is reached through two levels of private fields
                // (graphTimeLine1, then instantUpdate1, then textBox1); once it is emptied, the
                // value must read as 0 rather than fail.
                StandIn.Field<TextBox>(StandIn.Field<InstantUpdate>(timeLine, "instantUpdate1"), "textBox1").Text = "";
                Assert.Equal(0, tf.getGraphTimeLineValue());
            }
        }

        [Fact]
        public void DialogClosedByTheWindowManagerIsCancelled()
        {
            using (TestForm tf = new TestForm())
            {
                tf.Show();
                Message close = Message.Create(tf.Handle, 0x112, (IntPtr)0xF060, IntPtr.Zero);
                object[] args = { close };
                // The close message goes straight to the protected WndProc, as the window manager
                // would send it, and the dialog must then count as cancelled.
                StandIn.Call(tf, "WndProc", args);
                Assert.True(tf.isCancelled());
            }
        }

        /// <summary>
        /// Blocks until the counter's Loading flag clears, so the returned date list is the one
        /// fetched for the new period.
        /// </summary>
        static ArrayList apply(Form2 f2, AzurePerformanceCounter apc, string timeLine, int value, DateTime start, DateTime end)
        {
            f2.applyGraphSettings(apc, timeLine, value, start, end);
            StandIn.WaitFor(() => !apc.Loading);
            return (ArrayList)apc.DataList["date"];
        }

        [Fact]
        public void AppliedPeriodLeavesOnlyItsSamples()
        {
            AzureStorageAccount asa;
            using (Form2 f2 = MainWindow.Open(out asa))
            {
                AzurePerformanceCounter apc = (AzurePerformanceCounter)MainWindow.Counter(f2, "WebRole_IN_0", StandIn.Processor).Tag;
                DateTime now = DateTime.Now;
                // The seed has 96 samples a day, one every 15 minutes, so "Hours" with 2 keeps 120
                // / 15 = 8 samples, all newer than two hours ago.
                ArrayList dates = apply(f2, apc, "Hours", 2, now, now);
                Assert.Equal(8, dates.Count);
                Assert.All(dates.Cast<DateTime>(), d => Assert.True(d > now.AddHours(-2)));
                Assert.Equal("Hours", apc.TimeLineString);

                // A custom window from five to three hours back is also two hours long, so it
                // again holds 8 samples, each strictly inside it.
                dates = apply(f2, apc, "Custom", 0, now.AddHours(-5), now.AddHours(-3));
                Assert.Equal(8, dates.Count);
                Assert.All(dates.Cast<DateTime>(), d => Assert.True(d > now.AddHours(-5) && d < now.AddHours(-3)));
            }
        }

        [Fact]
        public void LiveFeedFetchesUntilStartWorkingIsCalled()
        {
            AzureStorageAccount asa = StandIn.account();
            AzureRole role = new AzureRole();
            role.RoleName = "WebRole";
            role.RoleInstance = "WebRole_IN_0";
            AzurePerformanceCounter apc = new AzurePerformanceCounter();
            apc.ar = role;
            apc.RoleInstance = role.RoleInstance;
            apc.Name = StandIn.Processor;
            WorkerThread worker = new WorkerThread();
            worker.setConnectionDetails(asa);
            int fetches = 0;
            // Only full-day fetches of 96 samples are counted, and Interlocked keeps the count
            // exact if the event is raised on another thread.
            worker.updatePerformanceCounter += ht => { if (((ArrayList)ht["date"]).Count == 96) Interlocked.Increment(ref fetches); };

            LiveFeedThread feed = new LiveFeedThread();
            feed.RefreshInterval = 1;
            feed.Worker = worker;
            feed.Counter = apc;
            Thread thread = new Thread(feed.startFetchingData);
            thread.Start();
            StandIn.WaitFor(() => fetches == 1);
            // stopWorking must end the fetch loop. The thread is joined with a five-second limit,
            // and the count must still be 1, so no second fetch finished after the stop.
            feed.stopWorking();
            Assert.True(thread.Join(5000));
            Assert.Equal(1, fetches);
        }

        [Fact]
        public void RefreshFetchesTheInstanceAgainAndClearsLoading()
        {
            AzureStorageAccount asa;
            using (Form2 f2 = MainWindow.Open(out asa))
            {
                AzureRole role = (AzureRole)asa.Roles["WorkerRole_IN_0"];
                DateTime before = DateTime.Now;
                // The short sleep puts every refreshed LastUpdatedTime strictly after before, even
                // with a coarse clock.
                Thread.Sleep(20);
                f2.refreshInstance(role);
                // refreshInstance sets Loading before it returns; the fetch itself finishes later.
                Assert.True(role.Loading);
                StandIn.WaitFor(() => !role.Loading && !EventLogNode.getInstance().Loading && role.counterList.All(c => !c.Loading));
                // Every counter of the instance has to be fetched again with a full day of
                // samples, and the event logs have to be refreshed too.
                Assert.All(role.counterList, c => Assert.True(c.LastUpdatedTime > before && ((ArrayList)c.DataList["date"]).Count == 96));
                Assert.True(EventLogNode.getInstance().LastUpdatedTime > before);
            }
        }
    }
}
