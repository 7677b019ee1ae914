/*
 * Declares the import-export routine, field and parameter contracts, each an empty subclass of
 * DOBase.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.ImportExport
{
    [DataContract]
    public class DOImportExportField : DOBase
    {
    }

    [DataContract]
    public class DOImportExportParameter : DOBase
    {
    }

    [DataContract]
    public class DOImportExportRoutine : DOBase
    {
    }
}
