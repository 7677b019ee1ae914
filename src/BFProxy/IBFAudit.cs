/*
 * Declares the Audit operations: event and exception logging, event log queries, record locks and
 * audit-change queries. The lock operations come in variants keyed either by a DOBase object or by
 * a type name, each together with an object key. No callback contract is declared, so a plain
 * request-reply binding is enough.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// Service contract of the Audit service, as its client ClientAudit calls it.
    /// </summary>
    [ServiceContract]
    public interface IBFAudit
    {
        [OperationContract]
        void Ping();

        [OperationContract]
        void LogEvent(Mellelix.CommonUtilities.EventLogEntryTypeMellelix level, Mellelix.CommonUtilities.EventCategory category, string title, string description);

        [OperationContract]
        void LogException(System.Exception ex, Mellelix.CommonUtilities.EventCategory category);

        [OperationContract]
        List<Mellelix.DataObjects.DOEventLog> GetAllEventLogs();

        [OperationContract]
        List<Mellelix.DataObjects.DOEventLog> GetEventLogs(DateTime startDate, DateTime endDate);

        /// <summary>
        /// Operation names must be unique within a WCF contract, so the variants with and without
        /// supressExceptions carry distinct numbered names instead of overloads.
        /// </summary>
        [OperationContract]
        bool AcquireLockByObject1(Mellelix.DataObjects.DOBase target, object key, bool currentUserSafe);

        [OperationContract]
        bool AcquireLockByObject2(Mellelix.DataObjects.DOBase target, object key, bool supressExceptions, bool currentUserSafe);

        /// <summary>
        /// key is typed object, so the serializer must know its runtime type; primitives are known
        /// by default, other types must be registered as known types.
        /// </summary>
        [OperationContract]
        bool AcquireLockByType1(string typeName, object key, bool currentUserSafe);

        [OperationContract]
        bool AcquireLockByType2(string typeName, object key, bool supressExceptions, bool currentUserSafe);

        [OperationContract]
        void ReleaseLockByObject1(Mellelix.DataObjects.DOBase target, object key);

        [OperationContract]
        void ReleaseLockByType1(string typeName, object key);

        /// <summary>
        /// Unlike the other release variants, this one also takes a userID.
        /// </summary>
        [OperationContract]
        void ReleaseLockByType2(string typeName, object key, int userID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.DOAuditChange> GetAuditChanges(Mellelix.CommonUtilities.MellelixEntity entity, int entityID);

        [OperationContract]
        System.Collections.Generic.List<Mellelix.DataObjects.DOAuditChange> GetAuditChangesByKey(Mellelix.CommonUtilities.MellelixEntity entity, int entityID, Mellelix.CommonUtilities.AuditChangeEntityKey key);

        [OperationContract]
        List<DOLookupInternal> GetAuditChangeEntityKeys(MellelixEntity entity);
    }
}
