/*
 * Reads Windows Azure Diagnostics data from a storage account through the blob and table REST
 * interfaces and passes it to listeners through events. startBackgroundWork lists the diagnostics
 * control container and raises connFailed or connSuccess. For each configuration blob of the
 * deployment it registers the role instance and starts one thread per performance counter. It then
 * loads the IIS log blobs and the last day of Windows event logs. Every request is signed with the
 * SharedKey scheme using the account key held in asa, so setConnectionDetails must run before any
 * of this. Table results travel back in the same Hashtable that carried the query, under added
 * keys.
 */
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
	/// <summary>
	/// Results reach listeners through the events. Counter queries started by processDeploymentBlob
	/// run on their own threads, so handlers can be called from several threads at once.
	/// </summary>
	public class WorkerThread
	{
		/// <summary>
		/// Joins the parts of a canonicalized resource with "\n" between them. Starting with
		/// "/acct/c" and appending "comp:list" gives "/acct/c\ncomp:list", with no trailing
		/// newline.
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

		/// <summary>
		/// Signatures for the events below. The Hashtable forms carry the query keys back with
		/// either result entries or an "Exception" entry added.
		/// </summary>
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

		/// <summary>
		/// The account every request signs with and the owner of the Roles table, which is keyed by
		/// role instance. processDeploymentBlob fills that table.
		/// </summary>
		public AzureStorageAccount asa;

		public bool connected;

		/// <summary>
		/// Each event is invoked directly, with no null check. A handler must therefore be attached
		/// before the method that raises it runs, or the call throws NullReferenceException.
		/// </summary>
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

		/// <summary>
		/// Must be called before startBackgroundWork or any table query, since all of them read
		/// asa.
		/// </summary>
		public void setConnectionDetails(AzureStorageAccount azStAcc)
		{
			this.asa = azStAcc;
		}

		/// <summary>
		/// Returns the raw XML listing of one container. The container comes from the "Container"
		/// entry, or the control container when that entry is absent. It returns null on a
		/// WebException, and an empty string if the reply is not 200 OK without throwing. Only
		/// AccountName, AccountKey and Container are read from the table.
		/// </summary>
		public string listBlobs(Hashtable ht)
		{
			string accountName = ht["AccountName"].ToString();
			string accountKey = ht["AccountKey"].ToString();
			string container = ht.ContainsKey("Container") ? ht["Container"].ToString() : "wad-control-container";
			string stringToSign = "";
			string result = "";
			// The two query parameters become part of the signed resource. Sorted, they give
			// "/acct/container\ncomp:list\nrestype:container".
			Uri requestUri = new Uri(GeneralUtil.getInstance().getEndpoint("BlobEndpoint", accountName) + "/" + container + "?restype=container&comp=list");
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUri.AbsoluteUri);
			if (GeneralUtil.getInstance().isProxyEnabled())
			{
				httpWebRequest.AllowAutoRedirect = false;
				Hashtable userDetails = GeneralUtil.getInstance().getUserDetails();
				// The port is parsed with Convert.ToInt32 outside the try, so a non-numeric
				// ProxyPort throws to the caller instead of returning null.
				WebProxy proxy = new WebProxy("http://" + userDetails["ProxyHostName"].ToString() + ":" + Convert.ToInt32(userDetails["ProxyPort"].ToString()), true);
				proxy.Credentials = new NetworkCredential(userDetails["ProxyUserName"].ToString(), userDetails["ProxyPassword"].ToString());
				httpWebRequest.Proxy = proxy;
			}
			httpWebRequest.Method = "GET";
			httpWebRequest.ContentLength = 0L;
			// Both x-ms- headers must be added before GetCanonicalizedHeaders runs, because it
			// signs whatever x-ms- headers the request holds at that moment.
			httpWebRequest.Headers.Add("x-ms-date", DateTime.UtcNow.ToString("R"));
			httpWebRequest.Headers.Add("x-ms-version", "2009-09-19");
			// The blob SharedKey string is the verb followed by one line for each of the eleven
			// standard header fields. All eleven are left empty here. Then come the canonicalized
			// x-ms- headers and the resource.
			stringToSign += "GET\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += GetCanonicalizedHeaders(httpWebRequest);
			stringToSign += GetCanonicalizedResourceVersion2(requestUri, accountName);
			// The key is decoded from base64 outside the try, so a malformed key throws
			// FormatException to the caller.
			HMACSHA256 hMACSHA = new HMACSHA256(Convert.FromBase64String(accountKey));
			string authorization = "SharedKey " + accountName + ":" + Convert.ToBase64String(hMACSHA.ComputeHash(Encoding.UTF8.GetBytes(stringToSign)));
			httpWebRequest.Headers.Add("Authorization", authorization);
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
				// The service's error body is only written to the console. Callers see nothing but
				// the null.
				if (ex.Response != null)
				{
					using (StreamReader streamReader2 = new StreamReader(ex.Response.GetResponseStream()))
					{
						Console.WriteLine(streamReader2.ReadToEnd());
					}
				}
				return null;
			}
			return result;
		}

		/// <summary>
		/// Gets every value of one header with leading whitespace removed. The list is empty when
		/// the header is absent.
		/// </summary>
		private static ArrayList GetHeaderValues(NameValueCollection headers, string headerName)
		{
			ArrayList headerValues = new ArrayList();
			string[] values = headers.GetValues(headerName);
			if (values != null)
			{
				foreach (string value in values)
				{
					headerValues.Add(value.TrimStart());
				}
			}
			return headerValues;
		}

		/// <summary>
		/// Builds the canonicalized headers part of the signature. Each x-ms- header name is
		/// lowercased and the names are sorted. Each header then becomes "name:value" with several
		/// values joined by commas, and every line ends in "\n". The lowercased name still finds
		/// the header because header collections compare names without regard to case.
		/// </summary>
		private static string GetCanonicalizedHeaders(HttpWebRequest request)
		{
			ArrayList headerNames = new ArrayList();
			foreach (string headerName in request.Headers.Keys)
			{
				if (headerName.ToLowerInvariant().StartsWith("x-ms-", StringComparison.Ordinal))
				{
					headerNames.Add(headerName.ToLowerInvariant());
				}
			}
			headerNames.Sort();
			StringBuilder canonicalizedHeaders = new StringBuilder();
			foreach (string headerName in headerNames)
			{
				StringBuilder headerLine = new StringBuilder(headerName);
				string separator = ":";
				foreach (string headerValue in GetHeaderValues(request.Headers, headerName))
				{
					headerLine.Append(separator);
					headerLine.Append(headerValue.Replace("\r\n", ""));
					separator = ",";
				}
				canonicalizedHeaders.Append(headerLine.ToString());
				canonicalizedHeaders.Append("\n");
			}
			return canonicalizedHeaders.ToString();
		}

		/// <summary>
		/// Builds the canonicalized resource: "/" + account + path, then one "name:values" line for
		/// each query parameter. Names are lowercased and sorted, and each parameter's values are
		/// sorted and comma-joined, so "?b=2&amp;a=y&amp;a=x" gives "/acct/path\na:x,y\nb:2". A
		/// request with no query, as in readBlob, yields only the first element.
		/// </summary>
		private static string GetCanonicalizedResourceVersion2(Uri address, string accountName)
		{
			CanonicalizedString canonicalizedString = new CanonicalizedString("/" + accountName + address.AbsolutePath);
			NameValueCollection queryParameters = HttpUtility.ParseQueryString(address.Query);
			NameValueCollection lowercaseParameters = new NameValueCollection();
			foreach (string name in queryParameters.Keys)
			{
				ArrayList values = new ArrayList(queryParameters.GetValues(name));
				values.Sort();
				StringBuilder joinedValues = new StringBuilder();
				foreach (object value in values)
				{
					if (joinedValues.Length > 0)
					{
						joinedValues.Append(",");
					}
					joinedValues.Append(value.ToString());
				}
				// ParseQueryString gives a null name to a query item without "="; that name is
				// kept null instead of being lowercased.
				lowercaseParameters.Add(name == null ? name : name.ToLowerInvariant(), joinedValues.ToString());
			}
			ArrayList names = new ArrayList(lowercaseParameters.AllKeys);
			names.Sort();
			foreach (string name in names)
			{
				canonicalizedString.AppendCanonicalizedElement(name + ":" + lowercaseParameters[name]);
			}
			return canonicalizedString.Value;
		}

		/// <summary>
		/// Runs the whole first load on the caller's thread: control listing, per-instance
		/// configuration, IIS logs, then event logs. Counter data arrives later from the threads
		/// processDeploymentBlob starts, so their updates can interleave with the event log update.
		/// </summary>
		public void startBackgroundWork()
		{
			// No "Container" entry is set, so listBlobs and readBlob use the control container for
			// this table.
			Hashtable accountDetails = new Hashtable();
			accountDetails.Add("AccountName", asa.AccountName);
			accountDetails.Add("AccountKey", asa.AccountKey);
			accountDetails.Add("DeploymentID", asa.DeploymentID);
			accountDetails.Add("UseHttps", asa.UseHttps);
			string listing = listBlobs(accountDetails);
			// A failed listing raises the connection-failed event and ends the work here.
			if (listing == null)
			{
				connFailed();
				return;
			}
			connSuccess(asa);
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(listing);
			// Only blob names that begin with the deployment ID are configuration blobs of this
			// deployment. Names from other deployments in the same container are skipped.
			foreach (XmlNode nameNode in xmlDocument.GetElementsByTagName("Name"))
			{
				if (nameNode.InnerText.StartsWith(asa.DeploymentID))
				{
					processDeploymentBlob(accountDetails, nameNode.InnerText);
				}
			}
			// Diagnostics copies the IIS logs into wad-iis-logfiles, each under the deployment ID,
			// as "<deployment id>/<role name>/<role instance>/W3SVC<n>/<file name>.log".
			Hashtable iisTable = (Hashtable)accountDetails.Clone();
			// Clone is shallow but the values here are strings and flags, so setting Container on
			// the copy leaves accountDetails still pointing at the control container.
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
						// The file name is the text after the last '/'. A name without '/' is kept
						// whole, since LastIndexOf returns -1 and the substring starts at 0.
						iisLogFile.LogFileName = nameNode.InnerText.Substring(nameNode.InnerText.LastIndexOf('/') + 1);
						// readBlob can return null or an empty string, and the log file is still
						// announced with that content.
						iisLogFile.LogFile = readBlob(iisTable, nameNode.InnerText);
						addIISLogFileEvent(iisLogFile);
					}
				}
			}
			Hashtable eventLogQuery = new Hashtable();
			DateTime now = DateTime.Now;
			// The window is the past 1440 minutes, 24 hours, in local time; getEventLogDetails
			// converts it to UTC. At most 1000 rows are kept.
			eventLogQuery.Add("StartDate", now.AddMinutes(-1440.0));
			eventLogQuery.Add("EndDate", now);
			eventLogQuery.Add("MaxRecords", 1000);
			getEventLogDetails(eventLogQuery);
		}

		/// <summary>
		/// Returns true unconditionally.
		/// </summary>
		public bool isEventLogsConfigured()
		{
			return true;
		}

		/// <summary>
		/// Reads one configuration blob named
		/// "&lt;deployment&gt;/&lt;role&gt;/&lt;instance&gt;/...". For example,
		/// "d/WebRole1/WebRole1_IN_0/cfg" gives role WebRole1 and instance WebRole1_IN_0. A name
		/// with fewer than three segments throws IndexOutOfRangeException. The blob's performance
		/// counter entries each become a counter with its own data thread.
		/// </summary>
		public void processDeploymentBlob(Hashtable ht, string deploymentBlob)
		{
			string[] array = deploymentBlob.Split('/');
			string roleName = array[1];
			string roleInstance = array[2];
			// Hashtable.Add throws on an existing key, and the same table is reused for every
			// blob, so the old role entries are removed first.
			if (ht.ContainsKey("WebRoleName"))
			{
				ht.Remove("WebRoleName");
			}
			if (ht.ContainsKey("WebRoleInstance"))
			{
				ht.Remove("WebRoleInstance");
			}
			ht.Add("WebRoleName", roleName);
			ht.Add("WebRoleInstance", roleInstance);
			// Roles is keyed by instance, so an instance is announced through addRole only once,
			// however many blobs name it.
			if (!asa.Roles.ContainsKey(roleInstance))
			{
				AzureRole azureRole = new AzureRole();
				azureRole.asa = asa;
				azureRole.RoleName = roleName;
				azureRole.RoleInstance = roleInstance;
				addRole(azureRole);
				asa.Roles.Add(azureRole.RoleInstance, azureRole);
			}
			string configuration = readBlob(ht, deploymentBlob);
			// If readBlob failed it returned null or an empty string. The instance then has no
			// counters, and the other blobs and the event logs go on.
			if (string.IsNullOrEmpty(configuration))
			{
				return;
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(configuration);
			foreach (XmlNode xmlNode in xmlDocument.GetElementsByTagName("PerformanceCounterConfiguration"))
			{
				// The union returns nodes in document order. [0] is therefore the specifier and
				// [1] the rate only while the XML lists them in that order.
				XmlNodeList xmlNodeList = xmlNode.SelectNodes("CounterSpecifier | SampleRateInSeconds");
				XmlNode counterSpecifier = xmlNodeList[0];
				XmlNode sampleRate = xmlNodeList[1];
				AzurePerformanceCounter azurePerformanceCounter = new AzurePerformanceCounter();
				AzureRole azureRole = (AzureRole)asa.Roles[roleInstance];
				azurePerformanceCounter.ar = azureRole;
				azurePerformanceCounter.asa = asa;
				azurePerformanceCounter.RoleInstance = roleInstance;
				azurePerformanceCounter.Name = counterSpecifier.InnerText;
				azurePerformanceCounter.SampleRateInSeconds = Convert.ToInt32(sampleRate.InnerText);
				// A timeline of one day matches the StartDate of now minus one day set below.
				azurePerformanceCounter.TimeLineString = "Days";
				azurePerformanceCounter.TimeLineValue = 1;
				Hashtable counterQuery = new Hashtable();
				counterQuery.Add("RoleName", azureRole.RoleName);
				counterQuery.Add("CounterName", azurePerformanceCounter.Name);
				counterQuery.Add("RoleInstance", azureRole.RoleInstance);
				counterQuery.Add("StartDate", DateTime.Now.AddDays(-1.0));
				// Each counter gets its own thread with its own table, covering the past day.
				// Results arrive through updatePerformanceCounter on that thread, not on the UI
				// thread, after the counter itself has been added.
				addPerformanceCounter(azurePerformanceCounter);
				Thread thread = new Thread(new ParameterizedThreadStart(getDataForPerformanceCounterWithContinuationList));
				thread.Start(counterQuery);
			}
		}

		/// <summary>
		/// Downloads one blob as text using the same signing as listBlobs; the blob path is
		/// appended to the container. It returns the body, an empty string when the status is not
		/// 200 OK, or null on a WebException.
		/// </summary>
		public string readBlob(Hashtable ht, string deploymentBlob)
		{
			string accountName = ht["AccountName"].ToString();
			string accountKey = ht["AccountKey"].ToString();
			string container = ht.ContainsKey("Container") ? ht["Container"].ToString() : "wad-control-container";
			string stringToSign = "";
			string result = "";
			Uri requestUri = new Uri(GeneralUtil.getInstance().getEndpoint("BlobEndpoint", accountName) + "/" + container + "/" + deploymentBlob);
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUri.AbsoluteUri);
			httpWebRequest.Method = "GET";
			httpWebRequest.ContentLength = 0L;
			httpWebRequest.Headers.Add("x-ms-date", DateTime.UtcNow.ToString("R"));
			httpWebRequest.Headers.Add("x-ms-version", "2009-09-19");
			stringToSign += "GET\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += "\n";
			stringToSign += GetCanonicalizedHeaders(httpWebRequest);
			stringToSign += GetCanonicalizedResourceVersion2(requestUri, accountName);
			HMACSHA256 hMACSHA = new HMACSHA256(Convert.FromBase64String(accountKey));
			string authorization = "SharedKey " + accountName + ":" + Convert.ToBase64String(hMACSHA.ComputeHash(Encoding.UTF8.GetBytes(stringToSign)));
			httpWebRequest.Headers.Add("Authorization", authorization);
			if (GeneralUtil.getInstance().isProxyEnabled())
			{
				// The proxy and protocol version are set after signing. Neither is part of the
				// signed string, so that order changes nothing in the signature.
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
						Console.WriteLine(streamReader2.ReadToEnd());
					}
				}
				return null;
			}
			return result;
		}

		/// <summary>
		/// Shows a message box with the number of entity property blocks in the table response. Any
		/// exception is swallowed.
		/// </summary>
		public void parseXMLContents(XmlDocument doc)
		{
			try
			{
				XmlNodeList elementsByTagName = doc.GetElementsByTagName("m:properties");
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

		/// <summary>
		/// RoundtripKind keeps the DateTime kind: a UTC value ends in "Z", a local one carries its
		/// offset, and an unspecified one has neither.
		/// </summary>
		public string getRoundtripDateTime(DateTime dt)
		{
			return XmlConvert.ToString(dt, XmlDateTimeSerializationMode.RoundtripKind);
		}

		/// <summary>
		/// Takes a Hashtable with "PerfCounters" (an ArrayList of counter names) and "AzureRole".
		/// It also needs "StartDate", and "EndDate" for the event logs. It queries each counter,
		/// then the event logs, all in turn on this thread, and clears the role's Loading flag only
		/// after all of them have reported.
		/// </summary>
		public void getWebRoleDetails(object obj)
		{
			Hashtable hashtable = (Hashtable)obj;
			ArrayList counterNames = (ArrayList)hashtable["PerfCounters"];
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
			foreach (string counterName in counterNames)
			{
				// Each counter gets its own clone, because adding "CounterName" twice to one table
				// would throw. It also keeps each update's table separate for the handler.
				Hashtable counterQuery = (Hashtable)hashtable.Clone();
				counterQuery.Add("CounterName", counterName);
				getDataForPerformanceCounterWithContinuationList(counterQuery);
			}
			Hashtable eventLogQuery = (Hashtable)hashtable.Clone();
			eventLogQuery.Add("MaxRecords", 1000);
			getEventLogDetails(eventLogQuery);
			azureRole.Loading = false;
		}

		/// <summary>
		/// Pages through the event log table between StartDate and EndDate and stops after
		/// MaxRecords rows. The rows go into one DataTable of 16 string columns. Exactly one
		/// updateEventLogs call follows, with "ResultDataTable" on success or "Exception" on
		/// failure. On failure the rows already read are dropped.
		/// </summary>
		public void getEventLogDetails(object obj)
		{
			Hashtable hashtable = (Hashtable)obj;
			DateTime endDate = (DateTime)hashtable["EndDate"];
			DateTime startDate = (DateTime)hashtable["StartDate"];
			int maxRecords = Convert.ToInt32(hashtable["MaxRecords"].ToString());
			bool firstPage = true;
			bool morePages = false;
			DataTable dataTable = new DataTable();
			string param = "";
			int rowCount = 0;
			try
			{
				do
				{
					// The filter is the same on every pass; the continuation tokens of the last
					// page, sent back in param, make the service go on where that page ended. The
					// service reads the times as UTC, so the local times are converted first. The
					// "s" format gives a sortable timestamp such as 2010-05-14T09:30:00.
					string requestUri = GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName) + "/WADWindowsEventLogsTable()?$filter=DeploymentId%20eq%20'" + asa.DeploymentID + "' and Timestamp%20gt%20datetime'" + startDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "' and Timestamp%20lt%20datetime'" + endDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "'" + param;
					HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUri);
					if (GeneralUtil.getInstance().isProxyEnabled())
					{
						httpWebRequest.Proxy = GeneralUtil.getInstance().getProxyDetails();
					}
					httpWebRequest.Method = "GET";
					httpWebRequest.ContentLength = 0L;
					httpWebRequest.Headers.Add("x-ms-date", DateTime.UtcNow.ToString("R", CultureInfo.InvariantCulture));
					// The table SharedKey string is the verb, empty Content-MD5 and Content-Type
					// lines, the date, and "/account/table()". The $filter and continuation
					// parameters are not part of it, so every page signs the same resource.
					string str = "GET\n";
					str += "\n";
					str += "\n";
					str = str + httpWebRequest.Headers["x-ms-date"] + "\n";
					str = str + "/" + asa.AccountName + "/WADWindowsEventLogsTable()";
					HMACSHA256 hMACSHA = new HMACSHA256(Convert.FromBase64String(asa.AccountKey));
					string value = "SharedKey " + asa.AccountName + ":" + Convert.ToBase64String(hMACSHA.ComputeHash(Encoding.UTF8.GetBytes(str)));
					httpWebRequest.Headers.Add("Authorization", value);
					// Reset before reading each reply, so the loop ends unless this page returns
					// continuation headers of its own.
					morePages = false;
					param = "";
					using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					{
						foreach (string header in httpWebResponse.Headers.AllKeys)
						{
							// Either continuation header marks more pages. Each token goes back
							// as a query parameter of its own name, NextPartitionKey or
							// NextRowKey.
							if (header.Equals("x-ms-continuation-NextPartitionKey") || header.Equals("x-ms-continuation-NextRowKey"))
							{
								morePages = true;
								param += "&" + header.Substring("x-ms-continuation-".Length) + "=" + Uri.EscapeDataString(httpWebResponse.Headers[header]);
							}
						}
						using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
						{
							XmlDocument xmlDocument = new XmlDocument();
							xmlDocument.LoadXml(streamReader.ReadToEnd());
							XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("m:properties");
							XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
							xmlNamespaceManager.AddNamespace("d", "http://schemas.microsoft.com/ado/2007/08/dataservices");
							// The columns are created once, on the first page, and later pages
							// only add rows.
							if (firstPage)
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
								firstPage = false;
							}
							foreach (XmlNode xmlNode in elementsByTagName)
							{
								// The union returns nodes in document order, not in the order
								// written. Values fill the row by position, so the XML order has
								// to match the column order above. The row holds 16 values.
								XmlNodeList xmlNodeList = xmlNode.SelectNodes("d:PartitionKey | d:RowKey | d:Timestamp | d:EventTickCount | d:DeploymentId | d:Role | d:RoleInstance | d:ProviderGuid | d:ProviderName | d:EventId | d:Level | d:Pid | d:Tid | d:Channel | d:Description | d:RawXml ", xmlNamespaceManager);
								object[] row = new object[16];
								int column = 0;
								foreach (XmlNode xmlNode2 in xmlNodeList)
								{
									// EventId skips both special cases and is copied as plain text
									// like the other fields.
									if (!xmlNode2.Name.Equals("d:EventId"))
									{
										if (xmlNode2.Name.Equals("d:Level"))
										{
											row[column++] = GeneralUtil.getInstance().getLogLevelNames(Convert.ToInt32(xmlNode2.InnerText));
											continue;
										}
										if (xmlNode2.Name.Equals("d:Timestamp"))
										{
											// DateTime.Parse turns a timestamp with a UTC
											// designator into local time. The result is shown like
											// "14/05/2010 09:30 AM".
											DateTime t = DateTime.Parse(xmlNode2.InnerText);
											row[column++] = t.ToString("dd/MM/yyyy hh:mm tt");
											continue;
										}
									}
									row[column] = xmlNode2.InnerText;
									column++;
								}
								dataTable.Rows.Add(row);
								rowCount++;
								// The break leaves this page's row loop, and the do-while below
								// stops too once the cap is reached.
								if (rowCount >= maxRecords)
								{
									break;
								}
							}
						}
					}
				}
				while (morePages && rowCount < maxRecords);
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

		/// <summary>
		/// Makes one query without paging, filtering by counter name and time only. It adds "data"
		/// and "date" lists, both kept as strings, or an "Exception" entry, and then always raises
		/// updatePerformanceCounter. Hashtable keys are case-sensitive by default, so "roleName" is
		/// stored beside "RoleName". The table must not already hold "roleName", or the Add throws
		/// before the try.
		/// </summary>
		public void getDataForPerformanceCounter(object obj)
		{
			Hashtable hashtable = (Hashtable)obj;
			string roleName = hashtable["RoleName"].ToString();
			string counterName = hashtable["CounterName"].ToString();
			DateTime startDate = (DateTime)hashtable["StartDate"];
			hashtable.Add("roleName", roleName);
			try
			{
				string requestUri = "";
				// Without EndDate the filter is open-ended: everything after StartDate.
				if (hashtable.ContainsKey("EndDate"))
				{
					DateTime endDate = (DateTime)hashtable["EndDate"];
					requestUri = string.Concat(new string[]
					{
						GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName),
						"/WADPerformanceCountersTable()?$filter=CounterName%20eq%20'",
						counterName,
						"' and Timestamp%20gt%20datetime'",
						startDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")),
						"' and Timestamp%20lt%20datetime'",
						endDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")),
						"'"
					});
				}
				else
				{
					requestUri = string.Concat(new string[]
					{
						GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName),
						"/WADPerformanceCountersTable()?$filter=(CounterName%20eq%20'",
						counterName,
						"') and (Timestamp%20gt%20datetime'",
						startDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")),
						"')"
					});
				}
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUri);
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
				string response = "";
				ArrayList values = new ArrayList();
				ArrayList dates = new ArrayList();
				try
				{
					using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					{
						using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
						{
							response = streamReader.ReadToEnd();
							XmlDocument xmlDocument = new XmlDocument();
							xmlDocument.LoadXml(response);
							XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("m:properties");
							XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
							xmlNamespaceManager.AddNamespace("d", "http://schemas.microsoft.com/ado/2007/08/dataservices");
							// Each entry's first and second selected nodes are taken in document
							// order as timestamp and value.
							foreach (XmlNode xmlNode in elementsByTagName)
							{
								XmlNodeList xmlNodeList = xmlNode.SelectNodes("d:Timestamp | d:CounterValue", xmlNamespaceManager);
								dates.Add(xmlNodeList[0].InnerText);
								values.Add(xmlNodeList[1].InnerText);
							}
							hashtable.Add("data", values);
							hashtable.Add("date", dates);
						}
					}
				}
				catch (WebException ex)
				{
					response = ex.Message + "\n";
					// The update below carries the error in place of "data" and "date". An error
					// that has no response, such as a DNS failure, throws here, and the outer
					// catch passes over it.
					hashtable.Add("Exception", ex);
					using (StreamReader streamReader2 = new StreamReader(ex.Response.GetResponseStream()))
					{
						string xml = streamReader2.ReadToEnd();
						XmlDocument xmlDocument2 = new XmlDocument();
						xmlDocument2.LoadXml(xml);
						response += xmlDocument2.DocumentElement.SelectSingleNode("message").InnerText;
					}
				}
			}
			catch (System.Exception)
			{
			}
			updatePerformanceCounter(hashtable);
		}


		/// <summary>
		/// Fetches one counter's samples for a single deployment and role instance, following
		/// continuation tokens across pages. It needs "RoleInstance", "CounterName" and
		/// "StartDate", and uses "EndDate" when present. Dates are stored as DateTime values and
		/// counter values as strings. A failure on any page raises the update once with "Exception"
		/// and returns, dropping the samples already read.
		/// </summary>
		public void getDataForPerformanceCounterWithContinuationList(object obj)
		{
			Hashtable hashtable = (Hashtable)obj;
			string roleInstance = hashtable["RoleInstance"].ToString();
			string counterName = hashtable["CounterName"].ToString();
			DateTime startDate = (DateTime)hashtable["StartDate"];
			ArrayList values = new ArrayList();
			ArrayList dates = new ArrayList();
			int sampleCount = 0;
			try
			{
				string requestUriString = "";
				string param = "";
				do
				{
					if (hashtable.ContainsKey("EndDate"))
					{
						DateTime endDate = (DateTime)hashtable["EndDate"];
						// The filter is the same on every page; param carries the continuation
						// tokens of the last page, so the service goes on where that page ended.
						// The service reads the times as UTC, so the local times are converted.
						requestUriString = GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName) + "/WADPerformanceCountersTable()?$filter=CounterName%20eq%20'" + counterName + "' and DeploymentId%20eq%20'" + asa.DeploymentID + "' and RoleInstance%20eq%20'" + roleInstance + "' and Timestamp%20gt%20datetime'" + startDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "' and Timestamp%20lt%20datetime'" + endDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "'" + param;
					}
					else
					{
						requestUriString = GeneralUtil.getInstance().getEndpoint("TableEndpoint", asa.AccountName) + "/WADPerformanceCountersTable()?$filter=(CounterName%20eq%20'" + counterName + "') and DeploymentId%20eq%20'" + asa.DeploymentID + "' and RoleInstance%20eq%20'" + roleInstance + "' and (Timestamp%20gt%20datetime'" + startDate.ToUniversalTime().ToString("s", CultureInfo.CreateSpecificCulture("en-US")) + "')" + param;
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
								XmlDocument xmlDocument = new XmlDocument();
								xmlDocument.LoadXml(streamReader.ReadToEnd());
								XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("m:properties");
								XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
								xmlNamespaceManager.AddNamespace("d", "http://schemas.microsoft.com/ado/2007/08/dataservices");
								// The cap is checked only after a whole page is added. Pages of
								// 3000 and 2500 samples stop the loop at 5500, not 5000.
								sampleCount += elementsByTagName.Count;
								foreach (XmlNode xmlNode in elementsByTagName)
								{
									XmlNodeList xmlNodeList = xmlNode.SelectNodes("d:Timestamp | d:CounterValue", xmlNamespaceManager);
									dates.Add(DateTime.Parse(xmlNodeList[0].InnerText));
									values.Add(xmlNodeList[1].InnerText);
								}
							}
						}
					}
					catch (WebException ex)
					{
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
				}
				while (param.Length > 0 && sampleCount < 5000);
				// The table may already hold results from an earlier run, and Hashtable.Add throws
				// on an existing key, so the old lists are removed first.
				if (hashtable.ContainsKey("data"))
				{
					hashtable.Remove("data");
				}
				if (hashtable.ContainsKey("date"))
				{
					hashtable.Remove("date");
				}
				hashtable.Add("data", values);
				hashtable.Add("date", dates);
			}
			catch (System.Exception)
			{
			}
			// Also reached after an unexpected exception outside the request, for example a
			// missing key; the table then has neither results nor "Exception".
			updatePerformanceCounter(hashtable);
		}


		/// <summary>
		/// Fetches up to ten entries of the performance counter table and passes the parsed reply
		/// to parseXMLContents. Nothing is returned or raised. A WebException with no response
		/// throws inside its catch, and the outer catch swallows it too.
		/// </summary>
		public void listTablesInTableStorage()
		{
			try
			{
				string str = "";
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
