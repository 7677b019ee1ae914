using System.Configuration;
using Mellelix.CommonUtilities.ConfigSections;

namespace Mellelix.CommonUtilities.Helpers
{
    /// <summary>
    /// Changes the client's own configuration.
    /// </summary>
    public static class ResourceManagementHelper
    {
        /// <summary>
        /// Replaces the services of the "mellelix.client" section with the given ones, in the
        /// user-level configuration, and saves it in full: the saved section clears the services
        /// of the levels below, so that only the given ones remain.
        /// </summary>
        public static void OverwriteServicesInClientConfig(ConfigServices services)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            ClientConfigSection section = (ClientConfigSection)config.GetSection("mellelix.client");

            section.Services.Clear();
            foreach (ConfigService service in services)
            {
                section.Services.Add(new ConfigService { Name = service.Name, Server = service.Server, Protocol = service.Protocol, Port = service.Port });
            }

            config.Save(ConfigurationSaveMode.Full);
            ConfigurationManager.RefreshSection("mellelix.client");
        }
    }
}
