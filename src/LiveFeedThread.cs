using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace TalvaVik
{
    public class LiveFeedThread
    {
        public bool startWorking()
        {
            keepWorking = false;
            return keepWorking;
        }

        public void startFetchingData()
        {
            // The loop runs at least once and repeats while keepWorking is true; startWorking
            // clears it, which ends the loop.
            do {

            } while (keepWorking);
        }

        private bool keepWorking = true;
        private int refreshInterval;

        public int RefreshInterval
        {
            get { return refreshInterval; }
            set { refreshInterval = value; }
        }

    }
}
