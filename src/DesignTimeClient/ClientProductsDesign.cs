/*
 * Satisfies the product client interfaces without touching any data store. Each method shown here
 * ignores its arguments and returns a fixed placeholder: a new default object, a new empty list,
 * zero, or true. No state is shared between calls, so they can be made in any order.
 */
using System.Collections.Generic;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Products;

namespace Mellelix.BFClient.DesignTimeClient
{
    public partial class ClientProductsDesign : IClientProducts, IBFProducts
    {
        public DOProductTransactionLine GetProductTransactionLineByLineID(int lineID)
        {
            // A fresh instance is built on each call whatever lineID is passed, so callers get
            // default field values rather than a looked-up line.
            return new DOProductTransactionLine();
        }

        public decimal CalculateSellingPriceExclusiveFromMargin(decimal margin, decimal cost)
        {
            // Zero comes back for any input, for example a margin of 25 on a cost of 100 still
            // gives 0.
            return 0;
        }
        public decimal CalculateSellingPriceExclusiveFromMarkup(decimal markup, decimal cost)
        {
            return 0;
        }
        public double CalculateMarkupPercentage(double sellingPrice, double costPrice)
        {
            return 0;
        }
        public double CalculateMarginPercentage(double sellingPrice, double costPrice) {
            return 0;
        }

        public DOProduct GetSystemBuildupProduct()
        {
            return new DOProduct();
        }

        public System.Collections.Generic.List<DOProductComponentCustom> DeleteProductComponentCustomRecursive(int transactionLineID,
           int parentID, int componentID){
           return new System.Collections.Generic.List<DOProductComponentCustom>();
        }

        public bool IsProductAllocated(int productID)
        {
            // Every productID is reported as allocated, so callers branching on this result always
            // take the allocated path.
            return true;
        }

        #region Stocktaking

        public System.Collections.Generic.List<DOProductStocktakeProduct> GetProductStocktakeProductsBatchID(int batchID)
        {
            return new System.Collections.Generic.List<DOProductStocktakeProduct>();
        }

        public System.Collections.Generic.List<DOProductStocktakeProduct> CreateAndSaveProductStocktakeProducts(DOProductStocktakeBatchPrefs prefs)
        {
            return new System.Collections.Generic.List<DOProductStocktakeProduct>();
        }

        public DOProductStocktakeBatch CreateProductStocktakeBatch(int stocktakeLocationID)
        {
            return new DOProductStocktakeBatch();
        }

        public System.Collections.Generic.List<DOProductStocktakeBatch> GetProductStocktakeBatchesByStocktakeLocationID(int stocktakeLocationID)
        {
            return new System.Collections.Generic.List<DOProductStocktakeBatch>();
        }

        #endregion

        public System.Collections.Generic.IList<DOProduct> SearchProductsPaged(string filter, int pageIndex, int pageSize, out long totalPageCount, LookupGridType lookupGridType)
        {
            // C# requires the out parameter to be assigned before returning; zero matches the
            // empty page returned below.
            totalPageCount = 0;

            return new System.Collections.Generic.List<DOProduct>();
        }

        public DOProductQuantityBuildup CreateQuantityBuildup()
        {
            return new DOProductQuantityBuildup() ;
        }

        public DOProductQuantityBuildup SaveQuantityBuildup(DOProductQuantityBuildup quantityBuildup)
        {
            // The argument is not echoed back; a new default object is returned, so saved values
            // are not reflected to the caller.
            return new DOProductQuantityBuildup();
        }

        public System.Collections.Generic.List<DOProductQuantityBuildup> GetQuantityBuildups(int productTransactionLineID)
        {
            return new System.Collections.Generic.List<DOProductQuantityBuildup>();
        }
    }
}
