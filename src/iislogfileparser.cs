using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Collections;

namespace TalvaVik
{
    /// <summary>
    /// Turns a whole log file's text into a DataTable, one string column per known field, filled by
    /// parseLogFile and handed back on the log file object.
    /// </summary>
    public class IISLogFileParser
    {
        int columnCount = -1;
        char[] delimiter = new char[] { ' ' };

        DataTable tableData;

        Hashtable headerToString;

        string[] header;

        //The following header infomation can be mannually extracted from the log file and hard coded into a datatable
        //permenently solving out of order field header problem in a custom log file.
        public string iisSoftwareVersion = "";
        public string iisLogFileVersion = "";
        public string iisDateTime = "";


        Mutex mutex;
        public static IISLogFileParser ilfp;
        public bool busy;

        public bool isHeaderParsed;
        

        public IISLogFileParser()
        {
            mutex = new Mutex();
        }

        public bool Busy
        {
            get { return busy; }
            set { busy = value; }
        }

        /// <summary>
        /// Lazily creates one shared parser; the null check is not locked, so two threads calling
        /// at once can each create one.
        /// </summary>
        public static IISLogFileParser getInstance()
        {
            if (ilfp == null)
            {
                ilfp = new IISLogFileParser();
            }

            return ilfp;

        }

        public DataTable getTableData()
        {
            return tableData;
        }

        /// <summary>
        /// The two arrays are paired by index, so a key added to one must go at the same position
        /// in the other or every later name shifts.
        /// </summary>
        private void mapIISHeaderToString()
        {
            string[] headerKeys = new string[] { "date","time","s-sitename","s-computername","s-ip","cs-method","cs-uri-stem","cs-uri-query","s-port","cs-username","c-ip","cs-version","cs(User-Agent)","cs(Cookie)","cs(Referer)","cs-host","sc-status","sc-substatus","sc-win32-status","sc-bytes","cs-bytes","time-taken"};
            string[] headerString = new string[] { "Date", "Time", "Source Site Name", "Source ComputerName", "Source IP Address", "Method",
                                                    "URI Stem", "URI Query", "Source Port", "User Name","Client IP Address", "Protocol Version","User Agent", "Cookie(s)", 
                                                    "Referer","Client Host", "Protocol Status","Protocol Substatus", "Win32 Status","Bytes Sent", "Bytes Received", "Time Taken"};
 
                                                        

            for (int i = 0; i < headerKeys.Length; i++)
            {
                headerToString.Add(headerKeys[i], headerString[i]);
            }



        }

        /// <summary>
        /// Comment lines starting "#Fields" set up the columns; "#Software", "#Version" and "#Date"
        /// only fill the public header strings.
        /// </summary>
        public void parseHeader(string headerLine)
        {
            // The line may end in '\r', which would otherwise stay on its last token.
            headerLine = headerLine.Trim();
            if (headerLine.StartsWith("#Fields"))
            {
                //The columns come from a hardcoded field list so that every log file gets the same
                //column order, whatever order IIS writes its fields in. header keeps the file's
                //own field order, "#Fields:" first, by which parseLine puts each value in its column.
                header = headerLine.Split(delimiter);

                headerLine = "#Fields: date time s-sitename s-computername s-ip cs-method cs-uri-stem cs-uri-query s-port cs-username c-ip cs-version cs(User-Agent) cs(Cookie) cs(Referer) cs-host sc-status sc-substatus sc-win32-status sc-bytes cs-bytes time-taken";

                string[] split = headerLine.Split(delimiter);

                // The first token is the "#Fields:" marker, so the column count is one less than
                // the token count: 22 fields give 22 columns.
                columnCount = split.Length - 1;

                //start from 1, because split[0] is a comment "#Fields".

                try
                {
                    for (int i = 1; i <= columnCount; i++)
                    {
                        // Looking up a field with no entry in headerToString throws here, and the
                        // empty catch leaves isHeaderParsed false with only some columns added.
                        if(!(tableData.Columns.Contains(headerToString[split[i]].ToString())))
                            tableData.Columns.Add(headerToString[split[i]].ToString(),typeof(string));
                    }
                    isHeaderParsed = true;
                }
                catch (Exception)
                {
                }
            }
            else if (headerLine.StartsWith("#Software"))
            {
                // The software name may hold spaces, so all that follows "#Software:" is kept.
                string[] split = headerLine.Split(delimiter, 2);
                iisSoftwareVersion = split[1];
            }
            else if (headerLine.StartsWith("#Version"))
            {
                string[] split = headerLine.Split(delimiter);
                iisLogFileVersion = split[1];
            }
            else if (headerLine.StartsWith("#Date"))
            {
                string[] split = headerLine.Split(delimiter);
                // Keeps the date and time tokens joined by a space; a "#Date" line with fewer than
                // three tokens throws out of this method.
                iisDateTime = split[1] + " " + split[2];
            }
            
            


        }


        /// <summary>
        /// Adds one data line as a row, each value in the column of its field in the file's
        /// "#Fields" line; rows with fewer tokens than the file has fields are dropped, and extra
        /// tokens and fields that have no column are ignored.
        /// </summary>
        public void parseLine(string line)
        {
            //Skip while line is null or empty is a weak protection against a blank new line.
            //IIS log files end with a few blank lines, which are passed over here.

            if (line == null)
                return;

            line = line.Trim();
            // A data line before any "#Fields" line has no columns to go in.
            if (line.Length == 0 || !isHeaderParsed)
                return;


            //Parse data to table format (The client DataGridView widget)
            object[] dataObject = new object[columnCount];

            string[] split = line.Split(delimiter);

            if (split.Length < header.Length - 1)
                return;

            for (int i = 1; i < header.Length; i++)
            {
                // It's all strings, just assign the object directly instead of double for loop and
                // Casting expensive operations.
                if (headerToString.ContainsKey(header[i]))
                    dataObject[tableData.Columns.IndexOf(headerToString[header[i]].ToString())] = split[i - 1];
            }


            if (dataObject.Length == 0)
                return;


            try
            {
                // Rows.Add fails when the table has fewer columns than values, and the empty catch
                // drops that row.
                tableData.Rows.Add(dataObject);
                
            }
            catch (Exception)
            {
            }
            
        }


        /// <summary>
        /// Resets the table and field map on every call, so each file starts with fresh columns;
        /// Busy stays true for the whole parse.
        /// </summary>
        public void parseLogFile(IISLogFile ilf)
        {
            char[] splitLine = new char[] { '\n' };

            busy = true;
            isHeaderParsed = false;

            
            // Splitting on '\n' alone leaves a trailing '\r' on each line; parseLine and
            // parseHeader trim it.
            string[] logLines = ilf.LogFile.Split(splitLine);
            tableData = new DataTable();


            headerToString = new Hashtable();
            mapIISHeaderToString();

            for (int i = 0; i < logLines.Length; i++)
            {
                if (logLines[i].StartsWith("#"))
                {
                    parseHeader(logLines[i]);
                }
                else
                {
                    parseLine(logLines[i]);
                }


            }

            ilf.TableData = tableData;
            
                
            busy = false;
            


        }
    }
}
