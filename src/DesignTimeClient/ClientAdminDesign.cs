using System;
using System.Collections.Generic;
using System.Linq;
using Mellelix.BFProxy;
using Mellelix.DataObjects.Transient;
using System.IO;
using Mellelix.BFProxy.ContractObjects;
using Mellelix.BFClient.Interfaces;
using Mellelix.DataObjects;
using Mellelix.CommonUtilities;
using System.Data;
using Mellelix.DataObjects.ImportExport;
using Mellelix.DataObjects.Financials;

namespace Mellelix.BFClient.DesignTimeClient
{
    /// <summary>
    /// Design stub for the admin service. Most members throw NotImplementedException, so screens
    /// must not call them at design time. Only the few members that return fixed values or do
    /// nothing can be called.
    /// </summary>
    public class ClientAdminDesign : IClientAdmin, IBFAdmin
    {



        #region IBFAdmin Members
        /// <summary>
        /// This method is only used in automated unit test scenarios. When invoked it cleans up any test-created data. 
        /// </summary>
        /// <param name="securityCode">The securityCode used to ensure unit tests are not run in production mode.</param>
        public void TestCleanUp(string securityCode)
        {
        }


        /// <summary>
        /// Gets the install path on the server.
        /// </summary>
        public string GetServerInstallPath()
        {
            throw new NotImplementedException();
        }




        /// <summary>
        /// This method backups the database as well as the folder structure.
        /// </summary>
        public string DatabaseBackup()
        {
            throw new NotImplementedException();
        }



        /// <summary>
        /// Returns an empty name, so backup screens can bind to it without a server.
        /// </summary>
        public string DatabaseBackupFileName(string fileName)
        {
            return string.Empty;
        }


        /// <summary>
        /// This method restores a backup with a SQL host path.
        /// </summary>
        /// <param name="fileName">Path to backup</param>
        public void DatabaseRestore(string fileName)
        {
            throw new NotImplementedException();
        }



        /// <summary>
        /// This method restores a backup from a stream.
        /// </summary>
        /// <param name="backupStream">Backup data</param>
        /// <param name="fileName">Path to backup</param>
        public void DatabaseRestoreFromStream(MemoryStream backupStream, string fileName)
        {
            throw new NotImplementedException();
        }


        public string StartDatabaseRestoreFromStream(string fileExtension)
        {
            // The file extension is passed in as the exception message.
            throw new NotImplementedException(fileExtension);
        }


        /// <summary>
        /// Deletes a database.
        /// </summary>
        /// <param name="myDBO"></param>
        public void DatabaseDelete(DODatabase myDBO)
        {
            throw new NotImplementedException();
        }



        /// <summary>
        /// Add a new database to the system.
        /// </summary>
        public void DatabaseAdd()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the current database name
        /// </summary>
        /// <returns></returns>
        public string GetCurrentDatabaseName()
        {
            throw new NotImplementedException();

        }


        /// <summary>
        /// Returns the default Database backup folder.
        /// </summary>
        /// <returns></returns>
        public string GetDefaultBackupFolder()
        {
            throw new NotImplementedException();

        }

        /// <summary>
        /// Sets the default Database backup folder.
        /// </summary>
        /// <param name="path"></param>
        public void SetDefaultBackupFolder(string path)
        {
            throw new NotImplementedException();

        }


        /// <summary>
        /// Gets the length of a backup file.
        /// </summary>
        /// <returns>Length of the file</returns>
        public long GetBackupFileLength(string fileName)
        {
            throw new NotImplementedException();

        }

        /// <summary>
        /// Gets a list of the backupfiles avaiable in the specified folder in stringformat.
        /// </summary>
        /// <param name="myFolderPath">A full path to a folder</param>
        /// <returns></returns>
        public List<string> GetBackupFiles(string myFolderPath)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// OBS> do not use as it will probably crash the client with out of index error
        /// </summary>
        /// <returns>MemoriStream with the file</returns>
        public MemoryStream GetBackupFileFromStream(string backupFile, int chunksize, long offset)
        {
            throw new NotImplementedException();

        }

