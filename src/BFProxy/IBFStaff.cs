/*
 * Declares the WCF operations for staff members, their budgets and emergency contacts, and the
 * images and documents attached to them. It is a plain request-reply contract with no callback,
 * and none of its operations is one-way. Staff members, resources and budgets each have a Create
 * operation that returns a new object and a Save operation that takes one back.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Staff;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Staff service, as its client ClientStaff calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFStaff
    {
        [OperationContract]
        DOStaffMember CreateStaffMember();

        [OperationContract]
        List<DOStaffResult> SearchStaffMembers(bool includeActive, bool includeInactive);

        [OperationContract]
        DOStaffMember GetStaffMember(int id);

        [OperationContract]
        DOStaffMember GetStaffMemberByUserIDLite(int userID);

        [OperationContract]
        DOStaffMember GetStaffMemberByCode(string staffCode);

        /// <summary>
        /// Arguments are serialized by value, so the caller has to use the returned DOStaffMember
        /// to see anything the service changed; SaveResource works the same way.
        /// </summary>
        [OperationContract]
        DOStaffMember SaveStaffMember(DOStaffMember staffMember);

        /// <summary>
        /// A resource is created for an entity kind given as a MellelixEntity; GetImageThumbnails
        /// and GetDocuments look resources up by an entity code together with that same kind.
        /// </summary>
        [OperationContract]
        DOResource CreateResource(ResourceType type, MellelixEntity entity);

        [OperationContract]
        DOResource SaveResource(DOResource resource);

        [OperationContract]
        List<DOResource> GetImageThumbnails(int entityCode, MellelixEntity entity);

        [OperationContract]
        DOResource GetResource(DOResource resource);

        [OperationContract]
        void PurgeResource(DOResource resource);

        [OperationContract]
        List<Mellelix.DataObjects.DOResource> GetDocuments(int entityCode, MellelixEntity entity);

        [OperationContract]
        bool IsStaffCodeUnique(string staffCode);

        [OperationContract]
        DOStaffMember DuplicateStaffMemberByCode(string staffCode, bool shallow);

        [OperationContract]
        void PurgeStaffMember(string staffCode);

        [OperationContract]
        List<DOStaffResult> GetAllStaffResult();

        [OperationContract]
        void Ping();

        [OperationContract]
        DOStaffEmergencyContact CreateStaffEmergencyContact(int staffMemberID);

        [OperationContract]
        List<DOStaffMember> GetStaffMembersWithUsers(bool includeInactive);

        [OperationContract]
        List<DOStaffMember> GetStaffMembersByGroupID(int groupID);

        [OperationContract]
        List<DOStaffMember> GetAvailableStaffMembersByGroupID(int securityGroupID);

        [OperationContract]
        DOStaffMember DuplicateStaffMemberByID(int staffMemberID, bool shallow);

        /// <summary>
        /// Get and Create both key a budget by a financial-year DateTime and a staff member ID
        /// together.
        /// </summary>
        [OperationContract]
        DOStaffMemberBudget GetStaffMemberBudget(DateTime financialYear, int staffMemberID);

        [OperationContract]
        DOStaffMemberBudget CreateStaffMemberBudget(DateTime financialYear, int staffMemberID);

        [OperationContract]
        void SaveStaffMemberBudget(DOStaffMemberBudget budget);
    }
}
