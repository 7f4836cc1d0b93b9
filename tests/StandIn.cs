using System;
using System.Collections;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AzureStorageStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalvaVik.Tests
{
    /// <summary>
    /// Starts the storage stand-in once, on a free port of 127.0.0.1, with a copy of the seed data
    /// and a large extra deployment, and points the program's endpoint setting at it.
    /// </summary>
    public static class StandIn
    {
        public const string Account = "talvavikdemo";
        public const string Key = "VGFsdmFWaWsgc3RvcmFnZSBzdGFuZC1pbiBrZXkgMDEyMzQ1Njc4OWFiY2RlZjAxMjM0NTY3ODlhYmNkZWY=";
        public const string WrongKey = "d3Jvbmcga2V5IGZvciB0aGUgc3RvcmFnZSBzdGFuZC1pbg==";
        public const string Deployment = "c4e1f0a29b7d4c3e8f6a5b4c3d2e1f00";
        public const string BigDeployment = "0b1gdep10yment0000000000000000000";
        public const string Processor = @"\Processor(_Total)\% Processor Time";
        public const int BigSamples = 2500;
        public const int BigEvents = 1600;

        static readonly Lazy<StorageServer> server = new Lazy<StorageServer>(start);

        public static void Ensure()
        {
            StorageServer s = server.Value;
        }

        static StorageServer start()
        {
            // The tests run in a time zone far from UTC, so that local times sent where the
            // service reads UTC show as missing samples and events.
            Environment.SetEnvironmentVariable("TZ", "Pacific/Auckland");
            TimeZoneInfo.ClearCachedData();
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "TalvaVik.csproj")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            string data = Path.Combine(Path.GetTempPath(), "talvavik-standin-" + Guid.NewGuid().ToString("N"));
            copy(Path.Combine(root, "stubs", "AzureStorage", "seed"), data);
            // A second deployment whose one counter has a sample every 30 seconds: more than a
            // table page holds. The samples are stored in threes that share a timestamp, as
            // diagnostics' batched transfers store them, so that a page ends amid one.
            StringBuilder rows = new StringBuilder();
            for (int i = 0; i < BigSamples; i++)
            {
                int seconds = -84000 + 30 * i;
                rows.AppendFormat(CultureInfo.InvariantCulture, "ticks(now{0}s),big{1:D5},now{4}s,{2},BigRole,BigRole_IN_0,{3},{1}\n", seconds, i, BigDeployment, Processor, -84000 + 90 * (i / 3));
            }
            File.AppendAllText(Path.Combine(data, "tables", "WADPerformanceCountersTable.csv"), rows.ToString());
            // And more events than a table page holds, stored in threes in the same way.
            StringBuilder events = new StringBuilder();
            for (int i = 0; i < BigEvents; i++)
            {
                int seconds = -84000 + 30 * i;
                events.AppendFormat(CultureInfo.InvariantCulture, "ticks(now{0}s),ev{1:D5},now{3}s,ticks(now{0}s),{2},BigRole,BigRole_IN_0,{{0}},Source,{1},4,1,1,Application,Event {1},<Event/>\n", seconds, i, BigDeployment, -84000 + 90 * (i / 3));
            }
            File.AppendAllText(Path.Combine(data, "tables", "WADWindowsEventLogsTable.csv"), events.ToString());
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "endpoints.config"),
                "<appSettings><add key=\"BlobEndpoint\" value=\"http://127.0.0.1:" + port + "\" />" +
                "<add key=\"TableEndpoint\" value=\"http://127.0.0.1:" + port + "\" /></appSettings>");
            // Under Mono the test host, which has no entry assembly, loses its settings once
            // System.Web (HttpUtility, which WorkerThread signs with) puts its own configuration
            // system in place; the program itself keeps reading its .exe.config. So System.Web is
            // loaded here and the client configuration system put back, with its cache (which
            // RefreshSection does not clear under Mono) dropped so that the endpoints just written
            // are read.
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object system = field.GetValue(null);
            System.Web.HttpUtility.ParseQueryString("?a=b");
            field.SetValue(null, system);
            system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, null);
            StorageServer s = new StorageServer(Account, Key, data, port);
            s.Start();
            return s;
        }

        static void copy(string from, string to)
        {
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(to + dir.Substring(from.Length));
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, to + file.Substring(from.Length));
        }

        public static AzureStorageAccount account(string key = Key, string deployment = Deployment)
        {
            Ensure();
            return new AzureStorageAccount(Account, key, deployment, true);
        }

        /// <summary>Pumps the UI thread's messages until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("The condition was not met in " + seconds + " s");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>A private field of the program's forms and controls.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
