/*
 * Satisfies IClientStaff with no backing store. GetStaffMemberByUserIDLite hands back a new, empty
 * DOStaffMember whatever userID it gets, and every other member throws NotImplementedException.
 * The class has no fields, so each call gives the same outcome regardless of order or of earlier
 * calls.
 */
using System;
using System.Collections.Generic;
using Mellelix.BFClient.Interfaces;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Staff;

namespace Mellelix.BFClient.DesignTimeClient
{
	public class ClientStaffDesign : IClientStaff
	{
		#region Implementation of IBFStaff

		public List<DOStaffResult> SearchStaffMembers( bool includeActive, bool includeInactive )
		{
			// Throws for every combination of the two flags, including both false, rather than
			// returning an empty list.
			throw new NotImplementedException();
		}

		public DOStaffMember CreateStaffMember()
		{
			throw new NotImplementedException();
		}

		public DOStaffMember GetStaffMember( int id )
		{
			throw new NotImplementedException();
		}

		public DOStaffMember GetStaffMemberByUserIDLite( int userID )
		{
			// userID is not read, so 0, negative or unknown ids all succeed. Each call builds a
			// separate object, so edits to one returned member are not seen by the next call.
			return new DOStaffMember();
		}

		public DOStaffMember GetStaffMemberByCode( string staffCode )
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Throws, so a member obtained from GetStaffMemberByUserIDLite can never be saved here,
		/// and CreateStaffMember above throws as well.
		/// </summary>
		public DOStaffMember SaveStaffMember( DOStaffMember staffMember )
		{
			throw new NotImplementedException();
		}

		public DOResource CreateResource( ResourceType type, MellelixEntity entity )
		{
			throw new NotImplementedException();
		}

		public DOResource SaveResource( DOResource resource )
		{
			throw new NotImplementedException();
		}

		public List<DOResource> GetImageThumbnails( int entityID, MellelixEntity entity )
		{
			throw new NotImplementedException();
		}

		public DOResource GetResource( DOResource resource )
		{
			throw new NotImplementedException();
		}

		public void PurgeResource( DOResource resource )
		{
			throw new NotImplementedException();
		}

		public List<DOResource> GetDocuments( int entityID, MellelixEntity entity )
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Throws instead of answering, so code that checks uniqueness before calling
		/// SaveStaffMember stops at the check.
		/// </summary>
		public bool IsStaffCodeUnique( string staffCode )
		{
			throw new NotImplementedException();
		}

		public DOStaffMember DuplicateStaffMemberByCode( string staffCode, bool shallowCopy )
		{
			throw new NotImplementedException();
		}

		public void PurgeStaffMember( string staffCode )
		{
			throw new NotImplementedException();
		}

		public List<DOStaffResult> GetAllStaffResult()
		{
			throw new NotImplementedException();
		}

		public void Ping()
		{
			throw new NotImplementedException();
		}

		public DOStaffEmergencyContact CreateStaffEmergencyContact( int staffMemberID )
		{
			throw new NotImplementedException();
		}

		public List<DOStaffMember> GetStaffMembersWithUsers(bool includeInactive)
		{
			throw new NotImplementedException();
		}

		public List<DOStaffMember> GetStaffMembersByGroupID( int groupID )
		{
			throw new NotImplementedException();
		}

		public List<DOStaffMember> GetAvailableStaffMembersByGroupID( int securityGroupID )
		{
			throw new NotImplementedException();
		}

		public DOStaffMember DuplicateStaffMemberByID( int staffMemberID, bool shallow )
		{
			throw new NotImplementedException();    
		}

		/// <summary>
		/// Getting, creating and saving a budget all throw for any financialYear and staffMemberID,
		/// so no DOStaffMemberBudget ever reaches a caller.
		/// </summary>
		public DOStaffMemberBudget GetStaffMemberBudget( DateTime financialYear, int staffMemberID )
		{
			throw new NotImplementedException();
		}

		public DOStaffMemberBudget CreateStaffMemberBudget( DateTime financialYear, int staffMemberID )
		{
			throw new NotImplementedException();
		}

		public void SaveStaffMemberBudget( DOStaffMemberBudget budget )
		{
			throw new NotImplementedException();
		}

		#endregion

	}
}
