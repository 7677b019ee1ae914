#pragma warning disable 1591

namespace Mellelix.BFClient {
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    using System.IO;
    using Mellelix.CommonUtilities.WCFExtensions;
    using System.Collections.Generic;
    using Mellelix.DataObjects;
    using System.Data;
    using Mellelix.DataObjects.Transient;
    using Mellelix.DataObjects.Financials;
    using Mellelix.CommonUtilities;
    using Mellelix.DataObjects.ImportExport;

    
    /// <summary>
    /// Makes the debugger step over these one-line forwarders, so stepping from caller code moves
    /// past the remote call rather than into this class.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    public class ClientAdmin : DuplexClientBase<Mellelix.BFProxy.IBFAdmin>, Mellelix.BFClient.Interfaces.IClientAdmin, Mellelix.BFProxy.IBFAdmin {
        /// <summary>
        /// The callback instance context supplies the local object that receives calls from the
        /// service over the duplex channel. The binding and address choose the transport and the
        /// endpoint.
        /// </summary>
        public ClientAdmin(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(callbackInstance, binding, remoteAddress) {
                // Behaviors on the endpoint description take effect when the channel is created,
                // and ClientBase creates Channel lazily on first use. Adding them here in the
                // constructor means they apply to every call below.
                Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
                Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
        }

        /// <summary>
        /// No method in this class catches anything. A fault or communication error from the
        /// channel reaches the caller as thrown, after whatever the added behaviors do with it.
        /// </summary>
        public string DatabaseBackup() {
            return Channel.DatabaseBackup();
        }

        public string DatabaseBackupFileName(string fileName) {
            return Channel.DatabaseBackupFileName(fileName);
        }

        public void DatabaseRestore(string fileName) {
            Channel.DatabaseRestore(fileName);
        }

        /// <summary>
        /// This class passes the two stream-restore calls through independently and enforces no
        /// order between them, so any sequencing is left to the caller and the service.
        /// </summary>
        public string StartDatabaseRestoreFromStream(string fileExtension) {
            return Channel.StartDatabaseRestoreFromStream(fileExtension);
        }

        /// <summary>
        /// The stream and file name reach the channel unchanged. Nothing here resets the stream's
        /// position or disposes of it.
        /// </summary>
        public void DatabaseRestoreFromStream(MemoryStream backupStream, string fileName) {
            Channel.DatabaseRestoreFromStream(backupStream, fileName);
        }

        public void DatabaseDelete(DODatabase myDBO) {
            Channel.DatabaseDelete(myDBO);
        }

        public void DatabaseAdd() {
            Channel.DatabaseAdd();
        }

        public string GetCurrentDatabaseName() {
            return Channel.GetCurrentDatabaseName();
        }

        public string GetDefaultBackupFolder() {
            return Channel.GetDefaultBackupFolder();
        }

        public void SetDefaultBackupFolder(string path) {
            Channel.SetDefaultBackupFolder(path);
        }

        public List<string> GetBackupFiles(string myFolderPath) {
            return Channel.GetBackupFiles(myFolderPath);
        }

        public long GetBackupFileLength(string fileName) {
            return Channel.GetBackupFileLength(fileName);
        }

        /// <summary>
        /// The offset and chunksize pass through unchanged. For example, with a length of 10,000
        /// from GetBackupFileLength and a chunksize of 4096, a caller stepping the offset would ask
        /// for 0, 4096 and 8192.
        /// </summary>
        public MemoryStream GetBackupFileFromStream(string backupFile, int chunksize, long offset) {
            return Channel.GetBackupFileFromStream(backupFile, chunksize, offset);
        }

        public DOAdminBackupSchedule AddAdminBackupSchedule(DOAdminBackupSchedule adminBackupSchedule) {
            return Channel.AddAdminBackupSchedule(adminBackupSchedule);
        }

        public List<DOAdminBackupSchedule> GetAdminBackupScheduleAll() {
            return Channel.GetAdminBackupScheduleAll();
        }

        public List<DOAdminBackupSchedule> GetAdminBackupSchedulesByUser() {
            return Channel.GetAdminBackupSchedulesByUser();
        }

        /// <summary>
        /// IsSystem is forwarded untouched, and this class adds no check of its own on which
        /// schedule may be deleted.
        /// </summary>
        public bool DeleteAdminBackupSchedule(DOAdminBackupSchedule adminBackupSchedule, bool IsSystem) {
            return Channel.DeleteAdminBackupSchedule(adminBackupSchedule, IsSystem);
        }

        /// <summary>
        /// Uses the same offset and chunksize pass-through as GetBackupFileFromStream, but takes a
        /// folder path as well as a file name.
        /// </summary>
        public MemoryStream GetFileFromStream(string folderPath, string file, int chunksize, long offset) {
            return Channel.GetFileFromStream(folderPath, file, chunksize, offset);
        }

        public string GetServerMachineName() {
            return Channel.GetServerMachineName();
        }

        public string GetServerInstallPath() {
            return Channel.GetServerInstallPath();
        }

        public DOImportExportRoutine CreateNewImportExportRoutine(ImportExportType importExportType, ImportExportFileType fileType, int dataType, string routineName) {
            return Channel.CreateNewImportExportRoutine(importExportType, fileType, dataType, routineName);
        }

        public List<DOImportExportRoutine> GetImportExportRoutines(ImportExportType type) {
            return Channel.GetImportExportRoutines(type);
        }

        public List<DOLookupInternal> GetImportExportDataTypes(ImportExportType type) {
            return Channel.GetImportExportDataTypes(type);
        }

        public List<DOImportExportField> GetImportExportAvailableFields(ImportExportType fieldType, int routineDataTypeID) {
            return Channel.GetImportExportAvailableFields(fieldType, routineDataTypeID);
        }

        public void SaveImportExportRoutine(DOImportExportRoutine routine) {
            Channel.SaveImportExportRoutine(routine);
        }

        public string ImportData(DOImportExportRoutine routine, MemoryStream data) {
            return Channel.ImportData(routine, data);
        }

        public void PurgeStaffMember() {
            Channel.PurgeStaffMember();
        }

        public bool PurgeFixedAssetValues() {
            return Channel.PurgeFixedAssetValues();
        }

        public bool PurgeFixedAssetAll() {
            return Channel.PurgeFixedAssetAll();
        }

        /// <summary>
        /// The selected field list is sent whole, so the result can depend on the caller's current
        /// selection as well as on the data type id.
        /// </summary>
        public List<DOImportExportParameter> GetImportExportAvailableParameters(int routineDataTypeID, List<DOImportExportField> selectedFields) {
            return Channel.GetImportExportAvailableParameters(routineDataTypeID, selectedFields);
        }

        public List<DOImportExportParameter> GetImportExportRoutineParameters(int routineID) {
            return Channel.GetImportExportRoutineParameters(routineID);
        }

        public string ExportData(DOImportExportRoutine routine) {
            return Channel.ExportData(routine);
        }

        public void DeleteImportExportRoutine(DOImportExportRoutine routine) {
            Channel.DeleteImportExportRoutine(routine);
        }

        public double GetCurrentTaxRate(DateTime date, DOCountry country) {
            return Channel.GetCurrentTaxRate(date, country);
        }

        public Version GetServiceVersion() {
            return Channel.GetServiceVersion();
        }

        /// <summary>
        /// Both flags and the year are forwarded unchanged, and the bool result comes straight from
        /// the channel with no local interpretation.
        /// </summary>
        public bool CloseFinancialYear(bool closeConfirmed, bool forceRecloseOfLastYear, DateTime finYear) {
            return Channel.CloseFinancialYear(closeConfirmed, forceRecloseOfLastYear, finYear);
        }

        /// <summary>
        /// Ping returns nothing, so its only signal is whether the call throws.
        /// </summary>
        public void Ping() {
            Channel.Ping();
        }

        public string CheckServiceUpdates() {
            return Channel.CheckServiceUpdates();
        }

        public string UpdateService() {
            return Channel.UpdateService();
        }

        public string GetDefaultFactorySettingsFilename() {
            return Channel.GetDefaultFactorySettingsFilename();
        }

        public void RestoreDatabaseFactoryDefaults(string databaseName) {
            Channel.RestoreDatabaseFactoryDefaults(databaseName);
        }

        public DOImportExportRoutine GetImportExportRoutineByID(int routineID) {
            return Channel.GetImportExportRoutineByID(routineID);
        }

        /// <summary>
        /// Each audit-number method is a separate remote call, and this class keeps no local copy
        /// of any audit number between calls.
        /// </summary>
        public int GetNextAuditNum(AuditNumType type) {
            return Channel.GetNextAuditNum(type);
        }

        public int GetCurrentAuditNum(AuditNumType type) {
            return Channel.GetCurrentAuditNum(type);
        }

        /// <summary>
        /// allowNumberReduction is passed through untouched, and this class applies no rule of its
        /// own about lowering the number.
        /// </summary>
        public void UpdateAuditNum(AuditNumType type, int auditNumber, bool allowNumberReduction) {
            Channel.UpdateAuditNum(type, auditNumber, allowNumberReduction);
        }

        public void ImportCashbookCSV(MemoryStream data, CashbookCSVBank bank, DOFinAccountGL bankAccount) {
            Channel.ImportCashbookCSV(data, bank, bankAccount);
        }

        public void ImportCashbookQIF(MemoryStream data, DOFinAccountGL bankAccount) {
            Channel.ImportCashbookQIF(data, bankAccount);
        }

        public void ImportCashbookOFX(MemoryStream data, DOFinAccountGL bankAccount) {
            Channel.ImportCashbookOFX(data, bankAccount);
        }

        public void PurgeCashbookBankRec() {
            Channel.PurgeCashbookBankRec();
        }

        public void PurgeCashbookImportRules() {
            Channel.PurgeCashbookImportRules();
        }

        public void PurgeCashbookSavedTrans() {
            Channel.PurgeCashbookSavedTrans();
        }

        public void PurgeCashbookTax() {
            Channel.PurgeCashbookTax();
        }

        public void PurgeFinancialTransactions() {
            Channel.PurgeFinancialTransactions();
        }

        public void PurgeFinancialBudgets() {
            Channel.PurgeFinancialBudgets();
        }

        public void TestCleanUp(string securityCode) {
            Channel.TestCleanUp(securityCode);
        }

        /// <summary>
        /// The channel call assigns userData itself, and the value flows straight to the caller's
        /// out variable. The returned stream is handed back without being wrapped.
        /// </summary>
        public MemoryStream PerformDataConversion(DataConverterType type, string connectionString, List<object> parameters, string dataSource, out object userData) {
            return Channel.PerformDataConversion(type, connectionString, parameters, dataSource, out userData);
        }

        public void AttemptAuditNumRollback(AuditNumType type, int auditNumToRollBack) {
            Channel.AttemptAuditNumRollback(type, auditNumToRollBack);
        }

        /// <summary>
        /// The SQL text is sent exactly as given, and nothing in this class builds or inspects it.
        /// This method and ExecuteNonQueryInfAdmins both return whatever the channel produces for
        /// that text.
        /// </summary>
        public DataTable GetDataTable(string sql) {
            return Channel.GetDataTable(sql);
        }

        public int ExecuteNonQueryInfAdmins(string sql) {
            return Channel.ExecuteNonQueryInfAdmins(sql);
        }
    }
}
