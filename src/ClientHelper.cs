/*
 * Manages client connections to a set of configured back-end services, with one cached proxy per
 * service area and an authentication token attached to outgoing calls. A service is chosen by
 * matching the hash of its configured name against a key, so the constructor's key, the endpoint
 * lookup and the keys stamped on returned databases all have to be computed the same way. Before a
 * service is queried, a host check runs first (an ICMP ping, falling back to a TCP handshake on a
 * fixed port). Then a short-timeout ping proves the service answers, and a full-timeout proxy
 * collects its databases. Each proxy property repairs or rebuilds its cached client on every
 * access and pings it again after a long idle period. DisposeChannels closes every cached proxy
 * and clears the fields so that later property access builds new ones.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Configuration;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.ConfigSections;
using Mellelix.CommonUtilities.Helpers;
using Mellelix.DataObjects.Transient;
using Mellelix.BFProxy;
using Mellelix.BFClient.Interfaces;

namespace Mellelix.BFClient
{
	/// <summary>
	/// One instance is tied to a single service key and token for its whole life, since only the
	/// constructor sets them; the twelve cached proxies and their activity stamps are plain fields
	/// read and written without any locking.
	/// </summary>
	public class ClientHelper : IClientHelper
    {
        #region Fields
        /// <summary>
        /// Backing field for the lazily built callback context; it is shared by every duplex proxy
        /// this instance creates (the Security and Admin clients).
        /// </summary>
        private InstanceContext _clientCallbackInstanceContext;

        /// <summary>
        /// Time of the last liveness ping per service proxy, not of every use: each property getter
        /// updates its stamp only when the idle interval has run out and a ping was attempted. All
        /// start at GlobalConstants.MinimumDate, and the gap between now and that starting value
        /// decides whether the first access pings.
        /// </summary>
        private DateTime _staffChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _securityChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _adminChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _auditChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _customFieldChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _fixedAssetChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _lookupChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _upgradeChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _financialChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _productsChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _commonChannelActivity = GlobalConstants.MinimumDate;
        private DateTime _customersChannelActivity = GlobalConstants.MinimumDate;

        private TcpClient client;
        private bool tcpTimeout = false;

        /// <summary>
        /// Idle interval in minutes (720 is 12 hours); it serves both as the send/receive timeout
        /// in GetBinding and as the gap after which a property getter pings its proxy again.
        /// </summary>
        private int _channelTimeoutMinutes = 720;
        /// <summary>
        /// Cached proxies, one per service area; each is null until its property is first read, and
        /// DisposeChannels sets it back to null.
        /// </summary>
        private ClientSecurity _clientSecurity;
        private ClientStaff _clientStaff;
        private ClientCustomField _clientCustomField;
        private ClientLookup _clientLookup;
        private ClientAudit _clientAudit;
        private ClientFixedAsset _clientFixedAsset;
        private ClientAdmin _clientAdmin;
        private ClientUpgrade _clientUpgrade;
        private ClientFinancial _clientFinancial;
        private ClientProducts _clientProducts;
        private ClientCommon _clientCommon;
        private ClientCustomers _clientCustomers;
        #endregion

		#region Properties
        /// <summary>
        /// Hash of the configured service name that selects which configured service the proxy
        /// properties connect to; see GetConfigService for the matching rule.
        /// </summary>
        public int ServiceKey { get; private set; }
        /// <summary>
        /// Sent as a string in the outgoing message properties of every proxy call prepared by
        /// PrepareOutgoingMessage.
        /// </summary>
        public Guid AuthToken { get; private set; }
        
        /// <summary>
        /// Gets and sets the callback client
        /// </summary>
        public InstanceContext ClientCallbackInstanceContext 
        {
            // Built on first read around ClientCallBack, so the callback object and the context
            // are created together and then reused by every duplex proxy.
            get
            {
                if (_clientCallbackInstanceContext == null)
                {
                    _clientCallbackInstanceContext = new InstanceContext(ClientCallBack);
                }
                return _clientCallbackInstanceContext;
            }
            // Replacing the context affects only proxies created afterwards; cached Security and
            // Admin clients keep the context they were built with until they are recreated.
            set
            {
                _clientCallbackInstanceContext = value;
            }
        }

        /// <summary>
        /// The number of minuites a channel will stick around if unused
        /// </summary>
        public int ChannelTimeoutMinutes
        {
            get
            {
                return _channelTimeoutMinutes;
            }
        }
		#endregion Properties

        /// <summary>
        /// No connection is made here; proxies are built lazily the first time each service
        /// property is read.
        /// </summary>
        public ClientHelper(int serviceKey, Guid authToken)
        {
            this.ServiceKey = serviceKey;
            this.AuthToken = authToken;
        }

        #region services and databases
        /// <summary>
        /// Gets the Config Services
        /// </summary>
        /// <returns></returns>
        public ConfigServices GetConfigServices()
        {
            // Every call reopens the configuration file, so changes written by other code (for
            // example OverwriteServicesInClientConfig) are picked up, subject to
            // ConfigurationManager's section cache.
            try
            {
                // Opens the merged machine, roaming-user and local-user configuration, so per-user
                // service lists override the application's defaults.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                // The "as" cast yields null when the section is missing or of another type; the
                // next line then throws, and the catch below passes the exception on to the
                // caller.
                ClientConfigSection configSection = config.GetSection("mellelix.client") as ClientConfigSection;
                return configSection.Services;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Invokes RefreshSection method of ConfigurationManager.
        /// </summary>
        public void RefreshClientConfig()
        {            
            ConfigurationManager.RefreshSection("mellelix.client");
        }

        /// <summary>
        /// Gets a Config Service
        /// </summary>
        /// <param name="serviceKey"></param>
        /// <returns></returns>
        public ConfigService GetConfigService(int serviceKey)
        {
            // Linear scan over the configured services; the first whose name hashes to the key
            // wins, so two names with the same hash resolve to whichever is listed first.
            ConfigServices configServices = this.GetConfigServices();
            //Compute the hashcode of the configService name to get the internal serviceKey.
            foreach (ConfigService service in configServices)
            {
                // This comparison only matches keys produced with the same string GetHashCode
                // call, as in GetDatabasesFromService; a key computed any other way never finds
                // its service.
                if (service.Name.GetHashCode() == serviceKey)
                {
                    return service;
                }
            }
            // No match returns null; GetEndPointUri then builds a path-only uri, which GetBinding
            // rejects with an ArgumentException.
            return null;
        }

        /// <summary>
        /// Fast ping function that can be called prior creating a service proxy.
        /// </summary>
        /// <param name="hostName"></param>
        /// <returns></returns>
        public bool CheckHostAvailabilityAll(string hostName)
        {
            // Starts as false and becomes true only through a successful ICMP reply or a
            // successful TCP handshake.
            bool available = false;

            // The ping is tried first because it is cheap; a blocked or failed ping is not final,
            // since the TCP check below still runs.
            Ping ping = new Ping();
            PingReply reply = null;

            try
            {
                // Waits at most 2 milliseconds for an echo reply, with a 5-byte ASCII payload; any
                // exception, such as an unresolvable host name, leaves reply null and is only
                // written to the console.
                reply = ping.Send(hostName, 2, Encoding.ASCII.GetBytes("aaaaa"), new PingOptions());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            // Released before the fallback check so the ping object is not held during the longer
            // TCP attempt.
            ping.Dispose();

            // A null reply (exception) or any status other than Success, such as a timeout, falls
            // through to the TCP handshake, which can take up to about 4 seconds.
            if (reply == null || reply.Status != IPStatus.Success)
            {
                available = CheckHostAvailabilityTCP(hostName);
            }
            else
            {
                available = true;
            }

            return available;
        }

        /// <summary>
        /// Try to connect on the BFEngine TCP listner.
        /// The listener always responds to Are you there?
        /// </summary>
        /// <param name="host"></param>
        /// <returns></returns>
        private bool CheckHostAvailabilityTCP(string host)
        {
            //Ping impl will handle cases where users
            //input friendly names (e.g., 'localhost').

            client = new TcpClient();

            // Remains null when the host is neither an address literal nor resolves to an IPv4
            // address; BeginConnect then throws and the outer catch returns false.
            IPAddress hostParsed;

            //Connect asynchronously to the host.

            using (TcpClient tcpClient = new TcpClient())
            {
                try
                {
                    // Address literals skip DNS; names are resolved here, and a resolution failure
                    // throws into the outer catch, giving false.
                    if (!IPAddress.TryParse(host, out hostParsed))
                    {
                        //Operation can block, see: http://msdn.microsoft.com/en-us/library/hh118848.aspx
                        //THe operation can block in case where DNS is not available.
                        //An alternative is to use Dns.BeginGetHostEntry which is a bit more complicated.

                        IPAddress[] addresses = Dns.GetHostAddresses(host);

                        // Takes the first IPv4 address in resolver order; IPv6-only results leave
                        // hostParsed null. The short-circuit means TryParse runs only on IPv4
                        // entries, where it always succeeds and ends the loop.
                        foreach (IPAddress address in addresses)
                        {
                            if (address.AddressFamily == AddressFamily.InterNetwork &&
                                IPAddress.TryParse(address.ToString(), out hostParsed))
                            {
                                break;
                            }
                        }
                    }

                    // Connects to fixed port 15555 asynchronously so the wait below can enforce
                    // its own 2-second limit instead of the socket's default connect timeout.
                    IAsyncResult result = tcpClient.BeginConnect(hostParsed, 15555, null, null);
                    WaitHandle wait = result.AsyncWaitHandle;

                    try
                    {
                        // Returns false if the connection does not complete within 2 seconds;
                        // closing the client abandons the pending connect.
                        if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(2), false))
                        {
                            tcpClient.Close();
                            Console.WriteLine(string.Format("Network connection failed to {0}", host));
                            return false;
                        }

                        // Completes the connect and throws here if it was refused, which the outer
                        // catch turns into false.
                        tcpClient.EndConnect(result);
                    }
                    finally
                    {
                        // The wait handle is closed on both the timeout path and the success path.
                        wait.Close();
                    }

                    // The handshake is a fixed request string; the host counts as available only
                    // if it answers with the exact expected text.
                    NetworkStream stream = tcpClient.GetStream();
                    ASCIIEncoding encoder = new ASCIIEncoding();
                    byte[] bytesToSend = encoder.GetBytes("Are you there?");
                    stream.Write(bytesToSend, 0, bytesToSend.Length);
                    stream.Flush();

                    if (tcpTimeout)
                    {
                        return false;
                    }

                    Byte[] data = new Byte[4096];

                    //Close stream if server does not respond.
                    stream.ReadTimeout = 2000;
                    // The read just above gets a 2-second limit, so a host that accepts the
                    // connection but never answers yields a timeout exception rather than a hang.
                    int bytes = 0;

                    try
                    {
                        // A single read of up to 4096 bytes; a reply split across several TCP
                        // segments is compared only in its first part.
                        bytes = stream.Read(data, 0, 4096);
                    }
                    catch
                    {
                        // A read timeout or socket error means the host is treated as unavailable.
                        return false;
                    }

                    // Zero bytes means the remote side closed the connection without answering.
                    if (bytes == 0)
                    {
                        return false;
                    }

                    // Case-sensitive exact comparison of the ASCII reply; any extra characters,
                    // such as a trailing newline, give false.
                    return (encoder.GetString(data, 0, bytes) == "Server acknowledging!");
                }
                catch (Exception ex)
                {
                    // Connection, DNS and null-address errors are written to the console and
                    // reported as unavailable; the using block disposes tcpClient on every exit
                    // path.
                    Console.WriteLine(ex.Message);
                    return false;
                }
                finally
                {
                    client.Close();
                }
            }
        }

        /// <summary>
        /// Get login list from client configuration.  List is not refreshed
        /// before call.
        /// </summary>
        /// <returns></returns>
        public List<DODatabase> GetDatabasesLocal()
        {
            // Queries only the service selected by ServiceKey and leaves the configuration
            // untouched, unlike GetDatabases.
            List<DODatabase> databases = new List<DODatabase>();

            // No catch here, so errors from the service propagate to the caller; a null from
            // GetConfigService reaches GetDatabasesFromService, whose first read of
            // configService.Server throws.
            this.GetDatabasesFromService(databases, false, this.GetConfigService(this.ServiceKey));

            return databases;
        }

        /// <summary>
        /// Gathers databases from every configured service, one at a time, into one list, and
        /// prunes from the stored client configuration any service whose query threw.
        /// </summary>
        public List<DODatabase> GetDatabases()
        {
            List<DODatabase> databases = new List<DODatabase>();

            // Each call reads the configuration again, so services added since the last call are
            // included.
            var configServices = this.GetConfigServices();

            // Collects the services that completed without an exception; only these are written
            // back if any were dropped.
            var configSvcsToKeep = new ConfigServices();

            foreach (var configSvc in configServices)
            {
                try
                {
                    // Service names are stamped onto databases only when more than one service is
                    // configured, so the caller can tell same-named databases apart.
                    bool includeServiceName = false;
                    if (configServices.Count > 1)
                        includeServiceName = true;

                    // A host that fails the availability check returns without adding anything and
                    // without throwing, so it is still kept; only services whose calls throw are
                    // dropped.
                    this.GetDatabasesFromService(databases, includeServiceName, configSvc);
                    configSvcsToKeep.Add(configSvc);
                }
                catch (Exception ex)
                {
                    // The failure is logged and the loop goes on, so one broken service does not
                    // hide the databases of the others.
                    WindowsLogHelper.LogEvent(ex, EventCategory.CriticalEvents);
                    Console.WriteLine(ex);
                }
            }

            // Example: three services configured and the second throws; the counts are 3 and 2, so
            // the configuration is rewritten to hold only the first and third. When every service
            // succeeds, nothing is written.
            if (configServices.Count != configSvcsToKeep.Count)
            {
                ResourceManagementHelper.OverwriteServicesInClientConfig(configSvcsToKeep);
            }

            return databases;
        }

        /// <summary>
        /// Appends to the caller's list; when the host check fails it returns without adding
        /// anything and without reporting why.
        /// </summary>
        private void GetDatabasesFromService(List<DODatabase> databases, bool includeServiceName, ConfigService configService)
        {
            // Runs the ICMP ping and then the TCP handshake against the configured server name
            // before any service channel is opened.
            bool isServiceAvailale = CheckHostAvailabilityAll(configService.Server);

            if (isServiceAvailale)
            {
                //Compute the hashcode of the configService name to get the internal serviceKey.
                int serviceKey = configService.Name.GetHashCode();

                // The key passed here is derived from this service's name, not from ServiceKey, so
                // any configured service can be queried regardless of which one the instance is
                // bound to.
                string uri = this.GetEndPointUri("/MellelixService/Security", serviceKey);

                // A fresh binding is needed because the 3-second timeouts set next must not stay
                // on the binding used for the real queries.
                Binding binding = this.GetBinding(uri);

                //Test Ping with 3 seconds timeout.
                binding.SendTimeout = new TimeSpan(0, 0, 3);
                // Together with the send timeout just above, this makes an unresponsive service
                // fail in about 3 seconds instead of the 1-minute open and 720-minute send limits
                // from GetBinding.
                binding.OpenTimeout = new TimeSpan(0, 0, 3);
                
                EndpointAddress ea = new EndpointAddress(uri);
                // Security is a duplex client, so it needs the shared callback context; the other
                // service proxies in this class are built without one.
                ClientSecurity clientSecurity = new ClientSecurity(this.ClientCallbackInstanceContext, binding, ea);

                // Opening explicitly applies the 3-second open timeout, so an unreachable endpoint
                // throws here and the exception propagates to the caller.
                clientSecurity.Open();

                clientSecurity.Ping();

                // Closes the probe proxy, falling back to Abort if Close throws, so the
                // short-timeout channel is not reused.
                this.DisposeDuplexChannel<IBFSecurity>(clientSecurity);

                //Set timeout to previous value.
                binding = this.GetBinding(uri);
                // A new binding with the normal timeouts and a new proxy are used for the data
                // calls; this proxy is not opened explicitly and opens on its first call.
                ea = new EndpointAddress(uri);
                clientSecurity = new ClientSecurity(this.ClientCallbackInstanceContext, binding, ea);                

                // Read once per service and copied onto every database it returns.
                string serviceVersion = clientSecurity.GetServiceVersion();
                var databasesFromService = clientSecurity.GetDatabases();
                
                //Append the server name to the user display name to differentiate 
                //services running on different computers that can have the same display name.
                foreach (DODatabase database in databasesFromService)
                {
                    // Null entries in the service's result are skipped and not added to the list.
                    if (database != null)
                    {
                        if (includeServiceName)
                        {
                            // Set only when several services are configured; otherwise whatever
                            // ServiceName the service supplied is left as it is.
                            database.ServiceName = configService.Name;
                        }

                        database.ServiceVersion = serviceVersion;

                        // Uses the same name hash as GetConfigService, so this key later selects
                        // this service when a ClientHelper is built with it.
                        database.ServiceKey = configService.Name.GetHashCode();
                        
                        databases.Add(database);
                    }
                }
                // Reached only when both data calls succeed; if one throws, the exception leaves
                // the method before this line.
                this.DisposeDuplexChannel<IBFSecurity>(clientSecurity);
            }
        }

        /// <summary>
        /// Returns login details for a database
        /// </summary>
        /// <param name="compoundKey"></param>
        /// <returns></returns>
        public DODatabase GetDatabase(int compoundKey)
        {
            // Refreshes the full list first, which contacts every configured service and may
            // rewrite the configuration; returns null when no database has the given compound key.
            return this.GetDatabases().Find(x => x.CompoundKey == compoundKey);
        }

		#endregion services and databases

		#region Backup

        /// <summary>
        /// Get Files for a given pattern
        /// </summary>
        /// <param name="path"></param>
        /// <param name="searchPattern">Ex: "*.bak;*.zip"</param>
        /// <returns></returns>
        public static string[] GetFiles(string path, string searchPattern)
        {
            // Patterns are separated by ';', e.g. "*.bak;*.zip" gives two searches of the same
            // directory.
            string[] searchPatterns = searchPattern.Split(';');

            List<string> files = new List<string>();

            // Each pattern searches only the top directory; a file that matches two patterns is
            // added twice, and a missing directory throws DirectoryNotFoundException.
            foreach (string sp in searchPatterns)
                files.AddRange(Directory.GetFiles(path, sp));

            return files.ToArray();
        }

        /// <summary>
        /// Returns a list of SQL backup files within the folder specified
        /// </summary>
        /// <param name="myFolderPath"></param>
        /// <returns></returns>
        public List<string> GetBackupFilesClientSide(string myFolderPath)
        {
            // Returns bare file names, not full paths; on failure the list holds whatever was
            // gathered before the error.
            var bakFiles = new List<string>();

            try
            {
                // Ensures a trailing backslash, e.g. "C:\Backups" becomes "C:\Backups\", while
                // "C:\Backups\" is left as it is.
                myFolderPath = myFolderPath + (myFolderPath.EndsWith("\\") ? string.Empty : "\\");

                string[] files = GetFiles(myFolderPath, "*.bak;*.zip");
                
                foreach (string file in files)
                {
                    // Position of the last backslash; -1 (no backslash) is raised to 0 so
                    // Substring takes the whole string.
                    int startIndex = file.LastIndexOf("\\");
                    if (startIndex < 0)
                    {
                        startIndex = 0;
                    }
                    // Substring keeps the separator, e.g. "C:\Backups\db1.bak" gives "\db1.bak";
                    // the trim on the next line strips it to "db1.bak".
                    string fileName = file.Substring(startIndex);
                    fileName = fileName.TrimStart('\\', '/');
                    bakFiles.Add(fileName);
                }
            }
            catch (Exception ex)
            {
                // Logging goes through the Audit service property, which can build and ping that
                // proxy; an exception thrown there leaves this method.
                this.ClientAudit.LogException(ex, EventCategory.CriticalConfiguration);
                this.ClientAudit.LogEvent(EventLogEntryTypeMellelix.Error, EventCategory.CriticalConfiguration, "Failed to get Backup Files", string.Format("The Mellelix client was unable to get the SQL backup files. Path: {0}", myFolderPath));
            }

            return bakFiles;
        }
		#endregion

		#region Client/Channel retrieval
		/// <summary>
        /// Gets the endpoint uri for the currently selected service (uses channel)
        /// </summary>
        /// <param name="endpointPath"></param>
        /// <returns></returns>
        private string GetEndPointUri(string endpointPath)
        {
            // Uses the key fixed at construction; GetDatabasesFromService calls the two-argument
            // form instead so it can reach any configured service.
            return this.GetEndPointUri(endpointPath, ServiceKey);
        }

        /// <summary>
        /// Gets the endpoint uri for the specified service (avoids channel if it's being created)
        /// </summary>
        /// <param name="endpointPath"></param>
        /// <param name="serviceKey"></param>
        /// <returns></returns>
        private string GetEndPointUri(string endpointPath, int serviceKey)
        {
            // Stays null when no configured service matches the key; string concatenation then
            // treats the null as empty.
            string endpointUri = null;
            ConfigService configService = this.GetConfigService(serviceKey);
            if (configService != null)
            {
                endpointUri = string.Format("{0}://{1}:{2}", configService.Protocol, configService.Server, configService.Port);
            }

            // With no matching service the result is the path alone, which GetBinding rejects
            // because it starts with neither scheme prefix.
            return endpointUri + endpointPath;
        }

        /// <summary>
        /// Returns a binding for the given uri
        /// </summary>
        /// <param name="endpointUri"></param>
        /// <returns></returns>
        private Binding GetBinding(string endpointUri)
        {
            // Chooses the binding from the scheme prefix; "https" also starts with "http" and so
            // gets the BasicHttpBinding.
            if (endpointUri.StartsWith("http"))
            {
                BasicHttpBinding binding = new BasicHttpBinding();

                // Reader quotas are set to int.MaxValue so large strings, arrays and deeply nested
                // objects are not rejected by the default limits.
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;

                binding.ReaderQuotas.MaxDepth = int.MaxValue;

                // A buffered message is limited to 5 MB here, although MaxReceivedMessageSize is
                // set much higher.
                binding.MaxBufferSize = 5242880;  // 5MB

                binding.MaxReceivedMessageSize = int.MaxValue;

                binding.MaxBufferPoolSize = 20971520; // 20MB

                // Opening and closing a channel are limited to one minute, while each call's send
                // and receive may take up to the 720-minute idle interval.
                binding.OpenTimeout = TimeSpan.FromMinutes(1);

                binding.CloseTimeout = TimeSpan.FromMinutes(1);

                binding.ReceiveTimeout = TimeSpan.FromMinutes(_channelTimeoutMinutes);

                binding.SendTimeout = TimeSpan.FromMinutes(_channelTimeoutMinutes);

                return binding;
            }
            else if (endpointUri.StartsWith("net.tcp"))
            {
                // The TCP binding allows messages up to int.MaxValue bytes for both the buffer and
                // the received message.
                NetTcpBinding binding = new NetTcpBinding();

                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;

                binding.ReaderQuotas.MaxDepth = int.MaxValue;

                binding.MaxBufferSize = int.MaxValue;

                binding.MaxReceivedMessageSize = int.MaxValue;

                // No transport or message security, so the auth token travels in the message
                // properties without protection at the binding level.
                binding.Security.Mode = SecurityMode.None;

                binding.OpenTimeout = TimeSpan.FromMinutes(1);

                binding.CloseTimeout = TimeSpan.FromMinutes(1);

                binding.ReceiveTimeout = TimeSpan.FromMinutes(_channelTimeoutMinutes);

                binding.SendTimeout = TimeSpan.FromMinutes(_channelTimeoutMinutes);

                return binding;
            }
            else
            {
                // Any other scheme, or a path-only uri from an unknown service key, ends here with
                // an ArgumentException.
                throw new ArgumentException(string.Format("The endpoint uri '{0}' must start with one of: 'http', 'net.tcp'.", endpointUri));
            }
        }
        #endregion

        #region Add the AuthToken to the Outgoing Messages

        /// <summary>
        /// Add the AuthToken to the outgoing messages.
        /// </summary>
        /// <param name="clientChannel"></param>
        private void PrepareOutgoingMessage(IClientChannel clientChannel)
        {
            // Creating an OperationContextScope makes OperationContext.Current refer to a context
            // for this channel on the current thread; the scope object is not kept.
            if (OperationContext.Current == null)
            {
                new OperationContextScope(clientChannel);
            }

            // When a context already exists on the thread, from an earlier call or another proxy,
            // the token is written into that context and no new scope is created.
            OperationContext.Current.OutgoingMessageProperties["AuthTokenKey"] = AuthToken.ToString();
        }

        #endregion
        
        #region Security Service reference and channel

        /// <summary>
        /// Gets a security client
        /// </summary>
        /// <returns></returns>
        public IClientSecurity ClientSecurity
        {
            // Every read repairs the cached Security proxy first, then pings it only if the last
            // ping was more than 720 minutes ago.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientSecurityChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._securityChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        // A successful ping leaves the proxy as it is; non-communication
                        // exceptions pass to the caller, though the finally block still records
                        // the time.
                        _clientSecurity.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // The failed ping may have faulted the proxy, and this call aborts and
                        // replaces it; the new proxy is returned without being pinged.
                        CreateClientSecurityChannel();
                    }
                    finally
                    {
                        // Recorded whether the ping passed or failed, so the next check waits a
                        // full interval from now.
                        _securityChannelActivity = DateTime.Now;
                    }

                }
                // The same cached object is returned on every read until it faults, closes or is
                // cleared by DisposeChannels.
                return _clientSecurity;
            }
        }

        /// <summary>
        /// Creates the Client Channel
        /// </summary>
        private void CreateClientSecurityChannel()
        {
            // Aborting first moves a faulted proxy to Closed, which the next check then treats as
            // needing a new proxy; without it a faulted proxy would be kept.
            if (_clientSecurity != null && _clientSecurity.State == CommunicationState.Faulted)
            {
                _clientSecurity.Abort();
            }

            // Opening and Opened proxies are kept; only a missing or closed proxy is rebuilt, with
            // the endpoint from ServiceKey and the shared callback context.
            if (_clientSecurity == null || _clientSecurity.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Security");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                _clientSecurity = new ClientSecurity(this.ClientCallbackInstanceContext,binding, address);
            }

            // Runs on every read, not only after rebuilding, so the token is present in the
            // thread's current operation context before each use.
            this.PrepareOutgoingMessage(_clientSecurity.InnerChannel);
        }

        #endregion

        #region Staff Service reference and channel

        /// <summary>
        /// Gets a staff client
        /// </summary>
        /// <returns></returns>
        public IClientStaff ClientStaff
        {
            // Same repair, idle-ping and rebuild sequence as ClientSecurity, applied to the Staff
            // proxy and its own activity stamp.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientStaffChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._staffChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        // Pinged only when more than 720 minutes have passed since
                        // _staffChannelActivity was last set.
                        _clientStaff.Ping();
                    }
                    catch (CommunicationException)
                    {
                        CreateClientStaffChannel();
                    }
                    finally
                    {
                        _staffChannelActivity = DateTime.Now;
                    }

                }
                return _clientStaff;
            }
        }

        /// <summary>
        /// Creates the Client Staff Channel
        /// </summary>
        private void CreateClientStaffChannel()
        {
            // Aborts a faulted Staff proxy so that the Closed check below rebuilds it.
            if (_clientStaff != null && _clientStaff.State == CommunicationState.Faulted)
            {
                _clientStaff.Abort();
            }

            if (_clientStaff == null || _clientStaff.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Staff");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Staff is a plain request/reply proxy, so no callback context is passed.
                _clientStaff = new ClientStaff(binding, address);
            }

            // Writes the token into the thread's current operation context before the proxy is
            // handed out.
            this.PrepareOutgoingMessage(_clientStaff.InnerChannel);
        }

        #endregion

        #region CustomField Service reference and channel

        /// <summary>
        /// Gets a customField client
        /// </summary>
        /// <returns></returns>
        public IClientCustomField ClientCustomField
        {
            // Same repair and idle-ping sequence, for the CustomField proxy with
            // _customFieldChannelActivity.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientCustomFieldChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._customFieldChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientCustomField.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // Replaces the proxy after a communication failure; the new one is not
                        // tested until the next interval passes.
                        CreateClientCustomFieldChannel();
                    }
                    finally
                    {
                        _customFieldChannelActivity = DateTime.Now;
                    }

                }
                return _clientCustomField;
            }
        }
        
        /// <summary>
        /// Creates the Client CustomField Channel
        /// </summary>
        private void CreateClientCustomFieldChannel()
        {
            // Faulted proxies cannot be reused, so they are aborted and then rebuilt by the next
            // check.
            if (_clientCustomField != null && _clientCustomField.State == CommunicationState.Faulted)
            {
                _clientCustomField.Abort();
            }

            if (_clientCustomField == null || _clientCustomField.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/CustomField");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Built without the callback context, like every proxy here except Security and
                // Admin.
                _clientCustomField = new ClientCustomField(binding, address);
            }

            this.PrepareOutgoingMessage(_clientCustomField.InnerChannel);
        }
        #endregion

        #region Lookup Service reference and channel

        /// <summary>
        /// Gets a lookup client
        /// </summary>
        /// <returns></returns>
        public IClientLookup ClientLookup
        {
            // Lookup proxy getter; the activity stamp is independent, so an idle Lookup proxy is
            // pinged even when other proxies were used recently.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientLookupChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._lookupChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientLookup.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // A failed ping leads to a rebuilt proxy; the exception is not passed to
                        // the caller.
                        CreateClientLookupChannel();
                    }
                    finally
                    {
                        _lookupChannelActivity = DateTime.Now;
                    }

                }
                return _clientLookup;
            }
        }

        /// <summary>
        /// Creates the Client Lookup Channel
        /// </summary>
        private void CreateClientLookupChannel()
        {
            // Abort before the Closed check; the order matters because Abort is what moves a
            // faulted proxy into the state that causes a rebuild.
            if (_clientLookup != null && _clientLookup.State == CommunicationState.Faulted)
            {
                _clientLookup.Abort();
            }

            if (_clientLookup == null || _clientLookup.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Lookup");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                _clientLookup = new ClientLookup(binding, address);
            }

            // Attaches the token to the current thread's operation context, creating a scope only
            // if none exists.
            this.PrepareOutgoingMessage(_clientLookup.InnerChannel);
        }

        #endregion

        #region Audit Service reference and channel

        /// <summary>
        /// Gets a audit client
        /// </summary>
        /// <returns></returns>
        public IClientAudit ClientAudit
        {
            // Audit proxy getter; GetBackupFilesClientSide also goes through it to log failures,
            // so logging can cause a proxy rebuild and ping.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientAuditChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._auditChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        // Pinged only once the Audit idle interval has passed.
                        _clientAudit.Ping();
                    }
                    catch (CommunicationException)
                    {
                        CreateClientAuditChannel();
                    }
                    finally
                    {
                        _auditChannelActivity = DateTime.Now;
                    }

                }
                return _clientAudit;
            }
        }

        /// <summary>
        /// Creates the Client Audit Channel
        /// </summary>
        private void CreateClientAuditChannel()
        {
            // A faulted Audit proxy is aborted so it can be replaced on the next check.
            if (_clientAudit != null && _clientAudit.State == CommunicationState.Faulted)
            {
                _clientAudit.Abort();
            }

            if (_clientAudit == null || _clientAudit.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Audit");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Built without the callback context, like every proxy here except Security and
                // Admin.
                _clientAudit = new ClientAudit(binding, address);
            }

            // The token is written on every read of ClientAudit, including those made during
            // exception logging.
            this.PrepareOutgoingMessage(_clientAudit.InnerChannel);
        }

        #endregion

        #region FixedAsset Service reference and channel

        /// <summary>
        /// Gets a fixedAsset client
        /// </summary>
        /// <returns></returns>
        public IClientFixedAsset ClientFixedAsset
        {
            // FixedAsset proxy getter, following the same repair and idle-ping sequence with its
            // own stamp.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientFixedAssetChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._fixedAssetChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientFixedAsset.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // A communication failure during the ping leads to a rebuilt proxy that is
                        // returned without a further check.
                        CreateClientFixedAssetChannel();
                    }
                    finally
                    {
                        _fixedAssetChannelActivity = DateTime.Now;
                    }

                }
                return _clientFixedAsset;
            }
        }

        /// <summary>
        /// Creates the Client FixedAsset Channel
        /// </summary>
        private void CreateClientFixedAssetChannel()
        {
            // Aborts a faulted FixedAsset proxy before deciding whether to rebuild it.
            if (_clientFixedAsset != null && _clientFixedAsset.State == CommunicationState.Faulted)
            {
                _clientFixedAsset.Abort();
            }

            if (_clientFixedAsset == null || _clientFixedAsset.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/FixedAsset");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Built without the callback context, like every proxy here except Security and
                // Admin.
                _clientFixedAsset = new ClientFixedAsset(binding, address);
            }

            this.PrepareOutgoingMessage(_clientFixedAsset.InnerChannel);
        }

        #endregion

        #region Admin Service reference and channel

        /// <summary>
        /// Gets a admin client
        /// </summary>
        /// <returns></returns>
        public IClientAdmin ClientAdmin
        {
            // Admin proxy getter; like Security it is a duplex client, so a rebuild reuses the
            // shared callback context.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientAdminChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._adminChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientAdmin.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // Rebuilds after a failed ping; the new proxy is returned without a
                        // further ping.
                        CreateClientAdminChannel();
                    }
                    finally
                    {
                        _adminChannelActivity = DateTime.Now;
                    }

                }
                return _clientAdmin;
            }
        }

        /// <summary>
        /// Creates the Client Admin Channel
        /// </summary>
        private void CreateClientAdminChannel()
        {
            // Abort comes before the rebuild check so a faulted proxy ends up Closed and is
            // replaced.
            if (_clientAdmin != null && _clientAdmin.State == CommunicationState.Faulted)
            {
                _clientAdmin.Abort();
            }

            if (_clientAdmin == null || _clientAdmin.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Admin");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Passes the shared callback context, so callbacks from the Admin service arrive
                // at the same callback object as those from Security.
                _clientAdmin = new ClientAdmin(this.ClientCallbackInstanceContext,binding, address);
            }

            // Writes the token into the thread's current operation context before the proxy is
            // returned.
            this.PrepareOutgoingMessage(_clientAdmin.InnerChannel);
        }

        #endregion

        #region Upgrade Service reference and channel

        /// <summary>
        /// Gets a upgrade client
        /// </summary>
        /// <returns></returns>
        public IClientUpgrade ClientUpgrade
        {
            // Upgrade proxy getter, with the same repair and idle-ping sequence and its own
            // activity stamp.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientUpgradeChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._upgradeChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientUpgrade.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // A failed ping leads to a rebuilt proxy; the exception is not passed to
                        // the caller.
                        CreateClientUpgradeChannel();
                    }
                    finally
                    {
                        _upgradeChannelActivity = DateTime.Now;
                    }

                }
                return _clientUpgrade;
            }
        }

        /// <summary>
        /// Creates the Client Upgrade Channel
        /// </summary>
        private void CreateClientUpgradeChannel()
        {
            // A faulted Upgrade proxy is aborted so the Closed check can replace it.
            if (_clientUpgrade != null && _clientUpgrade.State == CommunicationState.Faulted)
            {
                _clientUpgrade.Abort();
            }

            if (_clientUpgrade == null || _clientUpgrade.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Upgrade");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Built without the callback context, like every proxy here except Security and
                // Admin.
                _clientUpgrade = new ClientUpgrade(binding, address);
            }

            this.PrepareOutgoingMessage(_clientUpgrade.InnerChannel);
        }

        #endregion

        #region Financial Service reference and channel

        /// <summary>
        /// Gets a Financial client
        /// </summary>
        /// <returns></returns>
        public IClientFinancial ClientFinancial
        {
            // Financial proxy getter; because of the long send/receive timeouts, a call on a
            // returned proxy can wait up to the 720-minute interval.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientFinancialChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._financialChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientFinancial.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // Replaces the proxy after a communication failure during the idle ping.
                        CreateClientFinancialChannel();
                    }
                    finally
                    {
                        _financialChannelActivity = DateTime.Now;
                    }

                }
                return _clientFinancial;
            }
        }

        /// <summary>
        /// Creates the Client Financial Channel
        /// </summary>
        private void CreateClientFinancialChannel()
        {
            // Faulted proxies are aborted first; Opening or Opened proxies are kept as they are.
            if (_clientFinancial != null && _clientFinancial.State == CommunicationState.Faulted)
            {
                _clientFinancial.Abort();
            }

            if (_clientFinancial == null || _clientFinancial.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Financial");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Built without the callback context, like every proxy here except Security and
                // Admin.
                _clientFinancial = new ClientFinancial(binding, address);
            }

            this.PrepareOutgoingMessage(_clientFinancial.InnerChannel);
        }

        #endregion

        #region Products Service reference and channel

        /// <summary>
        /// Gets a products client
        /// </summary>
        /// <returns></returns>
        public IClientProducts ClientProducts
        {
            // Products proxy getter, following the same repair and idle-ping sequence.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientProductsChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._productsChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientProducts.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // Rebuilds after a failed ping; the new proxy is only tested after the
                        // next interval.
                        CreateClientProductsChannel();
                    }
                    finally
                    {
                        _productsChannelActivity = DateTime.Now;
                    }

                }
                return _clientProducts;
            }
        }

        /// <summary>
        /// Creates the Client Products Channel
        /// </summary>
        private void CreateClientProductsChannel()
        {
            // Abort moves a faulted Products proxy to Closed so the next check replaces it.
            if (_clientProducts != null && _clientProducts.State == CommunicationState.Faulted)
            {
                _clientProducts.Abort();
            }

            if (_clientProducts == null || _clientProducts.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Products");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Built without the callback context, like every proxy here except Security and
                // Admin.
                _clientProducts = new ClientProducts(binding, address);
            }

            this.PrepareOutgoingMessage(_clientProducts.InnerChannel);
        }

        #endregion

        #region Common Service reference and channel

        /// <summary>
        /// Gets a Common client
        /// </summary>
        /// <returns></returns>
        public IClientCommon ClientCommon
        {
            // Common proxy getter, with its own activity stamp and the same repair and idle-ping
            // sequence.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientCommonChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._commonChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientCommon.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // A communication failure during the ping leads to a rebuilt Common proxy.
                        CreateClientCommonChannel();
                    }
                    finally
                    {
                        _commonChannelActivity = DateTime.Now;
                    }

                }
                return _clientCommon;
            }
        }

        /// <summary>
        /// Creates the Client Common Channel
        /// </summary>
        private void CreateClientCommonChannel()
        {
            // Aborts a faulted Common proxy so that it is rebuilt below.
            if (_clientCommon != null && _clientCommon.State == CommunicationState.Faulted)
            {
                _clientCommon.Abort();
            }

            if (_clientCommon == null || _clientCommon.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Common");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Built without the callback context, like every proxy here except Security and
                // Admin.
                _clientCommon = new ClientCommon(binding, address);
            }

            this.PrepareOutgoingMessage(_clientCommon.InnerChannel);
        }

        #endregion
        
        #region Customers Service reference and channel

        /// <summary>
        /// Gets a Customers client
        /// </summary>
        /// <returns></returns>
        public IClientCustomers ClientCustomers
        {
            // Customers proxy getter, the last of the twelve service properties, using the same
            // sequence.
            get
            {
                //Check state and (re)create/abort if required

                this.CreateClientCustomersChannel();


                //Test the system is alive. If fails, create new channel and carry on. The new
                //channel will fail if the system is not available.

                if ((DateTime.Now - this._customersChannelActivity).TotalMinutes > _channelTimeoutMinutes)
                {
                    try
                    {
                        _clientCustomers.Ping();
                    }
                    catch (CommunicationException)
                    {
                        // Rebuilds after a failed ping; the exception is not passed to the caller.
                        CreateClientCustomersChannel();
                    }
                    finally
                    {
                        _customersChannelActivity = DateTime.Now;
                    }

                }
                return _clientCustomers;
            }
        }

        /// <summary>
        /// Creates the Client Customers Channel
        /// </summary>
        private void CreateClientCustomersChannel()
        {
            // A faulted Customers proxy is aborted so the Closed check can replace it.
            if (_clientCustomers != null && _clientCustomers.State == CommunicationState.Faulted)
            {
                _clientCustomers.Abort();
            }

            if (_clientCustomers == null || _clientCustomers.State == CommunicationState.Closed)
            {
                string endpointUri = GetEndPointUri("/MellelixService/Customers");
                Binding binding = GetBinding(endpointUri);
                EndpointAddress address = new EndpointAddress(endpointUri);
                // Built without the callback context, like every proxy here except Security and
                // Admin.
                _clientCustomers = new ClientCustomers(binding, address);
            }

            // Writes the token into the current operation context before the proxy is returned.
            this.PrepareOutgoingMessage(_clientCustomers.InnerChannel);
        }

        #endregion
        

        #region CallBackClient

        /// <summary>
        /// Created on first read of ClientCallBack and then kept; DisposeChannels does not clear
        /// it, so rebuilt duplex proxies keep using the same callback object.
        /// </summary>
        private CallbackClientInternal _clientCallBack;
        
        /// <summary>
        /// Gets the call back client
        /// </summary>
        public IMyContractCallback ClientCallBack
        {
            // Lazy creation; ClientCallbackInstanceContext also reads this property, so the
            // context and the callback always wrap the same object.
            get
            {
                if (_clientCallBack == null)
                {
                    _clientCallBack = new CallbackClientInternal();
                }

                return _clientCallBack;
            }
        }


        /// <summary>
        /// Closes a request/reply proxy; a null or a proxy of another contract type fails the cast
        /// and nothing happens.
        /// </summary>
        private void DisposeChannel<TClient>(object channel) where TClient : class
        {
            ClientBase<TClient> clientProxy = channel as ClientBase<TClient>;
            if (clientProxy != null)
            {
                try
                {
                    // A graceful Close can throw, for example on a faulted proxy; Abort then tears
                    // the proxy down at once so no resources are left held.
                    clientProxy.Close();
                }
                catch (Exception)
                {
                    clientProxy.Abort();
                }
                channel = null;
            }
        }

        /// <summary>
        /// Same close-then-abort sequence as DisposeChannel, for duplex proxies such as Security.
        /// </summary>
        private void DisposeDuplexChannel<TClient>(object channel) where TClient : class
        {
            DuplexClientBase<TClient> duplexClientProxy = channel as DuplexClientBase<TClient>;
            if (duplexClientProxy != null)
            {
                try
                {
                    // Close first gives pending work a chance to finish; Abort below runs only if
                    // Close throws.
                    duplexClientProxy.Close();
                }
                catch (Exception) 
                { 
                    duplexClientProxy.Abort(); 
                }
                channel = null;
            }
        }

        /// <summary>
        /// Shuts down all twelve cached proxies and clears their fields, so the next read of any
        /// service property builds a new one. The activity stamps are not reset, so rebuilt proxies
        /// are not pinged until their interval runs out again.
        /// </summary>
        public void DisposeChannels()
        {
            // Each proxy has its own try block, so a null field or a failing close affects only
            // that proxy and the rest are still shut down.
            try
            {
                try
                {
                    // For Security the inner channel is closed before the proxy; a null field
                    // throws here, is caught, and the field stays null.
                    this._clientSecurity.InnerChannel.Close();
                    this._clientSecurity.InnerChannel.Dispose();
                    DisposeDuplexChannel<IBFSecurity>(this._clientSecurity);
                    this._clientSecurity = null;
                }
                catch (Exception)
                {
                    Console.WriteLine("");
                }

                try
                {
                    // For the other proxies the proxy is closed first and its inner channel
                    // afterwards; if any step throws, the field is left set and the remaining
                    // steps for that proxy are skipped.
                    DisposeChannel<IBFAdmin>(this._clientAdmin);
                    this._clientAdmin.InnerChannel.Close();
                    this._clientAdmin.InnerChannel.Dispose();
                    this._clientAdmin = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFAudit>(this._clientAudit);
                    this._clientAudit.InnerChannel.Close();
                    this._clientAudit.InnerChannel.Dispose();
                    this._clientAudit = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFCommon>(this._clientCommon);
                    this._clientCommon.InnerChannel.Close();
                    this._clientCommon.InnerChannel.Dispose();
                    this._clientCommon = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFCustomers>(this._clientCustomers);
                    this._clientCustomers.InnerChannel.Close();
                    this._clientCustomers.InnerChannel.Dispose();
                    this._clientCustomers = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFCustomField>(this._clientCustomField);
                    this._clientCustomField.InnerChannel.Close();
                    this._clientCustomField.InnerChannel.Dispose();
                    this._clientCustomField = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFFinancial>(this._clientFinancial);
                    this._clientFinancial.InnerChannel.Close();
                    this._clientFinancial.InnerChannel.Dispose();
                    this._clientFinancial = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFFixedAsset>(this._clientFixedAsset);
                    this._clientFixedAsset.InnerChannel.Close();
                    this._clientFixedAsset.InnerChannel.Dispose();
                    this._clientFixedAsset = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFLookup>(this._clientLookup);
                    this._clientLookup.InnerChannel.Close();
                    this._clientLookup.InnerChannel.Dispose();
                    this._clientLookup = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFProducts>(this._clientProducts);
                    this._clientProducts.InnerChannel.Close();
                    this._clientProducts.InnerChannel.Dispose();
                    this._clientProducts = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFStaff>(this._clientStaff);
                    this._clientStaff.InnerChannel.Close();
                    this._clientStaff.InnerChannel.Dispose();
                    this._clientStaff = null;
                }
                catch (Exception)
                {
                }

                try
                {
                    DisposeChannel<IBFUpgrade>(this._clientUpgrade);
                    this._clientUpgrade.InnerChannel.Close();
                    this._clientUpgrade.InnerChannel.Dispose();
                    this._clientUpgrade = null;
                }
                catch (Exception)
                {
                }

                // Forces a full garbage collection after all proxies have been released.
                System.GC.Collect();
            }
            catch (Exception)
            {
                Console.WriteLine("");
            }
        }

        #endregion
    }
}
