using System;
using System.Collections.Generic;
using Mellelix.DataObjects;
using Mellelix.CommonUtilities;
using Mellelix.BFClient.Interfaces;
using Mellelix.BFProxy;
using System.ServiceModel;
namespace Mellelix.BFClient.DesignTimeClient
{
    public class ClientAuditDesign : IClientAudit, IBFAudit
    {
        #region IBFAudit Members

        public void Ping()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Empty so that callers can log at any point without a service behind them; nothing is
        /// stored or written.
        /// </summary>
        public void LogEvent(EventLogEntryTypeMellelix level, EventCategory category, string title, string description)
        {
        }

        public void LogException(Exception ex, EventCategory category)
        {
        }


        public List<DOEventLog> GetAllEventLogs()
        {
            throw new NotImplementedException();
        }

        public List<DOEventLog> GetEventLogs(DateTime startDate, DateTime endDate)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The lock calls throw instead of returning false, so design-time code that takes a lock
        /// stops at the first call instead of carrying on as if the lock were refused.
        /// </summary>
        public bool AcquireLockByObject1(DOBase target, object key, bool currentUserSafe)
        {
            throw new NotImplementedException();
        }

        public bool AcquireLockByObject2(DOBase target, object key, bool supressExceptions, bool currentUserSafe)
        {
            throw new NotImplementedException();
        }

        public bool AcquireLockByType1(string typeName, object key, bool currentUserSafe)
        {
            throw new NotImplementedException();
        }

        public bool AcquireLockByType2(string typeName, object key, bool supressExceptions, bool currentUserSafe)
        {
            throw new NotImplementedException();
        }

        public void ReleaseLockByObject1(DOBase target, object key)
        {
            throw new NotImplementedException();
        }

        public void ReleaseLockByType1(string typeName, object key)
        {
            throw new NotImplementedException();
        }

        public void ReleaseLockByType2(string typeName, object key, int userID)
        {
            throw new NotImplementedException();
        }

        public List<DOAuditChange> GetAuditChanges(MellelixEntity entity, int entityID)
        {
            throw new NotImplementedException();
        }

        public List<DOAuditChange> GetAuditChangesByKey(MellelixEntity entity, int entityID, AuditChangeEntityKey key)
        {
            throw new NotImplementedException();
        }

        public List<DOLookupInternal> GetAuditChangeEntityKeys(MellelixEntity entity)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
