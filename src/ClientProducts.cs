/*
 * Wraps the remote product service contract IBFProducts in a WCF client. ClientProducts derives
 * from ClientBase<IBFProducts>, and each public method passes its arguments, in the same order, to
 * the operation of the same name on base.Channel and returns that operation's reply. The
 * constructor takes the binding and endpoint address from the caller and adds two endpoint
 * behaviours before any operation runs, so they shape the channel that carries every call. The
 * only state is the channel and endpoint held by ClientBase. Nothing here caches, retries or
 * computes anything, so each method call is one round trip to the service.
 */
namespace Mellelix.BFClient
{
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using Mellelix.CommonUtilities;
	using Mellelix.CommonUtilities.WCFExtensions;
	using Mellelix.DataObjects.Interfaces;
	using Mellelix.DataObjects.Products;
	using Mellelix.DataObjects.Reporting;
	using Mellelix.DataObjects.Transient;
	using Mellelix.BFClient.Interfaces;
	using Mellelix.BFProxy;

	/// <summary>
	/// Implements IClientProducts and the IBFProducts contract with the same method set, so one
	/// instance can be handed to code that expects either. DebuggerStepThrough makes the debugger
	/// step over these one-line forwarding bodies. An instance owns one channel. If a communication
	/// failure faults that channel, later calls on the same instance fail, and a new ClientProducts
	/// has to be built.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class ClientProducts : System.ServiceModel.ClientBase<Mellelix.BFProxy.IBFProducts>, Mellelix.BFClient.Interfaces.IClientProducts, Mellelix.BFProxy.IBFProducts
	{
		/// <summary>
		/// Binding and address come from the caller, so transport, security, timeouts and message
		/// size limits are all set wherever the client is constructed. ClientBase builds its
		/// channel factory from these two values.
		/// </summary>
		public ClientProducts(Binding binding, EndpointAddress remoteAddress)
			: 
					base(binding, remoteAddress)
		{
			// The behaviours are added here, before the first call or Open, because WCF applies
			// endpoint behaviours when the channel factory opens. Added after that point, they
			// would not reach the channel. This one goes into the Behaviors collection first.
			Endpoint.Behaviors.Add(new Mellelix.CommonUtilities.WCFExtensions.ExceptionHandlingAttribute());
			// Added second, and like the one above it has to be in place before any operation on
			// Channel is invoked.
			Endpoint.Behaviors.Add(new Mellelix.CommonUtilities.WCFExtensions.AuthTokenClientAttribute());
		}
		
		/// <summary>
		/// Invokes the service's Ping operation with no arguments and no result. An endpoint that
		/// cannot be reached, or a channel that cannot be opened, surfaces as an exception from
		/// this call.
		/// </summary>
		public void Ping()
		{
			base.Channel.Ping();
		}
		
		/// <summary>
		/// Forwards the grid definition, the two activity flags, the filter text and the page index
		/// and size, all unchanged. totalPageCount is assigned from the reply message, so its value
		/// means something only when the call returns without throwing.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductResult> SearchProducts(Mellelix.CommonUtilities.ProductGridViewDef gridDef, bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount)
		{
			return base.Channel.SearchProducts(gridDef, includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount);
		}
		
		/// <summary>
		/// Follows the same paging pattern as SearchProducts but takes no grid definition and puts
		/// lookupGridType last, after the out parameter. It returns IList rather than List.
		/// </summary>
		public System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProduct> SearchProductsPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount, LookupGridType lookupGridType)
		{
			return base.Channel.SearchProductsPaged(includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount, lookupGridType);
		}
		
