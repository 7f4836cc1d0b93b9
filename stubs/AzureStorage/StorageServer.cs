/*
 * Stand-in for Windows Azure storage, not the service itself: one account (name and base64 key
 * given on the command line) served over HTTP on 127.0.0.1 with the blob and table REST calls
 * that TalvaVik's WorkerThread makes (API version 2009-09-19):
 *   GET /<container>?restype=container&comp=list   the container's blob names (EnumerationResults)
 *   GET /<container>/<blob name>                   a blob's content
 *   GET /<Table>()?$filter=...                     a table query, answered as an Atom feed
 * Each request's Shared Key signature is checked (the long form for blobs, the short form for
 * tables). The data comes from a folder:
 *   blobs/<container>/<blob name>   one file a blob
 *   tables/<Table>.csv              one entity a row; the header names the properties in the
 *                                   order they are returned ("Name:Edm.Type" gives a type).
 * A cell "now-90m" (or "now-30s") stands for that many minutes (seconds) before the stand-in
 * started, as an ISO time, and "ticks(now-90m)" for the same moment as a WAD partition key ("0"
 * and the ticks).
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace AzureStorageStub
{
    public class StorageServer
    {
        const int PageSize = 1000;
        const string DataNs = "http://schemas.microsoft.com/ado/2007/08/dataservices";
        const string MetaNs = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";

        readonly string account;
        readonly byte[] key;
        readonly DateTime started;
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, SortedDictionary<string, byte[]>> containers = new Dictionary<string, SortedDictionary<string, byte[]>>();
        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);

        public class Table
        {
            public string[] Names;
            public string[] Types;
            public List<string[]> Rows = new List<string[]>();
        }

        public StorageServer(string account, string base64Key, string dataFolder, int port)
        {
            this.account = account;
            this.key = Convert.FromBase64String(base64Key);
            DateTime now = DateTime.UtcNow;
            started = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, DateTimeKind.Utc);
            loadBlobs(Path.Combine(dataFolder, "blobs"));
            loadTables(Path.Combine(dataFolder, "tables"));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(o => handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        public static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: AzureStorageStub.exe <port> <account name> <base64 key> <data folder>");
                return 2;
            }
            StorageServer server = new StorageServer(args[1], args[2], args[3], int.Parse(args[0]));
            server.Start();
            Console.WriteLine("Azure storage stand-in for account " + args[1] + " on http://127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        void loadBlobs(string folder)
        {
            if (!Directory.Exists(folder))
                return;
            foreach (string dir in Directory.GetDirectories(folder))
            {
                SortedDictionary<string, byte[]> blobs = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
                foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                    blobs[file.Substring(dir.Length + 1).Replace(Path.DirectorySeparatorChar, '/')] = File.ReadAllBytes(file);
                containers[Path.GetFileName(dir)] = blobs;
            }
        }

        void loadTables(string folder)
        {
            if (!Directory.Exists(folder))
                return;
            foreach (string file in Directory.GetFiles(folder, "*.csv"))
            {
                List<string[]> lines = readCsv(File.ReadAllText(file));
                Table table = new Table();
                table.Names = lines[0].Select(h => h.Split(':')[0]).ToArray();
                table.Types = lines[0].Select(h => h.Contains(":") ? h.Split(':')[1] : null).ToArray();
                foreach (string[] line in lines.Skip(1))
                    table.Rows.Add(line.Select(resolveTime).ToArray());
                // Entities are kept in the service's order: PartitionKey, then RowKey.
                int pk = Array.IndexOf(table.Names, "PartitionKey"), rk = Array.IndexOf(table.Names, "RowKey");
                table.Rows.Sort((a, b) => compareKeys(a[pk], a[rk], b[pk], b[rk]));
                tables[Path.GetFileNameWithoutExtension(file)] = table;
            }
        }

        static int compareKeys(string pk1, string rk1, string pk2, string rk2)
        {
            int c = string.CompareOrdinal(pk1, pk2);
            return c != 0 ? c : string.CompareOrdinal(rk1, rk2);
        }

        string resolveTime(string cell)
        {
            Match m = Regex.Match(cell, @"^(ticks\()?now([+-]\d+)([ms])\)?$");
            if (!m.Success)
                return cell;
            DateTime t = started.AddSeconds(int.Parse(m.Groups[2].Value) * (m.Groups[3].Value == "m" ? 60 : 1));
            return m.Groups[1].Success ? "0" + t.Ticks : t.ToString("yyyy-MM-ddTHH:mm:ss.fffffff'Z'");
        }

        /// <summary>Comma-separated values; a quoted value may hold commas and doubled quotes.</summary>
        static List<string[]> readCsv(string text)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                if (line.Length == 0)
                    continue;
                List<string> cells = new List<string>();
                StringBuilder cell = new StringBuilder();
                bool quoted = false;
                for (int i = 0; i < line.Length; i++)
                {
                    char c = line[i];
                    if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (c == '"') quoted = !quoted;
                    else if (c == ',' && !quoted) { cells.Add(cell.ToString()); cell.Clear(); }
                    else cell.Append(c);
                }
                cells.Add(cell.ToString());
                rows.Add(cells.ToArray());
            }
            return rows;
        }

        void handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string raw = request.RawUrl;
            int q = raw.IndexOf('?');
            string path = q < 0 ? raw : raw.Substring(0, q);
            NameValueCollection query = parseQuery(q < 0 ? "" : raw.Substring(q + 1));
            string first = Uri.UnescapeDataString(path.TrimStart('/').Split('/')[0]);
            bool isTable = first.EndsWith("()");
            try
            {
                if (!authorized(request, path, query, isTable))
                {
                    error(context, 403, "AuthenticationFailed", "Server failed to authenticate the request. Make sure the value of Authorization header is formed correctly including the signature.", isTable);
                }
                else if (isTable)
                {
                    queryTable(context, first.Substring(0, first.Length - 2), query);
                }
                else
                {
                    // Any method, not only GET, is answered by reading the blob; the blob service
                    // treats PUT and DELETE as writes.
                    serveBlob(context, Uri.UnescapeDataString(path.TrimStart('/')), query);
                }
            }
            catch (Exception ex)
            {
                error(context, 400, "InvalidInput", ex.Message, isTable);
            }
        }

        static NameValueCollection parseQuery(string queryString)
        {
            NameValueCollection query = new NameValueCollection();
            foreach (string part in queryString.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = part.IndexOf('=');
                string name = eq < 0 ? part : part.Substring(0, eq);
                query.Add(Uri.UnescapeDataString(name), eq < 0 ? "" : Uri.UnescapeDataString(part.Substring(eq + 1)));
            }
            return query;
        }

        bool authorized(HttpListenerRequest request, string path, NameValueCollection query, bool isTable)
        {
            string header = request.Headers["Authorization"] ?? "";
            string expectedPrefix = "SharedKey " + account + ":";
            if (!header.StartsWith(expectedPrefix, StringComparison.Ordinal))
                return false;
            // The date is signed but not checked for age; the storage service rejects requests
            // whose date is more than 15 minutes from its clock.
            string date = request.Headers["x-ms-date"] ?? request.Headers["Date"] ?? "";
            StringBuilder toSign = new StringBuilder(request.HttpMethod + "\n");
            if (isTable)
            {
                toSign.Append(request.Headers["Content-MD5"]).Append('\n');
                toSign.Append(request.Headers["Content-Type"]).Append('\n');
                toSign.Append(date).Append('\n');
                toSign.Append('/').Append(account).Append(path);
            }
            else
            {
                foreach (string name in new[] { "Content-Encoding", "Content-Language", "Content-Length", "Content-MD5", "Content-Type", "Date", "If-Modified-Since", "If-Match", "If-None-Match", "If-Unmodified-Since", "Range" })
                {
                    string value = request.Headers[name];
                    toSign.Append(name == "Content-Length" && value == "0" ? "" : value).Append('\n');
                }
                foreach (string name in request.Headers.AllKeys.Select(k => k.ToLowerInvariant()).Where(k => k.StartsWith("x-ms-")).OrderBy(k => k, StringComparer.Ordinal))
                    toSign.Append(name).Append(':').Append(request.Headers[name].Trim()).Append('\n');
                toSign.Append('/').Append(account).Append(path);
                foreach (string name in query.AllKeys.OrderBy(k => k.ToLowerInvariant(), StringComparer.Ordinal))
                {
                    string[] values = query.GetValues(name);
                    Array.Sort(values, StringComparer.Ordinal);
                    toSign.Append('\n').Append(name.ToLowerInvariant()).Append(':').Append(string.Join(",", values));
                }
            }
            using (HMACSHA256 hmac = new HMACSHA256(key))
            {
                string expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(toSign.ToString())));
                return header.Substring(expectedPrefix.Length) == expected;
            }
        }

        void serveBlob(HttpListenerContext context, string path, NameValueCollection query)
        {
            int slash = path.IndexOf('/');
            string containerName = slash < 0 ? path : path.Substring(0, slash);
            SortedDictionary<string, byte[]> blobs;
            if (!containers.TryGetValue(containerName, out blobs))
            {
                error(context, 404, "ContainerNotFound", "The specified container does not exist.", false);
                return;
            }
            if (slash < 0 && query["restype"] == "container" && query["comp"] == "list")
            {
                string containerUrl = baseUrl(context) + containerName;
                StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><EnumerationResults ContainerName=\"");
                xml.Append(SecurityElement.Escape(containerUrl)).Append("\"><Blobs>");
                foreach (KeyValuePair<string, byte[]> blob in blobs)
                {
                    xml.Append("<Blob><Name>").Append(SecurityElement.Escape(blob.Key)).Append("</Name><Url>")
                       .Append(SecurityElement.Escape(containerUrl + "/" + blob.Key)).Append("</Url><Properties><Content-Length>")
                       .Append(blob.Value.Length).Append("</Content-Length></Properties></Blob>");
                }
                // All blobs go in one response with an empty NextMarker, and prefix, marker and
                // maxresults are ignored; the blob service returns at most 5,000 blobs a page.
                xml.Append("</Blobs><NextMarker /></EnumerationResults>");
                respond(context, 200, "application/xml", Encoding.UTF8.GetBytes(xml.ToString()), null);
                return;
            }
            byte[] content;
            if (slash < 0 || !blobs.TryGetValue(path.Substring(slash + 1), out content))
            {
                error(context, 404, "BlobNotFound", "The specified blob does not exist.", false);
                return;
            }
            // The whole blob is sent with no ETag or Last-Modified header, and a Range header,
            // though signed, is ignored; the blob service answers a Range with just the requested
            // bytes.
            respond(context, 200, "application/octet-stream", content, null);
        }

        static string baseUrl(HttpListenerContext context)
        {
            return "http://" + context.Request.Url.Authority + "/";
        }

        void queryTable(HttpListenerContext context, string tableName, NameValueCollection query)
        {
            Table table;
            if (!tables.TryGetValue(tableName, out table))
            {
                error(context, 404, "ResourceNotFound", "The specified resource does not exist.", true);
                return;
            }
            Func<Dictionary<string, string>, bool> filter = query["$filter"] == null ? (e => true) : new FilterParser(query["$filter"]).Parse();
            int pk = Array.IndexOf(table.Names, "PartitionKey"), rk = Array.IndexOf(table.Names, "RowKey");
            string nextPk = query["NextPartitionKey"], nextRk = query["NextRowKey"] ?? "";
            int top = query["$top"] == null ? PageSize : Math.Min(PageSize, int.Parse(query["$top"]));
            List<string[]> page = new List<string[]>();
            string[] more = null;
            foreach (string[] row in table.Rows)
            {
                if (nextPk != null && compareKeys(row[pk], row[rk], nextPk, nextRk) < 0)
                    continue;
                Dictionary<string, string> entity = new Dictionary<string, string>();
                for (int i = 0; i < table.Names.Length && i < row.Length; i++)
                    entity[table.Names[i]] = row[i];
                if (!filter(entity))
                    continue;
                if (page.Count == top) { more = row; break; }
                page.Add(row);
            }
            NameValueCollection headers = new NameValueCollection();
            if (more != null)
            {
                headers.Add("x-ms-continuation-NextPartitionKey", more[pk]);
                headers.Add("x-ms-continuation-NextRowKey", more[rk]);
            }
            respond(context, 200, "application/atom+xml;charset=utf-8", atomFeed(baseUrl(context), tableName, table, page, pk, rk), headers);
        }

        byte[] atomFeed(string url, string tableName, Table table, List<string[]> rows, int pk, int rk)
        {
            MemoryStream stream = new MemoryStream();
            string updated = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss'Z'");
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument(true);
                w.WriteStartElement("feed", "http://www.w3.org/2005/Atom");
                w.WriteAttributeString("xml", "base", null, url);
                w.WriteAttributeString("xmlns", "d", null, DataNs);
                w.WriteAttributeString("xmlns", "m", null, MetaNs);
                w.WriteStartElement("title"); w.WriteAttributeString("type", "text"); w.WriteString(tableName); w.WriteEndElement();
                w.WriteElementString("id", url + tableName);
                w.WriteElementString("updated", updated);
                foreach (string[] row in rows)
                {
                    // Entries have no m:etag attribute, and a Timestamp only when the CSV has that
                    // column; the table service returns both for every entity.
                    w.WriteStartElement("entry");
                    w.WriteElementString("id", url + tableName + "(PartitionKey='" + row[pk] + "',RowKey='" + row[rk] + "')");
                    w.WriteElementString("updated", updated);
                    w.WriteStartElement("content"); w.WriteAttributeString("type", "application/xml");
                    w.WriteStartElement("m", "properties", MetaNs);
                    for (int i = 0; i < table.Names.Length && i < row.Length; i++)
                    {
                        w.WriteStartElement("d", table.Names[i], DataNs);
                        if (table.Types[i] != null)
                            w.WriteAttributeString("m", "type", MetaNs, table.Types[i]);
                        w.WriteString(row[i]);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement(); w.WriteEndElement(); w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            return stream.ToArray();
        }

        void error(HttpListenerContext context, int status, string code, string message, bool isTable)
        {
            string body = isTable
                ? "<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?><error xmlns=\"" + MetaNs + "\"><code>" + code + "</code><message xml:lang=\"en-US\">" + message + "</message></error>"
                : "<?xml version=\"1.0\" encoding=\"utf-8\"?><Error><Code>" + code + "</Code><Message>" + message + "</Message></Error>";
            respond(context, status, "application/xml", Encoding.UTF8.GetBytes(body), null);
        }

        static void respond(HttpListenerContext context, int status, string contentType, byte[] body, NameValueCollection headers)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.Headers.Add("x-ms-version", "2009-09-19");
            if (headers != null)
                response.Headers.Add(headers);
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
