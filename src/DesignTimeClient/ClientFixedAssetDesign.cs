/*
 * Implements the fixed-asset client interface with fixed local results and no data access.
 * SearchFixedAssets returns a new empty list, and the two validation methods return true whatever
 * they are passed. Every other member throws NotImplementedException as soon as it is called. This
 * covers asset and type lookups, depreciation, sales, journal export and reconciliation. The class
 * has no fields, so calls share no state and need no order, and any other interface call routed
 * through this class ends in an exception.
 */
using System;
using System.Collections.Generic;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.FixedAsset;
using Mellelix.DataObjects.Reporting;
using Mellelix.DataObjects.Staff;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFClient.DesignTimeClient
{
    /// <summary>
    /// Satisfies Interfaces.IClientFixedAsset, so it can be passed anywhere that interface is
    /// expected; nothing at the type level sets it apart, and the difference only shows when a
    /// throwing member is called.
    /// </summary>
    public class ClientFixedAssetDesign : Interfaces.IClientFixedAsset
    {
        /// <summary>
        /// Throws before any filter argument is read, so an empty code range or zero IDs give an
        /// exception rather than an empty list.
        /// </summary>
        public List<DOFixedAsset> GetFixedAssets(int departmentID, string assetCodeFrom, string assetCodeTo, int typeID, int locationID)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// No department is moved: the call throws, so a caller that catches nothing stops here and
        /// its own later steps do not run.
        /// </summary>
        public void SwapDepartments(int sourceDepartmentID, string assetCodeFrom, string assetCodeTo, int typeID, int locationID, int destinationDepartmentID)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This and UpdateFixedAssetAccumulatedDepn below both throw immediately, so no book value
        /// or accumulated depreciation figure changes.
        /// </summary>
        public void UpdateFixedAssetBookValueAll()
        {
            throw new NotImplementedException();
        }

        public void UpdateFixedAssetAccumulatedDepn()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Unlike SearchFixedAssets, this returns no object; a caller needing a fresh DOFixedAsset
        /// gets an exception instead of an empty instance.
        /// </summary>
        public DOFixedAsset CreateFixedAsset()
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetType> GetFixedAssetTypes(bool includeInactive)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetType CreateFixedAssetType()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The supressExceptions flag has no effect: the exception is thrown whether true or false
        /// is passed.
        /// </summary>
        public DOFixedAssetType SaveFixedAssetType(DOFixedAssetType assetType, bool supressExceptions)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gives no answer at all, unlike the validation methods further down that always answer
        /// true, so a uniqueness check on a type description ends in an exception.
        /// </summary>
        public bool IsFixedAssetTypeDescriptionUnique(string description, int fixedAssetTypeID)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetLocation> GetFixedAssetLocations(bool includeInactive)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetLocation CreateFixedAssetLocation()
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetLocation SaveFixedAssetLocation(DOFixedAssetLocation assetLocation)
        {
            throw new NotImplementedException();
        }

        public bool IsFixedAssetLocationDescriptionUnique(string description, int fixedAssetLocationID)
        {
            throw new NotImplementedException();
        }

        public void PurgeFixedAssetType(DOFixedAssetType fixedAssetType)
        {
            throw new NotImplementedException();
        }

        public void PurgeFixedAssetLocation(DOFixedAssetLocation fixedAssetLocation)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// recalculateDepreciation is never read, and the asset passed in is neither saved nor
        /// returned.
        /// </summary>
        public DOFixedAsset SaveFixedAsset(DOFixedAsset asset, bool recalculateDepreciation)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetGroup> GetFixedAssetGroups()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns a new empty list on every call, whatever viewDef and the three status flags
        /// hold. Passing false for all three flags and passing true for all three give the same
        /// empty result, and because viewDef is never read, null is accepted. Each call builds its
        /// own list, so items a caller adds to one result do not show up in the next.
        /// </summary>
        public List<DOFixedAssetResult> SearchFixedAssets(FixedAssetGridViewDef viewDef, bool includeActive, bool includeInactive, bool includeSold)
        {
            return new List<DOFixedAssetResult>();
        }

        public DOFixedAsset GetFixedAssetByAssetCode(string code)
        {
            throw new NotImplementedException();
        }

        public bool IsAssetCodeUnique(string assetCode)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetBookValue CalculateBookValue(int assetID, int lookupDepreciationID)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetTransaction> GetFixedAssetTransactions(int assetID, int lookupDepreciationID, DateTime startDate, DateTime endDate)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws for any monthToProcess, so no month's depreciation is processed.
        /// </summary>
        public void ProcessDepreciation(DateTime monthToProcess)
        {
            throw new NotImplementedException();
        }

        public void IncreaseAssetValue(int assetID, double value, DateTime purchaseDate, string note, string assetCode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// SellFixedAsset takes a DOFixedAssetSaleValue of the type this method returns; both
        /// throw, so neither step of that sequence completes here.
        /// </summary>
        public DOFixedAssetSaleValue CalculateSaleValue(int assetID, double saleValue, DateTime sellDate)
        {
            throw new NotImplementedException();
        }

        public void SellFixedAsset(int assetID, DOFixedAssetSaleValue sv, string notes)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetTypeLoc> GetFixedAssetTypeLocations(int typeID)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetTypeLoc SaveFixedAssetTypeLocation(DOFixedAssetTypeLoc typeLoc)
        {
            throw new NotImplementedException();
        }

        public DOFixedAsset DuplicateFixedAssetByAssetCode(string assetCode, bool shallow)
        {
            throw new NotImplementedException();
        }

        public DOFixedAsset AdjustFixedAssetValue(DOFixedAsset asset)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAsset> GetFixedAssetLabels(IList<DOReportParameter> parameters)
        {
            throw new NotImplementedException();
        }

        public void SaveFixedAssetLabels(IList<DOFixedAsset> assets)
        {
            throw new NotImplementedException();
        }

        public List<DOLookupExternal> GetDepreciations()
        {
            throw new NotImplementedException();
        }

        public bool CheckDepreciationNameUnique(string description)
        {
            throw new NotImplementedException();
        }

        public DOLookupExternal SaveDepreciation(DOLookupExternal dep, bool removeTransactions)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// No export text is produced for any exportType or exportID.
        /// </summary>
        public string ExportJournals(JournalExportTypes exportType, int exportID)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetJournalExport> GetJournalExports()
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetReconciliation SaveReconciliation(DOFixedAssetReconciliation rec)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetReconciliation CreateFixedAssetReconciliation(bool isSingle)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetReconciliation GetCurrentReconciliation()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Every reconciliation member, from SaveReconciliation through ReconciliationCommit,
        /// throws whatever staff, location, reconciliation or forceRecReopen value is passed. As a
        /// result no reconciliation can be opened, counted or committed through this class.
        /// </summary>
        public DOFixedAssetRecUser ReconciliationEnrolUser(DOFixedAssetLocation loc, DOFixedAssetReconciliation rec, DOStaffMember staff, bool forceRecReopen)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetRecUser GetCurrentRecUser(DOFixedAssetReconciliation rec, DOStaffMember staff, DOFixedAssetLocation loc)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetRecUser> GetEnrolledRecUsers(DOFixedAssetReconciliation rec)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetLocation> GetRecNonFinalisedLocations(DOFixedAssetReconciliation rec, bool includeNonCountedLocs)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetRecAsset> GetRecAssets(DOFixedAssetReconciliation rec, DOFixedAssetLocation loc)
        {
            throw new NotImplementedException();
        }

        public void SaveReconciliationAssets(List<DOFixedAssetRecAsset> recAssets)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetRecUser SaveReconciliationUser(DOFixedAssetRecUser recUser)
        {
            throw new NotImplementedException();
        }

        public void ReconciliationRemoveUser(DOFixedAssetRecUser recUser)
        {
            throw new NotImplementedException();
        }

        public void ReconciliationCancel(DOFixedAssetReconciliation rec, DOFixedAssetRecUser recUser)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetRecAsset TransferRecAssetToLoc(string assetCode, DOFixedAssetLocation transferToLoc, DOFixedAssetReconciliation rec)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAsset> GetMissingAssetsForRec(DOFixedAssetReconciliation rec)
        {
            throw new NotImplementedException();
        }

        public void ReconciliationCommit(DOFixedAssetReconciliation rec, List<DOFixedAsset> assetsToWriteOff)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetSaleValue CreateFixedAssetSaleValue()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ping throws too, so a connectivity check made through this class raises an exception
        /// instead of returning.
        /// </summary>
        public void Ping()
        {
            throw new NotImplementedException();
        }

        public void DeleteFixedAsset(int fixedAssetID)
        {
            throw new NotImplementedException();
        }

        public void ReverseAssetSale(int fixedAssetID)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Always returns true without reading appContext, asset or supressExceptions, so a null
        /// asset passes and no exception is raised whichever flag value is given.
        /// </summary>
        public bool ValidateAdjustFixedAsset(DOApplicationSettingContext appContext, bool supressExceptions, DOFixedAsset asset)
        {
            return true;
        }

        /// <summary>
        /// Also true for any asset, null included, and the supressExceptions flag changes nothing.
        /// </summary>
        public bool ValidateAssetSaleAccountCodes(bool supressExceptions, DOFixedAsset asset)
        {
            return true;
        }

        /// <summary>
        /// Throws for any typeID, including zero or a negative number.
        /// </summary>
        public DOFixedAssetType GetFixedAssetTypeByID(int typeID)
        {
            throw new NotImplementedException();
        }

        public void ReverseAndDeleteTransactions(DOFixedAssetTransaction tran)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetType> GetFixedAssetTypesFull(bool includeInactive)
        {
            throw new NotImplementedException();
        }

        public List<DOFixedAssetLocation> GetFixedAssetLocationsFull(bool includeInactive)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetGLCode GetFixedAssetGLCodes(DOFixedAsset asset)
        {
            throw new NotImplementedException();
        }

        public DOFixedAssetGLCode GetFixedAssetGLCodesByType(DOFixedAssetType type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This and SaveFixedAssetTypes throw before the list is touched, so an empty or null list
        /// fails the same way as a full one.
        /// </summary>
        public void SaveFixedAssetLocations(List<DOFixedAssetLocation> locs)
        {
            throw new NotImplementedException();
        }

        public void SaveFixedAssetTypes(List<DOFixedAssetType> types)
        {
            throw new NotImplementedException();
        }
    }
}
