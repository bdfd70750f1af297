/*
 * Configuration element collection that builds each entry as an Api element and keys it by that
 * element's Name.
 */
using System.Configuration;

namespace TELBELIA.DRTool.Domain.AppSection
{
    public class MyConfigInstanceCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new Api();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((Api)element).Name;
        }
    }
}