        /// <summary>
        /// Used by the Admin client to add a backup schedule.
        /// </summary>
        /// <param name="adminBackupSchedule">The schedule to add</param>
        /// <returns>Mellelix.DataObjects.DOAdminBackupSchedule</returns>
        public DOAdminBackupSchedule AddAdminBackupSchedule(DOAdminBackupSchedule adminBackupSchedule)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Used by the ADMIN client to GET all the backup schedules in a list.
        /// </summary>
        /// <returns>List of Mellelix.DataObjects.DOAdminBackupSchedule</returns>
        public List<DOAdminBackupSchedule> GetAdminBackupScheduleAll()
        {
            throw new NotImplementedException();
        }

        public List<DOAdminBackupSchedule> GetAdminBackupSchedulesByUser()
        {
            throw new NotImplementedException();
        }

        public bool DeleteAdminBackupSchedule(DOAdminBackupSchedule adminBackupSchedule, bool IsSystem)
        {
            throw new NotImplementedException();
        }




        /// <summary>
        /// OBS> do not use as it will probably crash the client with out of index error
        /// </summary>
        /// <returns>MemoriStream with the file</returns>
        public MemoryStream GetFileFromStream(string folderPath, string file, int chunksize, long offset)
        {
            throw new NotImplementedException();

        }




        public Mellelix.DataObjects.ImportExport.DOImportExportRoutine CreateNewImportExportRoutine(CommonUtilities.ImportExportType importExportType, CommonUtilities.ImportExportFileType fileType, int dataType, string routineName)
        {
            throw new NotImplementedException();
        }

        public List<Mellelix.DataObjects.ImportExport.DOImportExportRoutine> GetImportExportRoutines(CommonUtilities.ImportExportType type)
        {
            throw new NotImplementedException();
        }

        public List<Mellelix.DataObjects.DOLookupInternal> GetImportExportDataTypes(CommonUtilities.ImportExportType type)
        {
            throw new NotImplementedException();
        }

        public List<Mellelix.DataObjects.ImportExport.DOImportExportField> GetImportExportAvailableFields(CommonUtilities.ImportExportType fieldType, int routineDataTypeID)
        {
            throw new NotImplementedException();
        }

        public void SaveImportExportRoutine(Mellelix.DataObjects.ImportExport.DOImportExportRoutine routine)
        {
            throw new NotImplementedException();
        }

        public string ImportData(Mellelix.DataObjects.ImportExport.DOImportExportRoutine routine, System.IO.MemoryStream data)
        {
            throw new NotImplementedException();
        }

        public string GetServerMachineName()
        {
            throw new NotImplementedException();
        }

        public void PurgeStaffMember()
        {
            throw new NotImplementedException();
        }

        public bool PurgeFixedAssetValues()
        {
            throw new NotImplementedException();
        }

        public bool PurgeFixedAssetAll()
        {
            throw new NotImplementedException();
        }

        public List<Mellelix.DataObjects.ImportExport.DOImportExportParameter> GetImportExportAvailableParameters(int routineDataTypeID, List<DOImportExportField> selectedFields)
        {
            throw new NotImplementedException();
        }

        public List<Mellelix.DataObjects.ImportExport.DOImportExportParameter> GetImportExportRoutineParameters(int routineID)
        {
            throw new NotImplementedException();
        }

        public string ExportData(DOImportExportRoutine routine)
        {
            throw new NotImplementedException();
        }

        public void DeleteImportExportRoutine(DOImportExportRoutine routine)
        {
            throw new NotImplementedException();
        }

        public Mellelix.DataObjects.ImportExport.DOImportExportRoutine GetImportExportRoutineByID(int routineID)
        {
            throw new NotImplementedException();
        }

        public double GetCurrentTaxRate(DateTime date, DOCountry country)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// This method is a PARTIAL Test method. Should ONLY be used to check if the connection still exists.
        /// </summary>
        public Version GetServiceVersion()
        {
            throw new NotImplementedException();
        }


