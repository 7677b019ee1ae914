/*
 * Gives ClientProductsDesign its product, stock, pricing, location and stocktake members as
 * constant answers that ignore every argument and keep no state. Calls can therefore come in any
 * order and repeat with identical kinds of result. Members returning a single DOProductType give
 * default(DOProductType). Every other factory and lookup constructs a new instance or list per
 * call, so such a lookup never signals a miss with null and a save never hands back the object it
 * was given. Every bool member returns false, the count and out page totals are 0, and void
 * operations return at once without touching the lists passed in.
 */
using System;
using System.Collections.Generic;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Interfaces;
using Mellelix.DataObjects.Products;
using Mellelix.DataObjects.Reporting;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFClient.DesignTimeClient
{
    /// <summary>
    /// The rest of IBFProducts: each member answers a fresh empty object or list, 0, false or
    /// string.Empty, and reaches no server.
    /// </summary>
    public partial class ClientProductsDesign
    {
        /// <summary>
        /// Returns without reading its arguments. No stock moves for any quantity, including 0 or
        /// negative, and the stockSerials list keeps the count and items it had before the call.
        /// </summary>
        public void AssembleKitset(Mellelix.DataObjects.Products.DOProduct kitset, int locationID, double quantity, System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> stockSerials, DateTime transactionDate)
        {
        }

        /// <summary>
        /// Every CanDelete check from here to CanDeleteProductType answers false for any object,
        /// null included. suppressExceptions is never read, so no call throws whichever value is
        /// passed, and a caller that deletes only on true takes the refusal branch every time.
        /// </summary>
        public bool CanDeleteProductComponent(Mellelix.DataObjects.Products.DOProductComponent component, bool suppressExceptions)
        {
            return false;
        }

        public bool CanDeleteProductGroup(Mellelix.DataObjects.Products.DOProductGroup group, bool suppressExceptions)
        {
            return false;
        }

        public bool CanDeleteProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin, bool suppressExceptions)
        {
            return false;
        }

        public bool CanDeleteProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule, bool suppressExceptions)
        {
            return false;
        }

        public bool CanDeleteProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method, bool suppressExceptions)
        {
            return false;
        }

        public bool CanDeleteProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup, bool suppressExceptions)
        {
            return false;
        }

        public bool CanDeleteProductType(Mellelix.DataObjects.Products.DOProductType type, bool suppressExceptions)
        {
            return false;
        }

        /// <summary>
        /// False for every pair, even one naming the same id twice. componentID 7 with productID 7
        /// still gives false, so no kitset loop is reported from here.
        /// </summary>
        public bool CheckKitsetCircularReferences(int componentID, int productID)
        {
            return false;
        }

        /// <summary>
        /// productID is not copied onto the barcode. A call with 42 yields a barcode carrying only
        /// what DOProductBarcode's constructor sets.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductBarcode CreateBarcode(int productID)
        {
            return new Mellelix.DataObjects.Products.DOProductBarcode();
        }

        /// <summary>
        /// persistProduct changes nothing: true and false both give a new product that is not
        /// stored anywhere, so no later lookup returns this instance.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProduct CreateProduct(bool persistProduct)
        {
            return new Mellelix.DataObjects.Products.DOProduct();
        }

        /// <summary>
        /// Neither id is copied onto the result. The component carries only what its constructor
        /// sets, whatever pair is passed; CreateProductComponentCustom below does the same.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductComponent CreateProductComponent(int productID, int componentID)
        {
            return new Mellelix.DataObjects.Products.DOProductComponent();
        }

        public Mellelix.DataObjects.Products.DOProductComponentCustom CreateProductComponentCustom(int productID, int componentID)
        {
            return new Mellelix.DataObjects.Products.DOProductComponentCustom();
        }

        public Mellelix.DataObjects.Products.DOProductGroup CreateProductGroup()
        {
            return new Mellelix.DataObjects.Products.DOProductGroup();
        }

        public Mellelix.DataObjects.Products.DOProductLocation CreateProductLocation()
        {
            return new Mellelix.DataObjects.Products.DOProductLocation();
        }

        /// <summary>
        /// The location argument is not attached. This gives the same kind of object as
        /// CreateProductLocationBinEmpty below, so choosing between the two has no effect on the
        /// result.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductLocationBin CreateProductLocationBin(Mellelix.DataObjects.Products.DOProductLocation location)
        {
            return new Mellelix.DataObjects.Products.DOProductLocationBin();
        }

        public Mellelix.DataObjects.Products.DOProductLocationBin CreateProductLocationBinEmpty()
        {
            return new Mellelix.DataObjects.Products.DOProductLocationBin();
        }

        /// <summary>
        /// valueFrom and valueTo are neither checked nor stored. A range of 10 to 20 and an
        /// inverted one of 20 to 10 both produce a plain new rule with no link to method.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductPricingRule CreateProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingMethod method, double valueFrom, double valueTo)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingRule();
        }

        public Mellelix.DataObjects.Products.DOProductPricingMethod CreateProductPricingMethod()
        {
            return new Mellelix.DataObjects.Products.DOProductPricingMethod();
        }

        public Mellelix.DataObjects.Products.DOProductPricingPromo CreateProductPricingPromo(int pricingLevelID)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingPromo();
        }

        public Mellelix.DataObjects.Products.DOProductStock CreateProductStock()
        {
            return new Mellelix.DataObjects.Products.DOProductStock();
        }

        public Mellelix.DataObjects.Products.DOProductStockSerial CreateProductStockSerial(int stockID)
        {
            return new Mellelix.DataObjects.Products.DOProductStockSerial();
        }

        /// <summary>
        /// Returns a DOProductStocktake, the same type that GetProductStocktakeLocationByID and
        /// SaveProductStocktakeLocation use for a stocktake location.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductStocktake CreateProductStocktakeLocation()
        {
            return new Mellelix.DataObjects.Products.DOProductStocktake();
        }

        public Mellelix.DataObjects.Products.DOProductStocktakeSerial CreateProductStocktakeSerial(int productID, int productStocktakeBatchID)
        {
            return new Mellelix.DataObjects.Products.DOProductStocktakeSerial();
        }

        public Mellelix.DataObjects.Products.DOProductSubGroup CreateProductSubGroup()
        {
            return new Mellelix.DataObjects.Products.DOProductSubGroup();
        }

        /// <summary>
        /// type is not applied. The new transaction holds whatever type value its constructor
        /// gives, for every ProductTransactionType passed.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductTransaction CreateProductTransaction(ProductTransactionType type)
        {
            return new Mellelix.DataObjects.Products.DOProductTransaction();
        }

        public Mellelix.DataObjects.Products.DOProductTransactionLine CreateProductTransactionLine(int transactionID, int productID)
        {
            return new Mellelix.DataObjects.Products.DOProductTransactionLine();
        }

        /// <summary>
        /// Unlike the other factories, this returns default(DOProductType): null if that type is a
        /// class, a zero-filled value if it is a struct. For a class type, callers must check for
        /// null before using the result.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductType CreateProductType()
        {
            return default(Mellelix.DataObjects.Products.DOProductType);
        }

        /// <summary>
        /// This and each Delete method down to DeleteQuantityBuildup return at once. Nothing is
        /// removed, and nothing is thrown for null or unknown items.
        /// </summary>
        public void DeleteProductComponent(Mellelix.DataObjects.Products.DOProductComponent component)
        {
        }

        public void DeleteProductComponentCustomAll(int transactionLineID)
        {
        }

        public void DeleteProductComponentCustomByParentProductID(int parentProductID, int transactionLineID)
        {
        }

        public void DeleteProductGroup(Mellelix.DataObjects.Products.DOProductGroup group)
        {
        }

        public void DeleteProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin)
        {
        }

        public void DeleteProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule)
        {
        }

        public void DeleteProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method)
        {
        }

        public void DeleteProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo)
        {
        }

        public void DeleteProductStocktakeBatch(Mellelix.DataObjects.Products.DOProductStocktakeBatch stocktakeBatch)
        {
        }

        public void DeleteProductStocktakeLocation(Mellelix.DataObjects.Products.DOProductStocktake stocktakeLocation)
        {
        }

        public void DeleteProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup)
        {
        }

        public void DeleteProductType(Mellelix.DataObjects.Products.DOProductType type)
        {
        }

        public void DeleteQuantityBuildup(Mellelix.DataObjects.Products.DOProductQuantityBuildup quantityBuildup)
        {
        }

        /// <summary>
        /// Takes the same parameters as AssembleKitset and also returns at once, so an assemble
        /// followed by a disassemble of the same quantity changes no stock in either direction.
        /// </summary>
        public void DisassembleKitset(Mellelix.DataObjects.Products.DOProduct kitset, int locationID, double quantity, System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> stockSerials, DateTime transactionDate)
        {
        }

        /// <summary>
        /// No product is looked up or copied. shallow true or false and any productCode, even one
        /// no product has, give a new product, so a missing source code is not signalled by null.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProduct DuplicateProductByProductCode(string productCode, bool shallow)
        {
            return new Mellelix.DataObjects.Products.DOProduct();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductAudit> GetProductAuditsByProductIDTransactionDateLocation(int productID, DateTime dateFrom, DateTime dateTo, int locationID, bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductAudit>();
        }

        /// <summary>
        /// A balance object comes back for every pair, including ids 0 or unknown, so a lookup miss
        /// cannot be detected by a null check; its quantities are whatever DOProductBalance's
        /// constructor sets.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductBalance GetProductBalanceByProductAndLocation(int productID, int productLocationID)
        {
            return new Mellelix.DataObjects.Products.DOProductBalance();
        }

        /// <summary>
        /// product is not read, so a null product is accepted and the result has Count 0 for any
        /// product.
        /// </summary>
        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBalance> GetProductBalances(Mellelix.DataObjects.Products.DOProduct product)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBalance>();
        }

        public Mellelix.DataObjects.Products.DOProductBarcode GetProductBarcodeByBarcodeID(int barcodeID)
        {
            return new Mellelix.DataObjects.Products.DOProductBarcode();
        }

        /// <summary>
        /// Any code, including string.Empty or null, yields a new barcode rather than null, so code
        /// that relies on null for an unknown barcode sees a match.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductBarcode GetProductBarcodeByCode(string code)
        {
            return new Mellelix.DataObjects.Products.DOProductBarcode();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBarcode> GetProductBarcodes(int productID, bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBarcode>();
        }

        public Mellelix.DataObjects.Products.DOProduct GetProductByProductCode(string productCode)
        {
            return new Mellelix.DataObjects.Products.DOProduct();
        }

        /// <summary>
        /// The Full and Lite lookups below behave the same: both build a new DOProduct and load
        /// nothing, so switching between them changes no result.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProduct GetProductByProductIDFull(int productID)
        {
            return new Mellelix.DataObjects.Products.DOProduct();
        }

        public Mellelix.DataObjects.Products.DOProduct GetProductByProductIDLite(int productID)
        {
            return new Mellelix.DataObjects.Products.DOProduct();
        }

        /// <summary>
        /// The list is typed by IDOProductComponent but is always empty, so no element ever needs a
        /// cast to a concrete component type. includeInactive has no effect here or in the custom
        /// variant below.
        /// </summary>
        public System.Collections.Generic.List<IDOProductComponent> GetProductComponentsByProductID(bool includeInactive, int productID)
        {
            return new System.Collections.Generic.List<IDOProductComponent>();
        }

        public System.Collections.Generic.List<IDOProductComponent> GetProductComponentsCustomByProductID(bool includeInactive, int productID, int transactionLineID)
        {
            return new System.Collections.Generic.List<IDOProductComponent>();
        }

        public Mellelix.DataObjects.Products.DOProductGroup GetProductGroupByCode(string code)
        {
            return new Mellelix.DataObjects.Products.DOProductGroup();
        }

        public Mellelix.DataObjects.Products.DOProductGroup GetProductGroupByGroupID(int groupID)
        {
            return new Mellelix.DataObjects.Products.DOProductGroup();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductGroup> GetProductGroups(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductGroup>();
        }

        public Mellelix.DataObjects.Products.DOProductInfo GetProductInfoByProductID(int productID)
        {
            return new Mellelix.DataObjects.Products.DOProductInfo();
        }

        /// <summary>
        /// parameters is not enumerated, so a null or empty IList gives the same empty list as a
        /// filled one.
        /// </summary>
        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> GetProductLabels(System.Collections.Generic.IList<Mellelix.DataObjects.Reporting.DOReportParameter> parameters)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct>();
        }

        public Mellelix.DataObjects.Products.DOProductLocationBin GetProductLocationBinByBinID(int binID)
        {
            return new Mellelix.DataObjects.Products.DOProductLocationBin();
        }

        public Mellelix.DataObjects.Products.DOProductLocationBin GetProductLocationBinByDescriptionAndLocation(string description, int locationID)
        {
            return new Mellelix.DataObjects.Products.DOProductLocationBin();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductLocationBin> GetProductLocationBinsByLocation(bool includeInactive, int locationID)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductLocationBin>();
        }

        public Mellelix.DataObjects.Products.DOProductLocation GetProductLocationByDescription(string description)
        {
            return new Mellelix.DataObjects.Products.DOProductLocation();
        }

        public Mellelix.DataObjects.Products.DOProductLocation GetProductLocationByProductLocationID(int productLocationID)
        {
            return new Mellelix.DataObjects.Products.DOProductLocation();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductLocation> GetProductLocations(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductLocation>();
        }

        /// <summary>
        /// isActive, isDeleted, locationID and isLocationFrom are ignored. Each of the eight
        /// combinations of the three flags gives an empty list, as it does for
        /// GetProductSavedTransactions.
        /// </summary>
        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransaction> GetProductPostedTransactions(bool isActive, bool isDeleted, int locationID, bool isLocationFrom)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransaction>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingRule> GetProductPriceRulesByPricingMethodID(int pricingMethodID)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingRule>();
        }

        /// <summary>
        /// The productPricingLevels argument is neither changed nor returned. Passing three levels
        /// gives back a new list with Count 0, so a caller that replaces its list with the result
        /// ends up with none.
        /// </summary>
        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> GetProductPricingLevelDefaults(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> productPricingLevels, int typeID, int groupID, int subGroupID)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> GetProductPricingLevelsByProductID(int productID)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel>();
        }

        public Mellelix.DataObjects.Products.DOProductPricingMethod GetProductPricingMethodByDescription(string description)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingMethod();
        }

        public Mellelix.DataObjects.Products.DOProductPricingMethod GetProductPricingMethodByID(int methodID)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingMethod();
        }

        /// <summary>
        /// The All and Custom lists in Full and Lite forms, and the System list, each return a new
        /// empty list for either includeInactive value, so their counts are all 0.
        /// </summary>
        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsAllFull(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsAllLite(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsCustomFull(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsCustomLite(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsSystem(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod>();
        }

        public Mellelix.DataObjects.Products.DOProductPricingPromo GetProductPricingPromoByPromoID(int promoID)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingPromo();
        }

        /// <summary>
        /// None of the five arguments filters anything; showAllPricingLevels true and false both
        /// give an empty list.
        /// </summary>
        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingPromo> GetProductPricingPromosByEntityID(int pricingLevelID, int entityID, ProductPricingLevelType entityType, bool showAllPricingLevels, bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingPromo>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransaction> GetProductSavedTransactions(bool isActive, bool isDeleted, int locationID, bool isLocationFrom)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransaction>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductSerialHistory> GetProductSerialHistoryList(int productStockSerialID, DateTime minDate, DateTime maxDate)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductSerialHistory>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStock> GetProductStockByLocationID(int locationID, bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStock>();
        }

        public Mellelix.DataObjects.Products.DOProductStock GetProductStockByStockID(int stockID)
        {
            return new Mellelix.DataObjects.Products.DOProductStock();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> GetProductStockSerialByLocationAndProductID(int productLocationID, int productID)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial>();
        }

        /// <summary>
        /// A serial object is returned for any serial number, known or not, so a null test cannot
        /// tell that a serial is unused. IsProductStockSerialUnique also gives false for the same
        /// input.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductStockSerial GetProductStockSerialBySerialNumber(string serialNumber)
        {
            return new Mellelix.DataObjects.Products.DOProductStockSerial();
        }

        public Mellelix.DataObjects.Products.DOProductStockSerial GetProductStockSerialBySerialNumberAndProductID(string serialNumber, int productID)
        {
            return new Mellelix.DataObjects.Products.DOProductStockSerial();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> GetProductStockSerialsByStockID(int stockID, bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial>();
        }

        public Mellelix.DataObjects.Products.DOProductStocktakeBatch GetProductStocktakeBatchByID(int batchID)
        {
            return new Mellelix.DataObjects.Products.DOProductStocktakeBatch();
        }

        public Mellelix.DataObjects.Products.DOProductStocktake GetProductStocktakeLocationByID(int stocktakeLocID)
        {
            return new Mellelix.DataObjects.Products.DOProductStocktake();
        }

        public Mellelix.DataObjects.Products.DOProductStocktake GetProductStocktakeLocationByProductLocationID(int productLocationID)
        {
            return new Mellelix.DataObjects.Products.DOProductStocktake();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktake> GetProductStocktakeLocations(bool includeInactive, bool includeClosedOff)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktake>();
        }

        public Mellelix.DataObjects.Products.DOProductSubGroup GetProductSubGroupByCode(string code)
        {
            return new Mellelix.DataObjects.Products.DOProductSubGroup();
        }

        public Mellelix.DataObjects.Products.DOProductSubGroup GetProductSubGroupBySubGroupID(int subGroupID)
        {
            return new Mellelix.DataObjects.Products.DOProductSubGroup();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductSubGroup> GetProductSubGroups(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductSubGroup>();
        }

        public Mellelix.DataObjects.Products.DOProductTransaction GetProductTransactionByID(int productTransactionID)
        {
            return new Mellelix.DataObjects.Products.DOProductTransaction();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine> GetProductTransactionLinesByTransactionID(int productTransactionID)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine>();
        }

        /// <summary>
        /// Both type lookups return default(DOProductType), as CreateProductType does. For a class
        /// type, every code and id, known or not, comes back null.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductType GetProductTypeByCode(string code)
        {
            return default(Mellelix.DataObjects.Products.DOProductType);
        }

        public Mellelix.DataObjects.Products.DOProductType GetProductTypeByTypeID(int typeID)
        {
            return default(Mellelix.DataObjects.Products.DOProductType);
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductType> GetProductTypes(bool includeInactive)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductType>();
        }

        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> GetProductsByBarcode(string barcode)
        {
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct>();
        }

        /// <summary>
        /// 0 for all four combinations of showActive and showDeleted, which agrees with the empty
        /// lists the search methods return.
        /// </summary>
        public int GetProductsCount(bool showActive, bool showDeleted)
        {
            return 0;
        }

        /// <summary>
        /// This and every uniqueness check down to IsProductTypeCodeUnique answer false, whatever
        /// code and id are passed. Code "A1" with id 0 gets the same false as a code already in
        /// use, so a save gated on uniqueness takes its duplicate path.
        /// </summary>
        public bool IsBarcodeUnique(string code, int id)
        {
            return false;
        }

        public bool IsProductCodeUnique(string productCode, int productID)
        {
            return false;
        }

        public bool IsProductGroupCodeUnique(string code, int groupID)
        {
            return false;
        }

        public bool IsProductLocationBinDescriptionUnique(int locationID, string description, int binID)
        {
            return false;
        }

        public bool IsProductLocationDescriptionUnique(string description, int locationID)
        {
            return false;
        }

        public bool IsProductPricingMethodDescriptionUnique(string description, int methodID)
        {
            return false;
        }

        public bool IsProductStockSerialUnique(string serialNumber, int productID)
        {
            return false;
        }

        public bool IsProductSubGroupCodeUnique(string code, int subGroupID)
        {
            return false;
        }

        public bool IsProductTypeCodeUnique(string code, int typeID)
        {
            return false;
        }

        public void Ping()
        {
        }

        /// <summary>
        /// Each Post...Atomic call returns false without reading or altering tran, so the
        /// transaction's lines and state are as they were before the call.
        /// </summary>
        public bool PostManualSaleProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
        {
            return false;
        }

        public bool PostOrderProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
        {
            return false;
        }

        public bool PostReceiveProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
        {
            return false;
        }

        public bool PostTransferProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
        {
            return false;
        }

        public bool PostWriteOffProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
        {
            return false;
        }

        /// <summary>
        /// The level passed in is not recalculated. A new level is returned instead, so the
        /// caller's object is unchanged and the result holds constructor values only;
        /// SavePricingLevel below behaves the same way.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductPricingLevel RecalculatePricingLevel(Mellelix.DataObjects.Products.DOProductPricingLevel pricingLevel)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingLevel();
        }

        /// <summary>
        /// Both flags are ignored here and in RecostAndCalculateKitsets. Even with recost and
        /// recalculate both true, no cost or price changes.
        /// </summary>
        public void RecostAndCalculateKitset(bool recost, bool recalculate, Mellelix.DataObjects.Products.DOProduct product)
        {
        }

        public void RecostAndCalculateKitsets(bool recost, bool recalculate)
        {
        }

        /// <summary>
        /// Every Save here that returns an entity, apart from SaveProductType, returns a new object
        /// and never the argument. A caller that assigns the result back over its edited object
        /// loses every field it set, and nothing is kept for a later Get.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductBarcode SaveBarcode(Mellelix.DataObjects.Products.DOProductBarcode barcode)
        {
            return new Mellelix.DataObjects.Products.DOProductBarcode();
        }

        public Mellelix.DataObjects.Products.DOProductPricingLevel SavePricingLevel(Mellelix.DataObjects.Products.DOProductPricingLevel pricingLevel)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingLevel();
        }

        public Mellelix.DataObjects.Products.DOProduct SaveProduct(Mellelix.DataObjects.Products.DOProduct product)
        {
            return new Mellelix.DataObjects.Products.DOProduct();
        }

        public Mellelix.DataObjects.Products.DOProductComponent SaveProductComponent(Mellelix.DataObjects.Products.DOProductComponent component)
        {
            return new Mellelix.DataObjects.Products.DOProductComponent();
        }

        public Mellelix.DataObjects.Products.DOProductComponentCustom SaveProductComponentCustom(Mellelix.DataObjects.Products.DOProductComponentCustom customComponent)
        {
            return new Mellelix.DataObjects.Products.DOProductComponentCustom();
        }

        public Mellelix.DataObjects.Products.DOProductGroup SaveProductGroup(Mellelix.DataObjects.Products.DOProductGroup group)
        {
            return new Mellelix.DataObjects.Products.DOProductGroup();
        }

        public Mellelix.DataObjects.Products.DOProductInfo SaveProductInfo(Mellelix.DataObjects.Products.DOProductInfo prodInfo)
        {
            return new Mellelix.DataObjects.Products.DOProductInfo();
        }

        /// <summary>
        /// products is not enumerated, so neither null nor an IList of any size causes work or an
        /// exception here.
        /// </summary>
        public void SaveProductLabels(System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProduct> products)
        {
        }

        public Mellelix.DataObjects.Products.DOProductLocation SaveProductLocation(Mellelix.DataObjects.Products.DOProductLocation loc)
        {
            return new Mellelix.DataObjects.Products.DOProductLocation();
        }

        public Mellelix.DataObjects.Products.DOProductLocationBin SaveProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin)
        {
            return new Mellelix.DataObjects.Products.DOProductLocationBin();
        }

        public Mellelix.DataObjects.Products.DOProductPricingRule SaveProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingRule();
        }

        public Mellelix.DataObjects.Products.DOProductPricingMethod SaveProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingMethod();
        }

        public Mellelix.DataObjects.Products.DOProductPricingPromo SaveProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo)
        {
            return new Mellelix.DataObjects.Products.DOProductPricingPromo();
        }

        public Mellelix.DataObjects.Products.DOProductStock SaveProductStock(Mellelix.DataObjects.Products.DOProductStock stock)
        {
            return new Mellelix.DataObjects.Products.DOProductStock();
        }

        public Mellelix.DataObjects.Products.DOProductStockSerial SaveProductStockSerial(Mellelix.DataObjects.Products.DOProductStockSerial stockSerial)
        {
            return new Mellelix.DataObjects.Products.DOProductStockSerial();
        }

        public Mellelix.DataObjects.Products.DOProductStocktakeBatch SaveProductStocktakeBatch(Mellelix.DataObjects.Products.DOProductStocktakeBatch stocktakeBatch)
        {
            return new Mellelix.DataObjects.Products.DOProductStocktakeBatch();
        }

        public Mellelix.DataObjects.Products.DOProductStocktake SaveProductStocktakeLocation(Mellelix.DataObjects.Products.DOProductStocktake stocktakeLocation)
        {
            return new Mellelix.DataObjects.Products.DOProductStocktake();
        }

        /// <summary>
        /// The stocktake products list is not read or changed, so its count and items stay as the
        /// caller left them.
        /// </summary>
        public void SaveProductStocktakeProducts(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeProduct> stocktakeProducts)
        {
        }

        public Mellelix.DataObjects.Products.DOProductSubGroup SaveProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup)
        {
            return new Mellelix.DataObjects.Products.DOProductSubGroup();
        }

        public Mellelix.DataObjects.Products.DOProductTransaction SaveProductTransaction(Mellelix.DataObjects.Products.DOProductTransaction tran)
        {
            return new Mellelix.DataObjects.Products.DOProductTransaction();
        }

        /// <summary>
        /// Returns a new transaction, not tran, so lines attached to tran are not carried over to
        /// the result; its line collection is whatever the constructor creates.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductTransaction SaveProductTransactionAndLinesAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
        {
            return new Mellelix.DataObjects.Products.DOProductTransaction();
        }

        public Mellelix.DataObjects.Products.DOProductTransactionLine SaveProductTransactionLine(Mellelix.DataObjects.Products.DOProductTransactionLine tranLine)
        {
            return new Mellelix.DataObjects.Products.DOProductTransactionLine();
        }

        /// <summary>
        /// False for any list, empty ones included, while SaveProductTransactionLine above returns
        /// a new line and reports nothing.
        /// </summary>
        public bool SaveProductTransactionLinesBatch(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine> lines)
        {
            return false;
        }

        /// <summary>
        /// Returns default(DOProductType), not type and not a new instance. For a class type, the
        /// result is null even when a non-null type was passed.
        /// </summary>
        public Mellelix.DataObjects.Products.DOProductType SaveProductType(Mellelix.DataObjects.Products.DOProductType type)
        {
            return default(Mellelix.DataObjects.Products.DOProductType);
        }

        public System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProductBarcode> SearchProductBarcodesPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount)
        {
            // C# requires totalPageCount to be assigned before returning, and it is set to 0. With
            // pageIndex 2 and pageSize 25 the caller gets no rows and a page total of 0, and a
            // loop bounded by that total does not run.
            totalPageCount = 0;
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBarcode>();
        }

        public System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProductStockSerialResult> SearchProductSerialsPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount)
        {
            totalPageCount = 0;
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerialResult>();
        }

        /// <summary>
        /// gridDef is not read. This method declares List where the paged searches declare IList,
        /// but like them it returns an empty list and sets totalPageCount to 0 first.
        /// </summary>
        public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductResult> SearchProducts(Mellelix.CommonUtilities.ProductGridViewDef gridDef, bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount)
        {
            totalPageCount = 0;
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductResult>();
        }

        /// <summary>
        /// lookupGridType, the parameter after the out value, is ignored as well, so every
        /// LookupGridType gives the same empty page.
        /// </summary>
        public System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProduct> SearchProductsPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount, LookupGridType lookupGridType)
        {
            totalPageCount = 0;
            return new System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct>();
        }

        /// <summary>
        /// Returns without reading its seventeen arguments. No range is checked, so a newDateFrom
        /// later than newDateTo is accepted, and no promotion date changes.
        /// </summary>
        public void UpdatePromotionalDates(string productCodeFrom, string productCodeTo, string barcodeFrom, string barcodeTo, string productGroupFrom, string productGroupTo, string productSubGroupFrom, string productSubGroupTo, DateTime currentFromDateFrom, DateTime currentFromDateTo, DateTime currentToDateFrom, DateTime currentToDateTo, int productTypeID, int pricingLevelID, bool includeInactive, DateTime newDateFrom, DateTime newDateTo)
        {
        }

        /// <summary>
        /// Neither products nor appContext is read, so the listed products keep their prices and a
        /// null appContext raises nothing.
        /// </summary>
        public void UpdateStaticProductPrices(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> products, DOApplicationSettingContext appContext)
        {
        }

        /// <summary>
        /// Each Validate method from here to ValidateProductType returns false whatever it is given
        /// and never reads suppressExceptions, so passing false does not make any of them throw.
        /// Code that saves only after a true result never reaches its save.
        /// </summary>
        public bool ValidateBarcode(Mellelix.DataObjects.Products.DOProductBarcode barcode, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductComponent(IDOProductComponent component, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductGroup(Mellelix.DataObjects.Products.DOProductGroup group, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductLocation(Mellelix.DataObjects.Products.DOProductLocation loc, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductStock(Mellelix.DataObjects.Products.DOProductStock stock, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductStockSerial(Mellelix.DataObjects.Products.DOProductStockSerial stockSerial, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup, bool suppressExceptions)
        {
            return false;
        }

        public bool ValidateProductType(Mellelix.DataObjects.Products.DOProductType type, bool suppressExceptions)
        {
            return false;
        }
    }
}
