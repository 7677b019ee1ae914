/*
 * Each class here is a data contract that derives from DOBase and declares no members. DOBase
 * declares none either, so each one serializes as an empty element under its own contract name.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.Common
{
    [DataContract]
    public class DOAssociatedContact : DOBase
    {
    }

    [DataContract]
    public class DOEmail : DOBase
    {
    }

    [DataContract]
    public class DOEmailLink : DOBase
    {
    }

    [DataContract]
    public class DOEmailMessage : DOBase
    {
    }

    [DataContract]
    public class DOImportExportMapping : DOBase
    {
    }

    [DataContract]
    public class DOTemplateField : DOBase
    {
    }
}
