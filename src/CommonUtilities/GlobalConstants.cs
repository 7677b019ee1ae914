using System;

namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// Values shared by the whole client.
    /// </summary>
    public static class GlobalConstants
    {
        /// <summary>
        /// The earliest date the service stores; a channel whose last activity is this date has never been used.
        /// </summary>
        public static readonly DateTime MinimumDate = new DateTime(1753, 1, 1);
    }
}
