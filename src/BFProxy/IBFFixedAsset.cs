/*
 * Declares the WCF service contract for fixed assets, covering asset types, locations, assets and
 * their values, depreciation, sales, journal exports and stock-count reconciliations. The client
 * proxy and the service must both build against this interface, so any change to a name, parameter
 * or type changes the wire contract for both sides. No operation sets IsOneWay, so every call is
 * request-reply: void operations still wait for the service to finish and receive its faults. Data
 * objects travel as serialized copies, so the service's changes reach the caller only through
 * return values.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.FixedAsset;
using Mellelix.DataObjects.Reporting;
using Mellelix.DataObjects.Staff;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the FixedAsset service, as its client ClientFixedAsset calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFFixedAsset
    {
        /// <summary>
        /// Even the Create operations are service round trips: the caller gets a new DOFixedAsset
        /// built by the service, not one constructed locally, so it costs a network call each time.
        /// </summary>
        [OperationContract]
        DOFixedAsset CreateFixedAsset();

        /// <summary>
        /// DataObjects.FixedAsset.DOFixedAssetType resolves through the enclosing Mellelix
        /// namespace to the same type as the short DOFixedAssetType used further down. The two
        /// spellings are interchangeable.
        /// </summary>
        [OperationContract]
        List<DataObjects.FixedAsset.DOFixedAssetType> GetFixedAssetTypes(bool includeInactive);

        [OperationContract]
        DataObjects.FixedAsset.DOFixedAssetType CreateFixedAssetType();

        /// <summary>
        /// The parameter name supressExceptions is part of the message element names WCF generates.
        /// Renaming or reordering parameters here breaks callers built against the current shape.
        /// The saved type is returned because the argument the service changed is only a
        /// deserialized copy.
        /// </summary>
        [OperationContract]
        DataObjects.FixedAsset.DOFixedAssetType SaveFixedAssetType(Mellelix.DataObjects.FixedAsset.DOFixedAssetType assetType, bool supressExceptions);

        /// <summary>
        /// Returns nothing, so any values the service assigns while saving the list never reach the
        /// caller. Reload with GetFixedAssetTypes if they are needed.
        /// </summary>
        [OperationContract]
        void SaveFixedAssetTypes(List<DataObjects.FixedAsset.DOFixedAssetType> types);

        /// <summary>
        /// Takes both the candidate description and a type ID, so callers must send the ID of the
        /// record being edited together with the text.
        /// </summary>
        [OperationContract]
        bool IsFixedAssetTypeDescriptionUnique(string description, int fixedAssetTypeID);

        [OperationContract]
        List<DataObjects.FixedAsset.DOFixedAssetLocation> GetFixedAssetLocations(bool includeInactive);

        [OperationContract]
        DataObjects.FixedAsset.DOFixedAssetLocation CreateFixedAssetLocation();

        [OperationContract]
        DataObjects.FixedAsset.DOFixedAssetLocation SaveFixedAssetLocation(Mellelix.DataObjects.FixedAsset.DOFixedAssetLocation assetLocation);

        [OperationContract]
        void SaveFixedAssetLocations(List<DataObjects.FixedAsset.DOFixedAssetLocation> locs);

        [OperationContract]
        bool IsFixedAssetLocationDescriptionUnique(string description, int fixedAssetLocationID);

        [OperationContract]
        void PurgeFixedAssetType(Mellelix.DataObjects.FixedAsset.DOFixedAssetType fixedAssetType);

        [OperationContract]
        void PurgeFixedAssetLocation(Mellelix.DataObjects.FixedAsset.DOFixedAssetLocation fixedAssetLocation);

        /// <summary>
        /// The recalculateDepreciation flag travels with the asset in the same request. Use the
        /// returned asset afterwards, not the instance passed in.
        /// </summary>
        [OperationContract]
        DOFixedAsset SaveFixedAsset(DOFixedAsset asset, bool recalculateDepreciation);

        [OperationContract]
        List<Mellelix.DataObjects.FixedAsset.DOFixedAssetGroup> GetFixedAssetGroups();

        /// <summary>
        /// The three include flags are independent booleans sent alongside the grid definition, so
        /// callers choose active, inactive and sold assets in any combination.
        /// </summary>
        [OperationContract]
        List<Mellelix.DataObjects.FixedAsset.DOFixedAssetResult> SearchFixedAssets(Mellelix.CommonUtilities.FixedAssetGridViewDef viewDef, bool includeActive, bool includeInactive, bool includeSold);

        [OperationContract]
        DOFixedAsset GetFixedAssetByAssetCode(string code);

        [OperationContract]
        bool IsAssetCodeUnique(string assetCode);

        [OperationContract]
        DataObjects.FixedAsset.DOFixedAssetBookValue CalculateBookValue(int assetID, int lookupDepreciationID);

        [OperationContract]
        List<DataObjects.FixedAsset.DOFixedAssetTransaction> GetFixedAssetTransactions(int assetID, int lookupDepreciationID, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Takes a full DateTime, not a month number. Only the value the caller builds is sent.
        /// </summary>
        [OperationContract]
        void ProcessDepreciation(DateTime monthToProcess);

        /// <summary>
        /// The amount is a double, unlike the decimal price operations on the products contract, so
        /// fractional currency values are subject to binary floating-point rounding.
        /// </summary>
        [OperationContract]
        void IncreaseAssetValue(int assetID, double value, DateTime purchaseDate, string note, string assetCode);

        [OperationContract]
        DOFixedAssetSaleValue CalculateSaleValue(int assetID, double saleValue, DateTime sellDate);

        /// <summary>
        /// Accepts a DOFixedAssetSaleValue, the same type CalculateSaleValue returns and
        /// CreateFixedAssetSaleValue creates.
        /// </summary>
        [OperationContract]
        void SellFixedAsset(int assetID, DataObjects.FixedAsset.DOFixedAssetSaleValue sv, string notes);

        [OperationContract]
        List<DataObjects.FixedAsset.DOFixedAssetTypeLoc> GetFixedAssetTypeLocations(int typeID);

        [OperationContract]
        DOFixedAssetTypeLoc SaveFixedAssetTypeLocation(DOFixedAssetTypeLoc typeLoc);

        [OperationContract]
        DOFixedAsset DuplicateFixedAssetByAssetCode(string assetCode, bool shallow);

        [OperationContract]
        DOFixedAsset AdjustFixedAssetValue(DOFixedAsset asset);

        /// <summary>
        /// The parameter is declared as an interface collection. The serializer sends its elements,
        /// and the service receives its own collection instance, not the caller's list.
        /// </summary>
        [OperationContract]
        List<DOFixedAsset> GetFixedAssetLabels(IList<DOReportParameter> parameters);

        [OperationContract]
        void SaveFixedAssetLabels(IList<DOFixedAsset> assets);

        [OperationContract]
        List<DOLookupExternal> GetDepreciations();

        [OperationContract]
        bool CheckDepreciationNameUnique(string description);

        [OperationContract]
        DOLookupExternal SaveDepreciation(DOLookupExternal dep, bool removeTransactions);

        /// <summary>
        /// The export comes back as a single string in one reply, so its whole size travels in one
        /// response message.
        /// </summary>
        [OperationContract]
        string ExportJournals(JournalExportTypes exportType, int exportID);

        [OperationContract]
        List<DOFixedAssetJournalExport> GetJournalExports();

        [OperationContract]
        DOFixedAssetReconciliation SaveReconciliation(DOFixedAssetReconciliation rec);

        [OperationContract]
        DOFixedAssetReconciliation CreateFixedAssetReconciliation(bool isSingle);

        [OperationContract]
        DOFixedAssetReconciliation GetCurrentReconciliation();

        /// <summary>
        /// Reconciliation, location and staff objects are passed whole, not by ID, so each of these
        /// calls serializes the full objects in the request.
        /// </summary>
        [OperationContract]
        DOFixedAssetRecUser ReconciliationEnrolUser(DOFixedAssetLocation loc, DOFixedAssetReconciliation rec, DOStaffMember staff, bool forceRecReopen);

        [OperationContract]
        DOFixedAssetRecUser GetCurrentRecUser(DOFixedAssetReconciliation rec, DOStaffMember staff, DOFixedAssetLocation loc);

        [OperationContract]
        List<DOFixedAssetRecUser> GetEnrolledRecUsers(DOFixedAssetReconciliation rec);

        [OperationContract]
        List<DOFixedAssetLocation> GetRecNonFinalisedLocations(DOFixedAssetReconciliation rec, bool includeNonCountedLocs);

        [OperationContract]
        List<DOFixedAssetRecAsset> GetRecAssets(DOFixedAssetReconciliation rec, DOFixedAssetLocation loc);

        [OperationContract]
        void SaveReconciliationAssets(List<DOFixedAssetRecAsset> recAssets);

        [OperationContract]
        DOFixedAssetRecUser SaveReconciliationUser(DOFixedAssetRecUser recUser);

        [OperationContract]
        void ReconciliationRemoveUser(DOFixedAssetRecUser recUser);

        [OperationContract]
        void ReconciliationCancel(DOFixedAssetReconciliation rec, DOFixedAssetRecUser recUser);

        [OperationContract]
        DOFixedAssetRecAsset TransferRecAssetToLoc(string assetCode, DOFixedAssetLocation transferToLoc, DOFixedAssetReconciliation rec);

        [OperationContract]
        List<DOFixedAsset> GetMissingAssetsForRec(DOFixedAssetReconciliation rec);

        /// <summary>
        /// Both the reconciliation and the full list of assets to write off are sent in one
        /// request.
        /// </summary>
        [OperationContract]
        void ReconciliationCommit(DOFixedAssetReconciliation rec, List<DOFixedAsset> assetsToWriteOff);

        [OperationContract]
        DOFixedAssetSaleValue CreateFixedAssetSaleValue();

        /// <summary>
        /// Takes nothing and returns nothing, but because it is request-reply, a normal return
        /// shows a full round trip to the service succeeded.
        /// </summary>
        [OperationContract]
        void Ping();

        [OperationContract]
        void DeleteFixedAsset(int fixedAssetID);

        [OperationContract]
        void ReverseAssetSale(int fixedAssetID);

        /// <summary>
        /// DOApplicationSettingContext is written with its full Transient namespace because this
        /// file has no using directive for that namespace.
        /// </summary>
        [OperationContract]
        bool ValidateAdjustFixedAsset(Mellelix.DataObjects.Transient.DOApplicationSettingContext appContext, bool supressExceptions, DOFixedAsset asset);

        [OperationContract]
        bool ValidateAssetSaleAccountCodes(bool supressExceptions, DOFixedAsset asset);

        [OperationContract]
        DOFixedAssetType GetFixedAssetTypeByID(int typeID);

        [OperationContract]
        void ReverseAndDeleteTransactions(DOFixedAssetTransaction tran);

        [OperationContract]
        List<DOFixedAssetType> GetFixedAssetTypesFull(bool includeInactive);

        [OperationContract]
        List<DOFixedAssetLocation> GetFixedAssetLocationsFull(bool includeInactive);

        [OperationContract]
        void UpdateFixedAssetBookValueAll();

        [OperationContract]
        void UpdateFixedAssetAccumulatedDepn();

        [OperationContract]
        DOFixedAssetGLCode GetFixedAssetGLCodes(DOFixedAsset asset);

        [OperationContract]
        DOFixedAssetGLCode GetFixedAssetGLCodesByType(DOFixedAssetType type);

        /// <summary>
        /// GetFixedAssets and SwapDepartments take the same department, asset-code range, type and
        /// location parameters in the same order. SwapDepartments adds the destination department
        /// last.
        /// </summary>
        [OperationContract]
        List<DOFixedAsset> GetFixedAssets(int departmentID, string assetCodeFrom, string assetCodeTo, int typeID, int locationID);

        [OperationContract]
        void SwapDepartments(int sourceDepartmentID, string assetCodeFrom, string assetCodeTo, int typeID, int locationID, int destinationDepartmentID);
    }
}
