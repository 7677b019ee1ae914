/*
 * Every member ignores its arguments and leaves them as they were. Because each call builds its
 * result anew, two calls never return the same instance, and changing one result has no effect on
 * the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.Text;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Reporting;

namespace Mellelix.BFClient.DesignTimeClient
{
	/// <summary>
	/// The rest of IBFCommon: each member answers a fresh empty object or list, 0, false or
	/// string.Empty, and reaches no server.
	/// </summary>
	public partial class ClientCommonDesign
	{
		/// <summary>
		/// No cache exists in this class, so any key, including null, is accepted without effect.
		/// </summary>
		public void ClearCache(string key)
		{
		}

		/// <summary>
		/// The type argument is ignored, so the result is the same as from
		/// CreateAssociatedContactEmpty.
		/// </summary>
		public DOAssociatedContact CreateAssociatedContact(AssociatedContactType type)
		{
			return new DOAssociatedContact();
		}

		public DOAssociatedContact CreateAssociatedContactEmpty()
		{
			return new DOAssociatedContact();
		}

		public DOImportExportMapping CreateImportExportMapping()
		{
			return new DOImportExportMapping();
		}

		public DONoteValue CreateNoteValue(int entityID, MellelixEntity entity)
		{
			return new DONoteValue();
		}

		public DOReportParameter CreateReportParameter()
		{
			return new DOReportParameter();
		}

		/// <summary>
		/// No file is created; the caller receives string.Empty instead of a path.
		/// </summary>
		public string CreateTemporaryFile()
		{
			return string.Empty;
		}

		public DOUserReportDetail CreateUserReportDetail(DOReport report)
		{
			return new DOUserReportDetail();
		}

		public void DeleteAssociatedContact(DOAssociatedContact contact, bool cascadeDelete)
		{
		}

		public void DeleteImportExportMapping(DOImportExportMapping mapping)
		{
		}

		public void DeleteImportExportMappings(int importExportFieldID, int importExportRoutineID)
		{
		}

		public void DeleteReportEditable(DOCustomReport report)
		{
		}

		/// <summary>
		/// Returns false for every name, so callers always take their not-found branch.
		/// </summary>
		public bool FileExists(string filename)
		{
			return false;
		}

		public bool FolderExists(string path)
		{
			return false;
		}

		public System.Collections.Generic.List<DOAssociatedContact> GetAssociatedContactsByType(AssociatedContactType type)
		{
			return new System.Collections.Generic.List<DOAssociatedContact>();
		}

		public List<DOCustomReport> GetCustomReportLists()
		{
			return new List<DOCustomReport>();
		}

		/// <summary>
		/// Returns 0 bytes for any path, which agrees with FileExists returning false.
		/// </summary>
		public long GetFileLength(string filePath)
		{
			return 0;
		}

		public System.Collections.Generic.List<DOImportExportMapping> GetImportExportMappings(int importExportFieldID, int importExportRoutineID)
		{
			return new System.Collections.Generic.List<DOImportExportMapping>();
		}

		/// <summary>
		/// Returns a new empty DOReport whatever the file name, user, parameter set or display
		/// type; nothing is loaded.
		/// </summary>
		public DOReport GetReport(string fileName, int userID, int parameterSetID, ReportParameterDisplayType displayType)
		{
			return new DOReport();
		}

		public List<DOReportFavouriteContext> GetReportFavorites(ReportType type, int maxResult)
		{
			return new List<DOReportFavouriteContext>();
		}

		public List<DOReport> GetReportLists()
		{
			return new List<DOReport>();
		}

		public long GetReportToEditFileSize(DOCustomReport customReport)
		{
			return 0;
		}

		/// <summary>
		/// Returns an empty stream at position 0, so a chunked reader gets 0 bytes on its first
		/// read and can end its loop. chunksize and offset are ignored, which agrees with
		/// GetReportToEditFileSize returning 0.
		/// </summary>
		public System.IO.MemoryStream GetReportToEditFromStream(DOCustomReport customReport, int chunksize, long offset)
		{
			return new System.IO.MemoryStream();
		}

		public List<DOReport> GetReports(ReportType type)
		{
			return new List<DOReport>();
		}

		public string GetResourceAsTempFileName(DOResource resource)
		{
			return string.Empty;
		}

		public bool IsControlAccount(int accountID)
		{
			return false;
		}

		/// <summary>
		/// userData is set to string.Empty, not null, so a caller checking it for null finds a
		/// value. The DataTable is not read.
		/// </summary>
		public System.IO.MemoryStream LoadAndRunReport(DOReport report, DataTable dt, out object userData)
		{
			userData = string.Empty;
			return new System.IO.MemoryStream();
		}

		/// <summary>
		/// Returns at once without throwing, so a connectivity check made through this class always
		/// passes.
		/// </summary>
		public void Ping()
		{
		}

		/// <summary>
		/// The report passed in is not returned; the result is a separate empty instance, and
		/// parameterSetID is ignored.
		/// </summary>
		public DOReport PurgeReportParameterValues(DOReport report, int parameterSetID)
		{
			return new DOReport();
		}

		public System.IO.MemoryStream RunReport(DOReport report, out object userData)
		{
			userData = string.Empty;
			return new System.IO.MemoryStream();
		}

		/// <summary>
		/// Returns a new empty contact, not the one passed in, so nothing the caller set is echoed
		/// back.
		/// </summary>
		public DOAssociatedContact SaveAssociatedContact(DOAssociatedContact contact, bool saveContactDetail)
		{
			return new DOAssociatedContact();
		}

		/// <summary>
		/// Writes nothing; the stream is neither read nor disposed here.
		/// </summary>
		public void SaveFileFromStreamAppend(System.IO.MemoryStream ms, string folderPath, string file)
		{
		}

		public DOImportExportMapping SaveImportExportMapping(DOImportExportMapping mapping)
		{
			return new DOImportExportMapping();
		}

		public void SaveQueuedEmails(System.Collections.Generic.List<DOEmail> emails)
		{
		}

		public void SaveReportEditableCopy(DOReport report, bool isCommon)
		{
		}

		public void SaveReportEditableCopyWithFile(DOReport report, bool isCommon, string serverSourceFile, DOCustomReport customReport)
		{
		}

		public DOReport SaveReportParameterValues(DOReport report, int parameterSetID)
		{
			return new DOReport();
		}

		public void SaveResourceFromFileStream(string folderPath, string file)
		{
		}

		public void UpdateReportTaxName(string taxName)
		{
		}

		/// <summary>
		/// Returns false for any input, including when suppressValidation is true.
		/// </summary>
		public bool ValidateAssociatedContact(bool suppressValidation, DOAssociatedContact contact, bool validateContactDetail)
		{
			return false;
		}

		public bool ValidateContactDetail(bool suppressValidation, DOContactDetail contact)
		{
			return false;
		}
	}
}
