/*
 * Declares the WCF operations for checking and applying database upgrades, clearing a cache and
 * pinging, on a request-reply contract with no callback. UpgradeDatabaseWithLogin and
 * SetDatabaseVersion each take the same environment, application type, database key and
 * credentials as IBFSecurity.Login, so each call carries its own sign-in data.
 */
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Upgrade service, as its client ClientUpgrade calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFUpgrade
    {
        [OperationContract]
        bool CheckDatabaseUpgradeRequired(bool suppressExceptions);

        [OperationContract]
        void ClearCache();

        [OperationContract]
        void Ping();

        [OperationContract]
        void RunDevUpgrade();

        [OperationContract]
        void UpgradeDatabaseWithLogin(DOEnvironment environment, ApplicationType appType, int databaseKey, string username, string password);

        /// <summary>
        /// The version is passed as a string here, whereas IBFSecurity.GetDatabaseVersion returns a
        /// System.Version.
        /// </summary>
        [OperationContract]
        void SetDatabaseVersion(DOEnvironment environment, ApplicationType appType, int databaseKey, string username, string password, string version);
    }
}
