/*
 * Declares the fixed-asset data contracts. Each class derives from DOBase and declares no data
 * members, so each serializes as an empty element named after its class, in a contract namespace
 * derived from its CLR namespace.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DOFixedAsset : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetBookValue : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetGLCode : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetGroup : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetJournalExport : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetLocation : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetRecAsset : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetRecUser : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetReconciliation : DOBase
    {
    }

    /// <summary>
    /// DOFixedAssetResult neither derives from DOFixedAsset nor shares members with it, so neither
    /// type can be passed where a contract names the other.
    /// </summary>
    [DataContract]
    public class DOFixedAssetResult : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetSaleValue : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetTransaction : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetType : DOBase
    {
    }

    [DataContract]
    public class DOFixedAssetTypeLoc : DOBase
    {
    }
}
