using System.Configuration;

namespace TELBELIA.DRTool.Domain.AppSection
{
    public class RestIpiSection : ConfigurationSection
    {
        /// <summary>
        /// An empty property name makes the collection's elements sit directly inside the section
        /// element, with no wrapper element.
        /// </summary>
        [ConfigurationProperty("",
            IsRequired = true,
            IsDefaultCollection = true)] // tell the ConfigurationSection Class that when we call config.Instances. give us the collection in this element
        public MyConfigInstanceCollection Instances
        {
            get { return (MyConfigInstanceCollection)this[string.Empty]; } // Get the nameless element collection
            set { this[string.Empty] = value; }
        }
    }
}
