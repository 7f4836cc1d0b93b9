using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace TalvaVik
{
	public class WorkerThread
	{
		/// <summary>
		/// Builds the canonical resource string. The first element stands alone and every later
		/// element goes on its own line, with a newline placed before it.
		/// </summary>
		internal class CanonicalizedString
		{
			private System.Text.StringBuilder canonicalizedString = new System.Text.StringBuilder();

			internal string Value
			{
				get
				{
					return this.canonicalizedString.ToString();
				}
			}

			internal CanonicalizedString(string initialElement)
			{
				this.canonicalizedString.Append(initialElement);
			}

			internal void AppendCanonicalizedElement(string element)
			{
				this.canonicalizedString.Append("\n");
				this.canonicalizedString.Append(element);
			}
		}

		public delegate void AddIISLogFile(IISLogFile ilf);

		public delegate void AddPerformanceCounter(AzurePerformanceCounter apc);

		public delegate void AddPerformanceParameter(string roleName, AzurePerformanceCounter apc);

		public delegate void AddRole(AzureRole r);

		public delegate void ConnectionFailed();

		public delegate void ConnectionInitiated(AzureStorageAccount asa);

		public delegate void ConnectionSuccessful(AzureStorageAccount asa);

		public delegate void DataRefreshFailed(AzureStorageAccount asa);

		public delegate void DataRefreshStarted(AzureStorageAccount asa);

		public delegate void DataRefreshSuccessful(AzureStorageAccount asa);

		public delegate void DeletePerformanceParameter(string roleName, string pcc);

		public delegate void UpdateEventLogs(Hashtable ht);

		public delegate void UpdatePerformanceCounter(Hashtable ht);

		public delegate void UpdateStatusMessage(string str);

		public AzureStorageAccount asa;

		public bool connected;

		public event WorkerThread.ConnectionInitiated connectionInit;

		public event WorkerThread.ConnectionSuccessful connSuccess;

		public event WorkerThread.ConnectionFailed connFailed;

		public event WorkerThread.UpdateStatusMessage updateStatus;

		public event WorkerThread.DataRefreshFailed dataRefreshFailed;

		public event WorkerThread.DataRefreshSuccessful dataRefreshSuccessful;

		public event WorkerThread.DataRefreshStarted dataRefreshStarted;

		public event WorkerThread.AddRole addRole;

		public event WorkerThread.AddPerformanceCounter addPerformanceCounter;

		public event WorkerThread.AddIISLogFile addIISLogFileEvent;

		public event WorkerThread.AddPerformanceParameter addPerformanceParameter;

		public event WorkerThread.DeletePerformanceParameter deletePerformanceParameter;

		public event WorkerThread.UpdatePerformanceCounter updatePerformanceCounter;

		public event WorkerThread.UpdateEventLogs updateEventLogs;

		public WorkerThread()
		{
		}

		public void setConnectionDetails(AzureStorageAccount azStAcc)
		{
			this.asa = azStAcc;
		}

		/// <summary>
		/// Lists the diagnostics control container. On a web error it returns null, and on any
		/// status other than OK it returns an empty string.
		/// </summary>
		public string listBlobs(Hashtable ht)
		{
			string text = ht["AccountName"].ToString();
			string text2 = ht["AccountKey"].ToString();
			ht["DeploymentID"].ToString();
			bool flag = true;
			string value = ht.ContainsKey("Container") ? ht["Container"].ToString() : "wad-control-container";
			string value2 = "GET";
			string value3 = flag ? "https://" : "http://";
			string text3 = "";
			string text4 = "";
			string text5 = "";
			string result = "";
			text3 = GeneralUtil.getInstance().getEndpoint("BlobEndpoint", text);
			text3 = text3 + "/" + value;
			text4 = "?restype=container&comp=list";
			Uri requestUri = new Uri(text3 + text4);
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUri.AbsoluteUri);
			Hashtable userDetails = null;
			NetworkCredential credentials;
			WebProxy proxy;
			if (GeneralUtil.getInstance().isProxyEnabled())
			{
				httpWebRequest.AllowAutoRedirect = false;
				userDetails = GeneralUtil.getInstance().getUserDetails();
				credentials = new NetworkCredential();
				proxy = new WebProxy("http://" + userDetails["ProxyHostName"].ToString() + ":" + Convert.ToInt32(userDetails["ProxyPort"].ToString()), true);
				proxy.Credentials = new NetworkCredential(userDetails["ProxyUserName"].ToString(), userDetails["ProxyPassword"].ToString());
				httpWebRequest.Proxy = proxy;
				credentials.UserName = userDetails["ProxyUserName"].ToString();
				credentials.Password = userDetails["ProxyPassword"].ToString();
			}
			httpWebRequest.Method = value2;
			httpWebRequest.ContentLength = 0L;
			// These x-ms-* headers must be in place before GetCanonicalizedHeaders runs, because
			// only headers already on the request are signed.
			httpWebRequest.Headers.Add("x-ms-date", DateTime.UtcNow.ToString("R"));
			httpWebRequest.Headers.Add("x-ms-version", "2009-09-19");
			// Shared Key for blobs signs the verb followed by eleven empty standard header slots.
			// Content-Length is 0 here, and with this API version it is signed as an empty string.
			// Then come the canonical x-ms-* headers and the canonical resource. Any extra or
			// missing newline changes the signature and the service rejects the request.
			text5 += "GET\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += WorkerThread.GetCanonicalizedHeaders(httpWebRequest);
			text5 += WorkerThread.GetCanonicalizedResourceVersion2(requestUri, text);
			byte[] array = Encoding.UTF8.GetBytes(text5);
			// The account key is base64. A key that is not valid base64 throws FormatException
			// here, outside the try, so it reaches the caller.
			HMACSHA256 hMACSHA = new HMACSHA256(Convert.FromBase64String(text2));
			string value4 = "SharedKey " + text + ":" + Convert.ToBase64String(hMACSHA.ComputeHash(array));
			httpWebRequest.Headers.Add("Authorization", value4);
			try
			{
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					if (httpWebResponse.StatusCode == HttpStatusCode.OK)
					{
						using (Stream responseStream = httpWebResponse.GetResponseStream())
						{
							using (StreamReader streamReader = new StreamReader(responseStream))
							{
								result = streamReader.ReadToEnd();
							}
						}
					}
				}
			}
			catch (WebException ex)
			{
				if (ex.Response != null)
				{
					using (StreamReader streamReader2 = new StreamReader(ex.Response.GetResponseStream()))
					{
						string value5 = streamReader2.ReadToEnd();
						Console.WriteLine(value5);
					}
				}
				string result2 = null;
				return result2;
			}
			return result;
		}

		private static ArrayList GetHeaderValues(NameValueCollection headers, string headerName)
		{
			ArrayList arrayList = new ArrayList();
			string[] values = headers.GetValues(headerName);
			if (values != null)
			{
				string[] array = values;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					arrayList.Add(text.TrimStart(new char[0]));
				}
			}
			return arrayList;
		}

		/// <summary>
		/// Gathers header names starting with "x-ms-", lowercased and sorted ordinally, one
		/// "name:value" line each. Several values for one name are joined with commas, and CRLF
		/// pairs are removed from the values.
		/// </summary>
		private static string GetCanonicalizedHeaders(HttpWebRequest request)
		{
			ArrayList arrayList = new ArrayList();
			foreach (string text in request.Headers.Keys)
			{
				if (text.ToLowerInvariant().StartsWith("x-ms-", StringComparison.Ordinal))
				{
					arrayList.Add(text.ToLowerInvariant());
				}
			}
			arrayList.Sort();
			StringBuilder stringBuilder = new StringBuilder();
			foreach (string text2 in arrayList)
			{
				StringBuilder stringBuilder2 = new StringBuilder(text2);
				string text3 = ":";
				foreach (string str in WorkerThread.GetHeaderValues(request.Headers, text2))
				{
					string str2 = str.Replace("\r\n", "");
					stringBuilder2.Append(text3);
					stringBuilder2.Append(str2);
					text3 = ",";
				}
				stringBuilder.Append(stringBuilder2.ToString());
				stringBuilder.Append("\n");
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Builds "/account/path", then one "name:value" line per query parameter. Names are
		/// lowercased and sorted, and the values for each name are sorted and joined with commas.
		/// For "?restype=container&amp;comp=list" this adds "comp:list" and then
		/// "restype:container".
		/// </summary>
		private static string GetCanonicalizedResourceVersion2(Uri address, string accountName)
		{
			StringBuilder stringBuilder = new StringBuilder("/");
			stringBuilder.Append(accountName);
			stringBuilder.Append(address.AbsolutePath);
			WorkerThread.CanonicalizedString canonicalizedString = new WorkerThread.CanonicalizedString(stringBuilder.ToString());
			NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(address.Query);
			NameValueCollection nameValueCollection2 = new NameValueCollection();
			foreach (string text in nameValueCollection.Keys)
			{
				ArrayList arrayList = new ArrayList(nameValueCollection.GetValues(text));
				arrayList.Sort();
				StringBuilder stringBuilder2 = new StringBuilder();
				foreach (object obj in arrayList)
				{
					if (stringBuilder2.Length > 0)
					{
						stringBuilder2.Append(",");
					}
					stringBuilder2.Append(obj.ToString());
				}
				// The null check covers parameters that have no name. These sort first in the list
				// below.
				nameValueCollection2.Add(text == null ? text : text.ToLowerInvariant(), stringBuilder2.ToString());
			}
			ArrayList arrayList2 = new ArrayList(nameValueCollection2.AllKeys);
			arrayList2.Sort();
			foreach (string text2 in arrayList2)
			{
				StringBuilder stringBuilder3 = new StringBuilder(string.Empty);
				stringBuilder3.Append(text2);
				stringBuilder3.Append(":");
				stringBuilder3.Append(nameValueCollection2[text2]);
				canonicalizedString.AppendCanonicalizedElement(stringBuilder3.ToString());
			}
			return canonicalizedString.Value;
		}

		public void startBackgroundWork()
		{
			Hashtable hashtable = new Hashtable();
			hashtable.Add("AccountName", asa.AccountName);
			hashtable.Add("AccountKey", asa.AccountKey);
			hashtable.Add("DeploymentID", asa.DeploymentID);
			hashtable.Add("UseHttps", asa.UseHttps);
			string text = listBlobs(hashtable);
			// A failed listing raises the connection-failed event and ends the work here.
			if (text == null)
			{
				connFailed();
				return;
			}
			connSuccess(asa);
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(text);
			XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("Name");
			string text2 = null;
			IEnumerator enumerator = elementsByTagName.GetEnumerator();
			
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				// Only blobs whose names start with the deployment ID belong to this deployment.
				// Each one is processed in listing order.
				if (xmlNode.InnerText.StartsWith(asa.DeploymentID))
				{
					text2 = xmlNode.InnerText;
					processDeploymentBlob(hashtable, text2);
				}

			}
			// Diagnostics copies the IIS logs into wad-iis-logfiles, each under the deployment ID,
			// as "<deployment id>/<role name>/<role instance>/W3SVC<n>/<file name>.log".
			Hashtable iisTable = (Hashtable)hashtable.Clone();
			iisTable["Container"] = "wad-iis-logfiles";
			string iisListing = listBlobs(iisTable);
			if (iisListing != null)
			{
				XmlDocument iisDocument = new XmlDocument();
				iisDocument.LoadXml(iisListing);
				foreach (XmlNode nameNode in iisDocument.GetElementsByTagName("Name"))
				{
					if (nameNode.InnerText.StartsWith(asa.DeploymentID))
					{
						IISLogFile iisLogFile = new IISLogFile();
						iisLogFile.LogFilePath = nameNode.InnerText;
						iisLogFile.LogFileName = nameNode.InnerText.Substring(nameNode.InnerText.LastIndexOf('/') + 1);
						iisLogFile.LogFile = readBlob(iisTable, nameNode.InnerText);
						addIISLogFileEvent(iisLogFile);
					}
				}
			}
			Hashtable hashtable2 = new Hashtable();
			DateTime now = DateTime.Now;
			int value = 1000;
			// Event logs cover the last 24 hours in local time, at most 1000 records.
			DateTime value2 = now.AddMinutes(-1440.0);
			hashtable2.Add("StartDate", value2);
			hashtable2.Add("EndDate", now);
			hashtable2.Add("MaxRecords", value);
			getEventLogDetails(hashtable2);
		}

		public bool isEventLogsConfigured()
		{
			return true;
		}

		/// <summary>
		/// The blob name is split into deployment, role name and role instance. A name with fewer
		/// than three parts throws IndexOutOfRangeException. Roles are keyed by instance, so a
		/// repeated instance does not raise addRole a second time.
		/// </summary>
		public void processDeploymentBlob(Hashtable ht, string deploymentBlob)
  {
	char[] separator = new char[]
	{
		'/'
	};
	string[] array = deploymentBlob.Split(separator);
	string text = array[0];
	string text2 = array[1];
	string text3 = array[2];
	// The shared table is reused for every blob, so the previous role's keys are removed before
	// these are added, which would otherwise throw on a duplicate key.
	if (ht.ContainsKey("WebRoleName"))
	{
		ht.Remove("WebRoleName");
	}
	if (ht.ContainsKey("WebRoleInstance"))
	{
		ht.Remove("WebRoleInstance");
	}
	ht.Add("WebRoleName", text2);
	ht.Add("WebRoleInstance", text3);
	if (!asa.Roles.ContainsKey(text3))
	{
		AzureRole azureRole = new AzureRole();
		azureRole.asa = asa;
		azureRole.RoleName = text2;
		azureRole.RoleInstance = text3;
		addRole(azureRole);
		asa.Roles.Add(azureRole.RoleInstance, azureRole);
	}
	string text4 = readBlob(ht, deploymentBlob);
	// If readBlob failed it returned null or an empty string. The instance then has no counters,
	// and the other blobs and the event logs go on.
	if (string.IsNullOrEmpty(text4))
	{
		return;
	}
	XmlDocument xmlDocument = new XmlDocument();
	xmlDocument.LoadXml(text4);
		XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("PerformanceCounterConfiguration");
		foreach (XmlNode xmlNode in elementsByTagName)
		{
			// Index 0 must be CounterSpecifier and index 1 SampleRateInSeconds; the union returns
			// them in document order. A configuration missing either one throws here.
			XmlNodeList xmlNodeList = xmlNode.SelectNodes("CounterSpecifier | SampleRateInSeconds");
			XmlNode xmlNode2 = xmlNodeList[0];
			XmlNode xmlNode3 = xmlNodeList[1];
			AzurePerformanceCounter azurePerformanceCounter = new AzurePerformanceCounter();
			AzureRole azureRole2 = (AzureRole)asa.Roles[text3];
			azurePerformanceCounter.ar = azureRole2;
			azurePerformanceCounter.asa = asa;
			azurePerformanceCounter.RoleInstance = text3;
			azurePerformanceCounter.Name = xmlNode2.InnerText;
			azurePerformanceCounter.SampleRateinSeconds = Convert.ToInt32(xmlNode3.InnerText);
			azurePerformanceCounter.TimeLineString = "Days";
			azurePerformanceCounter.TimeLineValue = 1;
			DateTime startDate = DateTime.Now.AddDays(-1.0);
			Hashtable hashtable = new Hashtable();
			hashtable.Add("RoleName", azureRole2.RoleName);
			hashtable.Add("CounterName", azurePerformanceCounter.Name);
			hashtable.Add("RoleInstance", azureRole2.RoleInstance);
			hashtable.Add("StartDate", startDate);
			// Each counter gets its own thread with its own table, covering the past day. Results
			// arrive through updatePerformanceCounter on that thread, not on the UI thread, after
			// the counter itself has been added.
			addPerformanceCounter(azurePerformanceCounter);
			Thread thread = new Thread(new ParameterizedThreadStart(getDataForPerformanceCounterWithContinuationList));
			thread.Start(hashtable);
		}
  }

		public string readBlob(Hashtable ht, string deploymentBlob)
		{
			string text = ht["AccountName"].ToString();
			string text2 = ht["AccountKey"].ToString();
			ht["DeploymentID"].ToString();
			bool flag = true;
			string value = ht.ContainsKey("Container") ? ht["Container"].ToString() : "wad-control-container";
			string value2 = "GET";
			string value3 = flag ? "https://" : "http://";
			string text3 = "";
			string text4 = "";
			string text5 = "";
			string result = "";
			text3 = GeneralUtil.getInstance().getEndpoint("BlobEndpoint", text);
			text3 = text3 + "/" + value;
			text4 = "/" + deploymentBlob;
			Uri requestUri = new Uri(text3 + text4);
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUri.AbsoluteUri);
			httpWebRequest.Method = value2;
			httpWebRequest.ContentLength = 0L;
			httpWebRequest.Headers.Add("x-ms-date", System.DateTime.UtcNow.ToString("R"));
			httpWebRequest.Headers.Add("x-ms-version", "2009-09-19");
			text5 += "GET\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += "\n";
			text5 += WorkerThread.GetCanonicalizedHeaders(httpWebRequest);
			text5 += WorkerThread.GetCanonicalizedResourceVersion2(requestUri, text);
			byte[] array = System.Text.Encoding.UTF8.GetBytes(text5);
			System.Security.Cryptography.HMACSHA256 hMACSHA = new System.Security.Cryptography.HMACSHA256(Convert.FromBase64String(text2));
			string value4 = "SharedKey " + text + ":" + Convert.ToBase64String(hMACSHA.ComputeHash(array));
			httpWebRequest.Headers.Add("Authorization", value4);
			// This request's signature does not cover proxy settings, so setting them after
			// signing does not affect it.
			if (GeneralUtil.getInstance().isProxyEnabled())
			{
				httpWebRequest.Proxy = GeneralUtil.getInstance().getProxyDetails();
				httpWebRequest.ProtocolVersion = HttpVersion.Version11;
			}
			try
			{
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					if (httpWebResponse.StatusCode == HttpStatusCode.OK)
					{
						using (Stream responseStream = httpWebResponse.GetResponseStream())
						{
							using (StreamReader streamReader = new StreamReader(responseStream))
							{
								result = streamReader.ReadToEnd();
							}
						}
					}
				}
			}
			catch (WebException ex)
			{
				if (ex.Response != null)
				{
					using (StreamReader streamReader2 = new StreamReader(ex.Response.GetResponseStream()))
					{
						string value5 = streamReader2.ReadToEnd();
						Console.WriteLine(value5);
					}
				}
				string result2 = null;
				return result2;
			}
			return result;
		}

		public void parseXMLContents(XmlDocument doc)
		{
			try
			{
				XmlNodeList elementsByTagName = doc.GetElementsByTagName("m:properties");
				XmlNode firstChild = doc.FirstChild;
				XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(doc.NameTable);
				xmlNamespaceManager.AddNamespace("d", "http://schemas.microsoft.com/ado/2007/08/dataservices");
				MessageBox.Show("Node List Count :: " + elementsByTagName.Count);
				foreach (XmlNode xmlNode in elementsByTagName)
				{
					XmlNodeList xmlNodeList = xmlNode.SelectNodes("d:CounterName | d:CounterValue", xmlNamespaceManager);
					foreach (XmlNode xmlNode2 in xmlNodeList)
					{
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		public string getDateTimeinUTC(DateTime dt)
		{
			return XmlConvert.ToString(dt, XmlDateTimeSerializationMode.RoundtripKind);
		}

		/// <summary>
		/// Runs the counters one after another on the calling thread, then the event logs. Each
		/// counter gets a clone of the table so its own keys stay out of the others. Loading is
		/// cleared only when everything has finished.
		/// </summary>
		public void getWebRoleDetails(object obj)
		{
			Hashtable hashtable = (Hashtable)obj;
			ArrayList arrayList = (ArrayList)hashtable["PerfCounters"];
			DateTime startDate = (DateTime)hashtable["StartDate"];
			DateTime endDate = (DateTime)hashtable["EndDate"];
			AzureRole azureRole = (AzureRole)hashtable["AzureRole"];
			if (hashtable.ContainsKey("RoleName"))
			{
				hashtable.Remove("RoleName");
			}
			if (hashtable.ContainsKey("RoleInstance"))
			{
				hashtable.Remove("RoleInstance");
			}
			hashtable.Add("RoleName", azureRole.RoleName);
			hashtable.Add("RoleInstance", azureRole.RoleInstance);
			foreach (string s in arrayList)
			{
				Hashtable hashtable2 = (Hashtable)hashtable.Clone();
				hashtable2.Add("CounterName", s);
				getDataForPerformanceCounterWithContinuationList(hashtable2);
			}
			Hashtable hashtable3 = (Hashtable)hashtable.Clone();
			hashtable3.Add("MaxRecords", 1000);
			getEventLogDetails(hashtable3);
			azureRole.Loading = false;
		}

		public void getEventLogDetails(object obj)
		{
			string text = "";
			Hashtable hashtable = (Hashtable)obj;
			// The required keys are EndDate, StartDate and MaxRecords. Without any of them the
			// cast or ToString throws before the try, so no event is raised.
			DateTime endDate = (DateTime)hashtable["EndDate"];
			DateTime startDate = (DateTime)hashtable["StartDate"];
			int num = Convert.ToInt32(hashtable["MaxRecords"].ToString());
			bool flag = true;
			bool flag2 = false;
			DataTable dataTable = new DataTable();
			string s = "";
			string param = "";
			int num2 = 0;
			try
			{
				do
				{
					// The filter is the same on every pass; the continuation tokens of the last
					// page, sent back in param, make the service go on where that page ended. The
					// service reads the times as UTC, so the local times are converted first. The
					// "s" format gives a sortable timestamp such as 2010-05-14T09:30:00.
					text = GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName) + "/WADWindowsEventLogsTable()?$filter=DeploymentId%20eq%20'" + asa.DeploymentID + "' and Timestamp%20gt%20datetime'" + startDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "' and Timestamp%20lt%20datetime'" + endDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "'" + param;
					HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(text);
					if (GeneralUtil.getInstance().isProxyEnabled())
					{
						httpWebRequest.Proxy = GeneralUtil.getInstance().getProxyDetails();
					}
					httpWebRequest.Method = "GET";
					httpWebRequest.ContentLength = 0L;
					httpWebRequest.Headers.Add("x-ms-date", DateTime.UtcNow.ToString("R", CultureInfo.InvariantCulture));
					// Table requests are signed in the shorter form: verb, empty Content-MD5,
					// empty Content-Type, the same x-ms-date value sent in the header, then
					// "/account/table()". The query string is left out of the signed resource. The
					// date is read back from the request so the signed value matches the one sent
					// exactly.
					string str = "GET\n";
					str += "\n";
					str += "\n";
					str = str + httpWebRequest.Headers["x-ms-date"] + "\n";
					str = str + "/" + asa.AccountName + "/WADWindowsEventLogsTable()";
					HMACSHA256 hMACSHA = new HMACSHA256(Convert.FromBase64String(asa.AccountKey));
					string value = "SharedKey " + asa.AccountName + ":" + Convert.ToBase64String(hMACSHA.ComputeHash(Encoding.UTF8.GetBytes(str)));
					httpWebRequest.Headers.Add("Authorization", value);
					flag2 = false;
					param = "";
					using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					{
						foreach (string text2 in httpWebResponse.Headers.AllKeys)
						{
							// Either continuation header marks more pages. Each token goes back
							// as a query parameter of its own name, NextPartitionKey or
							// NextRowKey.
							if (text2.Equals("x-ms-continuation-NextPartitionKey") || text2.Equals("x-ms-continuation-NextRowKey"))
							{
								flag2 = true;
								param += "&" + text2.Substring("x-ms-continuation-".Length) + "=" + Uri.EscapeDataString(httpWebResponse.Headers[text2]);
							}
						}
						using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
						{
							s = streamReader.ReadToEnd();
							XmlDocument xmlDocument = new XmlDocument();
							xmlDocument.LoadXml(s);
							XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("m:properties");
							XmlNode firstChild = xmlDocument.FirstChild;
							XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
							xmlNamespaceManager.AddNamespace("d", "http://schemas.microsoft.com/ado/2007/08/dataservices");
							// Columns are added only on the first page. Later pages reuse the same
							// table, so every page's rows end up in one result.
							if (flag)
							{
								dataTable.Columns.Add("PartitionKey", typeof(string));
								dataTable.Columns.Add("RowKey", typeof(string));
								dataTable.Columns.Add("Timestamp", typeof(string));
								dataTable.Columns.Add("EventTickCount", typeof(string));
								dataTable.Columns.Add("DeploymentId", typeof(string));
								dataTable.Columns.Add("Role", typeof(string));
								dataTable.Columns.Add("RoleInstance", typeof(string));
								dataTable.Columns.Add("ProviderGuid", typeof(string));
								dataTable.Columns.Add("ProviderName", typeof(string));
								dataTable.Columns.Add("EventId", typeof(string));
								dataTable.Columns.Add("Level", typeof(string));
								dataTable.Columns.Add("Pid", typeof(string));
								dataTable.Columns.Add("Tid", typeof(string));
								dataTable.Columns.Add("Channel", typeof(string));
								dataTable.Columns.Add("Description", typeof(string));
								dataTable.Columns.Add("RawXml", typeof(string));
								flag = false;
							}
							foreach (XmlNode xmlNode in elementsByTagName)
							{
								XmlNodeList xmlNodeList = xmlNode.SelectNodes("d:PartitionKey | d:RowKey | d:Timestamp | d:EventTickCount | d:DeploymentId | d:Role | d:RoleInstance | d:ProviderGuid | d:ProviderName | d:EventId | d:Level | d:Pid | d:Tid | d:Channel | d:Description | d:RawXml ", xmlNamespaceManager);
								object[] array = new object[16];
								int num4 = 0;
								foreach (XmlNode xmlNode2 in xmlNodeList)
								{
									// EventId falls through to the plain-text branch below. Level
									// is mapped to a name and Timestamp is reformatted. Values are
									// stored in the order the nodes come back from the query, and
									// that order must match the 16 columns added above.
									if (!xmlNode2.Name.Equals("d:EventId"))
									{
										if (xmlNode2.Name.Equals("d:Level"))
										{
											array[num4++] = GeneralUtil.getInstance().getLogLevelNames(Convert.ToInt32(xmlNode2.InnerText));
											continue;
										}
										if (xmlNode2.Name.Equals("d:Timestamp"))
										{
											DateTime t = DateTime.Parse(xmlNode2.InnerText);
											array[num4++] = t.ToString("dd/MM/yyyy hh:mm tt");
											continue;
										}
									}
									array[num4] = xmlNode2.InnerText;
									num4++;
								}
								dataTable.Rows.Add(array);
								num2++;
								// The break leaves this page's row loop, and the do-while below
								// stops too once the cap is reached.
								if (num2 >= num)
								{
									break;
								}
							}
						}
					}
				}
				while (flag2 && num2 < num);
			}
			catch (WebException ex2)
			{
				hashtable.Add("Exception", ex2);
				updateEventLogs(hashtable);
				return;
			}
			catch (System.Exception ex)
			{
				hashtable.Add("Exception", ex);
				updateEventLogs(hashtable);
				return;
			}
			hashtable.Add("ResultDataTable", dataTable);
			updateEventLogs(hashtable);
		}

		public void getDataForPerformanceCounter(object obj)
		{
			Hashtable hashtable = (Hashtable)obj;
			string text = hashtable["RoleName"].ToString();
			string text2 = hashtable["CounterName"].ToString();
			DateTime dateTime = (DateTime)hashtable["StartDate"];
			// The role name is stored again under the lowercase key "roleName"; a Hashtable's keys
			// are case-sensitive. Add throws if this table was already processed once.
			hashtable.Add("roleName", text);
			try
			{
				DateTime dateTime2;
				string text3 = "";
				if (hashtable.ContainsKey("EndDate"))
				{
					dateTime2 = (DateTime)hashtable["EndDate"];
					text3 = string.Concat(new string[]
					{
						GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName),
						"/WADPerformanceCountersTable()?$filter=CounterName%20eq%20'",
						text2,
						"' and Timestamp%20gt%20datetime'",
						dateTime.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")),
						"' and Timestamp%20lt%20datetime'",
						dateTime2.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")),
						"'"
					});
				}
				else
				{
					text3 = string.Concat(new string[]
					{
						GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName),
						"/WADPerformanceCountersTable()?$filter=(CounterName%20eq%20'",
						text2,
						"') and (Timestamp%20gt%20datetime'",
						dateTime.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")),
						"')"
					});
				}
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(text3);
				if (GeneralUtil.getInstance().isProxyEnabled())
				{
					httpWebRequest.Proxy = GeneralUtil.getInstance().getProxyDetails();
				}
				httpWebRequest.Method = "GET";
				httpWebRequest.ContentLength = 0L;
				httpWebRequest.Headers.Add("x-ms-date", DateTime.UtcNow.ToString("R", CultureInfo.InvariantCulture));
				string str = "GET\n";
				str += "\n";
				str += "\n";
				str = str + httpWebRequest.Headers["x-ms-date"] + "\n";
				str = str + "/" + asa.AccountName + "/WADPerformanceCountersTable()";
				HMACSHA256 hMACSHA = new HMACSHA256(Convert.FromBase64String(asa.AccountKey));
				string value = "SharedKey " + asa.AccountName + ":" + Convert.ToBase64String(hMACSHA.ComputeHash(Encoding.UTF8.GetBytes(str)));
				httpWebRequest.Headers.Add("Authorization", value);
				string text4 = "";
				ArrayList arrayList = new ArrayList();
				ArrayList arrayList2 = new ArrayList();
				try
				{
					using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					{
						using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
						{
							text4 = streamReader.ReadToEnd();
							XmlDocument xmlDocument = new XmlDocument();
							xmlDocument.LoadXml(text4);
							XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("m:properties");
							XmlNode firstChild = xmlDocument.FirstChild;
							XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
							xmlNamespaceManager.AddNamespace("d", "http://schemas.microsoft.com/ado/2007/08/dataservices");
							foreach (XmlNode xmlNode in elementsByTagName)
							{
								XmlNodeList xmlNodeList = xmlNode.SelectNodes("d:Timestamp | d:CounterValue", xmlNamespaceManager);
								XmlNode xmlNode2 = xmlNodeList[0];
								XmlNode xmlNode3 = xmlNodeList[1];
								arrayList2.Add(xmlNode2.InnerText);
								arrayList.Add(xmlNode3.InnerText);
							}
							hashtable.Add("data", arrayList);
							hashtable.Add("date", arrayList2);
						}
					}
				}
				catch (WebException ex)
				{
					text4 = ex.Message + "\n";
					// The update below carries the error in place of "data" and "date". An error
					// that has no response, such as a DNS failure, throws here, and the outer
					// catch passes over it.
					hashtable.Add("Exception", ex);
					using (StreamReader streamReader2 = new StreamReader(ex.Response.GetResponseStream()))
					{
						string xml = streamReader2.ReadToEnd();
						XmlDocument xmlDocument2 = new XmlDocument();
						xmlDocument2.LoadXml(xml);
						text4 += xmlDocument2.DocumentElement.SelectSingleNode("message").InnerText;
					}
				}
			}
			catch (System.Exception)
			{
			}
			updatePerformanceCounter(hashtable);
		}


		public void getDataForPerformanceCounterWithContinuationList(object obj)
		{
			Hashtable hashtable = (Hashtable)obj;
			string text = hashtable["RoleName"].ToString();
			string text2 = hashtable["RoleInstance"].ToString();
			string text3 = hashtable["CounterName"].ToString();
			DateTime dateTime = (DateTime)hashtable["StartDate"];
			DateTime dateTime2;
			string text4 = "";
			ArrayList arrayList = new ArrayList();
			ArrayList arrayList2 = new ArrayList();
			int num = 0;
			int num2 = 0;
			try
			{
				string requestUriString = "";
				string param = "";
				do
				{
					if (hashtable.ContainsKey("EndDate"))
					{
						dateTime2 = (DateTime)hashtable["EndDate"];
						// The filter is the same on every page; param carries the continuation
						// tokens of the last page, so the service goes on where that page ended.
						// The service reads the times as UTC, so the local times are converted.
						requestUriString = GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName) + "/WADPerformanceCountersTable()?$filter=CounterName%20eq%20'" + text3 + "' and DeploymentId%20eq%20'" + asa.DeploymentID + "' and RoleInstance%20eq%20'" + text2 + "' and Timestamp%20gt%20datetime'" + dateTime.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "' and Timestamp%20lt%20datetime'" + dateTime2.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "'" + param;
					}
					else
					{
						requestUriString = GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName) + "/WADPerformanceCountersTable()?$filter=(CounterName%20eq%20'" + text3 + "') and DeploymentId%20eq%20'" + asa.DeploymentID + "' and RoleInstance%20eq%20'" + text2 + "' and (Timestamp%20gt%20datetime'" + dateTime.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "')" + param;
					}
					HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUriString);
					if (GeneralUtil.getInstance().isProxyEnabled())
					{
						httpWebRequest.Proxy = GeneralUtil.getInstance().getProxyDetails();
					}
					httpWebRequest.Method = "GET";
					httpWebRequest.ContentLength = 0L;
					httpWebRequest.Headers.Add("x-ms-date", DateTime.UtcNow.ToString("R", CultureInfo.InvariantCulture));
					string str = "GET\n";
					str += "\n";
					str += "\n";
					str = str + httpWebRequest.Headers["x-ms-date"] + "\n";
					str = str + "/" + asa.AccountName + "/WADPerformanceCountersTable()";
					HMACSHA256 hMACSHA = new HMACSHA256(Convert.FromBase64String(asa.AccountKey));
					string value = "SharedKey " + asa.AccountName + ":" + Convert.ToBase64String(hMACSHA.ComputeHash(Encoding.UTF8.GetBytes(str)));
					httpWebRequest.Headers.Add("Authorization", value);
					try
					{
						using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
						{
							// Each continuation token goes back as a query parameter of its
							// own name, NextPartitionKey or NextRowKey.
							param = "";
							foreach (string header in httpWebResponse.Headers.AllKeys)
							{
								if (header.Equals("x-ms-continuation-NextPartitionKey") || header.Equals("x-ms-continuation-NextRowKey"))
								{
									param += "&" + header.Substring("x-ms-continuation-".Length) + "=" + Uri.EscapeDataString(httpWebResponse.Headers[header]);
								}
							}
							using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
							{
								text4 = streamReader.ReadToEnd();
								XmlDocument xmlDocument = new XmlDocument();
								xmlDocument.LoadXml(text4);
								XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("m:properties");
								XmlNode firstChild = xmlDocument.FirstChild;
								XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
								xmlNamespaceManager.AddNamespace("d", "http://schemas.microsoft.com/ado/2007/08/dataservices");
								num2 = elementsByTagName.Count;
								if (num2 > 0)
								{
									foreach (XmlNode xmlNode in elementsByTagName)
									{
										XmlNodeList xmlNodeList = xmlNode.SelectNodes("d:Timestamp | d:CounterValue", xmlNamespaceManager);
										XmlNode xmlNode2 = xmlNodeList[0];
										XmlNode xmlNode3 = xmlNodeList[1];

										arrayList2.Add(DateTime.Parse(xmlNode2.InnerText));
										arrayList.Add(xmlNode3.InnerText);
									}
								}
							}
						}
					}
					catch (WebException ex)
					{
						text4 = ex.Message + "\n";
						// On a failed page the event carries only the exception, and rows from
						// earlier pages are dropped.
						hashtable.Add("Exception", ex);
						updatePerformanceCounter(hashtable);
						return;
					}
					catch (System.Exception ex2)
					{
						hashtable.Add("Exception", ex2);
						updatePerformanceCounter(hashtable);
						return;
					}
					num += num2;
				}
				while (param.Length > 0 && num < 5000);
				// Old results are removed before the new ones are stored, so a table that has been
				// handled before does not throw on Add.
				if (hashtable.ContainsKey("data"))
				{
					hashtable.Remove("data");
				}
				if (hashtable.ContainsKey("date"))
				{
					hashtable.Remove("date");
				}
				hashtable.Add("data", arrayList);
				hashtable.Add("date", arrayList2);
			}
			catch (System.Exception)
			{
			}
			updatePerformanceCounter(hashtable);
		}


		public void listTablesInTableStorage()
		{
			try
			{
				string str = "";
				// Asks for up to ten rows and hands them only to parseXMLContents. Every error is
				// swallowed.
				str = GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName) + "/WADPerformanceCountersTable()?$top=10&orderby=TimeStamp%20desc";
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(str);
				if (GeneralUtil.getInstance().isProxyEnabled())
				{
					httpWebRequest.Proxy = GeneralUtil.getInstance().getProxyDetails();
				}
				httpWebRequest.Method = "GET";
				httpWebRequest.ContentLength = 0L;
				httpWebRequest.Headers.Add("x-ms-date", DateTime.UtcNow.ToString("R", CultureInfo.InvariantCulture));
				string str2 = "GET\n";
				str2 += "\n";
				str2 += "\n";
				str2 = str2 + httpWebRequest.Headers["x-ms-date"] + "\n";
				str2 = str2 + "/" + asa.AccountName + "/WADPerformanceCountersTable()";
				System.Security.Cryptography.HMACSHA256 hMACSHA = new System.Security.Cryptography.HMACSHA256(System.Convert.FromBase64String(asa.AccountKey));
				string value = "SharedKey " + asa.AccountName + ":" + System.Convert.ToBase64String(hMACSHA.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str2)));
				httpWebRequest.Headers.Add("Authorization", value);
				string text = "";
				try
				{
					using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					{
						using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
						{
							text = streamReader.ReadToEnd();
							XmlDocument xmlDocument = new XmlDocument();
							xmlDocument.LoadXml(text);
							parseXMLContents(xmlDocument);
						}
					}
				}
				catch (WebException ex)
				{
					text = ex.Message + "\n";
					using (StreamReader streamReader2 = new System.IO.StreamReader(ex.Response.GetResponseStream()))
					{
						string xml = streamReader2.ReadToEnd();
						XmlDocument xmlDocument2 = new XmlDocument();
						xmlDocument2.LoadXml(xml);
						text += xmlDocument2.DocumentElement.SelectSingleNode("message").InnerText;
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

	}
}
