using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace TalvaVik.Tests
{
    /// <summary>
    /// WorkerThread's REST calls against the storage stand-in, as Form2 starts them.
    /// </summary>
    public class StorageTests
    {
        /// <summary>
        /// Holds what one worker raised; the list adds are locked on the recorder itself, so a test
        /// can read the counts under the same lock while handlers may still be adding.
        /// </summary>
        class Recorder
        {
            public List<AzureRole> Roles = new List<AzureRole>();
            public List<AzurePerformanceCounter> Counters = new List<AzurePerformanceCounter>();
            public List<Hashtable> Updates = new List<Hashtable>();
            public List<IISLogFile> IISLogs = new List<IISLogFile>();
            public Hashtable Events;
            public bool Failed;

            /// <summary>
            /// Every event is wired before the worker is returned; connSuccess gets an empty
            /// handler, and Events is overwritten, so only the last event-log result is kept.
            /// </summary>
            public WorkerThread Worker(AzureStorageAccount asa)
            {
                WorkerThread worker = new WorkerThread();
                worker.setConnectionDetails(asa);
                worker.connSuccess += a => { };
                worker.connFailed += () => Failed = true;
                worker.addRole += r => { lock (this) Roles.Add(r); };
                worker.addPerformanceCounter += c => { lock (this) Counters.Add(c); };
                worker.updatePerformanceCounter += ht => { lock (this) Updates.Add(ht); };
                worker.updateEventLogs += ht => Events = ht;
                worker.addIISLogFileEvent += f => { lock (this) IISLogs.Add(f); };
                return worker;
            }
        }

        [Fact]
        public void BackgroundWorkRaisesRolesCountersSamplesAndEvents()
        {
            Recorder r = new Recorder();
            r.Worker(StandIn.account()).startBackgroundWork();
            // Five updates match the three WebRole and two WorkerRole counters asserted below.
            StandIn.WaitFor(() => { lock (r) return r.Updates.Count == 5; });

            Assert.Equal(new[] { "WebRole_IN_0", "WorkerRole_IN_0" }, r.Roles.Select(x => x.RoleInstance).OrderBy(x => x));
            Assert.Equal(3, r.Counters.Count(c => c.RoleInstance == "WebRole_IN_0"));
            Assert.Equal(2, r.Counters.Count(c => c.RoleInstance == "WorkerRole_IN_0"));
            Assert.Contains(r.Counters, c => c.Name == @"\Memory\Available MBytes" && c.SampleRateInSeconds == 60);
            foreach (Hashtable update in r.Updates)
            {
                Assert.False(update.ContainsKey("Exception"));
                ArrayList dates = (ArrayList)update["date"];
                // The seed has a sample every 15 minutes over the last day.
                Assert.Equal(96, dates.Count);
                // 96 is 24 hours at four samples an hour; since StandIn runs the tests in a zone
                // far from UTC, local times sent where UTC is read would push samples out of this
                // window or drop them.
                Assert.All(dates.Cast<DateTime>(), d => Assert.True(d > DateTime.Now.AddDays(-1) && d < DateTime.Now));
            }
            DataTable events = (DataTable)r.Events["ResultDataTable"];
            Assert.Equal(12, events.Rows.Count);
            Assert.Equal(new[] { "Critical", "Error", "Information", "Verbose", "Warning" },
                events.Rows.Cast<DataRow>().Select(row => (string)row["Level"]).Distinct().OrderBy(x => x));
            Assert.False(r.Failed);
        }

        [Fact]
        public void StorageErrorsReachTheCallerAndStopNothingElse()
        {
            Hashtable details = new Hashtable();
            details.Add("AccountName", StandIn.Account);
            details.Add("AccountKey", StandIn.WrongKey);
            details.Add("DeploymentID", StandIn.Deployment);
            StandIn.Ensure();
            // With a wrong key, listBlobs reports the failure by returning null instead of
            // throwing.
            Assert.Null(new WorkerThread().listBlobs(details));

            Recorder r = new Recorder();
            WorkerThread worker = r.Worker(StandIn.account(StandIn.WrongKey));
            worker.startBackgroundWork();
            // The refused connection raises connFailed and no role is added.
            Assert.True(r.Failed);
            Assert.Empty(r.Roles);

            // A refused counter fetch hands on its error.
            Hashtable ht = new Hashtable();
            ht.Add("RoleName", "WebRole");
            ht.Add("CounterName", StandIn.Processor);
            ht.Add("StartDate", DateTime.Now.AddDays(-1));
            // The same wrong-key worker is reused, so this counter fetch is refused too, and its
            // single update carries the WebException under "Exception".
            worker.getDataForPerformanceCounter(ht);
            Assert.IsType<System.Net.WebException>(r.Updates.Single()["Exception"]);

            // A control blob that can't be read leaves its instance without counters.
            Recorder r2 = new Recorder();
            Hashtable blob = new Hashtable();
            blob.Add("AccountName", StandIn.Account);
            blob.Add("AccountKey", StandIn.Key);
            blob.Add("DeploymentID", StandIn.Deployment);
            // The blob path is deployment/role/instance; the role instance is still raised even
            // though its control blob can't be read.
            r2.Worker(StandIn.account()).processDeploymentBlob(blob, StandIn.Deployment + "/GoneRole/GoneRole_IN_0");
            Assert.Equal("GoneRole_IN_0", r2.Roles.Single().RoleInstance);
            Assert.Empty(r2.Counters);
        }

        [Fact]
        public void CounterQueryOverAThousandSamplesComesBackWholeAcrossPages()
        {
            Recorder r = new Recorder();
            WorkerThread worker = r.Worker(StandIn.account(StandIn.Key, StandIn.BigDeployment));
            Hashtable ht = new Hashtable();
            ht.Add("RoleName", "BigRole");
            ht.Add("RoleInstance", "BigRole_IN_0");
            ht.Add("CounterName", StandIn.Processor);
            ht.Add("StartDate", DateTime.Now.AddDays(-1));
            worker.getDataForPerformanceCounterWithContinuationList(ht);

            ArrayList values = (ArrayList)r.Updates.Single()["data"];
            // The big deployment stores value i for sample i, so expecting 0 to 2499 in order
            // shows that a page break inside a three-sample timestamp group loses or repeats
            // nothing.
            Assert.Equal(Enumerable.Range(0, StandIn.BigSamples).Select(i => i.ToString()), values.Cast<string>());
        }

        /// <summary>
        /// Table queries return at most 1000 entities a page, so 5 stays within the first page
        /// while 1500 needs a continuation but stops short of the 1600 stored events.
        /// </summary>
        [Theory]
        [InlineData(5)]
        [InlineData(1500)]
        public void MaxRecordsCapsTheEventRowsAcrossPages(int maxRecords)
        {
            Recorder r = new Recorder();
            WorkerThread worker = r.Worker(StandIn.account(StandIn.Key, StandIn.BigDeployment));
            Hashtable ht = new Hashtable();
            ht.Add("StartDate", DateTime.Now.AddDays(-1));
            ht.Add("EndDate", DateTime.Now);
            ht.Add("MaxRecords", maxRecords);
            worker.getEventLogDetails(ht);
            DataTable events = (DataTable)r.Events["ResultDataTable"];
            // EventId of event i is i, so exactly the first maxRecords ids must come back in
            // order.
            Assert.Equal(Enumerable.Range(0, maxRecords).Select(i => i.ToString()), events.Rows.Cast<DataRow>().Select(row => (string)row["EventId"]));
        }

        [Fact]
        public void BackgroundWorkBringsEachIISLogOfTheDeployment()
        {
            Recorder r = new Recorder();
            r.Worker(StandIn.account()).startBackgroundWork();
            // The seed holds two IIS logs for this deployment; each log's path runs
            // deployment/role/instance/site/file, and its body starts with the W3C "#Software"
            // header.
            Assert.Equal(new[] { "u_ex26121310.log", "u_ex26121311.log" }, r.IISLogs.Select(f => f.LogFileName).OrderBy(x => x));
            IISLogFile log = r.IISLogs.Single(f => f.LogFileName == "u_ex26121310.log");
            Assert.Equal(StandIn.Deployment + "/WebRole/WebRole_IN_0/W3SVC1/u_ex26121310.log", log.LogFilePath);
            Assert.StartsWith("#Software", log.LogFile);
        }
    }
}
