/*
 * Holds one IIS log file: its raw text in LogFile, its name and path, header facts such as
 * software, version and date, the header names with their display names, and the DataTable built
 * from it. IISLogFileParser.parseLogFile splits LogFile into lines and stores its table in
 * TableData, while Busy and LastModified are only carried for callers.
 */
using System;
using System.Data;

namespace TalvaVik
{
    public class IISLogFile
    {
        //IIS object properties
        string software;
        /// <summary>
        /// Version starts as "1.0", and Date and LastModified start as the construction time, until
        /// a caller sets them.
        /// </summary>
        string version = "1.0";

        DateTime date = DateTime.Now;
        
        string[] headers;
        string[] headerDisplayNames;
        
        string logFile;
        string logFileName;
        string logFilePath;
        DataTable tableData;

        bool busy;

        DateTime lastModified = DateTime.Now;

        public DataTable TableData
        {
            get {return tableData;}
            set {tableData = value;}
        }

        public bool Busy
        {
            get { return busy; }
            set { busy = value; }
        }

        public DateTime LastModified
        {
            get { return lastModified; }
            set { lastModified = value; }
        }


        public string LogFilePath
        {
            get { return logFilePath; }
            set { logFilePath = value; }
        }

        public string LogFileName
        {
            get { return logFileName; }
            set { logFileName = value; }
        }

        public string[] HeaderDisplayNames
        {
            get { return headerDisplayNames; }
            set { headerDisplayNames = value; }
        }

        /// <summary>
        /// Headers has no access modifier, so it is private and reachable only inside this class.
        /// </summary>
        string[] Headers
        {
            get {return headers;}
            set {headers = value;}
        }

        public string LogFile
        {
            get {return logFile;}
            set {logFile = value;}
        }

        public string Software
        {
            get {return software;}
            set {software = value;}
        }

        public string Version
        {
            get {return version;}
            set{version = value;}
        }

        public DateTime Date
        {
            get {return date;}
            set{ date = value;}
        }

        public IISLogFile()
        {
        }
    }
}
