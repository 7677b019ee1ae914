/*
 * Gives client code a typed proxy for the upgrade service contract. Each call and its arguments
 * are forwarded to the WCF channel, and the channel's result is returned unchanged. Unlike the
 * admin client, it derives from plain ClientBase, so it takes no callback context and the service
 * cannot call back through it. The constructor adds the same two endpoint behaviors before the
 * channel is first used.
 */
#pragma warning disable 1591

namespace Mellelix.BFClient {
    using System.Diagnostics;
    using System.ServiceModel;
    using Mellelix.CommonUtilities.WCFExtensions;
    using Mellelix.DataObjects.Transient;
    using Mellelix.CommonUtilities;

    
    [DebuggerStepThroughAttribute()]
    public class ClientUpgrade : ClientBase<Mellelix.BFProxy.IBFUpgrade>, Mellelix.BFClient.Interfaces.IClientUpgrade, Mellelix.BFProxy.IBFUpgrade {
        public ClientUpgrade(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {
                Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
                Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
        }

        public bool CheckDatabaseUpgradeRequired(bool suppressExceptions) {
            return Channel.CheckDatabaseUpgradeRequired(suppressExceptions);
        }

        public void ClearCache() {
            Channel.ClearCache();
        }

        public void Ping() {
            Channel.Ping();
        }

        public void RunDevUpgrade() {
            Channel.RunDevUpgrade();
        }

        /// <summary>
        /// The username and password are forwarded as call arguments exactly as given; this class
        /// neither stores nor checks them.
        /// </summary>
        public void UpgradeDatabaseWithLogin(DOEnvironment environment, ApplicationType appType, int databaseKey, string username, string password) {
            Channel.UpgradeDatabaseWithLogin(environment, appType, databaseKey, username, password);
        }

        public void SetDatabaseVersion(DOEnvironment environment, ApplicationType appType, int databaseKey, string username, string password, string version) {
            Channel.SetDatabaseVersion(environment, appType, databaseKey, username, password, version);
        }
    }
}
