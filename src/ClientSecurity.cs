/*
 * Gives client code a typed WCF duplex proxy for the security service. Each member passes its
 * arguments unchanged to the channel and returns what the service sends back, with no local
 * checks, caching or state. The constructor takes a callback instance context, which the duplex
 * base class uses to take calls the service makes back to the client, plus a binding and an
 * address. Both endpoint behaviors are attached in the constructor, before any call opens the
 * channel. Service faults and communication errors reach the caller as exceptions thrown from the
 * forwarding call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities.WCFExtensions;
using Mellelix.DataObjects;
using Mellelix.BFClient.Interfaces;
using Mellelix.DataObjects.Transient;
using Mellelix.DataObjects.Staff;

namespace Mellelix.BFClient
{
	// ----------------------------------------------------------------------
	// Custom proxy class for IBFSecurity
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class ClientSecurity : DuplexClientBase<IBFSecurity>, IClientSecurity, IBFSecurity
	{
		// Constructors.

		#region "ClientSecurity (custom)"

		public ClientSecurity(InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
			: base(callbackInstance, binding, remoteAddress)
		{
			// Authentication token handling

			this.Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
			// Both behaviors have to be registered here, before any member touches Channel,
			// because the channel factory applies endpoint behaviors when it opens; a behavior
			// added after the first call would be too late for this proxy.
			this.Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
		}

		#endregion

		#region IBFSecurity Members

		public List<DODatabase> GetDatabases()
		{
			// The base class creates Channel on first access, so the first call through any member
			// also opens the connection; the list comes back as the service returns it, with no
			// null check here.
			return Channel.GetDatabases();
		}

		public List<string> GetCurrentDatabaseUsers(DODatabase myDBO)
		{
			return Channel.GetCurrentDatabaseUsers(myDBO);
		}

		/// <summary>
		/// The credentials and database key go to the service as plain arguments, and nothing is
		/// checked on the client side first; Logout takes the same session type that is returned
		/// here.
		/// </summary>
		public DOUserSession Login(DOEnvironment environment, Mellelix.CommonUtilities.ApplicationType appType, int databaseKey, string username, string password)
		{
			return Channel.Login(environment, appType, databaseKey, username, password);
		}

		public void Logout(DOUserSession userSession)
		{
			Channel.Logout(userSession);
		}

		/// <summary>
		/// includeCurrentUser is passed through as is, so the service alone decides which sessions
		/// are ended.
		/// </summary>
		public void LogoutDatabase(DODatabase database, Boolean includeCurrentUser)
		{
			Channel.LogoutDatabase(database, includeCurrentUser);
		}

		public void LockDatabase(DODatabase database)
		{
			Channel.LockDatabase(database);
		}

		public void UnlockDatabase(DODatabase database)
		{
			Channel.UnlockDatabase(database);
		}

		public Boolean IsLockedDatabase(DODatabase database)
		{
			// Each lock call is its own round trip, so the answer may already be out of date when
			// a later LockDatabase or UnlockDatabase call is made.
			return Channel.IsLockedDatabase(database);
		}

		public DOSecurityRightContext GetUserSecurityRights(Int32 userID)
		{
			return Channel.GetUserSecurityRights(userID);
		}

		public DOSecurityRightContext GetGroupSecurityRights(Int32 securityGroupID)
		{
			return Channel.GetGroupSecurityRights(securityGroupID);
		}

		public void SetUserSecurityRights(Int32 userID, DOSecurityRightContext securityContext)
		{
			// The whole rights context is sent in one call; this proxy does not merge it with
			// existing rights or validate it.
			Channel.SetUserSecurityRights(userID, securityContext);
		}

		public void SetGroupSecurityRights(Int32 securityGroupID, DOSecurityRightContext securityContext)
		{
			Channel.SetGroupSecurityRights(securityGroupID, securityContext);
		}

		public List<DOUser> GetUsers(bool includeInactive)
		{
			return Channel.GetUsers(includeInactive);
		}

		public void SaveUser(DOUser user)
		{
			Channel.SaveUser(user);
		}

		public List<DOUser> GetUsersByGroupID(Int32 securityGroupID)
		{
			return Channel.GetUsersByGroupID(securityGroupID);
		}

		public List<DOUser> GetAvailableUsersByGroupID(int securityGroupID)
		{
			return Channel.GetAvailableUsersByGroupID(securityGroupID);
		}

		public List<DOSecurityGroup> GetSecurityGroups()
		{
			return Channel.GetSecurityGroups();
		}

		public DOSecurityGroup SaveSecurityGroup(DOSecurityGroup securityGroup)
		{
			// The argument is serialized over WCF, so the service cannot change the caller's
			// object; any values the service assigns, such as a new ID, come back only in the
			// returned copy.
			return Channel.SaveSecurityGroup(securityGroup);
		}

       	public void PurgeSecurityGroup(List<DOSecurityGroup> securityGroups, bool forceAction)
        {
			// The list and forceAction flag are forwarded unchanged, so an empty list still costs
			// a round trip.
			Channel.PurgeSecurityGroup(securityGroups, forceAction);
        }
        
        public DOSecurityGroup CreateSecurityGroup()
		{
			return Channel.CreateSecurityGroup();
		}

		public List<DOSecurityGroup> GetGroupsByUserID(int userID)
		{
			return Channel.GetGroupsByUserID(userID);
		}

		public List<DOSecurityGroup> GetAvailableGroupsByUserID(int userID)
		{
			return Channel.GetAvailableGroupsByUserID(userID);
		}

		public void SetUserGroups(DOUser user, List<DOSecurityGroup> securityGroups)
		{
			Channel.SetUserGroups(user, securityGroups);
		}

		public void SetGroupUsers(DOSecurityGroup securityGroup, List<DOStaffMember> staffMembers)
		{
			Channel.SetGroupUsers(securityGroup, staffMembers);
		}

		public void SaveUserPreferences(DOUserPreferenceContext userPreferenceContext)
		{
			Channel.SaveUserPreferences(userPreferenceContext);
		}

		public DOApplicationSettingContext GetApplicationSettingsContext()
		{
			return Channel.GetApplicationSettingsContext();
		}

		public void SaveApplicationSettings(DOApplicationSettingContext applicationSettingContext)
		{
			Channel.SaveApplicationSettings(applicationSettingContext);
		}

		public DOApplicationSetting GetApplicationSetting(string appSettingConst)
		{
			return Channel.GetApplicationSetting(appSettingConst);
		}

		public DOContactDetail CreateContactDetail()
		{
			return Channel.CreateContactDetail();
		}

		public void SaveApplicationSetting(DOApplicationSetting appSetting)
		{
			Channel.SaveApplicationSetting(appSetting);
		}

		public void UpdateApplicationSettingValue(string appSettingConstant, string appSettingValue)
		{
			Channel.UpdateApplicationSettingValue(appSettingConstant, appSettingValue);
		}

		public DOUser GetUser(int userID)
		{
			return Channel.GetUser(userID);
		}

		public DOCountry GetDefaultCountry()
		{
			return Channel.GetDefaultCountry();
		}

		public void RegisterProduct(string registrationCode)
		{
			Channel.RegisterProduct(registrationCode);
		}

		public void RegisterProduct2(string registrationCode,string licenceDocString)
		{
			Channel.RegisterProduct2(registrationCode, licenceDocString);
		}

		public void RenewProduct()
		{
			Channel.RenewProduct();
		}

		public DOLicence GetLicence()
		{
			return Channel.GetLicence();
		}

		public string CreateDemoLicence(DOLicence licence)
		{
			return Channel.CreateDemoLicence(licence);
		}

		public string UpdateDemoLicence(DOLicence licence)
		{
			return Channel.UpdateDemoLicence(licence);
		}

		public List<string> GetLicenceServerCountries()
		{
			return Channel.GetLicenceServerCountries();
		}

		public List<string> GetLicenceServerPartners()
		{
			return Channel.GetLicenceServerPartners();
		}

		public void Ping()
		{
			Channel.Ping();
		}

		public DOUser ChangePassword(DOUser user)
		{
			// As with the other save-style calls, use the returned user; the instance passed in is
			// not updated by the service.
			return Channel.ChangePassword(user);
		}

		public string GetServiceVersion()
		{
			return Channel.GetServiceVersion();
		}

		public DOSecurityRightContext RefreshSecurityRightContext()
		{
			return Channel.RefreshSecurityRightContext();
		}

		/// <summary>
		/// Used to test whether the session keys have been lost by the service.
		/// </summary>
		public void CheckSessionValid()
		{
			Channel.CheckSessionValid();
		}

		/// <summary>
		/// Calls the service's dummy loop operation.
		/// </summary>
		public void DummyLoop()
		{
			Channel.DummyLoop();
		}

		public DOContactDetail GetContactDetail(int id)
		{
			return Channel.GetContactDetail(id);
		}
        
        public int SaveContactDetail(DOContactDetail contactDetail)
		{
			// Unlike the other save calls, this returns an int, not the saved object.
			return Channel.SaveContactDetail(contactDetail);
		}

		public System.Version GetDatabaseVersion()
		{
			// Returns a parsed System.Version, while GetServiceVersion returns a plain string.
			return Channel.GetDatabaseVersion();

		}
		public void BroadcastMessage(string message)
		{
			Channel.BroadcastMessage(message);
		}
		#endregion "IBFSecurity Members"
	}
}
