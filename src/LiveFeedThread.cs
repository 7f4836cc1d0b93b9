using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace TalvaVik
{
    public class LiveFeedThread
    {
        public bool stopWorking()
        {
            lock (this)
            {
                keepWorking = false;
                // Wakes the loop from its wait, so that it ends now rather than after the interval.
                Monitor.PulseAll(this);
            }
            return keepWorking;
        }

        public void startFetchingData()
        {
            // The loop runs at least once and repeats while keepWorking is true; stopWorking
            // clears it, which ends the loop. Each pass fetches the counter's samples of the last
            // day up to now through the worker, whose updatePerformanceCounter event redraws the
            // graph, then waits RefreshInterval minutes.
            do {
                Hashtable ht = new Hashtable();
                ht.Add("RoleName", counter.ar.RoleName);
                ht.Add("RoleInstance", counter.RoleInstance);
                ht.Add("CounterName", counter.Name);
                ht.Add("StartDate", DateTime.Now.AddDays(-1));
                ht.Add("EndDate", DateTime.Now);
                worker.getDataForPerformanceCounterWithContinuationList(ht);
                lock (this)
                {
                    if (keepWorking)
                    {
                        Monitor.Wait(this, TimeSpan.FromMinutes(refreshInterval));
                    }
                }
            } while (keepWorking);
        }

        private volatile bool keepWorking = true;
        private int refreshInterval;
        private WorkerThread worker;
        private AzurePerformanceCounter counter;

        public int RefreshInterval
        {
            get { return refreshInterval; }
            set { refreshInterval = value; }
        }

        public WorkerThread Worker
        {
            get { return worker; }
            set { worker = value; }
        }

        public AzurePerformanceCounter Counter
        {
            get { return counter; }
            set { counter = value; }
        }

    }
}
