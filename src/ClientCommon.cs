using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mellelix.BFClient.Interfaces;
using System.ServiceModel;
using Mellelix.CommonUtilities.Text;
using Mellelix.DataObjects;
using Mellelix.CommonUtilities;
using System.ServiceModel.Channels;
using Mellelix.CommonUtilities.WCFExtensions;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Reporting;

using Mellelix.BFProxy;

namespace Mellelix.BFClient
{
    /// <summary>
    /// Debugger stepping skips these members, so breakpoints inside the wrappers are not reached
    /// when stepping; failures surface from the channel call instead.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public class ClientCommon : ClientBase<IBFCommon>, IClientCommon, IBFCommon
    {
        /// <summary>
        /// Every method below forwards straight to the WCF channel, so endpoint behaviours attached
        /// here apply to all of them.
        /// </summary>
        public ClientCommon(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress) 
        {
            // Both behaviours must be added before the channel is first used; once the channel is
            // open the endpoint can no longer be changed and WCF throws.
            this.Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
            this.Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
        }
        
        /// ========================================================== BFCOMMON ==============================================================
    
      

              /// <summary>
              ///     Pings the server
              /// </summary>
        public void Ping() 
        {
            // Any channel fault propagates to the caller; nothing here retries or swallows it.
            base.Channel.Ping();
        }

                /// <summary>
                ///     Create a new note value for an entity
                /// </summary>
                /// <param name="entityID"></param>
                /// <param name="entity"></param>
                /// <returns></returns>
        public DONoteValue CreateNoteValue(int entityID, MellelixEntity entity)
        {
            return base.Channel.CreateNoteValue(entityID, entity);
        }

     

                /// <summary>
                ///   Does this file exist in the servers bfdocs dir
                /// </summary>
                /// <param name="filename"></param>
                /// <returns></returns>
        public bool FileExists(string filename) 
        {
            return base.Channel.FileExists( filename);
        }
    
  

                /// <summary>
                ///     Does this path exist
                /// </summary>
                /// <param name="path"></param>
                /// <returns></returns>
        public bool FolderExists(string path) 
        {
            return base.Channel.FolderExists( path);
        }
    
  

                /// <summary>
                ///     Create a temporary file name on the servers BFDocs dir
                /// </summary>
                /// <returns></returns>
        public string CreateTemporaryFile() 
        {
            return base.Channel.CreateTemporaryFile();
        }
    
  

                /// <summary>
                ///     Save a file from a stream into the servers bfdocs dir
                /// </summary>
                /// <param name="ms"></param>
                /// <param name="folderPath"></param>
                /// <param name="file"></param>
        public void SaveFileFromStreamAppend(System.IO.MemoryStream ms,string folderPath, string file) 
        {
            // Name implies the stream is appended to an existing server file, so repeated calls
            // with the same folder and file build it up in order.
            base.Channel.SaveFileFromStreamAppend( ms,folderPath,file);
        }
    
  

                /// <summary>
                ///     Save a file from a file stream into the servers bfdocs dir
                /// </summary>
                /// <param name="folderPath"></param>
                /// <param name="file"></param>
        public void SaveResourceFromFileStream(string folderPath, string file) 
        {
            base.Channel.SaveResourceFromFileStream( folderPath,file);
        }
    
  

                /// <summary>
                ///     Copies a DOResource to the servers bfdocs dir where it can be read from client
                /// </summary>
                /// <param name="resource"></param>
                /// <returns></returns>
        public string GetResourceAsTempFileName(DOResource resource) 
        {
            // The returned name refers to a file on the server side; the client still has to read
            // it through the file calls here.
            return base.Channel.GetResourceAsTempFileName( resource);
        }
    
  

                /// <summary>
                ///     Get the length of file based on filepath
                /// </summary>
                /// <param name="filePath"></param>
                /// <returns></returns>
        public long GetFileLength(string filePath) 
        {
            return base.Channel.GetFileLength( filePath);
        }
    
/// ========================================================== REPORTS INTERFACE ==============================================================
    
  

                /// <summary>
                ///     Get a report by file name and load from the cache if necessary
                /// </summary>
                /// <param name="fileName"></param>
                /// <returns></returns>
        public DOReport GetReportByFileNameCached(string fileName) 
        {
            return base.Channel.GetReportByFileNameCached( fileName);
        }
    
  

                /// <summary>
                ///     Get a report by report ID and load from the cache if necessary
                /// </summary>
                /// <param name="reportID"></param>
                /// <returns></returns>
        public DOReport GetReportByReportIDCached(int reportID) 
        {
            // The cached variant may return a report shared through the server cache; ClearCache
            // with the matching key forces a reload.
            return base.Channel.GetReportByReportIDCached( reportID);
        }
    
  

                /// <summary>
                ///     Get the report favorites for the current user
                /// </summary>
                /// <param name="type"></param>
                /// <param name="maxResult"></param>
                /// <returns></returns>
        public List<DOReportFavouriteContext> GetReportFavorites(ReportType type, int maxResult) 
        {
            return base.Channel.GetReportFavorites( type,maxResult);
        }
    
  

                /// <summary>
                ///     Get a full report
                /// </summary>
                /// <param name="fileName"></param>
                /// <param name="userID"></param>
                /// <param name="parameterSetID"></param>
                /// <param name="displayType"></param>
                /// <returns></returns>
        public DOReport GetReport(string fileName, int userID, int parameterSetID, ReportParameterDisplayType displayType) 
        {
            return base.Channel.GetReport( fileName,userID,parameterSetID,displayType);
        }
    
  

                /// <summary>
                ///     Run this report
                /// </summary>
                /// <param name="report"></param>
                /// <param name="userData"></param>
                /// <returns></returns>
        public System.IO.MemoryStream RunReport(DOReport report, out object userData) 
        {
            // userData is filled by the server through the out parameter and is only meaningful
            // after the call returns without throwing.
            return base.Channel.RunReport( report,out userData);
        }
    
  

                /// <summary>
                ///     Run this client report with the data given
                /// </summary>
                /// <param name="report"></param>
                /// <param name="dt"></param>
                /// <param name="userData"></param>
                /// <returns></returns>
        public System.IO.MemoryStream LoadAndRunReport(DOReport report,DataTable dt, out object userData) 
        {
            // The DataTable is serialised and sent with the request, so large tables increase
            // message size and can exceed binding quotas.
            return base.Channel.LoadAndRunReport( report,dt,out userData);
        }
    
  

                /// <summary>
                ///     Get a list of reports based on a type
                /// </summary>
                /// <param name="type"></param>
                /// <returns></returns>
        public List<DOReport> GetReports(ReportType type) 
        {
            return base.Channel.GetReports( type);
        }
    
  

                /// <summary>
                ///     Used to clear the server cache
                /// </summary>
                /// <param name="key"></param>
        public void ClearCache(string key) 
        {
            // The key selects which cache entries to drop; reads through the cached getters
            // afterwards go back to the source.
            base.Channel.ClearCache( key);
        }
    
  

                /// <summary>
                ///     Get a list of reports for the full manage list reports dialog
                /// </summary>
                /// <returns></returns>
        public List<DOReport> GetReportLists() 
        {
            return base.Channel.GetReportLists();
        }
    
  

                /// <summary>
                ///     Get custom reports for the full manage list reports dialog
                /// </summary>
                /// <returns></returns>
        public List<DOCustomReport> GetCustomReportLists() 
        {
            return base.Channel.GetCustomReportLists();
        }
    
  

                /// <summary>
                ///     Save a report as an editable copy - without the importfile
                /// </summary>
                /// <param name="report"></param>
                /// <param name="isCommon"></param>
        public void SaveReportEditableCopy(DOReport report, bool isCommon) 
        {
             base.Channel.SaveReportEditableCopy( report,isCommon);
        }
    
  

                /// <summary>
                ///     Save a report as an editable copy, copying the file as well if a different file is specified
                /// </summary>
                /// <param name="report"></param>
                /// <param name="isCommon"></param>
                /// <param name="serverSourceFile"></param>
                /// <param name="customReport"></param>
        public void SaveReportEditableCopyWithFile(DOReport report, bool isCommon, string serverSourceFile, DOCustomReport customReport) 
        {
             // serverSourceFile names a file already on the server, so the file has to be uploaded
             // before this call.
             base.Channel.SaveReportEditableCopyWithFile( report,isCommon,serverSourceFile,customReport);
        }
    
  

                /// <summary>
                ///     Save the report parameter values
                /// </summary>
                /// <param name="report"></param>
                /// <param name="parameterSetID"></param>
                /// <returns></returns>
        public DOReport SaveReportParameterValues(DOReport report, int parameterSetID) 
        {
            // Use the returned report rather than the argument; the one passed in is a serialised
            // copy and does not see server-side changes.
            return base.Channel.SaveReportParameterValues( report,parameterSetID);
        }
    
  

                /// <summary>
                ///     Update the report tax name on the server
                /// </summary>
                /// <param name="taxName"></param>
        public void UpdateReportTaxName(string taxName)
        {
            base.Channel.UpdateReportTaxName(taxName);
        }
    
  

                /// <summary>
                ///     Purge the report parameter values
                /// </summary>
                /// <param name="report"></param>
                /// <param name="parameterSetID"></param>
                /// <returns></returns>
        public DOReport PurgeReportParameterValues(DOReport report, int parameterSetID) 
        {
            // Returns the updated report, which should replace the caller's copy, as with saving.
            return base.Channel.PurgeReportParameterValues( report,parameterSetID);
        }
    
  

                /// <summary>
                ///     Create a new report parameter
                /// </summary>
                /// <returns></returns>
        public DOReportParameter CreateReportParameter() 
        {
            return base.Channel.CreateReportParameter();
        }
    
  

                /// <summary>
                ///     Create a new user report detail
                /// </summary>
                /// <param name="report"></param>
                /// <returns></returns>
        public DOUserReportDetail CreateUserReportDetail(DOReport report) 
        {
            return base.Channel.CreateUserReportDetail( report);
        }
    
  

                /// <summary>
                ///     Get the report file size in the custom report folder
                /// </summary>
                /// <param name="customReport"></param>
                /// <returns></returns>
        public long GetReportToEditFileSize(DOCustomReport customReport) 
        {
            // Pair with GetReportToEditFromStream: the size tells how many chunks to request. For
            // example a 250000-byte file read with chunksize 100000 takes offsets 0, 100000 and
            // 200000, the last returning 50000 bytes.
            return base.Channel.GetReportToEditFileSize( customReport);
        }
    
  

                /// <summary>
                ///     Get a report to edit
                /// </summary>
                /// <param name="customReport"></param>
                /// <param name="chunksize"></param>
                /// <param name="offset"></param>
                /// <returns></returns>
        public System.IO.MemoryStream GetReportToEditFromStream(DOCustomReport customReport, int chunksize, long offset) 
        {
            // Each call returns one chunk starting at offset; the caller advances offset by the
            // bytes received until it reaches the size above.
            return base.Channel.GetReportToEditFromStream( customReport,chunksize,offset);
        }
    
  

                /// <summary>
                ///     Delete a report editable
                /// </summary>
                /// <param name="report"></param>
        public void DeleteReportEditable(DOCustomReport report) 
        {
             base.Channel.DeleteReportEditable( report);
        }
    
/// ========================================================== ASSOCIATED CONTACTS ==============================================================
    
  

              /// <summary>
              ///     Determine if account is a control account
              /// </summary>
              /// <param name="accountID"></param>
              /// <returns></returns>
        public bool IsControlAccount(int accountID) 
        {
            return base.Channel.IsControlAccount( accountID);
        }
    
  

                /// <summary>
                ///     Create a new associated contact of a type
                /// </summary>
                /// <param name="type"></param>
                /// <returns></returns>
        public DOAssociatedContact CreateAssociatedContact(AssociatedContactType type) 
        {
            return base.Channel.CreateAssociatedContact( type);
        }
    
  

                /// <summary>
                ///     Create a new associated contact empty for use when no is selected but we need an object to bind to
                /// </summary>
                /// <returns></returns>
        public DOAssociatedContact CreateAssociatedContactEmpty() 
        {
            // Gives an object to bind to when no contact is chosen, so UI bindings never see null.
            return base.Channel.CreateAssociatedContactEmpty();
        }
    
  

                /// <summary>
                ///     Get a list of associated contacts by type
                /// </summary>
                /// <param name="type"></param>
                /// <returns></returns>
        public System.Collections.Generic.List<DOAssociatedContact> GetAssociatedContactsByType(AssociatedContactType type) 
        {
            return base.Channel.GetAssociatedContactsByType( type);
        }
    
  

                /// <summary>
                ///     Save an associated contact
                /// </summary>
                /// <param name="contact"></param>
                /// <param name="saveContactDetail"></param>
                /// <returns></returns>
        public DOAssociatedContact SaveAssociatedContact(DOAssociatedContact contact,bool saveContactDetail ) 
        {
            // saveContactDetail decides whether the nested contact detail is persisted with the
            // contact; the returned contact should replace the one sent.
            return base.Channel.SaveAssociatedContact(contact, saveContactDetail);
        }

        /// <summary>
        ///     Validate an associated contact
        /// </summary>
        /// <param name="suppressValidation"></param>
        /// <param name="contact"></param>
        /// <param name="validateContactDetail"></param>
        /// <returns></returns>
        public bool ValidateAssociatedContact(bool suppressValidation, DOAssociatedContact contact,bool validateContactDetail)
        {
            // When suppressValidation is true the server may skip reporting problems; the result
            // tells whether the contact passed.
            return base.Channel.ValidateAssociatedContact(suppressValidation, contact,validateContactDetail);
        }


        /// <summary>
        ///     Validate a contact detail
        /// </summary>
        /// <param name="suppressValidation"></param>
        /// <param name="contact"></param>
        /// <returns></returns>
        public bool ValidateContactDetail(bool suppressValidation, DOContactDetail contact)
        {
            return base.Channel.ValidateContactDetail(suppressValidation, contact);
        }

        
        

        /// <summary>
        ///     Delete an associated contact
        /// </summary>
        /// <param name="contact"></param>
        /// <param name="cascadeDelete"></param>
        public void DeleteAssociatedContact(DOAssociatedContact contact, bool cascadeDelete) 
        {
             // cascadeDelete is passed straight to the server, which decides what dependent
             // records are removed with the contact.
             base.Channel.DeleteAssociatedContact( contact,cascadeDelete);
        }
    
  

                /// <summary>
                ///     Get a list of associated contacts by type and entityID
                /// </summary>
                /// <param name="type"></param>
                /// <param name="entityID"></param>
                /// <param name="includeInactive"></param>
                /// <returns></returns>
        public System.Collections.Generic.List<DOAssociatedContact> GetAssociatedContactsByTypeAndEntityID(AssociatedContactType type,int entityID,bool includeInactive ) 
        {
            // includeInactive lets inactive contacts be included; leaving it false restricts the
            // list to active ones.
            return base.Channel.GetAssociatedContactsByTypeAndEntityID( type,entityID,includeInactive);
        }

        #region ========================================================== BFCOMMON ==============================================================


        /// <summary>
        ///     Save an importexportmapping
        /// </summary>
        /// <param name="mapping"></param>
        /// <returns></returns>
        public DOImportExportMapping SaveImportExportMapping(DOImportExportMapping mapping)
        {
            return base.Channel.SaveImportExportMapping(mapping);
        }


        /// <summary>
        ///     Get importexportmappings by field and routine
        /// </summary>
        /// <param name="importExportFieldID"></param>
        /// <param name="importExportRoutineID"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<DOImportExportMapping> GetImportExportMappings(int importExportFieldID, int importExportRoutineID)
        {
            return base.Channel.GetImportExportMappings(importExportFieldID, importExportRoutineID);
        }


        /// <summary>
        ///     Delete an importexportmapping
        /// </summary>
        /// <param name="mapping"></param>
        public void DeleteImportExportMapping(DOImportExportMapping mapping)
        {
            base.Channel.DeleteImportExportMapping(mapping);
        }


        /// <summary>
        ///     Delete importexport mappings by field and routine
        /// </summary>
        /// <param name="importExportFieldID"></param>
        /// <param name="importExportRoutineID"></param>
        public void DeleteImportExportMappings(int importExportFieldID, int importExportRoutineID)
        {
            // Removes every mapping that matches both the field and the routine in a single call,
            // unlike DeleteImportExportMapping which removes one.
            base.Channel.DeleteImportExportMappings(importExportFieldID, importExportRoutineID);
        }


        /// <summary>
        ///     Create a new importexportmapping
        /// </summary>
        /// <returns></returns>
        public DOImportExportMapping CreateImportExportMapping()
        {
            return base.Channel.CreateImportExportMapping();
        }

        #endregion
        /// ========================================================== BFCOMMON ==============================================================
              /// <summary>
              ///     Get a list of emaillinks by entityID
              /// </summary>
              /// <param name="entityID"></param>
              /// <param name="contactType"></param>
              /// <returns></returns>
        public System.Collections.Generic.List<DOEmailLink> GetEmailLinksByEntityID(int entityID, AssociatedContactType contactType)
        {
            // contactType narrows which associated contact kind the entity ID refers to, since the
            // same ID can exist for different kinds.
            return base.Channel.GetEmailLinksByEntityID(entityID, contactType);
        }
    
      

              /// <summary>
              ///     Get a list of emaillinks by entityID and emailLinkType
              /// </summary>
              /// <param name="entityID"></param>
              /// <param name="contactType"></param>
              /// <param name="linkType"></param>
        public System.Collections.Generic.List<DOEmailLink> GetEmailLinksByEntityIDAndEmailLinkType(int entityID,AssociatedContactType contactType, EmailLinkTypes linkType)
        {
            return base.Channel.GetEmailLinksByEntityIDAndEmailLinkType(entityID, contactType,linkType);
        }
    
      

              /// <summary>
              ///     Get TemplateFields for template type
              /// </summary>
              /// <param name="type"></param>
        public System.Collections.Generic.List<DOTemplateField> GetTemplateFieldsByTemplateType(TemplateTypes type)
        {
            return base.Channel.GetTemplateFieldsByTemplateType( type);
        }

        #region /// ========================================================== EMAILS ==============================================================


        /// <summary>
        ///     Gets a DOEmailMessage (template) for a particular email link type
        /// </summary>
        /// <param name="emailLinkType"></param>
        /// <returns></returns>
        public DOEmailMessage GetEmailMessage(EmailLinkTypes emailLinkType)
        {
            // Returns the stored template for the link type; placeholders are described by
            // GetTemplateFieldsByTemplateType.
            return base.Channel.GetEmailMessage(emailLinkType);
        }
    
      

              /// <summary>
              ///     Setup an email
              /// </summary>
              /// <param name="to"></param>
              /// <param name="cc"></param>
              /// <param name="bcc"></param>
              /// <param name="subject"></param>
              /// <param name="body"></param>
              /// <param name="throwException"></param>
              /// <param name="attachFile"></param>
              /// <param name="document"></param>
        public string SetupQueuedEmail(string to, string cc, string bcc, string subject, string body, bool throwException, System.Net.Mail.Attachment attachFile, object document)
        {
            // The Attachment and the document object must survive serialisation over WCF; types
            // the server cannot deserialise fail the call.
            return base.Channel.SetupQueuedEmail( to,cc,bcc,subject,body,throwException,attachFile,document);
        }
    

        /// <summary>
        ///     Send an email
        /// </summary>
        /// <param name="to"></param>
        /// <param name="cc"></param>
        /// <param name="bcc"></param>
        /// <param name="subject"></param>
        /// <param name="body"></param>
        /// <param name="throwException"></param>
        /// <param name="attachFile"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        public string SendEmail(string to, string cc, string bcc, string subject, string body, bool throwException, System.Net.Mail.Attachment attachFile, object document)
        {
            // throwException is passed to the server; whether the returned string or an exception
            // reports failure depends on it.
            return base.Channel.SendEmail(to,cc,bcc,subject,body,throwException,attachFile,document);
        }
    
  

                /// <summary>
                ///     Save an email message
                /// </summary>
                /// <param name="message"></param>
        public DOEmailMessage SaveEmailMessage(DOEmailMessage message) 
        {
            // The parameter is overwritten with the server's copy so callers get back saved values
            // such as generated IDs.
            message = base.Channel.SaveEmailMessage( message);
            return message;
        }
    
  

                /// <summary>
                ///     Get Queued emails
                /// </summary>
        public System.Collections.Generic.List<DOEmail> GetQueuedEmails() 
        {
            return base.Channel.GetQueuedEmails();
        }
    
  

                /// <summary>
                ///     Save an email that is already queued
                /// </summary>
                /// <param name="email"></param>
        public DOEmail SaveQueuedEmail(DOEmail email) 
        {
            return base.Channel.SaveQueuedEmail( email);
        }
    
  

                /// <summary>
                ///     Save queued emails
                /// </summary>
                /// <param name="emails"></param>
        public void SaveQueuedEmails(System.Collections.Generic.List<DOEmail> emails) 
        {
             // Sends the whole list in one message, so a long list can exceed the binding's size
             // limits where single saves would not.
             base.Channel.SaveQueuedEmails( emails);
        }
    
  

                /// <summary>
                ///     Send the email immediately
                /// </summary>
                /// <param name="email"></param>
        public DOEmail SendQueuedEmail(DOEmail email)
        {
            // Use the returned email, which reflects the server's send result, instead of the
            // instance passed in.
            return base.Channel.SendQueuedEmail(email);
        }

        /// <summary>
        ///     Purge sent emails
        /// </summary>
        /// <param name="beforeDate"></param>
        /// <returns></returns>
        public int PurgeSentEmails(System.DateTime beforeDate)
        {
            // Only emails sent before beforeDate are affected; the return value is how many the
            // server removed.
            return base.Channel.PurgeSentEmails(beforeDate);
        }

        #endregion
    }
}
