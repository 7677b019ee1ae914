using System;
using System.Diagnostics;

namespace Mellelix.CommonUtilities.Helpers
{
    /// <summary>
    /// Writes to the system event log of the machine the client runs on.
    /// </summary>
    public static class WindowsLogHelper
    {
        private const string Source = "Mellelix";

        /// <summary>
        /// Writes the exception as an error, under its category.
        /// </summary>
        public static void LogEvent(Exception ex, EventCategory category)
        {
            EventLog.WriteEntry(Source, ex.ToString(), EventLogEntryType.Error, 0, (short)category);
        }
    }
}