		/// <summary>
		/// Barcode version of the paged search. The result list and totalPageCount both come from
		/// one reply.
		/// </summary>
		public System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProductBarcode> SearchProductBarcodesPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount)
		{
			return base.Channel.SearchProductBarcodesPaged(includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount);
		}
		
		/// <summary>
		/// persistProduct is forwarded as given. The DOProduct that comes back is the object the
		/// service built, and nothing is kept on this client.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProduct CreateProduct(bool persistProduct)
		{
			return base.Channel.CreateProduct(persistProduct);
		}
		
		public Mellelix.DataObjects.Products.DOProduct GetProductByProductCode(string productCode)
		{
			return base.Channel.GetProductByProductCode(productCode);
		}
		
		/// <summary>
		/// Looks a product up by numeric ID. GetProductByProductIDLite further down takes the same
		/// single int but calls a different remote operation, so the compiler cannot tell a mix-up
		/// between the two.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProduct GetProductByProductIDFull(int productID)
		{
			return base.Channel.GetProductByProductIDFull(productID);
		}
		
		/// <summary>
		/// Sends the caller's list together with the type, group and subgroup IDs. Arguments cross
		/// the channel by serialization, so whatever the service fills in reaches the caller only
		/// through the returned list, not through productPricingLevels. All three IDs are plain
		/// int: swapping groupID and subGroupID still compiles and asks for a different
		/// combination.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> GetProductPricingLevelDefaults(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> productPricingLevels, int typeID, int groupID, int subGroupID)
		{
			return base.Channel.GetProductPricingLevelDefaults(productPricingLevels, typeID, groupID, subGroupID);
		}
		
		/// <summary>
		/// Every Save method here follows this pattern. The object goes out serialized and the
		/// service's version comes back, so a caller keeps any IDs or fields the service set only
		/// by replacing its reference with the return value.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProduct SaveProduct(Mellelix.DataObjects.Products.DOProduct product)
		{
			return base.Channel.SaveProduct(product);
		}
		
		/// <summary>
		/// shallow is forwarded unchanged. The duplicate is whatever object the service returns,
		/// identified only by the product code sent.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProduct DuplicateProductByProductCode(string productCode, bool shallow)
		{
			return base.Channel.DuplicateProductByProductCode(productCode, shallow);
		}
		
		/// <summary>
		/// Both the code and the product ID are forwarded, and the service alone decides the
		/// answer. The order is string then int, as in the other uniqueness checks except the bin
		/// one.
		/// </summary>
		public bool IsProductCodeUnique(string productCode, int productID)
		{
			return base.Channel.IsProductCodeUnique(productCode, productID);
		}
		
		/// <summary>
		/// Takes only a product ID. The barcode returned is built remotely and is not attached to
		/// any product object held by the caller.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductBarcode CreateBarcode(int productID)
		{
			return base.Channel.CreateBarcode(productID);
		}
		
		public Mellelix.DataObjects.Products.DOProductBarcode SaveBarcode(Mellelix.DataObjects.Products.DOProductBarcode barcode)
		{
			return base.Channel.SaveBarcode(barcode);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBarcode> GetProductBarcodes(int productID, bool includeInactive)
		{
			return base.Channel.GetProductBarcodes(productID, includeInactive);
		}
		
		/// <summary>
		/// suppressExceptions is forwarded without being read here. How it affects the bool result
		/// or any thrown fault is decided by the service. A fault that does reach the client is
		/// raised from this call. The same holds for every Validate and CanDelete method below.
		/// </summary>
		public bool ValidateBarcode(Mellelix.DataObjects.Products.DOProductBarcode barcode, bool suppressExceptions)
		{
			return base.Channel.ValidateBarcode(barcode, suppressExceptions);
		}
		
		/// <summary>
		/// The parameter names are shorter than in IsProductCodeUnique, but the order is the same:
		/// the string value first, then the int ID.
		/// </summary>
		public bool IsBarcodeUnique(string code, int id)
		{
			return base.Channel.IsBarcodeUnique(code, id);
		}
		
		public Mellelix.DataObjects.Products.DOProductBarcode GetProductBarcodeByCode(string code)
		{
			return base.Channel.GetProductBarcodeByCode(code);
		}
		
		public Mellelix.DataObjects.Products.DOProductBarcode GetProductBarcodeByBarcodeID(int barcodeID)
		{
			return base.Channel.GetProductBarcodeByBarcodeID(barcodeID);
		}
		
		public Mellelix.DataObjects.Products.DOProductPricingLevel SavePricingLevel(Mellelix.DataObjects.Products.DOProductPricingLevel pricingLevel)
		{
			return base.Channel.SavePricingLevel(pricingLevel);
		}
		
		public Mellelix.DataObjects.Products.DOProductType CreateProductType()
		{
			return base.Channel.CreateProductType();
		}
		
		/// <summary>
		/// includeInactive is the only filter, and each call fetches a fresh list from the service.
		/// Nothing is cached between calls.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductType> GetProductTypes(bool includeInactive)
		{
			return base.Channel.GetProductTypes(includeInactive);
		}
		
		public Mellelix.DataObjects.Products.DOProductType GetProductTypeByCode(string code)
		{
			return base.Channel.GetProductTypeByCode(code);
		}
		
		public Mellelix.DataObjects.Products.DOProductType GetProductTypeByTypeID(int typeID)
		{
			return base.Channel.GetProductTypeByTypeID(typeID);
		}
		
		public Mellelix.DataObjects.Products.DOProductType SaveProductType(Mellelix.DataObjects.Products.DOProductType type)
		{
			return base.Channel.SaveProductType(type);
		}
		
		public bool IsProductTypeCodeUnique(string code, int typeID)
		{
			return base.Channel.IsProductTypeCodeUnique(code, typeID);
		}
		
		public bool ValidateProductType(Mellelix.DataObjects.Products.DOProductType type, bool suppressExceptions)
		{
			return base.Channel.ValidateProductType(type, suppressExceptions);
		}
		
		/// <summary>
		/// Delete operations here return nothing, so the only sign of failure is an exception.
		/// CanDeleteProductType is a separate round trip, and nothing in this client ties the check
		/// and the delete into one unit.
		/// </summary>
		public void DeleteProductType(Mellelix.DataObjects.Products.DOProductType type)
		{
			base.Channel.DeleteProductType(type);
		}
		
		public bool CanDeleteProductType(Mellelix.DataObjects.Products.DOProductType type, bool suppressExceptions)
		{
			return base.Channel.CanDeleteProductType(type, suppressExceptions);
		}
		
		public Mellelix.DataObjects.Products.DOProductLocation CreateProductLocation()
		{
			return base.Channel.CreateProductLocation();
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductLocation> GetProductLocations(bool includeInactive)
		{
			return base.Channel.GetProductLocations(includeInactive);
		}
		
		public Mellelix.DataObjects.Products.DOProductLocation GetProductLocationByDescription(string description)
		{
			return base.Channel.GetProductLocationByDescription(description);
		}
		
		public Mellelix.DataObjects.Products.DOProductLocation GetProductLocationByProductLocationID(int productLocationID)
		{
			return base.Channel.GetProductLocationByProductLocationID(productLocationID);
		}
		
		public Mellelix.DataObjects.Products.DOProductLocation SaveProductLocation(Mellelix.DataObjects.Products.DOProductLocation loc)
		{
			return base.Channel.SaveProductLocation(loc);
		}
		
		public bool IsProductLocationDescriptionUnique(string description, int locationID)
		{
			return base.Channel.IsProductLocationDescriptionUnique(description, locationID);
		}
		
		public bool ValidateProductLocation(Mellelix.DataObjects.Products.DOProductLocation loc, bool suppressExceptions)
		{
			return base.Channel.ValidateProductLocation(loc, suppressExceptions);
		}
		
		/// <summary>
		/// Sends the whole parent location object in the request, whereas
		/// CreateProductLocationBinEmpty below sends nothing at all.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductLocationBin CreateProductLocationBin(Mellelix.DataObjects.Products.DOProductLocation location)
		{
			return base.Channel.CreateProductLocationBin(location);
		}
		
		public Mellelix.DataObjects.Products.DOProductLocationBin CreateProductLocationBinEmpty()
		{
			return base.Channel.CreateProductLocationBinEmpty();
		}
		
		/// <summary>
		/// includeInactive comes before locationID here, the reverse of the argument order in
		/// GetProductStockByLocationID.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductLocationBin> GetProductLocationBinsByLocation(bool includeInactive, int locationID)
		{
			return base.Channel.GetProductLocationBinsByLocation(includeInactive, locationID);
		}
		
		public Mellelix.DataObjects.Products.DOProductLocationBin GetProductLocationBinByDescriptionAndLocation(string description, int locationID)
		{
			return base.Channel.GetProductLocationBinByDescriptionAndLocation(description, locationID);
		}
		
		public Mellelix.DataObjects.Products.DOProductLocationBin GetProductLocationBinByBinID(int binID)
		{
			return base.Channel.GetProductLocationBinByBinID(binID);
		}
		
		public Mellelix.DataObjects.Products.DOProductLocationBin SaveProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin)
		{
			return base.Channel.SaveProductLocationBin(bin);
		}
		
		/// <summary>
		/// Unlike the other uniqueness checks, the location ID comes first, and an int sits on each
		/// side of the description. locationID and binID can therefore be swapped without a compile
		/// error.
		/// </summary>
		public bool IsProductLocationBinDescriptionUnique(int locationID, string description, int binID)
		{
			return base.Channel.IsProductLocationBinDescriptionUnique(locationID, description, binID);
		}
		
		public bool ValidateProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin, bool suppressExceptions)
		{
			return base.Channel.ValidateProductLocationBin(bin, suppressExceptions);
		}
		
		/// <summary>
		/// Returns nothing. As with the other deletes, a refused or failed delete shows up only as
		/// an exception from the channel.
		/// </summary>
		public void DeleteProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin)
		{
			base.Channel.DeleteProductLocationBin(bin);
		}
		
		public bool CanDeleteProductLocationBin(Mellelix.DataObjects.Products.DOProductLocationBin bin, bool suppressExceptions)
		{
			return base.Channel.CanDeleteProductLocationBin(bin, suppressExceptions);
		}
		
		/// <summary>
		/// Only the pricing level ID is sent. The promotion object is built by the service.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductPricingPromo CreateProductPricingPromo(int pricingLevelID)
		{
			return base.Channel.CreateProductPricingPromo(pricingLevelID);
		}
		
		/// <summary>
		/// pricingLevelID and entityID are adjacent ints, so their order is not checked by the
		/// compiler. entityType, showAllPricingLevels and includeInactive are forwarded as given.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingPromo> GetProductPricingPromosByEntityID(int pricingLevelID, int entityID, ProductPricingLevelType entityType, bool showAllPricingLevels, bool includeInactive)
		{
			return base.Channel.GetProductPricingPromosByEntityID(pricingLevelID, entityID, entityType, showAllPricingLevels, includeInactive);
		}
		
		public Mellelix.DataObjects.Products.DOProductPricingPromo GetProductPricingPromoByPromoID(int promoID)
		{
			return base.Channel.GetProductPricingPromoByPromoID(promoID);
		}
		
		public Mellelix.DataObjects.Products.DOProductPricingPromo SaveProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo)
		{
			return base.Channel.SaveProductPricingPromo(promo);
		}
		
		public bool ValidateProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo, bool suppressExceptions)
		{
			return base.Channel.ValidateProductPricingPromo(promo, suppressExceptions);
		}
		
		public void DeleteProductPricingPromo(Mellelix.DataObjects.Products.DOProductPricingPromo promo)
		{
			base.Channel.DeleteProductPricingPromo(promo);
		}
		
		public Mellelix.DataObjects.Products.DOProductGroup CreateProductGroup()
		{
			return base.Channel.CreateProductGroup();
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductGroup> GetProductGroups(bool includeInactive)
		{
			return base.Channel.GetProductGroups(includeInactive);
		}
		
		public Mellelix.DataObjects.Products.DOProductGroup GetProductGroupByCode(string code)
		{
			return base.Channel.GetProductGroupByCode(code);
		}
		
		public Mellelix.DataObjects.Products.DOProductGroup GetProductGroupByGroupID(int groupID)
		{
			return base.Channel.GetProductGroupByGroupID(groupID);
		}
		
		public Mellelix.DataObjects.Products.DOProductGroup SaveProductGroup(Mellelix.DataObjects.Products.DOProductGroup group)
		{
			return base.Channel.SaveProductGroup(group);
		}
		
		public bool IsProductGroupCodeUnique(string code, int groupID)
		{
			return base.Channel.IsProductGroupCodeUnique(code, groupID);
		}
		
		public bool ValidateProductGroup(Mellelix.DataObjects.Products.DOProductGroup group, bool suppressExceptions)
		{
			return base.Channel.ValidateProductGroup(group, suppressExceptions);
		}
		
		public void DeleteProductGroup(Mellelix.DataObjects.Products.DOProductGroup group)
		{
			base.Channel.DeleteProductGroup(group);
		}
		
		public bool CanDeleteProductGroup(Mellelix.DataObjects.Products.DOProductGroup group, bool suppressExceptions)
		{
			return base.Channel.CanDeleteProductGroup(group, suppressExceptions);
		}
		
		public Mellelix.DataObjects.Products.DOProductSubGroup CreateProductSubGroup()
		{
			return base.Channel.CreateProductSubGroup();
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductSubGroup> GetProductSubGroups(bool includeInactive)
		{
			return base.Channel.GetProductSubGroups(includeInactive);
		}
		
		public Mellelix.DataObjects.Products.DOProductSubGroup GetProductSubGroupByCode(string code)
		{
			return base.Channel.GetProductSubGroupByCode(code);
		}
		
		public Mellelix.DataObjects.Products.DOProductSubGroup GetProductSubGroupBySubGroupID(int subGroupID)
		{
			return base.Channel.GetProductSubGroupBySubGroupID(subGroupID);
		}
		
		public Mellelix.DataObjects.Products.DOProductSubGroup SaveProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup)
		{
			return base.Channel.SaveProductSubGroup(subGroup);
		}
		
		public bool IsProductSubGroupCodeUnique(string code, int subGroupID)
		{
			return base.Channel.IsProductSubGroupCodeUnique(code, subGroupID);
		}
		
		public bool ValidateProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup, bool suppressExceptions)
		{
			return base.Channel.ValidateProductSubGroup(subGroup, suppressExceptions);
		}
		
		public void DeleteProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup)
		{
			base.Channel.DeleteProductSubGroup(subGroup);
		}
		
		public bool CanDeleteProductSubGroup(Mellelix.DataObjects.Products.DOProductSubGroup subGroup, bool suppressExceptions)
		{
			return base.Channel.CanDeleteProductSubGroup(subGroup, suppressExceptions);
		}
		
		/// <summary>
		/// productID and locationID are both int, with the two dates between them. All five values
		/// go out unchanged in one request.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductAudit> GetProductAuditsByProductIDTransactionDateLocation(int productID, DateTime dateFrom, DateTime dateTo, int locationID, bool includeInactive)
		{
			return base.Channel.GetProductAuditsByProductIDTransactionDateLocation(productID, dateFrom, dateTo, locationID, includeInactive);
		}
		
		/// <summary>
		/// The ProductTransactionType value is serialized into the request, and the transaction the
		/// service creates comes back. CreateProductTransactionLine below takes a transactionID and
		/// a productID, both int, in that order.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductTransaction CreateProductTransaction(ProductTransactionType type)
		{
			return base.Channel.CreateProductTransaction(type);
		}
		
		public Mellelix.DataObjects.Products.DOProductTransactionLine CreateProductTransactionLine(int transactionID, int productID)
		{
			return base.Channel.CreateProductTransactionLine(transactionID, productID);
		}
		
		public Mellelix.DataObjects.Products.DOProductPricingMethod CreateProductPricingMethod()
		{
			return base.Channel.CreateProductPricingMethod();
		}
		
		/// <summary>
		/// The five pricing-method list operations differ only in the remote operation they call:
		/// AllLite, AllFull, System, CustomLite and CustomFull. Each takes just includeInactive and
		/// returns a new list on every call.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsAllLite(bool includeInactive)
		{
			return base.Channel.GetProductPricingMethodsAllLite(includeInactive);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsAllFull(bool includeInactive)
		{
			return base.Channel.GetProductPricingMethodsAllFull(includeInactive);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsSystem(bool includeInactive)
		{
			return base.Channel.GetProductPricingMethodsSystem(includeInactive);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsCustomLite(bool includeInactive)
		{
			return base.Channel.GetProductPricingMethodsCustomLite(includeInactive);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingMethod> GetProductPricingMethodsCustomFull(bool includeInactive)
		{
			return base.Channel.GetProductPricingMethodsCustomFull(includeInactive);
		}
		
		public Mellelix.DataObjects.Products.DOProductPricingMethod GetProductPricingMethodByDescription(string description)
		{
			return base.Channel.GetProductPricingMethodByDescription(description);
		}
		
		/// <summary>
		/// Fetches a single method by int ID. GetProductPriceRulesByPricingMethodID below also
		/// takes a method ID but returns that method's rules.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductPricingMethod GetProductPricingMethodByID(int methodID)
		{
			return base.Channel.GetProductPricingMethodByID(methodID);
		}
		
		public Mellelix.DataObjects.Products.DOProductPricingMethod SaveProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method)
		{
			return base.Channel.SaveProductPricingMethod(method);
		}
		
		public bool IsProductPricingMethodDescriptionUnique(string description, int methodID)
		{
			return base.Channel.IsProductPricingMethodDescriptionUnique(description, methodID);
		}
		
		public bool ValidateProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method, bool suppressExceptions)
		{
			return base.Channel.ValidateProductPricingMethod(method, suppressExceptions);
		}
		
		public void DeleteProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method)
		{
			base.Channel.DeleteProductPricingMethod(method);
		}
		
		public bool CanDeleteProductPricingMethod(Mellelix.DataObjects.Products.DOProductPricingMethod method, bool suppressExceptions)
		{
			return base.Channel.CanDeleteProductPricingMethod(method, suppressExceptions);
		}
		
		/// <summary>
		/// Sends the whole pricing method object with valueFrom and valueTo as doubles, in that
		/// order. The rule comes back from the service.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductPricingRule CreateProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingMethod method, double valueFrom, double valueTo)
		{
			return base.Channel.CreateProductPriceRule(method, valueFrom, valueTo);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingRule> GetProductPriceRulesByPricingMethodID(int pricingMethodID)
		{
			return base.Channel.GetProductPriceRulesByPricingMethodID(pricingMethodID);
		}
		
		public Mellelix.DataObjects.Products.DOProductPricingRule SaveProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule)
		{
			return base.Channel.SaveProductPriceRule(rule);
		}
		
		public bool ValidateProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule, bool suppressExceptions)
		{
			return base.Channel.ValidateProductPriceRule(rule, suppressExceptions);
		}
		
		public void DeleteProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule)
		{
			base.Channel.DeleteProductPriceRule(rule);
		}
		
		public bool CanDeleteProductPriceRule(Mellelix.DataObjects.Products.DOProductPricingRule rule, bool suppressExceptions)
		{
			return base.Channel.CanDeleteProductPriceRule(rule, suppressExceptions);
		}
		
		/// <summary>
		/// The pricing level is serialized out and the recalculated object comes back. The argument
		/// is not changed in place, so a caller that ignores the return value keeps the old
		/// figures.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductPricingLevel RecalculatePricingLevel(Mellelix.DataObjects.Products.DOProductPricingLevel pricingLevel)
		{
			return base.Channel.RecalculatePricingLevel(pricingLevel);
		}
		
		public Mellelix.DataObjects.Products.DOProductTransactionLine SaveProductTransactionLine(Mellelix.DataObjects.Products.DOProductTransactionLine tranLine)
		{
			return base.Channel.SaveProductTransactionLine(tranLine);
		}
		
		/// <summary>
		/// Sends the whole list in one request and gets back only a bool, so no updated lines
		/// return, unlike SaveProductTransactionLine. A long list becomes one large message,
		/// bounded by the message size limits of the binding passed to the constructor.
		/// </summary>
		public bool SaveProductTransactionLinesBatch(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine> lines)
		{
			return base.Channel.SaveProductTransactionLinesBatch(lines);
		}
		
		public Mellelix.DataObjects.Products.DOProductTransaction SaveProductTransaction(Mellelix.DataObjects.Products.DOProductTransaction tran)
		{
			return base.Channel.SaveProductTransaction(tran);
		}
		
		/// <summary>
		/// All four filters are forwarded unchanged. GetProductPostedTransactions further down has
		/// an identical parameter list but calls a different operation.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransaction> GetProductSavedTransactions(bool isActive, bool isDeleted, int locationID, bool isLocationFrom)
		{
			return base.Channel.GetProductSavedTransactions(isActive, isDeleted, locationID, isLocationFrom);
		}
		
		public Mellelix.DataObjects.Products.DOProductTransaction GetProductTransactionByID(int productTransactionID)
		{
			return base.Channel.GetProductTransactionByID(productTransactionID);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine> GetProductTransactionLinesByTransactionID(int productTransactionID)
		{
			return base.Channel.GetProductTransactionLinesByTransactionID(productTransactionID);
		}
		
		public Mellelix.DataObjects.Products.DOProductTransactionLine GetProductTransactionLineByLineID(int lineID)
		{
			return base.Channel.GetProductTransactionLineByLineID(lineID);
		}
		
		/// <summary>
		/// Sends the product list and the application setting context in one request and returns
		/// nothing. Prices the service changes are therefore not reflected in the caller's product
		/// objects.
		/// </summary>
		public void UpdateStaticProductPrices(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> products, DOApplicationSettingContext appContext)
		{
			base.Channel.UpdateStaticProductPrices(products, appContext);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductBalance> GetProductBalances(Mellelix.DataObjects.Products.DOProduct product)
		{
			return base.Channel.GetProductBalances(product);
		}
		
		public Mellelix.DataObjects.Products.DOProductInfo GetProductInfoByProductID(int productID)
		{
			return base.Channel.GetProductInfoByProductID(productID);
		}
		
		public Mellelix.DataObjects.Products.DOProductInfo SaveProductInfo(Mellelix.DataObjects.Products.DOProductInfo prodInfo)
		{
			return base.Channel.SaveProductInfo(prodInfo);
		}
		
		/// <summary>
		/// This method makes exactly one remote call with the transaction and its data, so any
		/// all-or-nothing behaviour belongs to the service. The saved transaction comes back as a
		/// new object.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductTransaction SaveProductTransactionAndLinesAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
		{
			return base.Channel.SaveProductTransactionAndLinesAtomic(tran);
		}
		
		/// <summary>
		/// The Post...Atomic operations (receive, transfer, manual sale, order and write-off) share
		/// one shape: the transaction goes out, a bool comes back, and the caller's transaction
		/// object is left as it was.
		/// </summary>
		public bool PostReceiveProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
		{
			return base.Channel.PostReceiveProductAtomic(tran);
		}
		
		public Mellelix.DataObjects.Products.DOProductStock CreateProductStock()
		{
			return base.Channel.CreateProductStock();
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStock> GetProductStockByLocationID(int locationID, bool includeInactive)
		{
			return base.Channel.GetProductStockByLocationID(locationID, includeInactive);
		}
		
		public Mellelix.DataObjects.Products.DOProductStock GetProductStockByStockID(int stockID)
		{
			return base.Channel.GetProductStockByStockID(stockID);
		}
		
		public Mellelix.DataObjects.Products.DOProductStock SaveProductStock(Mellelix.DataObjects.Products.DOProductStock stock)
		{
			return base.Channel.SaveProductStock(stock);
		}
		
		public bool ValidateProductStock(Mellelix.DataObjects.Products.DOProductStock stock, bool suppressExceptions)
		{
			return base.Channel.ValidateProductStock(stock, suppressExceptions);
		}
		
		public Mellelix.DataObjects.Products.DOProductStockSerial GetProductStockSerialBySerialNumber(string serialNumber)
		{
			return base.Channel.GetProductStockSerialBySerialNumber(serialNumber);
		}
		
		/// <summary>
		/// Same lookup as the one above, with a productID added. It is a separate remote operation,
		/// not an overload, and the serial string comes first.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductStockSerial GetProductStockSerialBySerialNumberAndProductID(string serialNumber, int productID)
		{
			return base.Channel.GetProductStockSerialBySerialNumberAndProductID(serialNumber, productID);
		}
		
		public Mellelix.DataObjects.Products.DOProductStockSerial CreateProductStockSerial(int stockID)
		{
			return base.Channel.CreateProductStockSerial(stockID);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> GetProductStockSerialsByStockID(int stockID, bool includeInactive)
		{
			return base.Channel.GetProductStockSerialsByStockID(stockID, includeInactive);
		}
		
		public Mellelix.DataObjects.Products.DOProductStockSerial SaveProductStockSerial(Mellelix.DataObjects.Products.DOProductStockSerial stockSerial)
		{
			return base.Channel.SaveProductStockSerial(stockSerial);
		}
		
		public bool ValidateProductStockSerial(Mellelix.DataObjects.Products.DOProductStockSerial stockSerial, bool suppressExceptions)
		{
			return base.Channel.ValidateProductStockSerial(stockSerial, suppressExceptions);
		}
		
		/// <summary>
		/// The serial number comes before the product ID. The answer is decided by the service, as
		/// with the other uniqueness checks.
		/// </summary>
		public bool IsProductStockSerialUnique(string serialNumber, int productID)
		{
			return base.Channel.IsProductStockSerialUnique(serialNumber, productID);
		}
		
		public bool PostTransferProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
		{
			return base.Channel.PostTransferProductAtomic(tran);
		}
		
		public bool PostManualSaleProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
		{
			return base.Channel.PostManualSaleProductAtomic(tran);
		}
		
		public bool PostOrderProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
		{
			return base.Channel.PostOrderProductAtomic(tran);
		}
		
		public Mellelix.DataObjects.Products.DOProductComponent CreateProductComponent(int productID, int componentID)
		{
			return base.Channel.CreateProductComponent(productID, componentID);
		}
		
		/// <summary>
		/// includeInactive comes before productID, and the items come back typed as
		/// IDOProductComponent rather than DOProductComponent.
		/// </summary>
		public System.Collections.Generic.List<IDOProductComponent> GetProductComponentsByProductID(bool includeInactive, int productID)
		{
			return base.Channel.GetProductComponentsByProductID(includeInactive, productID);
		}
		
		public Mellelix.DataObjects.Products.DOProductComponent SaveProductComponent(Mellelix.DataObjects.Products.DOProductComponent component)
		{
			return base.Channel.SaveProductComponent(component);
		}
		
		/// <summary>
		/// Accepts the interface type, unlike SaveProductComponent and DeleteProductComponent,
		/// which take the concrete DOProductComponent.
		/// </summary>
		public bool ValidateProductComponent(IDOProductComponent component, bool suppressExceptions)
		{
			return base.Channel.ValidateProductComponent(component, suppressExceptions);
		}
		
		public void DeleteProductComponent(Mellelix.DataObjects.Products.DOProductComponent component)
		{
			base.Channel.DeleteProductComponent(component);
		}
		
		public bool CanDeleteProductComponent(Mellelix.DataObjects.Products.DOProductComponent component, bool suppressExceptions)
		{
			return base.Channel.CanDeleteProductComponent(component, suppressExceptions);
		}
		
		/// <summary>
		/// componentID comes before productID here, the reverse of
		/// CreateProductComponent(productID, componentID). Both are int, so a swap compiles and
		/// sends the service the two IDs in the wrong roles.
		/// </summary>
		public bool CheckKitsetCircularReferences(int componentID, int productID)
		{
			return base.Channel.CheckKitsetCircularReferences(componentID, productID);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductPricingLevel> GetProductPricingLevelsByProductID(int productID)
		{
			return base.Channel.GetProductPricingLevelsByProductID(productID);
		}
		
		/// <summary>
		/// productLocationID comes first, then productID. This is the opposite order from
		/// GetProductBalanceByProductAndLocation, and both are ints, so a swap goes unnoticed at
		/// compile time.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> GetProductStockSerialByLocationAndProductID(int productLocationID, int productID)
		{
			return base.Channel.GetProductStockSerialByLocationAndProductID(productLocationID, productID);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> GetProductsByBarcode(string barcode)
		{
			return base.Channel.GetProductsByBarcode(barcode);
		}
		
		/// <summary>
		/// Both flags are forwarded as given, along with the single product object.
		/// RecostAndCalculateKitsets below takes only the flags and no product. Neither returns a
		/// result.
		/// </summary>
		public void RecostAndCalculateKitset(bool recost, bool recalculate, Mellelix.DataObjects.Products.DOProduct product)
		{
			base.Channel.RecostAndCalculateKitset(recost, recalculate, product);
		}
		
		public void RecostAndCalculateKitsets(bool recost, bool recalculate)
		{
			base.Channel.RecostAndCalculateKitsets(recost, recalculate);
		}
		
		/// <summary>
		/// Adds transactionLineID to the arguments of GetProductComponentsByProductID. productID
		/// and transactionLineID are both int and adjacent.
		/// </summary>
		public System.Collections.Generic.List<IDOProductComponent> GetProductComponentsCustomByProductID(bool includeInactive, int productID, int transactionLineID)
		{
			return base.Channel.GetProductComponentsCustomByProductID(includeInactive, productID, transactionLineID);
		}
		
		public Mellelix.DataObjects.Products.DOProduct GetProductByProductIDLite(int productID)
		{
			return base.Channel.GetProductByProductIDLite(productID);
		}
		
		public Mellelix.DataObjects.Products.DOProductComponentCustom SaveProductComponentCustom(Mellelix.DataObjects.Products.DOProductComponentCustom customComponent)
		{
			return base.Channel.SaveProductComponentCustom(customComponent);
		}
		
		public Mellelix.DataObjects.Products.DOProductComponentCustom CreateProductComponentCustom(int productID, int componentID)
		{
			return base.Channel.CreateProductComponentCustom(productID, componentID);
		}
		
		/// <summary>
		/// Takes only the transaction line ID. DeleteProductComponentCustomByParentProductID below
		/// adds a parent product ID in front of it.
		/// </summary>
		public void DeleteProductComponentCustomAll(int transactionLineID)
		{
			base.Channel.DeleteProductComponentCustomAll(transactionLineID);
		}
		
		public void DeleteProductComponentCustomByParentProductID(int parentProductID, int transactionLineID)
		{
			base.Channel.DeleteProductComponentCustomByParentProductID(parentProductID, transactionLineID);
		}
		
		/// <summary>
		/// Although it deletes, this operation returns a list of DOProductComponentCustom from the
		/// service. transactionLineID, parentID and componentID are all int, so the compiler does
		/// not check their order.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductComponentCustom> DeleteProductComponentCustomRecursive(int transactionLineID, int parentID, int componentID)
		{
			return base.Channel.DeleteProductComponentCustomRecursive(transactionLineID, parentID, componentID);
		}
		
		/// <summary>
		/// AssembleKitset and DisassembleKitset take identical parameters and differ only in the
		/// remote operation called, so calling one in place of the other compiles. quantity,
		/// stockSerials and transactionDate go out as given, and nothing comes back.
		/// </summary>
		public void AssembleKitset(Mellelix.DataObjects.Products.DOProduct kitset, int locationID, double quantity, System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> stockSerials, DateTime transactionDate)
		{
			base.Channel.AssembleKitset(kitset, locationID, quantity, stockSerials, transactionDate);
		}
		
		public void DisassembleKitset(Mellelix.DataObjects.Products.DOProduct kitset, int locationID, double quantity, System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStockSerial> stockSerials, DateTime transactionDate)
		{
			base.Channel.DisassembleKitset(kitset, locationID, quantity, stockSerials, transactionDate);
		}
		
		/// <summary>
		/// Forwards seventeen arguments by position: eight strings in From/To pairs, four DateTimes
		/// for the current from and to dates, the product type and pricing level IDs, the inactive
		/// flag, then the two new dates. Neighbouring parameters share types, so a transposition
		/// compiles. For example, passing currentToDateFrom where currentFromDateTo belongs is
		/// accepted and sends a different date range.
		/// </summary>
		public void UpdatePromotionalDates(string productCodeFrom, string productCodeTo, string barcodeFrom, string barcodeTo, string productGroupFrom, string productGroupTo, string productSubGroupFrom, string productSubGroupTo, DateTime currentFromDateFrom, DateTime currentFromDateTo, DateTime currentToDateFrom, DateTime currentToDateTo, int productTypeID, int pricingLevelID, bool includeInactive, DateTime newDateFrom, DateTime newDateTo)
		{
			base.Channel.UpdatePromotionalDates(productCodeFrom, productCodeTo, barcodeFrom, barcodeTo, productGroupFrom, productGroupTo, productSubGroupFrom, productSubGroupTo, currentFromDateFrom, currentFromDateTo, currentToDateFrom, currentToDateTo, productTypeID, pricingLevelID, includeInactive, newDateFrom, newDateTo);
		}
		
		/// <summary>
		/// Report parameters go out as an IList, and a List of products comes back.
		/// SaveProductLabels below takes an IList of products and returns nothing.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProduct> GetProductLabels(System.Collections.Generic.IList<Mellelix.DataObjects.Reporting.DOReportParameter> parameters)
		{
			return base.Channel.GetProductLabels(parameters);
		}
		
		public void SaveProductLabels(System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProduct> products)
		{
			base.Channel.SaveProductLabels(products);
		}
		
		public System.Collections.Generic.IList<Mellelix.DataObjects.Products.DOProductStockSerialResult> SearchProductSerialsPaged(bool includeActive, bool includeInactive, string filter, int pageIndex, int pageSize, out long totalPageCount)
		{
			return base.Channel.SearchProductSerialsPaged(includeActive, includeInactive, filter, pageIndex, pageSize, out totalPageCount);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductSerialHistory> GetProductSerialHistoryList(int productStockSerialID, DateTime minDate, DateTime maxDate)
		{
			return base.Channel.GetProductSerialHistoryList(productStockSerialID, minDate, maxDate);
		}
		
		/// <summary>
		/// productID comes first, then productLocationID, both int. Compare the reversed order in
		/// GetProductStockSerialByLocationAndProductID.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductBalance GetProductBalanceByProductAndLocation(int productID, int productLocationID)
		{
			return base.Channel.GetProductBalanceByProductAndLocation(productID, productLocationID);
		}
		
		/// <summary>
		/// showActive and showDeleted are both bool, so named arguments at the call site guard
		/// against mixing them up. The count is computed remotely.
		/// </summary>
		public int GetProductsCount(bool showActive, bool showDeleted)
		{
			return base.Channel.GetProductsCount(showActive, showDeleted);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransaction> GetProductPostedTransactions(bool isActive, bool isDeleted, int locationID, bool isLocationFrom)
		{
			return base.Channel.GetProductPostedTransactions(isActive, isDeleted, locationID, isLocationFrom);
		}
		
		public bool PostWriteOffProductAtomic(Mellelix.DataObjects.Products.DOProductTransaction tran)
		{
			return base.Channel.PostWriteOffProductAtomic(tran);
		}
		
		/// <summary>
		/// Returns a DOProductStocktake. It can be fetched again below either by its own ID or by a
		/// product location ID, two separate int-taking operations that are easy to confuse.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductStocktake CreateProductStocktakeLocation()
		{
			return base.Channel.CreateProductStocktakeLocation();
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktake> GetProductStocktakeLocations(bool includeInactive, bool includeClosedOff)
		{
			return base.Channel.GetProductStocktakeLocations(includeInactive, includeClosedOff);
		}
		
		public Mellelix.DataObjects.Products.DOProductStocktake GetProductStocktakeLocationByID(int stocktakeLocID)
		{
			return base.Channel.GetProductStocktakeLocationByID(stocktakeLocID);
		}
		
		public Mellelix.DataObjects.Products.DOProductStocktake GetProductStocktakeLocationByProductLocationID(int productLocationID)
		{
			return base.Channel.GetProductStocktakeLocationByProductLocationID(productLocationID);
		}
		
		public Mellelix.DataObjects.Products.DOProductStocktake SaveProductStocktakeLocation(Mellelix.DataObjects.Products.DOProductStocktake stocktakeLocation)
		{
			return base.Channel.SaveProductStocktakeLocation(stocktakeLocation);
		}
		
		public void DeleteProductStocktakeLocation(Mellelix.DataObjects.Products.DOProductStocktake stocktakeLocation)
		{
			base.Channel.DeleteProductStocktakeLocation(stocktakeLocation);
		}
		
		public Mellelix.DataObjects.Products.DOProductStocktakeBatch CreateProductStocktakeBatch(int stocktakeLocationID)
		{
			return base.Channel.CreateProductStocktakeBatch(stocktakeLocationID);
		}
		
		/// <summary>
		/// Lists the batches under one stocktake location ID. A single batch can then be read with
		/// GetProductStocktakeBatchByID.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeBatch> GetProductStocktakeBatchesByStocktakeLocationID(int stocktakeLocationID)
		{
			return base.Channel.GetProductStocktakeBatchesByStocktakeLocationID(stocktakeLocationID);
		}
		
		public Mellelix.DataObjects.Products.DOProductStocktakeBatch GetProductStocktakeBatchByID(int batchID)
		{
			return base.Channel.GetProductStocktakeBatchByID(batchID);
		}
		
		public Mellelix.DataObjects.Products.DOProductStocktakeBatch SaveProductStocktakeBatch(Mellelix.DataObjects.Products.DOProductStocktakeBatch stocktakeBatch)
		{
			return base.Channel.SaveProductStocktakeBatch(stocktakeBatch);
		}
		
		public void DeleteProductStocktakeBatch(Mellelix.DataObjects.Products.DOProductStocktakeBatch stocktakeBatch)
		{
			base.Channel.DeleteProductStocktakeBatch(stocktakeBatch);
		}
		
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeProduct> GetProductStocktakeProductsBatchID(int batchID)
		{
			return base.Channel.GetProductStocktakeProductsBatchID(batchID);
		}
		
		/// <summary>
		/// Sends the prefs object and returns the products the service created and saved, all in
		/// one round trip. SaveProductStocktakeProducts below sends a list and returns nothing.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeProduct> CreateAndSaveProductStocktakeProducts(Mellelix.DataObjects.Products.DOProductStocktakeBatchPrefs prefs)
		{
			return base.Channel.CreateAndSaveProductStocktakeProducts(prefs);
		}
		
		public void SaveProductStocktakeProducts(System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductStocktakeProduct> stocktakeProducts)
		{
			base.Channel.SaveProductStocktakeProducts(stocktakeProducts);
		}
		
		/// <summary>
		/// productID comes before the batch ID, and both are int.
		/// </summary>
		public Mellelix.DataObjects.Products.DOProductStocktakeSerial CreateProductStocktakeSerial(int productID, int productStocktakeBatchID)
		{
			return base.Channel.CreateProductStocktakeSerial(productID, productStocktakeBatchID);
		}
		
		public bool IsProductAllocated(int productID)
		{
			return base.Channel.IsProductAllocated(productID);
		}
		
		public Mellelix.DataObjects.Products.DOProductQuantityBuildup CreateQuantityBuildup()
		{
			return base.Channel.CreateQuantityBuildup();
		}
		
		public Mellelix.DataObjects.Products.DOProductQuantityBuildup SaveQuantityBuildup(Mellelix.DataObjects.Products.DOProductQuantityBuildup quantityBuildup)
		{
			return base.Channel.SaveQuantityBuildup(quantityBuildup);
		}
		
		public void DeleteQuantityBuildup(Mellelix.DataObjects.Products.DOProductQuantityBuildup quantityBuildup)
		{
			base.Channel.DeleteQuantityBuildup(quantityBuildup);
		}
		
		/// <summary>
		/// Keyed by transaction line ID. Create, Save and Delete for buildups each need their own
		/// round trip.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductQuantityBuildup> GetQuantityBuildups(int productTransactionLineID)
		{
			return base.Channel.GetQuantityBuildups(productTransactionLineID);
		}
		
		public Mellelix.DataObjects.Products.DOProduct GetSystemBuildupProduct()
		{
			return base.Channel.GetSystemBuildupProduct();
		}
		
		/// <summary>
		/// Even these arithmetic helpers are remote calls, so each costs a network round trip, and
		/// calling them in a loop sends one request per item. Selling price comes first and cost
		/// second.
		/// </summary>
		public double CalculateMarkupPercentage(double sellingPrice, double costPrice)
		{
			return base.Channel.CalculateMarkupPercentage(sellingPrice, costPrice);
		}
		
		public double CalculateMarginPercentage(double sellingPrice, double costPrice)
		{
			return base.Channel.CalculateMarginPercentage(sellingPrice, costPrice);
		}
		
		/// <summary>
		/// The selling-price calculations take and return decimal, while the two percentage methods
		/// above use double. Moving values between them converts types at the caller and can change
		/// their precision.
		/// </summary>
		public decimal CalculateSellingPriceExclusiveFromMargin(decimal margin, decimal cost)
		{
			return base.Channel.CalculateSellingPriceExclusiveFromMargin(margin, cost);
		}
		
		/// <summary>
		/// Markup comes first and cost second, the reverse of the percentage methods, which take
		/// selling price before cost.
		/// </summary>
		public decimal CalculateSellingPriceExclusiveFromMarkup(decimal markup, decimal cost)
		{
			return base.Channel.CalculateSellingPriceExclusiveFromMarkup(markup, cost);
		}
	}
}
