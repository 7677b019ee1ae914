/*
 * Declares the staff contracts, each an empty DataContract subclass of DOBase.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.Staff
{
    [DataContract]
    public class DOStaffEmergencyContact : DOBase
    {
    }

    [DataContract]
    public class DOStaffMember : DOBase
    {
    }

    [DataContract]
    public class DOStaffMemberBudget : DOBase
    {
    }

    [DataContract]
    public class DOStaffResult : DOBase
    {
    }
}
