/*
 * Gives client code a typed WCF proxy for the staff service. It derives from plain ClientBase, not
 * the duplex base, so it needs no callback context and the service cannot call the client back
 * through it. Each member forwards its arguments to the channel and returns the service's result
 * unchanged; the calls cover staff members, their resources and documents, and yearly budgets. The
 * constructor adds the same two endpoint behaviors as the security proxy, before the first call
 * opens the channel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities.WCFExtensions;
using Mellelix.DataObjects;
using Mellelix.BFClient.Interfaces;
using Mellelix.DataObjects.Staff;
using Mellelix.CommonUtilities;

namespace Mellelix.BFClient
{
	// ----------------------------------------------------------------------
	// Custom proxy class for IBFStaff
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class ClientStaff : ClientBase<IBFStaff>, IClientStaff, IBFStaff
	{
		// Constructors.

		#region "ClientStaff (custom)"

		public ClientStaff(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
			// Authentication token handling
			Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
			// These must stay in the constructor; endpoint behaviors take effect only if they are
			// present when the first call opens the channel.
			Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
		}

		#endregion

		#region IBFStaff Members

		public DOStaffMember CreateStaffMember()
		{
			return Channel.CreateStaffMember();
		}

		public List<DOStaffResult> SearchStaffMembers(bool includeActive, bool includeInactive)
		{
			// Both flags go to the service unchanged, so the proxy does not say what passing false
			// for both returns.
			return Channel.SearchStaffMembers(includeActive, includeInactive);
		}

		public DOStaffMember GetStaffMember(int id)
		{
			return Channel.GetStaffMember(id);
		}

		public DOStaffMember GetStaffMemberByUserIDLite(int userID)
		{
			return Channel.GetStaffMemberByUserIDLite(userID);
		}

		public DOStaffMember GetStaffMemberByCode(string staffCode)
		{

			return Channel.GetStaffMemberByCode(staffCode);
		}

		public DOStaffMember SaveStaffMember(DOStaffMember staffMember)
		{
			// The staff member is serialized for the call, so changes the service makes show up
			// only in the returned object, never in the argument.
			return Channel.SaveStaffMember(staffMember);
		}

		public DOResource CreateResource(ResourceType type, MellelixEntity entity)
		{
			return Channel.CreateResource(type, entity);
		}

		public DOResource SaveResource(DOResource resource)
		{
			// As with SaveStaffMember, use the returned resource rather than the one passed in.
			return Channel.SaveResource(resource);
		}

		public List<DOResource> GetImageThumbnails(int entityCode, MellelixEntity entity)
		{
			return Channel.GetImageThumbnails(entityCode, entity);
		}

		public DOResource GetResource(DOResource resource)
		{
			return Channel.GetResource(resource);
		}

		public void PurgeResource(DOResource resource)
		{
			Channel.PurgeResource(resource);
		}

		public List<Mellelix.DataObjects.DOResource> GetDocuments(int entityCode, MellelixEntity entity)
		{
			return Channel.GetDocuments(entityCode, entity);
		}

		public bool IsStaffCodeUnique(string staffCode)
		{
			return Channel.IsStaffCodeUnique(staffCode);
		}

		public DOStaffMember DuplicateStaffMemberByCode(string staffCode, bool shallow)
		{
			// The shallow flag is passed through as is; DuplicateStaffMemberByID below is the same
			// operation keyed by ID instead of code.
			return Channel.DuplicateStaffMemberByCode(staffCode, shallow);
		}

		public void PurgeStaffMember(string staffCode)
		{
			Channel.PurgeStaffMember(staffCode);
		}

		public List<DOStaffResult> GetAllStaffResult()
		{
			return Channel.GetAllStaffResult();
		}

		public void Ping()
		{
			Channel.Ping();
		}

		public DOStaffEmergencyContact CreateStaffEmergencyContact(int staffMemberID)
		{
			return Channel.CreateStaffEmergencyContact(staffMemberID);
		}

        public List<DOStaffMember> GetStaffMembersWithUsers(bool includeInactive)
        {
			return Channel.GetStaffMembersWithUsers(includeInactive);
		}

        public List<DOStaffMember> GetStaffMembersByGroupID(int groupID)
        {
			return Channel.GetStaffMembersByGroupID(groupID);
		}

        public List<DOStaffMember> GetAvailableStaffMembersByGroupID(int securityGroupID)
        {
			return Channel.GetAvailableStaffMembersByGroupID(securityGroupID);
		}

        public DOStaffMember DuplicateStaffMemberByID(int staffMemberID, bool shallow)
        {
			return Channel.DuplicateStaffMemberByID(staffMemberID, shallow);
		}

        #region "Staff Members Budget Module"
        public DOStaffMemberBudget GetStaffMemberBudget(DateTime financialYear, int staffMemberID)
        {
			// The financial year is sent as a full DateTime, including any time part, together
			// with the staff member ID.
			return Channel.GetStaffMemberBudget(financialYear, staffMemberID);
		}

        public DOStaffMemberBudget CreateStaffMemberBudget(DateTime financialYear, int staffMemberID)
        {
			return Channel.CreateStaffMemberBudget(financialYear, staffMemberID);
		}

        public void SaveStaffMemberBudget(DOStaffMemberBudget budget)
        {
			// Unlike SaveStaffMember, this returns nothing, so values the service assigns during
			// the save do not reach the caller's budget object.
			Channel.SaveStaffMemberBudget(budget);
		}
        #endregion
		#endregion
	}
}
