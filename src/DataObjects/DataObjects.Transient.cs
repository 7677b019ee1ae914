/*
 * Declares the session, licence, security, settings and database contracts. Most are empty
 * subclasses of DOBase. DODatabase is the only one with members: the database's name and service
 * identity, with a constructor that fills three of them.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects;

namespace Mellelix.DataObjects.Transient
{
    [DataContract]
    public class DOAdminBackupSchedule : DOBase
    {
    }

    [DataContract]
    public class DOApplicationSetting : DOBase
    {
    }

    [DataContract]
    public class DOApplicationSettingContext : DOBase
    {
    }

    [DataContract]
    public class DODatabase : DOBase
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when deserializing, so neither
        /// constructor runs for a received DODatabase.
        /// </summary>
        public DODatabase()
        {
        }

        /// <summary>
        /// Sets three of the five members. ServiceVersion stays null and ServiceKey stays 0 until
        /// they are set separately.
        /// </summary>
        public DODatabase(string name, int compoundKey, string serviceName)
        {
            this.Name = name;
            this.CompoundKey = compoundKey;
            this.ServiceName = serviceName;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public int CompoundKey { get; set; }

        [DataMember]
        public string ServiceVersion { get; set; }

        [DataMember]
        public int ServiceKey { get; set; }
    }

    [DataContract]
    public class DOEnvironment : DOBase
    {
    }

    [DataContract]
    public class DOLicence : DOBase
    {
    }

    [DataContract]
    public class DOSecurityGroup : DOBase
    {
    }

    [DataContract]
    public class DOSecurityRightContext : DOBase
    {
    }

    [DataContract]
    public class DOUser : DOBase
    {
    }

    [DataContract]
    public class DOUserPreferenceContext : DOBase
    {
    }

    [DataContract]
    public class DOUserSession : DOBase
    {
    }
}
