using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mellelix.CommonUtilities.ConfigSections;
using Mellelix.CommonUtilities.Helpers;
using Xunit;

namespace Mellelix.BFClient.Tests
{
    /// <summary>
    /// Runs the service stand-in of stubs/ on a free port for the tests of its collection, and
    /// removes the user-level config that they save.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process _process;
        private readonly List<string> _lines = new List<string>();

        public StandIn()
        {
            // Mono runs the receive loop of each open duplex channel on a thread of the pool, so
            // the pool is made big enough for the channels that the tests leave open.
            ThreadPool.SetMinThreads(100, 100);
            Port = FreePort();
            DeadPort = FreePort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mellelix.ServiceStandIn.exe");
            _process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} Alpha Beta", exe, Port)) { UseShellExecute = false, RedirectStandardOutput = true });
            _process.OutputDataReceived += (sender, e) =>
            {
                lock (_lines)
                {
                    _lines.Add(e.Data ?? string.Empty);
                    Monitor.PulseAll(_lines);
                }
            };
            _process.BeginOutputReadLine();
            WaitForLine(line => line.StartsWith("Listening"));
        }

        public int Port { get; private set; }

        /// <summary>
        /// A port nothing listens on, for the service named "Dead".
        /// </summary>
        public int DeadPort { get; private set; }

        /// <summary>
        /// Makes the named services the client config's services, all on localhost.
        /// </summary>
        public void UseServices(params string[] names)
        {
            ConfigServices services = new ConfigServices();
            foreach (string name in names)
            {
                services.Add(new ConfigService { Name = name, Server = "localhost", Protocol = "net.tcp", Port = name == "Dead" ? DeadPort : Port });
            }
            ResourceManagementHelper.OverwriteServicesInClientConfig(services);
        }

        /// <summary>
        /// The first line the stand-in printed that matches, waiting up to 30 seconds for it.
        /// </summary>
        public string WaitForLine(Func<string, bool> match)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(30);
            lock (_lines)
            {
                string line;
                while ((line = _lines.FirstOrDefault(match)) == null && DateTime.UtcNow < deadline)
                {
                    Monitor.Wait(_lines, TimeSpan.FromSeconds(1));
                }
                return line;
            }
        }

        public void Dispose()
        {
            _process.Kill();
            UseAppConfig();
        }

        /// <summary>
        /// Removes the user-level config, so that the services of tests/App.config are the ones read.
        /// </summary>
        public void UseAppConfig()
        {
            // Mono saves the user-level config of the library's calls under
            // <local application data>/<assembly>_<evidence>/<version>/user.config.
            string localData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (string folder in Directory.GetDirectories(localData, typeof(ClientHelper).Assembly.GetName().Name + "_*"))
            {
                Directory.Delete(folder, true);
            }
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
