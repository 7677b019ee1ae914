/*
 * Declares the WCF operations a client uses for sign-in, database locking, users, security groups
 * and their rights, application settings, contact details and product licensing, all on one
 * endpoint. The contract is duplex: its CallbackContract is IMyContractCallback, so a client has
 * to open the channel with an object that implements OnCallback and OnProgressUpdate, and the
 * service can send messages back over the same channel. No operation is marked one-way, so every
 * call, void ones included, waits for the service's reply, and a service fault reaches the caller
 * as an exception. Arguments and results are serialized across the wire, so a change the service
 * makes to an argument reaches the caller only through a return value.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Staff;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Security service, as its client ClientSecurity calls it.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IMyContractCallback))]
    public interface IBFSecurity
    {
        [OperationContract]
        List<DODatabase> GetDatabases();

        [OperationContract]
        List<string> GetCurrentDatabaseUsers(DODatabase myDBO);

        /// <summary>
        /// Environment, application type, database key and credentials all travel in one call, and
        /// the result is a DOUserSession, the same type that Logout takes back.
        /// </summary>
        [OperationContract]
        DOUserSession Login(DOEnvironment environment, Mellelix.CommonUtilities.ApplicationType appType, int databaseKey, string username, string password);

        [OperationContract]
        void Logout(DOUserSession userSession);

        [OperationContract]
        void LogoutDatabase(DODatabase database, Boolean includeCurrentUser);

        [OperationContract]
        void LockDatabase(DODatabase database);

        [OperationContract]
        void UnlockDatabase(DODatabase database);

        [OperationContract]
        Boolean IsLockedDatabase(DODatabase database);

        [OperationContract]
        DOSecurityRightContext GetUserSecurityRights(Int32 userID);

        [OperationContract]
        DOSecurityRightContext GetGroupSecurityRights(Int32 securityGroupID);

        [OperationContract]
        void SetUserSecurityRights(Int32 userID, DOSecurityRightContext securityContext);

        [OperationContract]
        void SetGroupSecurityRights(Int32 securityGroupID, DOSecurityRightContext securityContext);

        [OperationContract]
        List<DOUser> GetUsers(bool includeInactive);

        [OperationContract]
        void SaveUser(DOUser user);

        [OperationContract]
        List<DOUser> GetUsersByGroupID(Int32 securityGroupID);

        [OperationContract]
        List<DOUser> GetAvailableUsersByGroupID(int securityGroupID);

        [OperationContract]
        List<DOSecurityGroup> GetSecurityGroups();

        /// <summary>
        /// Returns a DOSecurityGroup rather than void, because the argument is serialized by value;
        /// the caller must use the returned group to see any value the service set on it.
        /// </summary>
        [OperationContract]
        DOSecurityGroup SaveSecurityGroup(DOSecurityGroup securityGroup);

        [OperationContract]
        void PurgeSecurityGroup(List<DOSecurityGroup> securityGroups, bool forceAction);

        [OperationContract]
        DOSecurityGroup CreateSecurityGroup();

        [OperationContract]
        List<DOSecurityGroup> GetGroupsByUserID(int userID);

        [OperationContract]
        List<DOSecurityGroup> GetAvailableGroupsByUserID(int userID);

        [OperationContract]
        void SetUserGroups(DOUser user, List<DOSecurityGroup> securityGroups);

        [OperationContract]
        void SetGroupUsers(DOSecurityGroup securityGroup, List<DOStaffMember> staffMembers);

        [OperationContract]
        void SaveUserPreferences(DOUserPreferenceContext userPreferenceContext);

        [OperationContract]
        DOApplicationSettingContext GetApplicationSettingsContext();

        [OperationContract]
        void SaveApplicationSettings(DOApplicationSettingContext applicationSettingContext);

        [OperationContract]
        DOApplicationSetting GetApplicationSetting(string appSettingConst);

        [OperationContract]
        DOContactDetail CreateContactDetail();

        [OperationContract]
        void SaveApplicationSetting(DOApplicationSetting appSetting);

        [OperationContract]
        void UpdateApplicationSettingValue(string appSettingConstant, string appSettingValue);

        [OperationContract]
        DOUser GetUser(int userID);

        [OperationContract]
        DOCountry GetDefaultCountry();

        [OperationContract]
        void RegisterProduct(string registrationCode);

        /// <summary>
        /// WCF requires each operation name in a contract to be unique, so this registration form,
        /// which adds a licence document string, has its own name rather than an overload of
        /// RegisterProduct.
        /// </summary>
        [OperationContract]
        void RegisterProduct2(string registrationCode, string licenceDocString);

        [OperationContract]
        void RenewProduct();

        [OperationContract]
        DOLicence GetLicence();

        [OperationContract]
        string CreateDemoLicence(DOLicence licence);

        [OperationContract]
        string UpdateDemoLicence(DOLicence licence);

        [OperationContract]
        List<string> GetLicenceServerCountries();

        [OperationContract]
        List<string> GetLicenceServerPartners();

        /// <summary>
        /// Returns nothing, but as a request-reply call it completes only after the service
        /// answers, so it works as a round-trip check of the channel.
        /// </summary>
        [OperationContract]
        void Ping();

        /// <summary>
        /// This follows the SaveSecurityGroup pattern: the user goes out by value, and the result
        /// comes back as a separate DOUser.
        /// </summary>
        [OperationContract]
        DOUser ChangePassword(DOUser user);

        [OperationContract]
        string GetServiceVersion();

        [OperationContract]
        DOSecurityRightContext RefreshSecurityRightContext();

        [OperationContract]
        void CheckSessionValid();

        [OperationContract]
        void DummyLoop();

        [OperationContract]
        DOContactDetail GetContactDetail(int id);

        [OperationContract]
        int SaveContactDetail(DOContactDetail contactDetail);

        [OperationContract]
        System.Version GetDatabaseVersion();

        [OperationContract]
        void BroadcastMessage(string message);
    }
}
