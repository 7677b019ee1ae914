using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// The "mellelix.client" section: the services a client program may connect to.
    /// </summary>
    public class ClientConfigSection : ConfigurationSection
    {
        [ConfigurationProperty("services")]
        [ConfigurationCollection(typeof(ConfigServices), AddItemName = "service")]
        public ConfigServices Services
        {
            get { return (ConfigServices)this["services"]; }
        }
    }
}
