// Stand-in for the Mellelix service, not the real server: a plain console host of the twelve
// Mellelix.BFProxy contracts, so that the client library runs end to end on this machine.
// Usage: Mellelix.ServiceStandIn.exe <port> [--protocol net.tcp|http] [database name ...]
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Threading;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities.WCFExtensions;
using Mellelix.DataObjects.Transient;

namespace Mellelix.ServiceStandIn
{
    public interface IStandInService : IBFSecurity, IBFStaff, IBFCustomField, IBFLookup, IBFAudit, IBFFixedAsset,
        IBFAdmin, IBFUpgrade, IBFFinancial, IBFProducts, IBFCommon, IBFCustomers
    {
    }

    public static class Program
    {
        public const string Version = "Mellelix service stand-in 1.0";

        private static readonly string[] Services = { "Security", "Staff", "CustomField", "Lookup", "Audit", "FixedAsset", "Admin", "Upgrade", "Financial", "Products", "Common", "Customers" };

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string protocol = "net.tcp";
            List<string> databases = new List<string>();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--protocol")
                {
                    protocol = args[++i];
                }
                else
                {
                    databases.Add(args[i]);
                }
            }
            StandInService.Databases = databases;

            IStandInService service = DispatchProxy.Create<IStandInService, StandInService>();
            ServiceHost host = new ServiceHost(service);
            ServiceBehaviorAttribute behavior = host.Description.Behaviors.Find<ServiceBehaviorAttribute>();
            behavior.InstanceContextMode = InstanceContextMode.Single;
            behavior.ConcurrencyMode = ConcurrencyMode.Multiple;
            behavior.IncludeExceptionDetailInFaults = true;
            host.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = 1000, MaxConcurrentCalls = 1000, MaxConcurrentInstances = 1000 });

            Uri listenUri = new Uri(string.Format("{0}://localhost:{1}/", protocol, port));
            Binding binding = protocol == "http" ? (Binding)new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue } : new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxConnections = 1000 };
            foreach (string name in Services)
            {
                Type contract = typeof(IBFSecurity).Assembly.GetType("Mellelix.BFProxy.IBF" + name);
                if (protocol == "http" && contract.GetCustomAttribute<ServiceContractAttribute>().CallbackContract != null)
                {
                    Console.WriteLine("{0} is duplex and needs net.tcp: not hosted over http", name);
                    continue;
                }
                ServiceEndpoint endpoint = host.AddServiceEndpoint(contract, binding, new Uri(listenUri, "MellelixService/" + name), listenUri);
                endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
            }
            host.Open();

            TcpListener probe = new TcpListener(IPAddress.Any, 15555);
            probe.Start();
            new Thread(() => AnswerProbes(probe)) { IsBackground = true }.Start();

            Console.WriteLine("Listening on {0}MellelixService/ with databases: {1}", listenUri, string.Join(", ", databases));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Answers the availability probe of the client helpers.
        /// </summary>
        private static void AnswerProbes(TcpListener listener)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[4096];
                    int read = stream.Read(buffer, 0, buffer.Length);
                    if (Encoding.ASCII.GetString(buffer, 0, read) == "Are you there?")
                    {
                        byte[] answer = Encoding.ASCII.GetBytes("Server acknowledging!");
                        stream.Write(answer, 0, answer.Length);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Answers every operation of every contract: a few from what the service does, the rest
    /// from the arguments alone.
    /// </summary>
    public class StandInService : DispatchProxy
    {
        public static List<string> Databases = new List<string>();

        /// <summary>
        /// The callback of each Security session, so that a connected client gets a broadcast once.
        /// </summary>
        private static readonly Dictionary<string, IMyContractCallback> Callbacks = new Dictionary<string, IMyContractCallback>();

        private static readonly string[] LicenceOperations = { "RegisterProduct", "RegisterProduct2", "RenewProduct", "CreateDemoLicence", "UpdateDemoLicence" };

        protected override object Invoke(MethodInfo method, object[] args)
        {
            OperationContext context = OperationContext.Current;
            int header = context.IncomingMessageHeaders.FindHeader("AuthTokenKey", string.Empty);
            string token = header < 0 ? "(none)" : context.IncomingMessageHeaders.GetHeader<string>(header);
            Console.WriteLine("{0}.{1} token={2} args=[{3}]", method.DeclaringType.Name.Substring(3), method.Name, token,
                string.Join("; ", args.Select(a => a == null ? "null" : a is Exception ? a.GetType().FullName + ": " + ((Exception)a).Message : a.ToString())));

            IMyContractCallback callback = null;
            if (method.DeclaringType.GetCustomAttribute<ServiceContractAttribute>().CallbackContract != null)
            {
                callback = context.GetCallbackChannel<IMyContractCallback>();
                lock (Callbacks)
                {
                    if (method.DeclaringType == typeof(IBFSecurity) && !Callbacks.ContainsKey(context.SessionId))
                    {
                        Callbacks.Add(context.SessionId, callback);
                    }
                }
            }

            if (LicenceOperations.Contains(method.Name))
            {
                throw new FaultException("The stand-in grants no licence.");
            }
            switch (method.Name)
            {
                case "GetLicence":
                    return null;
                case "GetServiceVersion":
                    if (method.ReturnType == typeof(string))
                    {
                        return Program.Version;
                    }
                    break;
                case "GetDatabases":
                    return Databases.Select((name, i) => new DODatabase(name, i + 1, null)).ToList();
                case "Login":
                    if (string.IsNullOrEmpty((string)args[3]))
                    {
                        throw new FaultException("The user name must not be empty.");
                    }
                    break;
                case "BroadcastMessage":
                    lock (Callbacks)
                    {
                        foreach (KeyValuePair<string, IMyContractCallback> session in Callbacks.ToList())
                        {
                            try
                            {
                                session.Value.OnCallback((string)args[0]);
                            }
                            catch (Exception)
                            {
                                Callbacks.Remove(session.Key);
                            }
                        }
                    }
                    return null;
                case "DatabaseBackup":
                    callback.OnProgressUpdate("Backup 100% done");
                    return string.Format("backup-{0:yyyyMMddHHmmss}.bak", DateTime.Now);
            }

            ParameterInfo[] parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].IsOut)
                {
                    args[i] = EmptyValue(parameters[i].ParameterType.GetElementType());
                }
            }
            return Answer(method.ReturnType, args);
        }

        /// <summary>
        /// An argument of the result's type, a list of the arguments of its item type, or the
        /// empty value of the type.
        /// </summary>
        private static object Answer(Type type, object[] args)
        {
            if (type == typeof(void))
            {
                return null;
            }
            object match = args.FirstOrDefault(a => a != null && type.IsInstanceOfType(a));
            if (match != null)
            {
                return match;
            }
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(IList<>)))
            {
                Type item = type.GetGenericArguments()[0];
                IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(item));
                foreach (object arg in args.Where(a => a != null && item.IsInstanceOfType(a)))
                {
                    list.Add(arg);
                }
                return list;
            }
            return EmptyValue(type);
        }

        private static object EmptyValue(Type type)
        {
            if (type == typeof(string))
            {
                return string.Empty;
            }
            if (type.IsArray)
            {
                return Array.CreateInstance(type.GetElementType(), 0);
            }
            if (type.IsValueType || (!type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null))
            {
                return Activator.CreateInstance(type);
            }
            return null;
        }
    }
}
