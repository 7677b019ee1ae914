/*
 * Answers every call of the common client and proxy interfaces with a fixed value built on the
 * spot: a new empty list, a newly constructed data object, an empty string or zero. No argument is
 * read, no service or network call is made and no state is kept between calls. Methods may
 * therefore be called in any order, and each call returns a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Reporting;

namespace Mellelix.BFClient.DesignTimeClient
{
	/// <summary>
	/// Provides Common methods
	/// </summary>
	public partial class ClientCommonDesign : IClientCommon, Mellelix.BFProxy.IBFCommon
	{

		#region IBFCommon Members

		public List<DOEmailLink> GetEmailLinksByEntityID(int entityID, AssociatedContactType contactType)
		{
			return new List<DOEmailLink>();
		}


		public DOEmailMessage GetEmailMessage(EmailLinkTypes emailLinkType)
		{
			return new DOEmailMessage();
		}


		/// <summary>
		/// Both email methods return an empty string whatever is passed. The attachment and
		/// document arguments are never touched, nothing is sent or queued, and throwException has
		/// no effect.
		/// </summary>
		public string SetupQueuedEmail(string to, string cc, string bcc, string subject, string body, bool throwException, System.Net.Mail.Attachment attachFile, object document)
		{
			return string.Empty;
		}


		public string SendEmail(string to, string cc, string bcc, string subject, string body, bool throwException, System.Net.Mail.Attachment attachFile, object document)
		{
			return string.Empty;
		}


		public List<DOEmail> GetQueuedEmails()
		{
			return new List<DOEmail>();
		}


		public DOEmailMessage SaveEmailMessage(DOEmailMessage message)
		{
			return new DOEmailMessage();
		}


		public DOEmail SaveQueuedEmail(DOEmail email)
		{
			return new DOEmail();
		}


		public DOEmail SendQueuedEmail(DOEmail email)
		{
			return new DOEmail();
		}


		/// <summary>
		/// Returns 0 for any beforeDate, so callers see no purged emails.
		/// </summary>
		public int PurgeSentEmails(DateTime beforeDate)
		{
			return 0;
		}


		public List<DOAssociatedContact> GetAssociatedContactsByTypeAndEntityID(AssociatedContactType type, int entityID, bool includeInactive)
		{
			return new List<DOAssociatedContact>();

		}

		#endregion

		#region ICommon Members

		/// <summary>
		/// Both report lookups ignore their key and build a new DOReport on each call, so changes
		/// made to one returned report do not appear in the next.
		/// </summary>
		public Mellelix.DataObjects.Reporting.DOReport GetReportByFileNameCached(string fileName)
		{
			return new DOReport();
		}

		public Mellelix.DataObjects.Reporting.DOReport GetReportByReportIDCached(int reportID)
		{
			return new DOReport();
		}

		#endregion

		public List<DOEmailLink> GetEmailLinksByEntityIDAndEmailLinkType(int entityID, AssociatedContactType contactType, EmailLinkTypes linkType)
		{
			return new List<DOEmailLink>();
		}

		public List<DOTemplateField> GetTemplateFieldsByTemplateType(TemplateTypes type)
		{
			return new List<DOTemplateField>();
		}
	}
}
