/*
 * Holds a configuration section's service elements as a collection keyed by each element's Name,
 * with typed add, clear and enumeration over the base collection's own storage.
 */
using System.Collections.Generic;
using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// The services of the "mellelix.client" section, keyed by name.
    /// </summary>
    public class ConfigServices : ConfigurationElementCollection
    {
        public void Add(ConfigService service)
        {
            BaseAdd(service);
        }

        public void Clear()
        {
            BaseClear();
        }

        /// <summary>
        /// Hides the base untyped enumerator, so foreach over a ConfigServices variable yields
        /// ConfigService items in index order; through a base-class reference the untyped one is
        /// used instead.
        /// </summary>
        public new IEnumerator<ConfigService> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return (ConfigService)BaseGet(i);
            }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ConfigService();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ConfigService)element).Name;
        }
    }
}
