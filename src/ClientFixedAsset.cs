/*
 * Client proxy for the fixed asset service. The class derives from WCF ClientBase over
 * IBFFixedAsset, and every member forwards its arguments unchanged to Channel and returns whatever
 * the service returns. Any validation, depreciation arithmetic and persistence therefore lie with
 * the service. The calls group around asset types and locations, the assets themselves,
 * depreciation methods and their transactions, sales, journal export and reconciliations. Several
 * return types feed later calls: the sale value from CalculateSaleValue goes into SellFixedAsset,
 * and the asset list from GetMissingAssetsForRec goes into ReconciliationCommit. Nothing is held
 * on the client, so each call is its own service round trip.
 */
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.WCFExtensions;
using Mellelix.DataObjects;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using Mellelix.DataObjects.FixedAsset;
using Mellelix.DataObjects.Reporting;
using System.ServiceModel.Channels;
using Mellelix.DataObjects.Staff;


namespace Mellelix.BFClient
{
    /// <summary>
    /// Marks the class so the debugger steps over its methods, and stepping into a call from client
    /// code does not stop in this thin layer.
    /// </summary>
    [DebuggerStepThrough()]
    public class ClientFixedAsset : System.ServiceModel.ClientBase<Mellelix.BFProxy.IBFFixedAsset>, Mellelix.BFClient.Interfaces.IClientFixedAsset
    {
        /// <summary>
        /// Both behaviors are added before any call because ClientBase applies endpoint behaviors
        /// when Channel is first used and its factory opens. The behavior collection is keyed by
        /// type and rejects a second behavior of the same type.
        /// </summary>
        public ClientFixedAsset(Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
            Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
            Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
        }

        /// <summary>
        /// New objects are obtained from the service, here and in the other Create methods, rather
        /// than built with new on the client. Whatever initial state they carry therefore comes
        /// from the service.
        /// </summary>
        public DOFixedAsset CreateFixedAsset()
        {
            return base.Channel.CreateFixedAsset();
        }

        public List<DataObjects.FixedAsset.DOFixedAssetType> GetFixedAssetTypes(bool includeInactive)
        {
            return base.Channel.GetFixedAssetTypes(includeInactive);
        }

        public DataObjects.FixedAsset.DOFixedAssetType CreateFixedAssetType()
        {
            return base.Channel.CreateFixedAssetType();
        }

        /// <summary>
        /// supressExceptions is passed through untouched. What it suppresses is decided by the
        /// service, and this wrapper catches nothing either way.
        /// </summary>
        public DataObjects.FixedAsset.DOFixedAssetType SaveFixedAssetType(Mellelix.DataObjects.FixedAsset.DOFixedAssetType assetType, bool supressExceptions)
        {
            return base.Channel.SaveFixedAssetType(assetType, supressExceptions);
        }

        public void SaveFixedAssetTypes(List<DataObjects.FixedAsset.DOFixedAssetType> types)
        {
            base.Channel.SaveFixedAssetTypes(types);
        }

        /// <summary>
        /// Both the description and the type ID go to the service, which alone decides uniqueness.
        /// The location check below takes the same pair of arguments.
        /// </summary>
        public bool IsFixedAssetTypeDescriptionUnique(string description, int fixedAssetTypeID)
        {
            return base.Channel.IsFixedAssetTypeDescriptionUnique(description, fixedAssetTypeID);
        }

        public List<DataObjects.FixedAsset.DOFixedAssetLocation> GetFixedAssetLocations(bool includeInactive)
        {
            return base.Channel.GetFixedAssetLocations(includeInactive);
        }

        public DataObjects.FixedAsset.DOFixedAssetLocation CreateFixedAssetLocation()
        {
            return base.Channel.CreateFixedAssetLocation();
        }

        public DataObjects.FixedAsset.DOFixedAssetLocation SaveFixedAssetLocation(Mellelix.DataObjects.FixedAsset.DOFixedAssetLocation assetLocation)
        {
            return base.Channel.SaveFixedAssetLocation(assetLocation);
        }

        public void SaveFixedAssetLocations(List<DataObjects.FixedAsset.DOFixedAssetLocation> locs)
        {
            base.Channel.SaveFixedAssetLocations(locs);
        }

        public bool IsFixedAssetLocationDescriptionUnique(string description, int fixedAssetLocationID)
        {
            return base.Channel.IsFixedAssetLocationDescriptionUnique(description, fixedAssetLocationID);
        }

        public void PurgeFixedAssetType(Mellelix.DataObjects.FixedAsset.DOFixedAssetType fixedAssetType)
        {
            base.Channel.PurgeFixedAssetType(fixedAssetType);
        }

        public void PurgeFixedAssetLocation(Mellelix.DataObjects.FixedAsset.DOFixedAssetLocation fixedAssetLocation)
        {
            base.Channel.PurgeFixedAssetLocation(fixedAssetLocation);
        }

