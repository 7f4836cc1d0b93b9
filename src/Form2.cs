/*
 * Builds and runs the main diagnostics window for one storage account. addAccountDetails must come
 * first: it stores the account and makes the root node with its Event Logs and IIS Logs children,
 * which the later handlers read. startConnection then creates the worker, subscribes to its events
 * and starts it on a background thread. onUI queues each event onto the UI thread, where it adds
 * role, instance, counter and log-file nodes or stores fresh data. The Tag type of the selected
 * node decides whether the chart, the event grid or the IIS log grid is shown. The settings dialog
 * and the Refresh menu start further fetches whose results come back through the same events, and
 * a 500 ms timer polls the Loading flags to show the busy animation.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalvaVik
{
    /// <summary>
    /// The main window: the deployment's tree (account, roles, instances and their counters, the
    /// event logs and the IIS logs) and, for the selected node, its graph, event grid or log table.
    /// The worker raises its events on its own threads; each is handed to the UI thread.
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// Set by addAccountDetails; connectionFailed and updatePerformanceCounter read it, so it
        /// must be set before the worker starts raising events.
        /// </summary>
        private AzureStorageAccount asa;
        /// <summary>
        /// Created in startConnection and reused by applyGraphSettings, the live feed and
        /// refreshInstance for their later fetches.
        /// </summary>
        private WorkerThread worker;
        /// <summary>
        /// Root of the tree; its children are the Event Logs and IIS Logs nodes and one node per
        /// role, each holding instance nodes.
        /// </summary>
        private TreeNode accountNode;
        private TreeNode eventLogsNode;
        private TreeNode iisLogsNode;
        /// <summary>
        /// The only live feed that runs at a time, or null; stopLiveFeed ends it and clears this
        /// field.
        /// </summary>
        private LiveFeedThread liveFeed;
        /// <summary>
        /// The last event-log table received, kept so that reselecting the Event Logs node can hand
        /// it to the view again; it stays null until the first successful update.
        /// </summary>
        private DataTable eventLogTable;

        public Form2()
        {
            InitializeComponent();
        }

        public void addAccountDetails(AzureStorageAccount asa)
        {
            this.asa = asa;
            accountNode = treeView1.Nodes.Add(asa.AccountName, asa.AccountName);
            accountNode.Tag = asa;
            eventLogsNode = accountNode.Nodes.Add("Event Logs");
            // AfterSelect picks the view by the Tag type; the IIS Logs node gets no tag, so
            // selecting it hides all three views.
            eventLogsNode.Tag = EventLogNode.getInstance();
            iisLogsNode = accountNode.Nodes.Add("IIS Logs");
            accountNode.Expand();
        }

        public void startConnection(AzureStorageAccount asa)
        {
            // The events may come before Application.Run shows the window, so the handle that
            // BeginInvoke needs is made now.
            if (!IsHandleCreated)
            {
                CreateHandle();
            }
            // The handlers are attached before startBackgroundWork runs, so no early event is
            // raised without a subscriber.
            worker = new WorkerThread();
            worker.setConnectionDetails(asa);
            // Each handler captures the event argument in a closure and passes it to onUI, so the
            // tree and the status label are only touched on the UI thread.
            worker.connSuccess += delegate(AzureStorageAccount a) { onUI(delegate { setStatus("Connected to " + a.AccountName + "."); }); };
            worker.connFailed += delegate { onUI(connectionFailed); };
            worker.addRole += delegate(AzureRole r) { onUI(delegate { addRole(r); }); };
            worker.addPerformanceCounter += delegate(AzurePerformanceCounter c) { onUI(delegate { addPerformanceCounter(c); }); };
            worker.updatePerformanceCounter += delegate(Hashtable ht) { onUI(delegate { updatePerformanceCounter(ht); }); };
            worker.updateEventLogs += delegate(Hashtable ht) { onUI(delegate { updateEventLogs(ht); }); };
            worker.addIISLogFileEvent += delegate(IISLogFile f) { onUI(delegate { addIISLogFile(f); }); };
            // Stays true until updateEventLogs or connectionFailed clears it, which keeps the busy
            // animation visible during the first load.
            EventLogNode.getInstance().Loading = true;
            setStatus("Connecting to " + asa.AccountName + "...");
            startThread(delegate { worker.startBackgroundWork(); });
        }

        private void onUI(MethodInvoker m)
        {
            try
            {
                // BeginInvoke returns without waiting for the UI, so a worker thread is never held
                // up by a busy window.
                BeginInvoke(m);
            }
            catch (InvalidOperationException)
            {
                // The window has closed; nothing is left to update.
            }
        }

        private static void startThread(ThreadStart start)
        {
            Thread t = new Thread(start);
            // Background threads do not keep the process alive once the window has closed.
            t.IsBackground = true;
            t.Start();
        }

        private void setStatus(string text)
        {
            lbl_Status.Text = text;
        }

        private void connectionFailed()
        {
            EventLogNode.getInstance().Loading = false;
            setStatus("The storage of " + asa.AccountName + " could not be listed.");
        }

        private void addRole(AzureRole r)
        {
            // The role node is found by its key or else created, so several instances of one role
            // end up under the same node.
            TreeNode roleNode = accountNode.Nodes[r.RoleName] ?? accountNode.Nodes.Add(r.RoleName, r.RoleName);
            TreeNode instanceNode = roleNode.Nodes.Add(r.RoleInstance, r.RoleInstance);
            instanceNode.Tag = r;
            // Gives instance nodes the Refresh menu, which refreshToolStripMenuItem_Click only
            // acts on when the selected Tag is an AzureRole.
            instanceNode.ContextMenuStrip = instanceMenu;
            roleNode.Expand();
        }

        private void addPerformanceCounter(AzurePerformanceCounter apc)
        {
            // Marked as loading until updatePerformanceCounter receives its samples.
            apc.Loading = true;
            apc.ar.counterList.Add(apc);
            // The search covers every descendant by key, and the first node whose key is the
            // instance name is taken.
            TreeNode instanceNode = accountNode.Nodes.Find(apc.RoleInstance, true)[0];
            instanceNode.Nodes.Add(apc.Name).Tag = apc;
            instanceNode.Expand();
        }

        private void updatePerformanceCounter(Hashtable ht)
        {
            // The result is matched to a counter by role instance and then by counter name; when
            // either is unknown the result is dropped without a message.
            AzureRole ar = (AzureRole)asa.Roles[ht["RoleInstance"]];
            AzurePerformanceCounter apc = ar == null ? null : ar.counterList.Find(c => c.Name.Equals(ht["CounterName"]));
            if (apc == null)
            {
                return;
            }
            // Loading is cleared before the exception check, so a failed fetch also stops the busy
            // animation.
            apc.Loading = false;
            if (ht.ContainsKey("Exception"))
            {
                setStatus(apc.Name + ": " + ((Exception)ht["Exception"]).Message);
                return;
            }
            apc.DataList = ht;
            apc.LastUpdatedTime = DateTime.Now;
            // The chart is only redrawn when this counter is selected; otherwise the stored data
            // is drawn the next time it is selected.
            if (treeView1.SelectedNode != null && treeView1.SelectedNode.Tag == apc)
            {
                showCounter(apc);
            }
        }

        private void updateEventLogs(Hashtable ht)
        {
            EventLogNode eln = EventLogNode.getInstance();
            eln.Loading = false;
            if (ht.ContainsKey("Exception"))
            {
                setStatus("Event logs: " + ((Exception)ht["Exception"]).Message);
                return;
            }
            eln.LastUpdatedTime = DateTime.Now;
            eventLogTable = (DataTable)ht["ResultDataTable"];
            eventLogsView1.setDataForGUI(eventLogTable);
        }

        private void addIISLogFile(IISLogFile ilf)
        {
            // The file is recorded in the shared hash under its path; its node uses the path as
            // key and the file name as text.
            GeneralUtil.getInstance().getIISLogHash()[ilf.LogFilePath] = ilf;
            iisLogsNode.Nodes.Add(ilf.LogFilePath, ilf.LogFileName).Tag = ilf;
            iisLogsNode.Expand();
        }

        private void showCounter(AzurePerformanceCounter apc)
        {
            // Clearing the old series and titles leaves only the selected counter on the chart.
            chart1.Series.Clear();
            chart1.Titles.Clear();
            chart1.Titles.Add(apc.Name);
            Series series = new Series(apc.Name);
            series.ChartType = SeriesChartType.Line;
            series.XValueType = ChartValueType.DateTime;
            Hashtable ht = apc.DataList;
            // Samples come as two parallel lists, "date" and "data", paired by index; values are
            // converted with the invariant culture, so "12.5" reads as 12.5 in any locale.
            if (ht != null && ht["date"] != null)
            {
                ArrayList dates = (ArrayList)ht["date"];
                ArrayList values = (ArrayList)ht["data"];
                for (int i = 0; i < dates.Count; i++)
                {
                    series.Points.AddXY(dates[i], Convert.ToDouble(values[i], CultureInfo.InvariantCulture));
                }
            }
            chart1.Series.Add(series);
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            object tag = e.Node.Tag;
            // Only selecting a different counter stops the live feed; selecting the Event Logs or
            // IIS Logs nodes leaves it running.
            if (tag is AzurePerformanceCounter && liveFeed != null && tag != liveFeed.Counter)
            {
                stopLiveFeed();
            }
            lbl_Title.Text = e.Node.Text;
            // The settings button is shown only together with the chart, so pic_Settings_Click
            // normally finds a counter selected.
            chart1.Visible = pic_Settings.Visible = tag is AzurePerformanceCounter;
            eventLogsView1.Visible = tag is EventLogNode;
            dgv_IISLog.Visible = tag is IISLogFile;
            if (tag is AzurePerformanceCounter)
            {
                showCounter((AzurePerformanceCounter)tag);
            }
            else if (tag is EventLogNode && eventLogTable != null)
            {
                // Under Mono a hidden grid makes its columns again once shown, so the table is
                // handed over again to hide the same columns.
                eventLogsView1.setDataForGUI(eventLogTable);
            }
            else if (tag is IISLogFile)
            {
                IISLogFile ilf = (IISLogFile)tag;
                // The log file is parsed again on every selection before its table is bound to the
                // grid.
                IISLogFileParser.getInstance().parseLogFile(ilf);
                dgv_IISLog.DataSource = ilf.TableData;
            }
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right click selects the node, so that its context menu acts on it.
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }
        }

        private void pic_Settings_Click(object sender, EventArgs e)
        {
            AzurePerformanceCounter apc = treeView1.SelectedNode == null ? null : treeView1.SelectedNode.Tag as AzurePerformanceCounter;
            if (apc == null)
            {
                return;
            }
            using (TestForm tf = new TestForm())
            {
                tf.setGraphTimeLineData(apc.TimeLineString, apc.TimeLineValue, apc.StartTime);
                tf.setStartTime(apc.StartTime);
                tf.setEndTime(apc.EndTime);
                // Centres the dialog over this window, using this window's position and size.
                tf.Location = new Point(Left + (Width - tf.Width) / 2, Top + (Height - tf.Height) / 2);
                tf.ShowDialog(this);
                // New settings are only applied when the dialog was not cancelled.
                if (!tf.isCancelled())
                {
                    applyGraphSettings(apc, tf.getGraphTimeLineString(), tf.getGraphTimeLineValue(), tf.getStartTime(), tf.getEndTime());
                }
            }
        }

        /// <summary>
        /// Keeps the period on the counter and fetches its samples again: N Mins, Hours, Days or
        /// Weeks back from now, the Custom start and end, or a Live Feed every N minutes.
        /// </summary>
        public void applyGraphSettings(AzurePerformanceCounter apc, string timeLine, int value, DateTime start, DateTime end)
        {
            // Any earlier feed is stopped first, so at most one live feed runs even when the new
            // period is not Live Feed.
            stopLiveFeed();
            apc.TimeLineString = timeLine;
            apc.TimeLineValue = value;
            apc.StartTime = start;
            apc.EndTime = end;
            // For a live feed the value is the refresh interval and no one-off fetch is started
            // here.
            if (timeLine.Equals("Live Feed"))
            {
                liveFeed = new LiveFeedThread();
                liveFeed.RefreshInterval = value;
                liveFeed.Worker = worker;
                liveFeed.Counter = apc;
                startThread(liveFeed.startFetchingData);
                return;
            }
            Hashtable ht = new Hashtable();
            ht.Add("RoleName", apc.ar.RoleName);
            ht.Add("RoleInstance", apc.RoleInstance);
            ht.Add("CounterName", apc.Name);
            if (timeLine.Equals("Custom"))
            {
                ht.Add("StartDate", start);
                ht.Add("EndDate", end);
            }
            else
            {
                // Relative periods send no EndDate; for example "Hours" with 6 asks for samples
                // from six hours before now.
                ht.Add("StartDate", periodStart(timeLine, value));
            }
            apc.Loading = true;
            // The samples come back through the updatePerformanceCounter event, which clears
            // Loading.
            startThread(delegate { worker.getDataForPerformanceCounterWithContinuationList(ht); });
        }

        private static DateTime periodStart(string unit, int count)
        {
            DateTime now = DateTime.Now;
            switch (unit)
            {
                // Units other than Mins, Hours and Weeks, "Days" included, count as days; "Weeks"
                // with 2 gives now minus 14 days.
                case "Mins": return now.AddMinutes(-count);
                case "Hours": return now.AddHours(-count);
                case "Weeks": return now.AddDays(-7 * count);
            }
            return now.AddDays(-count);
        }

        private void stopLiveFeed()
        {
            if (liveFeed != null)
            {
                liveFeed.stopWorking();
                liveFeed = null;
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AzureRole ar = treeView1.SelectedNode == null ? null : treeView1.SelectedNode.Tag as AzureRole;
            if (ar != null)
            {
                refreshInstance(ar);
            }
        }

        /// <summary>
        /// Fetches every counter of the instance over the last day, then the event logs.
        /// </summary>
        public void refreshInstance(AzureRole ar)
        {
            ArrayList names = new ArrayList();
            // Only counters already added to this instance are refetched, and each is marked as
            // loading.
            foreach (AzurePerformanceCounter apc in ar.counterList)
            {
                names.Add(apc.Name);
                apc.Loading = true;
            }
            ar.Loading = true;
            EventLogNode.getInstance().Loading = true;
            Hashtable ht = new Hashtable();
            ht.Add("PerfCounters", names);
            // The refresh always covers the 24 hours up to now.
            ht.Add("StartDate", DateTime.Now.AddDays(-1));
            ht.Add("EndDate", DateTime.Now);
            ht.Add("AzureRole", ar);
            startThread(delegate { worker.getWebRoleDetails(ht); });
        }

        /// <summary>
        /// True while the event logs, an instance or one of its counters is loading.
        /// </summary>
        private bool isLoading()
        {
            if (EventLogNode.getInstance().Loading)
            {
                return true;
            }
            // Before addAccountDetails runs there is no tree to search.
            if (accountNode == null)
            {
                return false;
            }
            // Only two levels are walked; the children of the IIS Logs node carry IISLogFile tags,
            // so the cast to AzureRole yields null and they are skipped.
            foreach (TreeNode roleNode in accountNode.Nodes)
            {
                foreach (TreeNode instanceNode in roleNode.Nodes)
                {
                    AzureRole ar = instanceNode.Tag as AzureRole;
                    if (ar != null && (ar.Loading || ar.counterList.Exists(c => c.Loading)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void timer_Loading_Tick(object sender, EventArgs e)
        {
            // Called every 500 ms by the timer, so the animation appears or disappears within half
            // a second of a Loading change.
            animationControl1.Visible = isLoading();
        }

        private void pic_Settings_MouseEnter(object sender, EventArgs e)
        {
            pic_Settings.Image = global::TalvaVik.Properties.Resources.Setting_MOver;
        }

        private void pic_Settings_MouseLeave(object sender, EventArgs e)
        {
            pic_Settings.Image = global::TalvaVik.Properties.Resources.Setting_Normal;
        }

        private void pic_Settings_MouseDown(object sender, MouseEventArgs e)
        {
            pic_Settings.Image = global::TalvaVik.Properties.Resources.Setting_MDown;
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The live feed and the busy indicator run on threads of their own, which end here.
            timer_Loading.Stop();
            // Stopped here so that the live feed does not keep fetching after the window has
            // closed.
            stopLiveFeed();
            animationControl1.EndAnimationThread();
        }
    }
}
