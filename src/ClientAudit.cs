/*
 * Lets client code call the audit service over WCF. The class derives from ClientBase over the
 * IBFAudit contract, and every member passes its arguments unchanged to Channel and returns
 * whatever the service returns, with no caching, checks or retries of its own. The constructor
 * fixes the binding and address and attaches two endpoint behaviors before any call is made. The
 * members cover writing and reading event logs, taking and releasing locks by object or type name
 * with a key, and reading recorded audit changes.
 */
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.WCFExtensions;
using Mellelix.DataObjects;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel.Channels;

namespace Mellelix.BFClient
{
	/// <summary>
	/// The debugger steps over these one-line forwarding methods, so stepping into a call from
	/// client code does not stop in this class.
	/// </summary>
	[DebuggerStepThrough()]
	public class ClientAudit : System.ServiceModel.ClientBase<Mellelix.BFProxy.IBFAudit>, Mellelix.BFClient.Interfaces.IClientAudit
	{
		/// <summary>
		/// ClientBase applies endpoint behaviors when the first use of Channel opens the channel
		/// factory, so both behaviors must already be in the collection by then. Endpoint.Behaviors
		/// is keyed by type and throws if a second behavior of the same type is added.
		/// </summary>
		public ClientAudit(Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
			Endpoint.Behaviors.Add(new ExceptionHandlingAttribute());
			Endpoint.Behaviors.Add(new AuthTokenClientAttribute());
		}

		public void Ping()
		{
			base.Channel.Ping();
		}

		public void LogEvent(Mellelix.CommonUtilities.EventLogEntryTypeMellelix level, Mellelix.CommonUtilities.EventCategory category, string title, string description)
		{
			base.Channel.LogEvent(level, category, title, description);
		}

		public void LogException(System.Exception ex, Mellelix.CommonUtilities.EventCategory category)
		{
			base.Channel.LogException(ex, category);
		}

		public List<Mellelix.DataObjects.DOEventLog> GetAllEventLogs()
		{
			return base.Channel.GetAllEventLogs();
		}

		public List<Mellelix.DataObjects.DOEventLog> GetEventLogs(DateTime startDate, DateTime endDate)
		{
			return base.Channel.GetEventLogs(startDate, endDate);
		}

		/// <summary>
		/// Returns the service's bool as it comes. In the numbered variants, the 2 forms add a
		/// supressExceptions flag, which this method only passes on.
		/// </summary>
		public bool AcquireLockByObject1(Mellelix.DataObjects.DOBase target, object key, bool currentUserSafe)
		{
			return base.Channel.AcquireLockByObject1(target, key, currentUserSafe);
		}

		public bool AcquireLockByObject2(Mellelix.DataObjects.DOBase target, object key, bool supressExceptions, bool currentUserSafe)
		{
			return base.Channel.AcquireLockByObject2(target, key, supressExceptions, currentUserSafe);
		}

		public bool AcquireLockByType1(string typeName, object key, bool currentUserSafe)
		{
			return base.Channel.AcquireLockByType1(typeName, key, currentUserSafe);
		}

		public bool AcquireLockByType2(string typeName, object key, bool supressExceptions, bool currentUserSafe)
		{
			return base.Channel.AcquireLockByType2(typeName, key, supressExceptions, currentUserSafe);
		}

		public void ReleaseLockByObject1(Mellelix.DataObjects.DOBase target, object key)
		{
			base.Channel.ReleaseLockByObject1(target, key);
		}

		public void ReleaseLockByType1(string typeName, object key)
		{
			base.Channel.ReleaseLockByType1(typeName, key);
		}

		/// <summary>
		/// Unlike ReleaseLockByType1, this release also sends a userID alongside the type name and
		/// key.
		/// </summary>
		public void ReleaseLockByType2(string typeName, object key, int userID)
		{
			base.Channel.ReleaseLockByType2(typeName, key, userID);
		}
		/// <summary>
		/// Channel and base.Channel are the same inherited property here, because this class does
		/// not hide it.
		/// </summary>
		public System.Collections.Generic.List<Mellelix.DataObjects.DOAuditChange> GetAuditChanges(Mellelix.CommonUtilities.MellelixEntity entity, int entityID)
		{
			return Channel.GetAuditChanges(entity, entityID);
		}

		public System.Collections.Generic.List<Mellelix.DataObjects.DOAuditChange> GetAuditChangesByKey(Mellelix.CommonUtilities.MellelixEntity entity, int entityID, Mellelix.CommonUtilities.AuditChangeEntityKey key)
		{
			return Channel.GetAuditChangesByKey(entity, entityID, key);
		}


		public List<DOLookupInternal> GetAuditChangeEntityKeys(MellelixEntity entity)
		{
			return Channel.GetAuditChangeEntityKeys(entity);
		}
	}
}