        /// <summary>
        /// recalculateDepreciation is only forwarded. The saved state is what the service returns,
        /// and this method does nothing to the asset that was passed in.
        /// </summary>
        public DOFixedAsset SaveFixedAsset(DOFixedAsset asset, bool recalculateDepreciation)
        {
            return base.Channel.SaveFixedAsset(asset, recalculateDepreciation);
        }

        /// <summary>
        ///  Used as data provider for a grid type tree collection list
        /// </summary>
        public List<Mellelix.DataObjects.FixedAsset.DOFixedAssetGroup> GetFixedAssetGroups()
        {
            return base.Channel.GetFixedAssetGroups();
        }

        /// <summary>
        /// Returns a collection of search results from the criteria supplied
        /// </summary>
        public List<Mellelix.DataObjects.FixedAsset.DOFixedAssetResult> SearchFixedAssets(Mellelix.CommonUtilities.FixedAssetGridViewDef viewDef, bool includeActive, bool includeInactive, bool includeSold)
        {
            return base.Channel.SearchFixedAssets(viewDef, includeActive, includeInactive, includeSold);
        }

        public DOFixedAsset GetFixedAssetByAssetCode(string code)
        {
            return base.Channel.GetFixedAssetByAssetCode(code);
        }

        public bool IsAssetCodeUnique(string assetCode)
        {
            return base.Channel.IsAssetCodeUnique(assetCode);
        }

        /// <summary>
        /// Book value is requested per asset ID and depreciation ID. GetFixedAssetTransactions
        /// takes the same two IDs plus a date range, so both calls can be made with matching
        /// arguments for one asset.
        /// </summary>
        public DataObjects.FixedAsset.DOFixedAssetBookValue CalculateBookValue(int assetID, int lookupDepreciationID)
        {
            return base.Channel.CalculateBookValue(assetID, lookupDepreciationID);
        }

        public List<DataObjects.FixedAsset.DOFixedAssetTransaction> GetFixedAssetTransactions(int assetID, int lookupDepreciationID, DateTime startDate, DateTime endDate)
        {
            return base.Channel.GetFixedAssetTransactions(assetID, lookupDepreciationID, startDate, endDate);
        }

        /// <summary>
        /// Only the DateTime is sent; which part of it identifies the month is up to the service.
        /// </summary>
        public void ProcessDepreciation(DateTime monthToProcess)
        {
            base.Channel.ProcessDepreciation(monthToProcess);
        }

        public void IncreaseAssetValue(int assetID, double value, DateTime purchaseDate, string note, string assetCode)
        {
            base.Channel.IncreaseAssetValue(assetID, value, purchaseDate, note, assetCode);
        }

        /// <summary>
        /// The DOFixedAssetSaleValue returned here is the type SellFixedAsset takes as sv, so a
        /// computed sale value can be shown, adjusted and then passed on to record the sale.
        /// CreateFixedAssetSaleValue also yields one of this type.
        /// </summary>
        public DOFixedAssetSaleValue CalculateSaleValue(int assetID, double saleValue, DateTime sellDate)
        {
            return base.Channel.CalculateSaleValue(assetID, saleValue, sellDate);
        }

        public void SellFixedAsset(int assetID, DataObjects.FixedAsset.DOFixedAssetSaleValue sv, string notes)
        {
            base.Channel.SellFixedAsset(assetID, sv, notes);
        }

        public List<DataObjects.FixedAsset.DOFixedAssetTypeLoc> GetFixedAssetTypeLocations(int typeID)
        {
            return base.Channel.GetFixedAssetTypeLocations(typeID);
        }

        public DOFixedAssetTypeLoc SaveFixedAssetTypeLocation(DOFixedAssetTypeLoc typeLoc)
        {
            return base.Channel.SaveFixedAssetTypeLocation(typeLoc);
        }

        /// <summary>
        /// The copy is made by the service, and the source asset is looked up by code rather than
        /// by ID. shallow is only forwarded.
        /// </summary>
        public DOFixedAsset DuplicateFixedAssetByAssetCode(string assetCode, bool shallow)
        {
            return base.Channel.DuplicateFixedAssetByAssetCode(assetCode, shallow);
        }


        public DOFixedAsset AdjustFixedAssetValue(DOFixedAsset asset)
        {
            return base.Channel.AdjustFixedAssetValue(asset);
        }


        /// <summary>
        /// Labels are read by report parameters and written back as a list of assets. The List
        /// returned here satisfies the IList that SaveFixedAssetLabels accepts, so the same assets
        /// can be sent back after editing.
        /// </summary>
        public List<DOFixedAsset> GetFixedAssetLabels(IList<DOReportParameter> parameters)
        {
            return base.Channel.GetFixedAssetLabels(parameters);
        }