        public bool CloseFinancialYear(bool closeConfirmed, bool forceRecloseOfLastYear, DateTime finYear)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// This method is a PARTIAL Test method. Should ONLY be used to check if the connection still exists.
        /// </summary>
        public void Ping()
        {
            throw new NotImplementedException();
        }

        public string CheckServiceUpdates()
        {
            throw new NotImplementedException();
        }


        public string UpdateService()
        {
            throw new NotImplementedException();
        }

        public string GetDefaultFactorySettingsFilename()
        {
            throw new NotImplementedException();
        }

        public void RestoreDatabaseFactoryDefaults(string databaseName)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Get the next audit number, must be followed by a call to UpdateAuditNo with autoincrement set to TRUE
        /// </summary>
        /// <param name="type">Add any new type numbers to DOAuditNumbers.AuditNumType</param>
        /// <returns>int</returns>
        public int GetNextAuditNum(CommonUtilities.AuditNumType type)
        {
            // The design stub throws here, so the pairing with UpdateAuditNum described above
            // cannot be exercised at design time.
            throw new NotImplementedException();
        }

        
        /// <summary>
        /// Get the current audit number for the provided type
        /// </summary>
        /// <param name="type">Audit Number Type</param>
        /// <returns></returns>
        public int GetCurrentAuditNum(CommonUtilities.AuditNumType type)
        {
            // Fixed design value; it does not change after updates, because UpdateAuditNum throws.
            return 123;
        }

        /// <summary>
        /// Update the audit number for a particular type
        /// </summary>
        /// <param name="type">Audit Number Type</param>
        /// <param name="auditNumber">Number to set</param>
        /// <param name="allowNumberReduction">Turn off value checking - only use when needing to roll-back audit number</param>
        public void UpdateAuditNum(CommonUtilities.AuditNumType type, int auditNumber, bool allowNumberReduction)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Import transactions from CSV stream
        /// </summary>
        /// <param name="data">CSV file data</param>
        /// <param name="bank">Bank CSV format</param>
        /// <param name="bankAccount">Financial account</param>
        public void ImportCashbookCSV(MemoryStream data, CashbookCSVBank bank, DOFinAccountGL bankAccount)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Import transactions from QIF stream
        /// </summary>
        /// <param name="data">QIF file data</param>
        /// <param name="bankAccount">Financial account</param>
        public void ImportCashbookQIF(MemoryStream data, DOFinAccountGL bankAccount)
        {
            throw new NotImplementedException();
        }

        public void ImportCashbookOFX(MemoryStream data, DOFinAccountGL bankAccount)
        {
            throw new NotImplementedException();
        }


        public void PurgeCashbookBankRec()
        {
            throw new NotImplementedException();
        }

        public void PurgeCashbookImportRules()
        {
            throw new NotImplementedException();
        }

        public void PurgeCashbookSavedTrans()
        {
            throw new NotImplementedException();
        }

        public void PurgeCashbookTax()
        {
            throw new NotImplementedException();
        }


        public void PurgeFinancialTransactions()
        {
            throw new NotImplementedException();
        }

        public void PurgeFinancialBudgets()
        {
            throw new NotImplementedException();
        }

        public MemoryStream PerformDataConversion(CommonUtilities.DataConverterType type, string connectionString, List<object> parameters ,string dataSource, out object userData)
        {
            // An out parameter has to be assigned before the method leaves, even when it leaves by
            // throwing.
            userData = string.Empty;
            throw new NotImplementedException();
        }

        public void AttemptAuditNumRollback(CommonUtilities.AuditNumType type, int auditNumToRollBack)
        {
            throw new NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Direct Database access (READ ONLY) - Cashbook Query Tool
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string sql)
        {
            // Returns an empty table with no columns, whatever the SQL.
            return new DataTable();
        }

		public int ExecuteNonQueryInfAdmins(string sql)
		{
			// Reports zero affected rows without running anything.
			return 0;
		}

    }
}
