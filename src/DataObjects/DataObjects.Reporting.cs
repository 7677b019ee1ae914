/*
 * Declares the report contracts that the report members of ClientCommonDesign take and return.
 * Each derives from DOBase and has no data members of its own.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.Reporting
{
    [DataContract]
    public class DOCustomReport : DOBase
    {
    }

    [DataContract]
    public class DOReport : DOBase
    {
    }

    [DataContract]
    public class DOReportDto : DOBase
    {
    }

    [DataContract]
    public class DOReportFavouriteContext : DOBase
    {
    }

    [DataContract]
    public class DOReportParameter : DOBase
    {
    }

    [DataContract]
    public class DOUserReportDetail : DOBase
    {
    }
}