        public void SaveFixedAssetLabels(IList<DOFixedAsset> assets)
        {
            base.Channel.SaveFixedAssetLabels(assets);
        }

        public List<DOLookupExternal> GetDepreciations()
        {
            return base.Channel.GetDepreciations();
        }


        public bool CheckDepreciationNameUnique(string description)
        {
            return base.Channel.CheckDepreciationNameUnique(description);
        }


        /// <summary>
        /// removeTransactions is forwarded with the depreciation; no transaction handling happens
        /// on the client.
        /// </summary>
        public DOLookupExternal SaveDepreciation(DOLookupExternal dep, bool removeTransactions)
        {
            return base.Channel.SaveDepreciation(dep, removeTransactions);
        }

        /// <summary>
        /// Returns the export as a string built by the service. exportType and exportID are passed
        /// through unchanged.
        /// </summary>
        public string ExportJournals(JournalExportTypes exportType, int exportID)
        {
            return base.Channel.ExportJournals(exportType, exportID);
        }

        public List<DOFixedAssetJournalExport> GetJournalExports()
        {
            return base.Channel.GetJournalExports();
        }


		/// <summary>
		/// The reconciliation calls below all take a DOFixedAssetReconciliation, together with a
		/// location, staff member or reconciliation user. A caller can hold the object from
		/// CreateFixedAssetReconciliation or GetCurrentReconciliation and pass it through the rest.
		/// </summary>
		public DOFixedAssetReconciliation SaveReconciliation(DOFixedAssetReconciliation rec)
		{
			return base.Channel.SaveReconciliation(rec);
		}

		public DOFixedAssetReconciliation CreateFixedAssetReconciliation(bool isSingle)
		{
			return base.Channel.CreateFixedAssetReconciliation(isSingle);
		}

		public DOFixedAssetReconciliation GetCurrentReconciliation()
		{
			return base.Channel.GetCurrentReconciliation();
		}

		/// <summary>
		/// forceRecReopen is only forwarded. Enrolment returns the DOFixedAssetRecUser type that
		/// SaveReconciliationUser, ReconciliationRemoveUser and ReconciliationCancel take.
		/// </summary>
		public DOFixedAssetRecUser ReconciliationEnrolUser(DOFixedAssetLocation loc, DOFixedAssetReconciliation rec, DOStaffMember staff, bool forceRecReopen)
		{
			return base.Channel.ReconciliationEnrolUser(loc, rec, staff, forceRecReopen);
		}

		public DOFixedAssetRecUser GetCurrentRecUser(DOFixedAssetReconciliation rec, DOStaffMember staff, DOFixedAssetLocation loc)
		{
			return base.Channel.GetCurrentRecUser(rec, staff, loc);
		}
		public List<DOFixedAssetRecUser> GetEnrolledRecUsers(DOFixedAssetReconciliation rec)
		{
			return base.Channel.GetEnrolledRecUsers(rec);
		}

		public List<DOFixedAssetLocation> GetRecNonFinalisedLocations(DOFixedAssetReconciliation rec, bool includeNonCountedLocs)
		{
			return base.Channel.GetRecNonFinalisedLocations(rec, includeNonCountedLocs);
		}

		public List<DOFixedAssetRecAsset> GetRecAssets(DOFixedAssetReconciliation rec, DOFixedAssetLocation loc)
		{
			return base.Channel.GetRecAssets(rec, loc);
		}

		public void SaveReconciliationAssets(List<DOFixedAssetRecAsset> recAssets)
		{
			base.Channel.SaveReconciliationAssets(recAssets);
		}

		public DOFixedAssetRecUser SaveReconciliationUser(DOFixedAssetRecUser recUser)
		{
			return base.Channel.SaveReconciliationUser(recUser);
		}

		public void ReconciliationRemoveUser(DOFixedAssetRecUser recUser)
		{
			base.Channel.ReconciliationRemoveUser(recUser);
		}

		public void ReconciliationCancel(DOFixedAssetReconciliation rec, DOFixedAssetRecUser recUser)
		{
			base.Channel.ReconciliationCancel(rec, recUser);
		}

		/// <summary>
		/// The asset is named by code rather than passed as an object, and the service returns the
		/// resulting DOFixedAssetRecAsset.
		/// </summary>
		public DOFixedAssetRecAsset TransferRecAssetToLoc(string assetCode, DOFixedAssetLocation transferToLoc, DOFixedAssetReconciliation rec)
		{
			return base.Channel.TransferRecAssetToLoc(assetCode, transferToLoc, rec);
		}

