/*
 * Declares DOBase, which the contracts of each DataObjects namespace derive from, along with the
 * shared entity contracts that sit directly beside it.
 */
using System.Runtime.Serialization;

namespace Mellelix.DataObjects
{
    /// <summary>
    /// DOBase has no members, so a subclass serializes only its own DataMember properties. Any
    /// member added here would be written before the members of every subclass and would be
    /// included in each serialized contract.
    /// </summary>
    [DataContract]
    public class DOBase
    {
    }

    [DataContract]
    public class DOAuditChange : DOBase
    {
    }

    [DataContract]
    public class DOContactDetail : DOBase
    {
    }

    [DataContract]
    public class DOCountry : DOBase
    {
    }

    [DataContract]
    public class DOCustomField : DOBase
    {
    }

    [DataContract]
    public class DOCustomFieldValue : DOBase
    {
    }

    [DataContract]
    public class DOEventLog : DOBase
    {
    }

    [DataContract]
    public class DOLookupExternal : DOBase
    {
    }

    [DataContract]
    public class DOLookupInternal : DOBase
    {
    }

    [DataContract]
    public class DONoteValue : DOBase
    {
    }

    [DataContract]
    public class DOPeriodicCharge : DOBase
    {
    }

    [DataContract]
    public class DOResource : DOBase
    {
    }
}

namespace Mellelix.DataObjects.Framework
{
}

namespace Mellelix.DataObjects.Product
{
}

namespace Mellelix.DataObjects.PaymentMethod
{
}
