/*
 * Satisfies IClientUpgrade without any database. SetDatabaseVersion accepts its credentials and
 * version string and does nothing, while every other member throws NotImplementedException.
 */
using System;
using Mellelix.BFClient.Interfaces;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFClient.DesignTimeClient
{
    public class ClientUpgradeDesign : IClientUpgrade
    {
        #region Implementation of IBFUpgrade

        /// <summary>
        /// None of the six arguments is checked or stored, so null or empty credentials and any
        /// version string return silently.
        /// </summary>
        public void SetDatabaseVersion( DOEnvironment environment, ApplicationType appType, int databaseKey, string username, string password, string version )
        {
        }

        public bool CheckDatabaseUpgradeRequired( bool suppressExceptions )
        {
            // Throws even when suppressExceptions is true, because the flag is never read.
            throw new NotImplementedException();
        }

        public void ClearCache()
        {
            throw new NotImplementedException();
        }

        public void Ping()
        {
            throw new NotImplementedException();
        }

        public void RunDevUpgrade()
        {
            throw new NotImplementedException();
        }

        public void UpgradeDatabaseWithLogin( DOEnvironment environment, ApplicationType appType, int databaseKey, string username, string password )
        {
            throw new NotImplementedException();
        }

        #endregion

    }
}
