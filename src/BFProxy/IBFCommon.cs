/*
 * Declares the Common operations: file and folder checks, file transfer, reports, associated
 * contacts, import-export mappings, email links, templates and queued email. Report runs return a
 * MemoryStream together with an out object userData, and WCF returns both in one reply message. No
 * callback contract is declared, so an ordinary request-reply binding is enough. Renaming the
 * interface or a method changes the default contract or action name that the service must match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.Text;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Reporting;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Common service, as its client ClientCommon calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFCommon
    {
        [OperationContract]
        void Ping();

        [OperationContract]
        DONoteValue CreateNoteValue(int entityID, MellelixEntity entity);

        [OperationContract]
        bool FileExists(string filename);

        [OperationContract]
        bool FolderExists(string path);

        [OperationContract]
        string CreateTemporaryFile();

        /// <summary>
        /// The MemoryStream travels whole inside the request, so each call is bounded by the
        /// binding's received-message size quota; a larger file has to be sent over several calls.
        /// </summary>
        [OperationContract]
        void SaveFileFromStreamAppend(System.IO.MemoryStream ms, string folderPath, string file);

        [OperationContract]
        void SaveResourceFromFileStream(string folderPath, string file);

        [OperationContract]
        string GetResourceAsTempFileName(DOResource resource);

        /// <summary>
        /// The example program calls this with a bare file name and prints the returned long.
        /// </summary>
        [OperationContract]
        long GetFileLength(string filePath);

        [OperationContract]
        DOReport GetReportByFileNameCached(string fileName);

        [OperationContract]
        DOReport GetReportByReportIDCached(int reportID);

        [OperationContract]
        List<DOReportFavouriteContext> GetReportFavorites(ReportType type, int maxResult);

        [OperationContract]
        DOReport GetReport(string fileName, int userID, int parameterSetID, ReportParameterDisplayType displayType);

        /// <summary>
        /// The out userData is part of the reply message; its runtime type must be known to the
        /// DataContractSerializer, or the reply fails to serialize.
        /// </summary>
        [OperationContract]
        System.IO.MemoryStream RunReport(DOReport report, out object userData);

        /// <summary>
        /// The DataTable is serialized into the request together with the report, so its row count
        /// adds directly to the message size.
        /// </summary>
        [OperationContract]
        System.IO.MemoryStream LoadAndRunReport(DOReport report, DataTable dt, out object userData);

        [OperationContract]
        List<DOReport> GetReports(ReportType type);

        /// <summary>
        /// Takes only a string key; the caller has to know which key the service uses for the entry
        /// it wants cleared.
        /// </summary>
        [OperationContract]
        void ClearCache(string key);

        [OperationContract]
        List<DOReport> GetReportLists();

        [OperationContract]
        List<DOCustomReport> GetCustomReportLists();

        [OperationContract]
        void SaveReportEditableCopy(DOReport report, bool isCommon);

        [OperationContract]
        void SaveReportEditableCopyWithFile(DOReport report, bool isCommon, string serverSourceFile, DOCustomReport customReport);

        [OperationContract]
        DOReport SaveReportParameterValues(DOReport report, int parameterSetID);

        [OperationContract]
        void UpdateReportTaxName(string taxName);

        [OperationContract]
        DOReport PurgeReportParameterValues(DOReport report, int parameterSetID);

        [OperationContract]
        DOReportParameter CreateReportParameter();

        [OperationContract]
        DOUserReportDetail CreateUserReportDetail(DOReport report);

        /// <summary>
        /// Returns the size as a long, which a caller can use to plan how many
        /// GetReportToEditFromStream calls it needs.
        /// </summary>
        [OperationContract]
        long GetReportToEditFileSize(DOCustomReport customReport);

        /// <summary>
        /// Each reply holds one MemoryStream slice. Stepping offset forward by chunksize until the
        /// size from GetReportToEditFileSize is reached reads the whole report across several
        /// calls.
        /// </summary>
        [OperationContract]
        System.IO.MemoryStream GetReportToEditFromStream(DOCustomReport customReport, int chunksize, long offset);

        [OperationContract]
        void DeleteReportEditable(DOCustomReport report);

        [OperationContract]
        bool IsControlAccount(int accountID);

        [OperationContract]
        DOAssociatedContact CreateAssociatedContact(AssociatedContactType type);

        [OperationContract]
        DOAssociatedContact CreateAssociatedContactEmpty();

        [OperationContract]
        System.Collections.Generic.List<DOAssociatedContact> GetAssociatedContactsByType(AssociatedContactType type);

        /// <summary>
        /// The contact crosses as a serialized copy, so the caller sees the service's changes only
        /// through the returned instance, not in the object it passed.
        /// </summary>
        [OperationContract]
        DOAssociatedContact SaveAssociatedContact(DOAssociatedContact contact, bool saveContactDetail);

        [OperationContract]
        bool ValidateAssociatedContact(bool suppressValidation, DOAssociatedContact contact, bool validateContactDetail);

        [OperationContract]
        bool ValidateContactDetail(bool suppressValidation, DOContactDetail contact);

        /// <summary>
        /// cascadeDelete is a plain flag on the request. The call blocks until the service
        /// finishes, and any failure comes back as a fault.
        /// </summary>
        [OperationContract]
        void DeleteAssociatedContact(DOAssociatedContact contact, bool cascadeDelete);

        [OperationContract]
        System.Collections.Generic.List<DOAssociatedContact> GetAssociatedContactsByTypeAndEntityID(AssociatedContactType type, int entityID, bool includeInactive);

        [OperationContract]
        DOImportExportMapping SaveImportExportMapping(DOImportExportMapping mapping);

        [OperationContract]
        System.Collections.Generic.List<DOImportExportMapping> GetImportExportMappings(int importExportFieldID, int importExportRoutineID);

        [OperationContract]
        void DeleteImportExportMapping(DOImportExportMapping mapping);

        [OperationContract]
        void DeleteImportExportMappings(int importExportFieldID, int importExportRoutineID);

        [OperationContract]
        DOImportExportMapping CreateImportExportMapping();

        [OperationContract]
        System.Collections.Generic.List<DOEmailLink> GetEmailLinksByEntityID(int entityID, AssociatedContactType contactType);

        [OperationContract]
        System.Collections.Generic.List<DOEmailLink> GetEmailLinksByEntityIDAndEmailLinkType(int entityID, AssociatedContactType contactType, EmailLinkTypes linkType);

        [OperationContract]
        System.Collections.Generic.List<DOTemplateField> GetTemplateFieldsByTemplateType(TemplateTypes type);

        [OperationContract]
        DOEmailMessage GetEmailMessage(EmailLinkTypes emailLinkType);

        [OperationContract]
        string SetupQueuedEmail(string to, string cc, string bcc, string subject, string body, bool throwException, System.Net.Mail.Attachment attachFile, object document);

        [OperationContract]
        string SendEmail(string to, string cc, string bcc, string subject, string body, bool throwException, System.Net.Mail.Attachment attachFile, object document);

        [OperationContract]
        DOEmailMessage SaveEmailMessage(DOEmailMessage message);

        [OperationContract]
        System.Collections.Generic.List<DOEmail> GetQueuedEmails();

        [OperationContract]
        DOEmail SaveQueuedEmail(DOEmail email);

        /// <summary>
        /// Sends the whole list in one request, so the number of emails in one call is bounded by
        /// the message size quota.
        /// </summary>
        [OperationContract]
        void SaveQueuedEmails(System.Collections.Generic.List<DOEmail> emails);

        [OperationContract]
        DOEmail SendQueuedEmail(DOEmail email);

        [OperationContract]
        int PurgeSentEmails(System.DateTime beforeDate);
    }
}
