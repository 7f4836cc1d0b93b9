/*
 * Holds one shared object that records when data was last updated and whether a load is in
 * progress. Callers reach it through getInstance, which creates it on first use.
 */
using System;
using System.Xml.XPath;
using System.Timers;

namespace TalvaVik 
{
    public class EventLogNode
    {
        static EventLogNode()
        {

        }
        public static EventLogNode eln;
        private DateTime lastUpdatedTime = DateTime.Now;
        private bool loading = false;

        #region Properties 
        public DateTime LastUpdatedTime
        {
            get { return lastUpdatedTime; }
            set { lastUpdatedTime = value; }
        }

        public bool Loading
        {
            get { return loading; }
            set { loading = value; }
        }
        #endregion
                
        /// <summary>
        /// Creates the object only while eln is null. Later calls return that same object unless
        /// eln is reassigned.
        /// </summary>
        public static EventLogNode getInstance()
        {
            if (eln == null)
            {
                eln = new EventLogNode();
            }
            return eln;
        }

        public EventLogNode()
        {
        }

    }
}
