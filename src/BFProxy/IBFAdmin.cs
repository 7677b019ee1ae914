/*
 * Declares the Admin operations a client reaches over WCF: backup, restore, add and delete of
 * databases, backup schedules, import and export routines, audit numbering, purges, cashbook
 * imports and service maintenance. Every member is an [OperationContract], so each call is a
 * request-reply exchange, and a void method still blocks the caller until the service finishes and
 * returns any fault. The CallbackContract makes the contract duplex, so a channel needs a binding
 * that supports callbacks and a client callback object. Contract and action names default to the
 * interface and method names, so renaming either breaks peers built against the old names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.ImportExport;
using Mellelix.DataObjects.Transient;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Admin service, as its client ClientAdmin calls it.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IMyContractCallback))]
    public interface IBFAdmin
    {
        /// <summary>
        /// The example program calls this once after BroadcastMessage and prints the returned
        /// string.
        /// </summary>
        [OperationContract]
        string DatabaseBackup();

        [OperationContract]
        string DatabaseBackupFileName(string fileName);

        [OperationContract]
        void DatabaseRestore(string fileName);

        /// <summary>
        /// Takes only a file extension; the restore data itself is sent separately through
        /// DatabaseRestoreFromStream.
        /// </summary>
        [OperationContract]
        string StartDatabaseRestoreFromStream(string fileExtension);

        /// <summary>
        /// The MemoryStream is serialized whole into one request message, so the size of a restore
        /// sent this way is bounded by the binding's received-message size quota.
        /// </summary>
        [OperationContract]
        void DatabaseRestoreFromStream(MemoryStream backupStream, string fileName);

        [OperationContract]
        void DatabaseDelete(DODatabase myDBO);

        [OperationContract]
        void DatabaseAdd();

        [OperationContract]
        string GetCurrentDatabaseName();

        [OperationContract]
        string GetDefaultBackupFolder();

        [OperationContract]
        void SetDefaultBackupFolder(string path);

        [OperationContract]
        List<string> GetBackupFiles(string myFolderPath);

        /// <summary>
        /// Returns a long, so the length of a file larger than 2 GB still fits.
        /// </summary>
        [OperationContract]
        long GetBackupFileLength(string fileName);

        /// <summary>
        /// The reply carries a MemoryStream whole in one message; chunksize and offset let a caller
        /// fetch a large file over several calls, each reply staying under the binding's size
        /// quota.
        /// </summary>
        [OperationContract]
        MemoryStream GetBackupFileFromStream(string backupFile, int chunksize, long offset);

        [OperationContract]
        DOAdminBackupSchedule AddAdminBackupSchedule(DOAdminBackupSchedule adminBackupSchedule);

        [OperationContract]
        List<DOAdminBackupSchedule> GetAdminBackupScheduleAll();

        [OperationContract]
        List<DOAdminBackupSchedule> GetAdminBackupSchedulesByUser();

        [OperationContract]
        bool DeleteAdminBackupSchedule(DOAdminBackupSchedule adminBackupSchedule, bool IsSystem);

        /// <summary>
        /// Same chunked pattern as GetBackupFileFromStream, but for any folder and file named by
        /// the caller.
        /// </summary>
        [OperationContract]
        MemoryStream GetFileFromStream(string folderPath, string file, int chunksize, long offset);

        [OperationContract]
        string GetServerMachineName();

        [OperationContract]
        string GetServerInstallPath();

        [OperationContract]
        DOImportExportRoutine CreateNewImportExportRoutine(ImportExportType importExportType, ImportExportFileType fileType, int dataType, string routineName);

        [OperationContract]
        List<DOImportExportRoutine> GetImportExportRoutines(ImportExportType type);

        [OperationContract]
        List<DOLookupInternal> GetImportExportDataTypes(ImportExportType type);

        [OperationContract]
        List<DOImportExportField> GetImportExportAvailableFields(ImportExportType fieldType, int routineDataTypeID);

        [OperationContract]
        void SaveImportExportRoutine(DOImportExportRoutine routine);

        [OperationContract]
        string ImportData(DOImportExportRoutine routine, MemoryStream data);

        [OperationContract]
        void PurgeStaffMember();

        [OperationContract]
        bool PurgeFixedAssetValues();

        [OperationContract]
        bool PurgeFixedAssetAll();

        [OperationContract]
        List<DOImportExportParameter> GetImportExportAvailableParameters(int routineDataTypeID, List<DOImportExportField> selectedFields);

        [OperationContract]
        List<DOImportExportParameter> GetImportExportRoutineParameters(int routineID);

        [OperationContract]
        string ExportData(DOImportExportRoutine routine);

        [OperationContract]
        void DeleteImportExportRoutine(DOImportExportRoutine routine);

        [OperationContract]
        double GetCurrentTaxRate(DateTime date, DOCountry country);

        /// <summary>
        /// Returns a System.Version, which crosses the wire as a serialized copy.
        /// </summary>
        [OperationContract]
        Version GetServiceVersion();

        [OperationContract]
        bool CloseFinancialYear(bool closeConfirmed, bool forceRecloseOfLastYear, DateTime finYear);

        /// <summary>
        /// As a request-reply void operation, a call that returns without a fault confirms a full
        /// round trip to the service.
        /// </summary>
        [OperationContract]
        void Ping();

        [OperationContract]
        string CheckServiceUpdates();

        [OperationContract]
        string UpdateService();

        [OperationContract]
        string GetDefaultFactorySettingsFilename();

        [OperationContract]
        void RestoreDatabaseFactoryDefaults(string databaseName);

        [OperationContract]
        DOImportExportRoutine GetImportExportRoutineByID(int routineID);

        [OperationContract]
        int GetNextAuditNum(AuditNumType type);

        [OperationContract]
        int GetCurrentAuditNum(AuditNumType type);

        /// <summary>
        /// Takes an explicit flag for whether the stored number may be lowered. Without it, only
        /// increases would be expected.
        /// </summary>
        [OperationContract]
        void UpdateAuditNum(AuditNumType type, int auditNumber, bool allowNumberReduction);

        [OperationContract]
        void ImportCashbookCSV(MemoryStream data, CashbookCSVBank bank, DOFinAccountGL bankAccount);

        [OperationContract]
        void ImportCashbookQIF(MemoryStream data, DOFinAccountGL bankAccount);

        [OperationContract]
        void ImportCashbookOFX(MemoryStream data, DOFinAccountGL bankAccount);

        [OperationContract]
        void PurgeCashbookBankRec();

        [OperationContract]
        void PurgeCashbookImportRules();

        [OperationContract]
        void PurgeCashbookSavedTrans();

        [OperationContract]
        void PurgeCashbookTax();

        [OperationContract]
        void PurgeFinancialTransactions();

        [OperationContract]
        void PurgeFinancialBudgets();

        [OperationContract]
        void TestCleanUp(string securityCode);

        /// <summary>
        /// userData is an out parameter typed object; it comes back in the same reply, and its
        /// runtime type must be one the DataContractSerializer knows, as primitives are by default.
        /// </summary>
        [OperationContract]
        MemoryStream PerformDataConversion(DataConverterType type, string connectionString, List<object> parameters, string dataSource, out object userData);

        [OperationContract]
        void AttemptAuditNumRollback(AuditNumType type, int auditNumToRollBack);

        [OperationContract]
        DataTable GetDataTable(string sql);

        [OperationContract]
        int ExecuteNonQueryInfAdmins(string sql);
    }
}
