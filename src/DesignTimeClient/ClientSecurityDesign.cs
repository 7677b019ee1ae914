/*
 * Satisfies IClientSecurity with no service, database or network behind it, so code typed against
 * that interface can hold an instance without connecting anywhere. Only three members return
 * normally: BroadcastMessage does nothing, GetDatabaseVersion returns an empty Version and
 * GetApplicationSetting returns a new DOApplicationSetting. Every other member throws
 * NotImplementedException, so a caller reaching any of them fails at once. The class has no fields
 * and keeps no state, so calls may come in any order and each one behaves the same every time.
 */
using System;
using System.Collections.Generic;
using Mellelix.BFClient.Interfaces;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFClient.DesignTimeClient
{
    public class ClientSecurityDesign : IClientSecurity
    {
        #region Implementation of IBFSecurity

        /// <summary>
        /// Accepts any message, including null or empty, and discards it without raising, so a
        /// caller that broadcasts sees success and carries on.
        /// </summary>
        public void BroadcastMessage( string message )
        {
        }

        public Version GetDatabaseVersion()
        {
            // The parameterless Version has Major and Minor of 0 and Build and Revision of -1, so
            // it prints as 0.0 and any version such as 1.2 compares greater than it.
            return new Version();
        }

        public List<DODatabase> GetDatabases()
        {
            // Throws rather than returning an empty list, so a caller that loops over the result
            // never reaches its loop; GetCurrentDatabaseUsers below behaves the same way.
            throw new NotImplementedException();
        }

        public List<string> GetCurrentDatabaseUsers( DODatabase myDBO )
        {
            throw new NotImplementedException();
        }

        public DOUserSession Login( DOEnvironment environment, ApplicationType appType, int databaseKey, string username, string password )
        {
            // Throws for any credentials, so no DOUserSession is ever produced here. Logout and
            // CheckSessionValid also throw, so no part of a session can run against this class.
            throw new NotImplementedException();
        }

        public void Logout( DOUserSession userSession )
        {
            throw new NotImplementedException();
        }

        public void LogoutDatabase( DODatabase database, bool includeCurrentUser)
        {
            throw new NotImplementedException();
        }

        public void LockDatabase( DODatabase database )
        {
            throw new NotImplementedException();
        }

        public void UnlockDatabase( DODatabase database )
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws rather than answering false, so a lock check cannot decide whether LockDatabase
        /// or UnlockDatabase is needed, and both of those throw as well.
        /// </summary>
        public bool IsLockedDatabase( DODatabase database )
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The user and group rights reads throw, as do both Set counterparts, so a
        /// DOSecurityRightContext can be neither read nor written back here.
        /// </summary>
        public DOSecurityRightContext GetUserSecurityRights( int userID )
        {
            throw new NotImplementedException();
        }

        public DOSecurityRightContext GetGroupSecurityRights( int securityGroupID )
        {
            throw new NotImplementedException();
        }

        public void SetUserSecurityRights( int userID, DOSecurityRightContext securityContext )
        {
            throw new NotImplementedException();
        }

        public void SetGroupSecurityRights( int securityGroupID, DOSecurityRightContext securityContext )
        {
            throw new NotImplementedException();
        }

        public List<DOUser> GetUsers( bool includeInactive )
        {
            throw new NotImplementedException();
        }

        public void SaveUser( DOUser user )
        {
            throw new NotImplementedException();
        }

        public List<DOUser> GetUsersByGroupID(int securityGroupID)
        {
            throw new NotImplementedException();
        }

        public List<DOUser> GetAvailableUsersByGroupID(int securityGroupID)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Every group member throws, from listing and creating to saving, purging and assigning
        /// users, so a group edited elsewhere cannot be round-tripped through this class.
        /// </summary>
        public List<DOSecurityGroup> GetSecurityGroups()
        {
            throw new NotImplementedException();
        }

        public DOSecurityGroup SaveSecurityGroup( DOSecurityGroup securityGroup )
        {
            throw new NotImplementedException();
        }

        public void PurgeSecurityGroup( List<DOSecurityGroup> securityGroups, bool forceAction )
        {
            throw new NotImplementedException();
        }

        public DOSecurityGroup CreateSecurityGroup()
        {
            throw new NotImplementedException();
        }

        public List<DOSecurityGroup> GetGroupsByUserID( int userID )
        {
            throw new NotImplementedException();
        }

        public List<DOSecurityGroup> GetAvailableGroupsByUserID(int userID)
        {
            throw new NotImplementedException();
        }

        public void SetUserGroups( DOUser user, List<DOSecurityGroup> securityGroups )
        {
            throw new NotImplementedException();
        }

        public void SetGroupUsers(DOSecurityGroup securityGroup, List<Mellelix.DataObjects.Staff.DOStaffMember> staffMembers)
        {
            throw new NotImplementedException();
        }

        public void SaveUserPreferences( DOUserPreferenceContext userPreferenceContext )
        {
            throw new NotImplementedException();
        }

        public DOApplicationSettingContext GetApplicationSettingsContext()
        {
            throw new NotImplementedException();
        }

        public void SaveApplicationSettings( DOApplicationSettingContext applicationSettingContext )
        {
            throw new NotImplementedException();
        }

        public void SaveApplicationSetting( DOApplicationSetting appSetting )
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws, unlike GetApplicationSetting below, so a caller that writes a value and reads it
        /// back stops at the write and never sees the blank setting.
        /// </summary>
        public void UpdateApplicationSettingValue(string appSettingConstant, string appSettingValue)
        {
            throw new NotImplementedException();
        }

        public DOApplicationSetting GetApplicationSetting( string appSettingConst )
        {
            // appSettingConst is never read: null, empty or unknown constants all succeed. Each
            // call builds a separate object with whatever defaults its constructor sets, so
            // changes made to one result do not show up in the next call.
            return new DOApplicationSetting();
        }

        public DOContactDetail CreateContactDetail()
        {
            throw new NotImplementedException();
        }

        public DOUser GetUser( int userID )
        {
            throw new NotImplementedException();
        }

        public DOCountry GetDefaultCountry()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Both registration methods throw whatever code or licence text is passed, and so do
        /// RenewProduct and GetLicence, so no licence state can be reached from here.
        /// </summary>
        public void RegisterProduct( string registrationCode )
        {
            throw new NotImplementedException();
        }

        public void RegisterProduct2( string registrationCode, string licenceDocString )
        {
            throw new NotImplementedException();
        }

        public void RenewProduct()
        {
            throw new NotImplementedException();
        }

        public DOLicence GetLicence()
        {
            throw new NotImplementedException();
        }

        public string CreateDemoLicence(DOLicence licence)
        {
            throw new NotImplementedException();
        }

        public string UpdateDemoLicence(DOLicence licence)
        {
            throw new NotImplementedException();
        }

        public List<string> GetLicenceServerCountries()
        {
            throw new NotImplementedException();
        }

        public List<string> GetLicenceServerPartners()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of returning, so a liveness check against this class ends in an exception
        /// on every call.
        /// </summary>
        public void Ping()
        {
            throw new NotImplementedException();
        }

        public DOUser ChangePassword( DOUser user )
        {
            throw new NotImplementedException();
        }

        public string GetServiceVersion()
        {
            throw new NotImplementedException();
        }

        public DOSecurityRightContext RefreshSecurityRightContext()
        {
            throw new NotImplementedException();
        }

        public void CheckSessionValid()
        {
            throw new NotImplementedException();
        }

        public void DummyLoop()
        {
            throw new NotImplementedException();
        }

        public DOContactDetail GetContactDetail( int id )
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws rather than returning an id, so no key for a new contact detail is ever produced;
        /// CreateContactDetail and GetContactDetail also throw.
        /// </summary>
        public int SaveContactDetail( DOContactDetail contactDetail )
        {
            throw new NotImplementedException();
        }

        #endregion

    }
}
