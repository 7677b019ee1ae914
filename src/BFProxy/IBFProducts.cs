/*
 * Declares the WCF service contract for products, barcodes, stock locations and bins, pricing
 * levels, methods, rules and promotions, stock transactions and their posting, kitset components,
 * serials, stocktakes and price arithmetic. Every operation is request-reply, with serialized
 * arguments and results, so callers keep the object each Save operation returns rather than the
 * one they sent. Many entities follow one repeated set of operations (Create, Get, Save, IsUnique,
 * Validate with a suppressExceptions flag, Delete, CanDelete), each a separate round trip. Paged
 * searches return one page plus a total count through an out parameter in the same reply.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Interfaces;
using Mellelix.DataObjects.Products;
using Mellelix.DataObjects.Reporting;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Products service, as its client ClientProducts calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFProducts
    {
        [OperationContract]
        void Ping();

        /// <summary>
        /// totalPageCount is an out parameter. WCF returns it in the reply message with the page,
        /// so the caller has it as soon as the call completes, and callers never supply a value for
        /// it.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductResult> SearchProducts(Mellelix.CommonUtilities.ProductGridViewDef gridDef, bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount);

        /// <summary>
        /// LookupGridType comes after the out parameter. Callers must still pass it in this
        /// position, and renaming or reordering parameters changes the message shape.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProduct> SearchProductsPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount, LookupGridType lookupGridType);

        [OperationContract]
        System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProductBarcode> SearchProductBarcodesPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount);

        /// <summary>
        /// The persistProduct flag is sent with the request. The product the caller receives is
        /// whatever the service returns, in either case.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.Products.DOProduct CreateProduct(bool persistProduct);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProduct GetProductByProductCode(string productCode);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProduct GetProductByProductIDFull(int productID);

        /// <summary>
        /// The caller sends its current pricing-level list together with type, group and subgroup
        /// IDs. A separate list comes back, so the caller must use the returned list.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> GetProductPricingLevelDefaults(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> productPricingLevels, int typeID, int groupID, int subGroupID);

        /// <summary>
        /// Returns the product after saving. Since the argument was serialized, only this returned
        /// object reflects changes made by the service.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.Products.DOProduct SaveProduct(Mellelix.DataObjects.Products.DOProduct product);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProduct DuplicateProductByProductCode(string productCode, bool shallow);

        /// <summary>
        /// Like the other IsUnique operations here, this takes the candidate value and an entity ID
        /// together, so the caller must send the ID of the record being edited.
        /// </summary>
        [OperationContract]
        bool IsProductCodeUnique(string productCode, int productID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductBarcode CreateBarcode(int productID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductBarcode SaveBarcode(Mellelix.DataObjects.Products.DOProductBarcode barcode);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBarcode> GetProductBarcodes(int productID, bool includeInactive);

        /// <summary>
        /// Validate operations return a bool and also take suppressExceptions. A caller that needs
        /// the bool result should be ready for a fault as well, since the flag's effect is decided
        /// by the service.
        /// </summary>
        [OperationContract]
        bool ValidateBarcode(Mellelix.DataObjects.Products.DOProductBarcode barcode, bool suppressExceptions);

        [OperationContract]
        bool IsBarcodeUnique(string code, int id);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductBarcode GetProductBarcodeByCode(string code);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductBarcode GetProductBarcodeByBarcodeID(int barcodeID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingLevel SavePricingLevel(Mellelix.DataObjects.Products.DOProductPricingLevel pricingLevel);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductType CreateProductType();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductType> GetProductTypes(bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductType GetProductTypeByCode(string code);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductType GetProductTypeByTypeID(int typeID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductType SaveProductType(Mellelix.DataObjects.Products.DOProductType type);

        [OperationContract]
        bool IsProductTypeCodeUnique(string code, int typeID);

        [OperationContract]
        bool ValidateProductType(Mellelix.DataObjects.Products.DOProductType type, bool suppressExceptions);

        /// <summary>
        /// DeleteProductType returns void, while CanDeleteProductType returns a bool. Calling
        /// CanDelete first is a separate round trip, so the answer can change before the delete
        /// request arrives.
        /// </summary>
        [OperationContract]
        void DeleteProductType(Mellelix.DataObjects.Products.DOProductType type);

        [OperationContract]
        bool CanDeleteProductType(Mellelix.DataObjects.Products.DOProductType type, bool suppressExceptions);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocation CreateProductLocation();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductLocation> GetProductLocations(bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocation GetProductLocationByDescription(string description);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocation GetProductLocationByProductLocationID(int productLocationID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocation SaveProductLocation(Mellelix.DataObjects.Products.DOProductLocation loc);

        [OperationContract]
        bool IsProductLocationDescriptionUnique(string description, int locationID);

        [OperationContract]
        bool ValidateProductLocation(Mellelix.DataObjects.Products.DOProductLocation loc, bool suppressExceptions);

        /// <summary>
        /// CreateProductLocationBin is given a whole location object, while
        /// CreateProductLocationBinEmpty takes nothing. The two are separate operations because WCF
        /// operation names must be unique within a contract.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocationBin CreateProductLocationBin(Mellelix.DataObjects.Products.DOProductLocation location);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocationBin CreateProductLocationBinEmpty();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductLocationBin> GetProductLocationBinsByLocation(bool includeInactive, int locationID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocationBin GetProductLocationBinByDescriptionAndLocation(string description, int locationID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocationBin GetProductLocationBinByBinID(int binID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductLocationBin SaveProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin);

        [OperationContract]
        bool IsProductLocationBinDescriptionUnique(int locationID, string description, int binID);

        [OperationContract]
        bool ValidateProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin, bool suppressExceptions);

        [OperationContract]
        void DeleteProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin);

        [OperationContract]
        bool CanDeleteProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin, bool suppressExceptions);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingPromo CreateProductPricingPromo(int pricingLevelID);

        /// <summary>
        /// entityType is a ProductPricingLevelType enum sent by member name alongside the entity
        /// ID, so the ID is read relative to that enum value.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingPromo> GetProductPricingPromosByEntityID(int pricingLevelID, int entityID, ProductPricingLevelType entityType, bool showAllPricingLevels, bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingPromo GetProductPricingPromoByPromoID(int promoID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingPromo SaveProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo);

        [OperationContract]
        bool ValidateProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo, bool suppressExceptions);

        [OperationContract]
        void DeleteProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductGroup CreateProductGroup();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductGroup> GetProductGroups(bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductGroup GetProductGroupByCode(string code);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductGroup GetProductGroupByGroupID(int groupID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductGroup SaveProductGroup(Mellelix.DataObjects.Products.DOProductGroup group);

        [OperationContract]
        bool IsProductGroupCodeUnique(string code, int groupID);

        [OperationContract]
        bool ValidateProductGroup(Mellelix.DataObjects.Products.DOProductGroup group, bool suppressExceptions);

        [OperationContract]
        void DeleteProductGroup(Mellelix.DataObjects.Products.DOProductGroup group);

        [OperationContract]
        bool CanDeleteProductGroup(Mellelix.DataObjects.Products.DOProductGroup group, bool suppressExceptions);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductSubGroup CreateProductSubGroup();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductSubGroup> GetProductSubGroups(bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductSubGroup GetProductSubGroupByCode(string code);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductSubGroup GetProductSubGroupBySubGroupID(int subGroupID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductSubGroup SaveProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup);

        [OperationContract]
        bool IsProductSubGroupCodeUnique(string code, int subGroupID);

        [OperationContract]
        bool ValidateProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup, bool suppressExceptions);

        [OperationContract]
        void DeleteProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup);

        [OperationContract]
        bool CanDeleteProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup, bool suppressExceptions);

        /// <summary>
        /// The query is bounded by two DateTime values and a location ID, all passed by the caller.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductAudit> GetProductAuditsByProductIDTransactionDateLocation(int productID, DateTime dateFrom, DateTime dateTo, int locationID, bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductTransaction CreateProductTransaction(ProductTransactionType type);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductTransactionLine CreateProductTransactionLine(int transactionID, int productID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingMethod CreateProductPricingMethod();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsAllLite(bool includeInactive);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsAllFull(bool includeInactive);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsSystem(bool includeInactive);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsCustomLite(bool includeInactive);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsCustomFull(bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingMethod GetProductPricingMethodByDescription(string description);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingMethod GetProductPricingMethodByID(int methodID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingMethod SaveProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method);

        [OperationContract]
        bool IsProductPricingMethodDescriptionUnique(string description, int methodID);

        [OperationContract]
        bool ValidateProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method, bool suppressExceptions);

        [OperationContract]
        void DeleteProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method);

        [OperationContract]
        bool CanDeleteProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method, bool suppressExceptions);

        /// <summary>
        /// The rule's range bounds are doubles, while the selling-price helpers at the end of this
        /// contract use decimal.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingRule CreateProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingMethod method, double valueFrom, double valueTo);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingRule> GetProductPriceRulesByPricingMethodID(int pricingMethodID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingRule SaveProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule);

        [OperationContract]
        bool ValidateProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule, bool suppressExceptions);

        [OperationContract]
        void DeleteProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule);

        [OperationContract]
        bool CanDeleteProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule, bool suppressExceptions);

        /// <summary>
        /// Returns a separate pricing level. The argument is not updated in place across the
        /// service boundary.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.Products.DOProductPricingLevel RecalculatePricingLevel(Mellelix.DataObjects.Products.DOProductPricingLevel pricingLevel);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductTransactionLine SaveProductTransactionLine(Mellelix.DataObjects.Products.DOProductTransactionLine tranLine);

        /// <summary>
        /// Reports its outcome as a single bool for the whole list, so a false result does not
        /// identify which line failed.
        /// </summary>
        [OperationContract]
        bool SaveProductTransactionLinesBatch(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine> lines);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductTransaction SaveProductTransaction(Mellelix.DataObjects.Products.DOProductTransaction tran);

        /// <summary>
        /// isLocationFrom is a flag sent with the location ID. GetProductPostedTransactions takes
        /// the same four parameters in the same order.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransaction> GetProductSavedTransactions(bool isActive, bool isDeleted, int locationID, bool isLocationFrom);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductTransaction GetProductTransactionByID(int productTransactionID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine> GetProductTransactionLinesByTransactionID(int productTransactionID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductTransactionLine GetProductTransactionLineByLineID(int lineID);

        /// <summary>
        /// Returns void and takes a list of products plus an application setting context. Price
        /// changes made on the service side are not copied back into the caller's products.
        /// </summary>
        [OperationContract]
        void UpdateStaticProductPrices(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> products, DOApplicationSettingContext appContext);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBalance> GetProductBalances(Mellelix.DataObjects.Products.DOProduct product);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductInfo GetProductInfoByProductID(int productID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductInfo SaveProductInfo(Mellelix.DataObjects.Products.DOProductInfo prodInfo);

        /// <summary>
        /// Sends the transaction with its lines in one request and returns the saved transaction,
        /// so the caller should keep the returned object in place of its own.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.Products.DOProductTransaction SaveProductTransactionAndLinesAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran);

        /// <summary>
        /// The Post operations share one shape: a whole transaction in, a bool out.
        /// </summary>
        [OperationContract]
        bool PostReceiveProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStock CreateProductStock();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStock> GetProductStockByLocationID(int locationID, bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStock GetProductStockByStockID(int stockID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStock SaveProductStock(Mellelix.DataObjects.Products.DOProductStock stock);

        [OperationContract]
        bool ValidateProductStock(Mellelix.DataObjects.Products.DOProductStock stock, bool suppressExceptions);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStockSerial GetProductStockSerialBySerialNumber(string serialNumber);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStockSerial GetProductStockSerialBySerialNumberAndProductID(string serialNumber, int productID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStockSerial CreateProductStockSerial(int stockID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> GetProductStockSerialsByStockID(int stockID, bool includeInactive);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStockSerial SaveProductStockSerial(Mellelix.DataObjects.Products.DOProductStockSerial stockSerial);

        [OperationContract]
        bool ValidateProductStockSerial(Mellelix.DataObjects.Products.DOProductStockSerial stockSerial, bool suppressExceptions);

        [OperationContract]
        bool IsProductStockSerialUnique(string serialNumber, int productID);

        [OperationContract]
        bool PostTransferProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran);

        [OperationContract]
        bool PostManualSaleProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran);

        [OperationContract]
        bool PostOrderProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductComponent CreateProductComponent(int productID, int componentID);

        /// <summary>
        /// Returns a list typed as the IDOProductComponent interface. The serializer can send
        /// concrete component types only if they are registered as known types for this contract.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<IDOProductComponent> GetProductComponentsByProductID(bool includeInactive, int productID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductComponent SaveProductComponent(Mellelix.DataObjects.Products.DOProductComponent component);

        [OperationContract]
        bool ValidateProductComponent(IDOProductComponent component, bool suppressExceptions);

        [OperationContract]
        void DeleteProductComponent(Mellelix.DataObjects.Products.DOProductComponent component);

        [OperationContract]
        bool CanDeleteProductComponent(Mellelix.DataObjects.Products.DOProductComponent component, bool suppressExceptions);

        /// <summary>
        /// Takes a component ID and a product ID and answers with a bool.
        /// </summary>
        [OperationContract]
        bool CheckKitsetCircularReferences(int componentID, int productID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> GetProductPricingLevelsByProductID(int productID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> GetProductStockSerialByLocationAndProductID(int productLocationID, int productID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> GetProductsByBarcode(string barcode);

        /// <summary>
        /// RecostAndCalculateKitset works on one product, while RecostAndCalculateKitsets takes
        /// only the two flags and no product.
        /// </summary>
        [OperationContract]
        void RecostAndCalculateKitset(bool recost, bool recalculate, Mellelix.DataObjects.Products.DOProduct product);

        [OperationContract]
        void RecostAndCalculateKitsets(bool recost, bool recalculate);

        [OperationContract]
        System.Collections.Generic.List<IDOProductComponent> GetProductComponentsCustomByProductID(bool includeInactive, int productID, int transactionLineID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProduct GetProductByProductIDLite(int productID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductComponentCustom SaveProductComponentCustom(Mellelix.DataObjects.Products.DOProductComponentCustom customComponent);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductComponentCustom CreateProductComponentCustom(int productID, int componentID);

        [OperationContract]
        void DeleteProductComponentCustomAll(int transactionLineID);

        [OperationContract]
        void DeleteProductComponentCustomByParentProductID(int parentProductID, int transactionLineID);

        /// <summary>
        /// Returns a list of custom components even though it deletes. The list is a serialized
        /// copy built by the service.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductComponentCustom> DeleteProductComponentCustomRecursive(int transactionLineID, int parentID, int componentID);

        /// <summary>
        /// Quantity is a double, and the kitset is passed as a whole product object with its serial
        /// list. DisassembleKitset below takes the same parameters in the same order.
        /// </summary>
        [OperationContract]
        void AssembleKitset(Mellelix.DataObjects.Products.DOProduct kitset, int locationID, double quantity, System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> stockSerials, DateTime transactionDate);

        [OperationContract]
        void DisassembleKitset(Mellelix.DataObjects.Products.DOProduct kitset, int locationID, double quantity, System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> stockSerials, DateTime transactionDate);

        /// <summary>
        /// All seventeen arguments are positional and grouped into from/to pairs. Swapping a pair
        /// at the call site still compiles, because the members of each pair share a type.
        /// </summary>
        [OperationContract]
        void UpdatePromotionalDates(string productCodeFrom, string productCodeTo, string barcodeFrom, string barcodeTo, string productGroupFrom, string productGroupTo, string productSubGroupFrom, string productSubGroupTo, DateTime currentFromDateFrom, DateTime currentFromDateTo, DateTime currentToDateFrom, DateTime currentToDateTo, int productTypeID, int pricingLevelID, bool includeInactive, DateTime newDateFrom, DateTime newDateTo);

        /// <summary>
        /// GetProductLabels and SaveProductLabels mirror GetFixedAssetLabels and
        /// SaveFixedAssetLabels on the fixed-asset contract: report parameters in, products out,
        /// then a void save of an IList.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> GetProductLabels(System.Collections.Generic.IList<Mellelix.DataObjects.Reporting.DOReportParameter> parameters);

        [OperationContract]
        void SaveProductLabels(System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProduct> products);

        /// <summary>
        /// Follows the same paged pattern as SearchProductsPaged, returning one page and reporting
        /// the total through an out long.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProductStockSerialResult> SearchProductSerialsPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductSerialHistory> GetProductSerialHistoryList(int productStockSerialID, DateTime minDate, DateTime maxDate);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductBalance GetProductBalanceByProductAndLocation(int productID, int productLocationID);

        /// <summary>
        /// The count is returned as an int, while the paged searches report totals as long.
        /// </summary>
        [OperationContract]
        int GetProductsCount(bool showActive, bool showDeleted);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransaction> GetProductPostedTransactions(bool isActive, bool isDeleted, int locationID, bool isLocationFrom);

        [OperationContract]
        bool PostWriteOffProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStocktake CreateProductStocktakeLocation();

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktake> GetProductStocktakeLocations(bool includeInactive, bool includeClosedOff);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStocktake GetProductStocktakeLocationByID(int stocktakeLocID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStocktake GetProductStocktakeLocationByProductLocationID(int productLocationID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStocktake SaveProductStocktakeLocation(Mellelix.DataObjects.Products.DOProductStocktake stocktakeLocation);

        [OperationContract]
        void DeleteProductStocktakeLocation(Mellelix.DataObjects.Products.DOProductStocktake stocktakeLocation);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStocktakeBatch CreateProductStocktakeBatch(int stocktakeLocationID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeBatch> GetProductStocktakeBatchesByStocktakeLocationID(int stocktakeLocationID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStocktakeBatch GetProductStocktakeBatchByID(int batchID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStocktakeBatch SaveProductStocktakeBatch(Mellelix.DataObjects.Products.DOProductStocktakeBatch stocktakeBatch);

        [OperationContract]
        void DeleteProductStocktakeBatch(Mellelix.DataObjects.Products.DOProductStocktakeBatch stocktakeBatch);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeProduct> GetProductStocktakeProductsBatchID(int batchID);

        /// <summary>
        /// A single preferences object goes in, and the created stocktake product rows come back as
        /// a list.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeProduct> CreateAndSaveProductStocktakeProducts(Mellelix.DataObjects.Products.DOProductStocktakeBatchPrefs prefs);

        /// <summary>
        /// Returns void, so anything the service assigns while saving the stocktake products is not
        /// returned to the caller.
        /// </summary>
        [OperationContract]
        void SaveProductStocktakeProducts(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeProduct> stocktakeProducts);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductStocktakeSerial CreateProductStocktakeSerial(int productID, int productStocktakeBatchID);

        [OperationContract]
        bool IsProductAllocated(int productID);

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductQuantityBuildup CreateQuantityBuildup();

        [OperationContract]
        Mellelix.DataObjects.Products.DOProductQuantityBuildup SaveQuantityBuildup(Mellelix.DataObjects.Products.DOProductQuantityBuildup quantityBuildup);

        [OperationContract]
        void DeleteQuantityBuildup(Mellelix.DataObjects.Products.DOProductQuantityBuildup quantityBuildup);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductQuantityBuildup> GetQuantityBuildups(int productTransactionLineID);

        /// <summary>
        /// Takes no arguments, so the caller cannot choose which product comes back.
        /// </summary>
        [OperationContract]
        Mellelix.DataObjects.Products.DOProduct GetSystemBuildupProduct();

        /// <summary>
        /// The markup and margin helpers take and return double, while the two selling-price
        /// helpers below use decimal. Results passed between them need an explicit conversion and
        /// may pick up floating-point rounding on the double side.
        /// </summary>
        [OperationContract]
        double CalculateMarkupPercentage(double sellingPrice, double costPrice);

        [OperationContract]
        double CalculateMarginPercentage(double sellingPrice, double costPrice);

        /// <summary>
        /// Each arithmetic helper is a full service round trip, even though it only takes and
        /// returns numbers.
        /// </summary>
        [OperationContract]
        decimal CalculateSellingPriceExclusiveFromMargin(decimal margin, decimal cost);

        [OperationContract]
        decimal CalculateSellingPriceExclusiveFromMarkup(decimal markup, decimal cost);
    }
}
