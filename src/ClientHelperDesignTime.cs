/*
 * Stands in for the real client helper at design time. Each Client* property lazily builds a
 * *Design object on first read and then keeps returning it. Service settings come from the
 * "mellelix.client" section of the per-user configuration, and a service is chosen by comparing
 * the hash code of its name with an integer key. GetDatabasesLocal is the one path that touches
 * the network. It first checks the host with a ping and then a TCP handshake, and only then opens
 * ClientSecurity channels to read the service version and database list. GetDatabase searches the
 * fixed placeholder list from GetDatabases, not the service.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ServiceModel;
using Mellelix.BFProxy;
using Mellelix.BFClient.Interfaces;
using Mellelix.CommonUtilities.ConfigSections;
using System.ServiceModel.Channels;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Mellelix.BFClient.DesignTimeClient;

namespace Mellelix.BFClient
{
    public class ClientHelperDesignTime : IClientHelper
    {

        /// <summary>
        /// Backing field for ClientCallbackInstanceContext. The getter fills it on first read, and
        /// the setter may replace it; setting it to null makes the next read build a new context.
        /// </summary>
        InstanceContext _clientCallbackInstanceContext;

        public int ServiceKey { get; private set; }
        public Guid AuthToken { get; private set; }

        public System.ServiceModel.InstanceContext ClientCallbackInstanceContext
        {
            get
            {
                // The context wraps ClientCallBack, so both ClientSecurity channels in
                // GetDatabasesFromService share this one context and the
                // CallbackClientInternalDesign inside it.
                if (_clientCallbackInstanceContext == null)
                {
                    _clientCallbackInstanceContext = new InstanceContext(ClientCallBack);
                }
                return _clientCallbackInstanceContext;
            }
            set { _clientCallbackInstanceContext = value; }
        }

        /// <summary>
        /// Forwards to the private lookup, so it returns null when no configured service name
        /// hashes to serviceKey.
        /// </summary>
        ConfigService IClientHelper.GetConfigService(int serviceKey)
        {
            return GetConfigService(serviceKey);
        }

        private DateTime _staffChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _securityChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _adminChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _auditChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _customFieldChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _fixedAssetChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _lookupChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _upgradeChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _financialChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _productsChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        private DateTime _commonChannelActivity = Mellelix.CommonUtilities.GlobalConstants.MinimumDate;
        /// <summary>
        /// Read-only at 120; nothing in this class assigns it again. GetBinding uses it as the
        /// ReceiveTimeout, in minutes, for both binding kinds.
        /// </summary>
        private int _channelTimeoutMinutes = 120;
        public int ChannelTimeoutMinutes
        {
            get
            {
                return _channelTimeoutMinutes;
            }
        }


        /// <summary>
        /// Builds a ClientHelper instance with a specific service to connect to.
        /// </summary>
        /// <param name="serviceKey">The service key, normally [ClientHelper.ServiceKey]</param>
        public ClientHelperDesignTime(int serviceKey, Guid authToken)
        {
            // Only stores the values; no configuration is read and no connection is made here.
            // ServiceKey later drives GetDatabasesLocal and GetEndPointUri(string), and AuthToken
            // is attached by PrepareOutgoingMessage.
            ServiceKey = serviceKey;
            AuthToken = authToken;
        }


        /// <summary>
        /// Opens the configuration anew on every call, so edits to the file are seen without
        /// caching. If the section is absent or is not a ClientConfigSection, the as-cast yields
        /// null, reading Services throws, and the catch rethrows it to the caller.
        /// </summary>
        public ConfigServices GetConfigServices()
        {
            try
            {
                // Opens the per-user roaming and local configuration, so user-level overrides of
                // the "mellelix.client" section are the ones read.
                var configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
                var section = configuration.GetSection("mellelix.client") as ClientConfigSection;
                return section.Services;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

  
        /// <summary>
        /// Drops ConfigurationManager's cached copy of the section so its next GetSection read
        /// comes from disk.
        /// </summary>
        public void RefreshClientConfig()
        {
            System.Configuration.ConfigurationManager.RefreshSection("mellelix.client");
        }
        private ConfigService GetConfigService(int serviceKey)
        {
            ConfigServices configServices = GetConfigServices();
            foreach (ConfigService configService in configServices)
            {
                // Linear scan in configuration order; the first name whose GetHashCode equals the
                // key wins, and null comes back when none match. GetDatabasesFromService stamps
                // db.ServiceKey with this same Name.GetHashCode(), so such a key resolves back to
                // its service here.
                if (configService.Name.GetHashCode() == serviceKey)
                {
                    return configService;
                }
            }

            return null;
        }


        /// <summary>
        /// Tries ICMP first and falls to the TCP handshake when Send throws, returns no reply, or
        /// returns a status other than Success. For example, a host that drops pings gets TimedOut,
        /// and the TCP check then decides.
        /// </summary>
        public bool CheckHostAvailabilityAll(string hostName)
        {
            bool isAvailable = false;
            //check if host is pingable!

            System.Net.NetworkInformation.Ping pinger = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply reply = null;
            try
            {
                // The timeout argument is 2 milliseconds, and the payload is five ASCII bytes with
                // default ping options.
                reply = pinger.Send(hostName, 2, System.Text.Encoding.ASCII.GetBytes("aaaaa"), new System.Net.NetworkInformation.PingOptions());
            }
            catch (Exception ex)
            {
                // Exceptions such as an unresolvable host name are only written to the console;
                // reply stays null, so the TCP fallback runs.
                Console.WriteLine(ex.ToString());

            }
            pinger.Dispose();
            if (reply == null || reply.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                isAvailable = CheckHostAvailabilityTCP(hostName);
            }
            else
            {
                isAvailable = true;
            }

            return isAvailable;

        }
        TcpClient client;
        bool tcpTimeout = false;
        /// <summary>
        /// Handshake rule: connect to port 15555 within 2 seconds, send ASCII "Are you there?", and
        /// expect exactly "Server acknowledging!" back. A refused or slow connection, an empty
        /// read, a read timeout, any other reply or any exception gives false.
        /// </summary>
        private bool CheckHostAvailabilityTCP(string host)
        {
            client = new TcpClient();
            //let's see if it's an ip-address...
            IPAddress ipAddress;
            //use only IPv4 here
            try
            {
                // A literal address is used as it stands; otherwise the first IPv4 address DNS
                // returns is taken. A name that does not resolve, or ipAddress left null when none is
                // IPv4, throws into the outer catch, which returns false.
                if (!IPAddress.TryParse(host, out ipAddress))
                {
                    //let's find a valid IP
                    IPAddress[] HostIPAddresses = Dns.GetHostAddresses(host);
                    // Stops at the first IPv4 entry; the TryParse of its own text copies that
                    // address into ipAddress.
                    foreach (var ip in HostIPAddresses)
                    {
                        if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork &&
                            IPAddress.TryParse(ip.ToString(), out ipAddress))
                        {
                            break;
                        }
                    }
                }
                using (TcpClient tcpclient = new TcpClient())
                {
                    // Uses BeginConnect with a wait handle so the connect attempt is bounded by
                    // the 2-second wait below, which a plain Connect call does not offer.
                    var result = tcpclient.BeginConnect(ipAddress, 15555, null, null);
                    var waitHandle = result.AsyncWaitHandle;
                    try
                    {
                        // On timeout the socket is closed before returning false; the finally
                        // below still closes the wait handle.
                        if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(2), false))
                        {
                            tcpclient.Close();
                            Console.WriteLine(string.Format("Network connection failed to {0}", host));
                            return false;
                        }


                        // EndConnect throws when the connection was refused, and the outer catch
                        // turns that into false.
                        tcpclient.EndConnect(result);
                    }

                    finally
                    {
                        // Runs on both the timeout and the success path, so the wait handle is
                        // closed either way.
                        waitHandle.Close();
                    }


                    NetworkStream clientStream = tcpclient.GetStream();
                    ASCIIEncoding encoder = new ASCIIEncoding();
                    byte[] buffer = encoder.GetBytes("Are you there?");
                    clientStream.Write(buffer, 0, buffer.Length);
                    // The probe is flushed before reading so the server has the full request
                    // before the read timeout starts counting.
                    clientStream.Flush();


                    if (tcpTimeout)
                    {
                        return false;
                    }
                    byte[] messageBytes = new byte[4096];
                    int bytesRead = 0;
                    // A server that accepts but does not answer within 2 seconds makes the read
                    // throw, and the check returns false.
                    clientStream.ReadTimeout = 2000;
                    try
                    {
                        bytesRead = clientStream.Read(messageBytes, 0, 4096);
                    }
                    catch
                    {
                        return false;
                    }


                    // Zero bytes means the server closed the connection without answering.
                    if (bytesRead == 0)
                    {
                        return false;
                    }
                    // Only the bytes of this single read are compared, exactly and
                    // case-sensitively; a reply that arrives split across reads does not match.
                    if (encoder.GetString(messageBytes, 0, bytesRead) == "Server acknowledging!")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // cannot connect
                return false;
            }
            finally
            {
                // Runs after every return in the try, including the early false returns.
                client.Close();
            }

        }


        #region Database methods




        /// <summary>
        /// Returns an empty list when the host check fails. If ServiceKey matches no configured
        /// service, the lookup gives null and reading configService.Server inside
        /// GetDatabasesFromService throws.
        /// </summary>
        public List<Mellelix.DataObjects.Transient.DODatabase> GetDatabasesLocal()
        {


            List<Mellelix.DataObjects.Transient.DODatabase> databases = new List<Mellelix.DataObjects.Transient.DODatabase>();
            //call getdatabasesfromservice with the currently active selected service
            GetDatabasesFromService(databases, false, GetConfigService(ServiceKey));

            return databases;
        }


        /// <summary>
        /// Builds a new one-element list with a fixed placeholder on every call and contacts no
        /// service, so callers may change the list freely.
        /// </summary>
        public List<Mellelix.DataObjects.Transient.DODatabase> GetDatabases()
        {
            return new List<Mellelix.DataObjects.Transient.DODatabase>
            { 
                new Mellelix.DataObjects.Transient.DODatabase("nothing", 23422, "nothing")
            };
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, and adds nothing when the host check
        /// fails. Exceptions from Open, Ping or the later calls propagate to the caller.
        /// </summary>
        private void GetDatabasesFromService(List<Mellelix.DataObjects.Transient.DODatabase> databases, bool includeServiceName, Mellelix.CommonUtilities.ConfigSections.ConfigService configService)
        {
            bool isAvailable = CheckHostAvailabilityAll(configService.Server);


            if (isAvailable)
            {

                // get db's available using security endpoints
                int key = configService.Name.GetHashCode();
                // The key is derived from the configService passed in, so the URI points at that
                // service rather than at ServiceKey.
                string endpointUri = GetEndPointUri("/MellelixService/Security", key);
                System.ServiceModel.Channels.Binding binding = GetBinding(endpointUri);
                // The 3-second send and open limits apply only to this first channel, so an
                // unresponsive service fails fast at Open or Ping.
                binding.SendTimeout = new TimeSpan(0, 0, 3);
                binding.OpenTimeout = new TimeSpan(0, 0, 3);
                EndpointAddress address = new EndpointAddress(endpointUri);
                ClientSecurity cl = new ClientSecurity(ClientCallbackInstanceContext, binding, address);
                cl.Open();
                cl.Ping();

                // The second channel gets a fresh binding with GetBinding's defaults (1-minute
                // open, 5-minute send), because the version and database calls may take longer
                // than the probe.
                binding = GetBinding(endpointUri);
                address = new EndpointAddress(endpointUri);
                cl = new ClientSecurity(ClientCallbackInstanceContext, binding, address);
                var version = cl.GetServiceVersion();


                List<Mellelix.DataObjects.Transient.DODatabase> databasesFromService = cl.GetDatabases();


                foreach (Mellelix.DataObjects.Transient.DODatabase db in databasesFromService)
                {
                    if (includeServiceName)
                    {
                        // GetDatabasesLocal passes false, so on that path ServiceName keeps
                        // whatever the service returned.
                        db.ServiceName = configService.Name;
                    }
                    db.ServiceVersion = version;
                    // Stamped with the same name hash used for lookup, so
                    // GetConfigService(db.ServiceKey) finds this service again.
                    db.ServiceKey = configService.Name.GetHashCode();
                    databases.Add(db);
                }
            }

        }


        // Return 1 database with the fitting compoundkey
        public Mellelix.DataObjects.Transient.DODatabase GetDatabase(int compoundKey)
        {
            // Searches only the placeholder list from GetDatabases. Find gives the type's default
            // value when no CompoundKey matches.
            return GetDatabases().Find(x => x.CompoundKey == compoundKey);
        }


        /// <summary>
        /// Get the list of backup files in the default backup foldler
        /// </summary>
        /// <param name="myFolderPath"></param>
        /// <returns></returns>
        public List<string> GetBackupFilesClientSide(string myFolderPath)
        {
            List<string> backupFileNames = new List<string>();
            try
            {
                // Adds a trailing backslash when one is missing and lists only *.bak files
                // directly in that folder. For example, "C:\Backups" becomes "C:\Backups\", and
                // "C:\Backups\db1.bak" yields "\db1.bak" after Substring and "db1.bak" after
                // TrimStart. A null path throws at EndsWith inside the try and ends in an empty
                // list.
                myFolderPath += myFolderPath.EndsWith("\\") ? string.Empty : "\\";
                string[] files = System.IO.Directory.GetFiles(myFolderPath, "*.bak");


                int index;
                string displayFileName;

                foreach (string info in files)
                {
                    index = info.LastIndexOf(@"\");
                    if (index < 0)
                    {
                        // With no backslash, index 0 keeps the whole name, and TrimStart still
                        // removes a leading slash.
                        index = 0;
                    }

                    displayFileName = (info.Substring(index));

                    displayFileName = displayFileName.TrimStart(new char[] { '\\', '/' });

                    backupFileNames.Add(displayFileName); //Add file Reference
                }
            }
            catch (Exception ex)
            {
                // ClientAudit here is a ClientAuditDesign, whose LogException and LogEvent do
                // nothing, so a failure only shows as a shorter or empty list.
                this.ClientAudit.LogException(ex, Mellelix.CommonUtilities.EventCategory.Exceptions);
                this.ClientAudit.LogEvent(CommonUtilities.EventLogEntryTypeMellelix.Error, CommonUtilities.EventCategory.Exceptions, "Failed to get Backup Files", string.Format("The Mellelix client was unable to get the SQL backup files. Path: {0}", myFolderPath));
            }
            return backupFileNames;
        }


        #endregion




        private string GetEndPointUri(string endpointPath)
        {
            return GetEndPointUri(endpointPath, this.ServiceKey);
        }

        private string GetEndPointUri(string endpointPath, int serviceKey)
        {
            string uri = null;
            ConfigService configService = GetConfigService(serviceKey);
            if (configService != null)
            {
                uri = string.Format("{0}://{1}:{2}", configService.Protocol, configService.Server, configService.Port);
            }
            // When the service key is unknown, uri stays null and only the bare path comes back,
            // such as "/MellelixService/Security". GetBinding then rejects that path.
            return uri + endpointPath;
        }

        /// <summary>
        /// Outlines the types of bindings currently supoorted for Mellelix
        /// </summary>
        /// <param name="endpointUri"></param>
        /// <returns></returns>
        private Binding GetBinding(string endpointUri)
        {
            // Chosen by prefix only, so "https" URIs also take this branch. Quotas and sizes are
            // raised to int.MaxValue so large database lists and strings are not rejected, and
            // ReceiveTimeout is 120 minutes from _channelTimeoutMinutes.
            if (endpointUri.StartsWith("http"))
            {
                var binding = new BasicHttpBinding();
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                binding.ReaderQuotas.MaxDepth = int.MaxValue;
                binding.MaxBufferSize = int.MaxValue;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.OpenTimeout = TimeSpan.FromMinutes(1);
                binding.CloseTimeout = TimeSpan.FromMinutes(1);
                binding.ReceiveTimeout = TimeSpan.FromMinutes(_channelTimeoutMinutes);
                binding.SendTimeout = TimeSpan.FromMinutes(5);
                return binding;
            }

            if (endpointUri.StartsWith("net.tcp"))
            {
                // Same limits as the HTTP branch, with Security.Mode set to None on the TCP
                // transport.
                return new NetTcpBinding()
                {
                    ReaderQuotas = { MaxStringContentLength = int.MaxValue, MaxArrayLength = int.MaxValue, MaxDepth = int.MaxValue }
                    ,
                    MaxBufferSize = int.MaxValue
                    ,
                    MaxReceivedMessageSize = int.MaxValue
                    ,
                    Security = { Mode = SecurityMode.None }
                    ,
                    OpenTimeout = TimeSpan.FromMinutes(1)
                    ,
                    CloseTimeout = TimeSpan.FromMinutes(1)
                    ,
                    ReceiveTimeout = TimeSpan.FromMinutes(_channelTimeoutMinutes)
                    ,
                    SendTimeout = TimeSpan.FromMinutes(5)
                };
            }
            throw new ArgumentException(string.Format("The endpoint uri '{0}' must start with one of: 'http', 'net.tcp'.", endpointUri));
        }



        /// <summary>
        /// This methods adds AuthToken to message out going.
        /// </summary>
        /// <param name="clientChannel">Channel</param>
        private void PrepareOutgoingMessage(System.ServiceModel.IClientChannel clientChannel)
        {
            // Creating an OperationContextScope makes a context current on this thread, so
            // OperationContext.Current below is not null. The token is then stored as a string
            // under "AuthTokenKey" in the outgoing message properties.
            if (OperationContext.Current == null)
            {
                new OperationContextScope(clientChannel);
            }

            OperationContext.Current.OutgoingMessageProperties["AuthTokenKey"] = AuthToken.ToString();
        }



        IClientSecurity _clientSecurity;
        public IClientSecurity ClientSecurity
        {
            get
            {
                if (_clientSecurity == null)
                {
                    _clientSecurity = new ClientSecurityDesign();
                } 
                return _clientSecurity;
            }
        }


        IClientStaff _clientStaff;
        public IClientStaff ClientStaff
        {
            get
            {
                if (_clientStaff == null)
                {
                    _clientStaff = new ClientStaffDesign();
                } 
                return _clientStaff;
            }
        }


        IClientCustomField _clientCustomField;
        public IClientCustomField ClientCustomField
        {
            get
            {
                if (_clientCustomField == null)
                {
                    _clientCustomField = new ClientCustomFieldDesign();
                }
                return _clientCustomField;
            }
        }


        IClientLookup _clientLookup;
        public IClientLookup ClientLookup
        {
            get
            {
                if (_clientLookup == null)
                {
                    _clientLookup = new ClientLookupDesign();
                }
                return _clientLookup;
            }
        }


        IClientAudit _clientAudit;
        /// <summary>
        /// Returns a ClientAuditDesign, whose logging methods discard their input;
        /// GetBackupFilesClientSide reports its errors through this property.
        /// </summary>
        public IClientAudit ClientAudit
        {
            get
            {
                if (_clientAudit == null)
                {
                    _clientAudit = new ClientAuditDesign();
                }
                return _clientAudit;
            }
        }


        IClientFixedAsset _clientFixedAsset;
        public IClientFixedAsset ClientFixedAsset
        {
            get
            {
                if (_clientFixedAsset == null)
                {
                    _clientFixedAsset = new ClientFixedAssetDesign();
                }
                return _clientFixedAsset;
            }
        }


        Mellelix.BFClient.Interfaces.IClientAdmin _clientAdmin;
        public IClientAdmin ClientAdmin
        {
            get
            {
                if (_clientAdmin == null)
                {
                    _clientAdmin = new ClientAdminDesign();
                }
                return _clientAdmin;
            }
        }


        IClientUpgrade _clientUpgrade;
        public IClientUpgrade ClientUpgrade
        {
            get
            {
                if (_clientUpgrade == null)
                {
                    _clientUpgrade = new ClientUpgradeDesign();
                }
                return _clientUpgrade;
            }
        }


        IClientFinancial _clientFinancial;
        public IClientFinancial ClientFinancial
        {
            get
            {
                if (_clientFinancial == null)
                {
                    _clientFinancial = new ClientFinancialDesign();
                }
                return _clientFinancial;
            }
        }


        IClientProducts _clientProducts;
        public IClientProducts ClientProducts
        {
            get
            {
                if (_clientProducts == null)
                {
                    _clientProducts = new ClientProductsDesign();
                }
                return _clientProducts;
            }
        }


        IClientCommon _clientCommon;
        public IClientCommon ClientCommon
        {
            get
            {
                if (_clientCommon == null)
                {
                    _clientCommon = new ClientCommonDesign();
                }
                return _clientCommon;
            }
        }


        IClientCustomers _clientCustomers;
        public IClientCustomers ClientCustomers
        {
            get
            {
                if (_clientCustomers == null)
                {
                    _clientCustomers = new ClientCustomersDesign();
                }
                return _clientCustomers;
            }
        }




        /// <summary>
        /// Typed as the concrete design class, while ClientCallBack exposes only
        /// IMyContractCallback.
        /// </summary>
        CallbackClientInternalDesign _clientCallBack;
        public IMyContractCallback ClientCallBack
        {
            get
            {
                if (_clientCallBack == null)
                {
                    _clientCallBack = new CallbackClientInternalDesign();
                }

                return _clientCallBack;
            }

        }




        public void DisposeChannels()
        {
        }


    }


    /// <summary>
    /// We need to make sure we have this part exented in each client helper
    /// </summary>

    public class CallbackClientInternalDesign : IMyContractCallback
    {


        public Mellelix.DataObjects.ClientCallBack GetCallBackClient()
        {
            
            // Returns a new default ClientCallBack on each call, so callers never share an
            // instance.
            return new Mellelix.DataObjects.ClientCallBack();
        }

        /// <summary>
        /// Discards the message; this also applies to OnProgressUpdate below.
        /// </summary>
        public void OnCallback(string message)
        {
        }

        public void OnProgressUpdate(string message)
        {
        }
    }
}
