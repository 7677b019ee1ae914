/*
 * Declares the product data contracts. All of them are direct subclasses of DOBase with no members
 * of their own. None of them implements IDOProductComponent, so none fits a list typed by that
 * interface.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProduct : DOBase
    {
    }

    [DataContract]
    public class DOProductAudit : DOBase
    {
    }

    [DataContract]
    public class DOProductBalance : DOBase
    {
    }

    [DataContract]
    public class DOProductBarcode : DOBase
    {
    }

    /// <summary>
    /// DOProductComponent and DOProductComponentCustom are siblings under DOBase, not base and
    /// derived. ExceptionHandlingAttribute's resolver only lets a derived value cross where its
    /// base type is declared, so it does not let one of these stand in for the other.
    /// </summary>
    [DataContract]
    public class DOProductComponent : DOBase
    {
    }

    [DataContract]
    public class DOProductComponentCustom : DOBase
    {
    }

    [DataContract]
    public class DOProductGroup : DOBase
    {
    }

    [DataContract]
    public class DOProductInfo : DOBase
    {
    }

    [DataContract]
    public class DOProductLocation : DOBase
    {
    }

    [DataContract]
    public class DOProductLocationBin : DOBase
    {
    }

    [DataContract]
    public class DOProductPricingLevel : DOBase
    {
    }

    [DataContract]
    public class DOProductPricingMethod : DOBase
    {
    }

    [DataContract]
    public class DOProductPricingPromo : DOBase
    {
    }

    [DataContract]
    public class DOProductPricingRule : DOBase
    {
    }

    [DataContract]
    public class DOProductQuantityBuildup : DOBase
    {
    }

    /// <summary>
    /// The result types, DOProductResult and DOProductStockSerialResult, are contracts of their own
    /// and are not subclasses of DOProduct or DOProductStockSerial.
    /// </summary>
    [DataContract]
    public class DOProductResult : DOBase
    {
    }

    [DataContract]
    public class DOProductSerialHistory : DOBase
    {
    }

    [DataContract]
    public class DOProductStock : DOBase
    {
    }

    [DataContract]
    public class DOProductStockSerial : DOBase
    {
    }

    [DataContract]
    public class DOProductStockSerialResult : DOBase
    {
    }

    /// <summary>
    /// None of the stocktake contracts holds a reference to another, so a batch, its products and
    /// its serials serialize as unrelated elements.
    /// </summary>
    [DataContract]
    public class DOProductStocktake : DOBase
    {
    }

    [DataContract]
    public class DOProductStocktakeBatch : DOBase
    {
    }

    [DataContract]
    public class DOProductStocktakeBatchPrefs : DOBase
    {
    }

    [DataContract]
    public class DOProductStocktakeProduct : DOBase
    {
    }

    [DataContract]
    public class DOProductStocktakeSerial : DOBase
    {
    }

    [DataContract]
    public class DOProductSubGroup : DOBase
    {
    }

    [DataContract]
    public class DOProductTransaction : DOBase
    {
    }

    [DataContract]
    public class DOProductTransactionLine : DOBase
    {
    }

    [DataContract]
    public class DOProductType : DOBase
    {
    }
}
