/*
 * Maps one service element of the client configuration section to four typed properties, each
 * reading and writing its value in the element's property bag by attribute name.
 */
using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// One service: its name, and the server, protocol ("net.tcp" or "http") and port it listens on.
    /// </summary>
    public class ConfigService : ConfigurationElement
    {
        /// <summary>
        /// IsKey makes name the element's key within its collection.
        /// </summary>
        [ConfigurationProperty("name", IsKey = true, IsRequired = true)]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }

        [ConfigurationProperty("server", IsRequired = true)]
        public string Server
        {
            get { return (string)this["server"]; }
            set { this["server"] = value; }
        }

        /// <summary>
        /// When the attribute is left out, the getter returns "net.tcp".
        /// </summary>
        [ConfigurationProperty("protocol", DefaultValue = "net.tcp")]
        public string Protocol
        {
            get { return (string)this["protocol"]; }
            set { this["protocol"] = value; }
        }

        /// <summary>
        /// The port is required and is read as an int, so a missing or non-numeric port fails when
        /// the section is loaded.
        /// </summary>
        [ConfigurationProperty("port", IsRequired = true)]
        public int Port
        {
            get { return (int)this["port"]; }
            set { this["port"] = value; }
        }
    }
}
