/*
 * Describes one object that bundles access to service configuration, database lists, a client-side
 * backup file listing and a getter for each service interface. Callers reach every service area
 * through it, and DisposeChannels is the only member that takes down what it holds.
 */
using System;
using System.Collections.Generic;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities.ConfigSections;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFClient
{
    public interface IClientHelper
    {
        int ServiceKey { get; }
        Guid AuthToken { get; }
        int ChannelTimeoutMinutes { get; }

        ConfigServices GetConfigServices();
        ConfigService GetConfigService( int serviceKey );
        void RefreshClientConfig();
        bool CheckHostAvailabilityAll( string hostName );

        List<DODatabase> GetDatabasesLocal();
        List<DODatabase> GetDatabases();
        DODatabase GetDatabase( int compoundKey );

        List<string> GetBackupFilesClientSide( string myFolderPath );

        /// <summary>
        /// ClientSecurity, ClientStaff and ClientUpgrade return the interfaces that
        /// ClientSecurityDesign, ClientStaffDesign and ClientUpgradeDesign implement, so instances
        /// of those classes can be returned from these properties.
        /// </summary>
        IClientSecurity ClientSecurity { get; }
        IClientStaff ClientStaff { get; }
        IClientCustomField ClientCustomField { get; }
        IMyContractCallback ClientCallBack { get; }
        IClientLookup ClientLookup { get; }
        IClientAudit ClientAudit { get; }
        IClientFixedAsset ClientFixedAsset { get; }
        IClientAdmin ClientAdmin { get; }
        IClientUpgrade ClientUpgrade { get; }
        IClientFinancial ClientFinancial { get; }
        IClientProducts ClientProducts { get; }
        IClientCommon ClientCommon { get; }
        IClientCustomers ClientCustomers { get; }

        /// <summary>
        /// Takes no arguments and returns nothing, so a caller gets no report of what was disposed.
        /// The interface does not extend IDisposable, so a using block cannot call this method.
        /// </summary>
        void DisposeChannels();
    }
}