		/// <summary>
		/// The List of DOFixedAsset returned here matches the assetsToWriteOff parameter of
		/// ReconciliationCommit. It can be filtered and then passed straight on.
		/// </summary>
		public List<DOFixedAsset> GetMissingAssetsForRec(DOFixedAssetReconciliation rec)
		{
			return base.Channel.GetMissingAssetsForRec(rec);
		}
		public void ReconciliationCommit(DOFixedAssetReconciliation rec, List<DOFixedAsset> assetsToWriteOff)
		{
			base.Channel.ReconciliationCommit(rec, assetsToWriteOff);
		}

        public DOFixedAssetSaleValue CreateFixedAssetSaleValue()
        {
            return base.Channel.CreateFixedAssetSaleValue();
        }
        public void Ping()
        {
            base.Channel.Ping();
        }

        /// <summary>
        /// Deletion here, and sale reversal below, go by asset ID alone, with nothing checked on
        /// the client first.
        /// </summary>
        public void DeleteFixedAsset(int fixedAssetID)
        {
            base.Channel.DeleteFixedAsset(fixedAssetID);
        }

        public void ReverseAssetSale(int fixedAssetID)
        {
            base.Channel.ReverseAssetSale(fixedAssetID);
        }

        /// <summary>
        /// Both validators return the service's bool, and supressExceptions is only forwarded.
        /// Callers must be ready for a false result as well as any exception the call raises.
        /// </summary>
        public bool ValidateAdjustFixedAsset(Mellelix.DataObjects.Transient.DOApplicationSettingContext appContext, bool supressExceptions, DOFixedAsset asset)
        {
            return base.Channel.ValidateAdjustFixedAsset(appContext, supressExceptions, asset);
        }

        public bool ValidateAssetSaleAccountCodes(bool supressExceptions, DOFixedAsset asset)
        {
            return base.Channel.ValidateAssetSaleAccountCodes(supressExceptions, asset);
        }

        public DOFixedAssetType GetFixedAssetTypeByID(int typeID)
        {
            return base.Channel.GetFixedAssetTypeByID(typeID);
        }

        public void ReverseAndDeleteTransactions(DOFixedAssetTransaction tran)
        {
            base.Channel.ReverseAndDeleteTransactions(tran);
        }

        /// <summary>
        /// The Full variants take the same includeInactive flag as GetFixedAssetTypes and
        /// GetFixedAssetLocations and return the same element types. How much more they fill in is
        /// up to the service.
        /// </summary>
        public List<DOFixedAssetType> GetFixedAssetTypesFull(bool includeInactive)
        {
            return base.Channel.GetFixedAssetTypesFull(includeInactive);
        }

        public List<DOFixedAssetLocation> GetFixedAssetLocationsFull(bool includeInactive)
        {
            return base.Channel.GetFixedAssetLocationsFull(includeInactive);
        }


        /// <summary>
        ///   used for utlity when user changes depreciation on existing fixed asset type
        ///   all asset book value must be updated to reflect previous depreciation transactions
        /// </summary>
        public void UpdateFixedAssetBookValueAll()
        {
            // This call takes no arguments and returns nothing, so success shows only as the call
            // returning without an exception. The asset update below behaves the same way.
            base.Channel.UpdateFixedAssetBookValueAll();
        }

        /// <summary>
        /// Utility method to update all fixed assets accumulated depn when changing depn method
        /// </summary>
        public void UpdateFixedAssetAccumulatedDepn()
        {
            base.Channel.UpdateFixedAssetAccumulatedDepn();
        }

        /// <summary>
        /// GL codes can be fetched for one asset or for a whole type, and both calls return the
        /// same DOFixedAssetGLCode shape.
        /// </summary>
        public DOFixedAssetGLCode GetFixedAssetGLCodes(DOFixedAsset asset)
        {
            return base.Channel.GetFixedAssetGLCodes(asset); 
        }

        public DOFixedAssetGLCode GetFixedAssetGLCodesByType(DOFixedAssetType type)
        {
            return base.Channel.GetFixedAssetGLCodesByType(type);
        }

        public List<DOFixedAsset> GetFixedAssets(int departmentID,string assetCodeFrom,string assetCodeTo, int typeID,int locationID)
        {   
            // The department, asset code range, type and location filter here is the same set that
            // SwapDepartments takes first. A caller can list the matching assets and then pass
            // that same filter to move them.
            return base.Channel.GetFixedAssets(departmentID,assetCodeFrom,assetCodeTo, typeID,locationID);
        }

        public void SwapDepartments(int sourceDepartmentID, string assetCodeFrom, string assetCodeTo, int typeID, int locationID, int destinationDepartmentID)
        {
            // The source filter comes first and destinationDepartmentID last, all forwarded in one
            // call.
            base.Channel.SwapDepartments(sourceDepartmentID, assetCodeFrom, assetCodeTo, typeID,
              locationID, destinationDepartmentID);
        }
    }
}
