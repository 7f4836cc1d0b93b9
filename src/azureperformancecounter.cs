/*
 * Holds the settings and data for one performance counter of a role instance: the counter name, a
 * start and end time, a sample rate, a timeline unit and count, and sampled data in DataList, with
 * references to its AzureRole and AzureStorageAccount. Each member is a plain field or
 * pass-through property, and nothing here checks or fetches values.
 */
using System;
using System.Collections;

namespace TalvaVik
{
    public class AzurePerformanceCounter
    {
        public AzurePerformanceCounter()
        { 
            
        }

        /// <summary>
        /// Set by whoever builds the counter; AzureRole keeps a list of these counters, so the link
        /// runs both ways only if the caller sets it.
        /// </summary>
        public AzureRole ar;
        public AzureStorageAccount asa;
        bool loading;




        public string RoleInstance
        {
            get { return roleInstance; }
            set { roleInstance = value; }
        }
        string roleInstance = "";
        
        public DateTime LastUpdatedTime
        {
            get { return lastUpdatedTime; }
            set { lastUpdatedTime = value; }
        }
        DateTime lastUpdatedTime = DateTime.Now;



        public bool Loading
        {
            get { return loading; }
            set { loading = value; }
        }

        public int SampleRateInSeconds
        {
            get { return sampleRateInSeconds; }
            set { sampleRateInSeconds = value; }
        }
        /// <summary>
        /// Defaults to 600 seconds, which is ten minutes between samples.
        /// </summary>
        int sampleRateInSeconds = 600;


        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        /// <summary>
        /// Start and end both take the construction time, so the range is empty until one of them
        /// is set.
        /// </summary>
        DateTime startTime = DateTime.Now;

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        DateTime endTime = DateTime.Now;


        public string TimeLineString
        {
            get { return timeLineString; }
            set { timeLineString = value; }
        }
        string timeLineString = "Days";

        public int TimeLineValue
        {
            get { return timeLineValue; }
            set { timeLineValue = value; }
        }
        int timeLineValue = 1;

        public Hashtable DataList
        {
            get { return dataList; }
            set { dataList = value; }
        }
        /// <summary>
        /// Has no initial value, so DataList is null until a table is assigned.
        /// </summary>
        Hashtable dataList;


        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        string name = "";
        
    }
}
