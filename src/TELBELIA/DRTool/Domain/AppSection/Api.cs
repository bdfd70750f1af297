using System.Configuration;

namespace TELBELIA.DRTool.Domain.AppSection
{
    /// <summary>
    /// One REST endpoint of the RestIpi section: its key, its path below the manager url, its
    /// display text and its group ("auth", "agent", "package", or empty for device).
    /// </summary>
    public class Api : ConfigurationElement
    {
        private const string _name = "name";
        private const string _url = "url";
        private const string _text = "text";
        private const string _type = "type";

        [ConfigurationProperty(_name, IsKey = true, IsRequired = true)]
        public string Name
        {
            get { return (this[_name] as string); }
            set { this[_name] = value; }
        }

        [ConfigurationProperty(_url, IsRequired = true)]
        public string Url
        {
            get { return (this[_url] as string); }
            set { this[_url] = value; }
        }

        [ConfigurationProperty(_text, IsRequired = false)]
        public string Text
        {
            get { return (this[_text] as string); }
            set { this[_text] = value; }
        }

        [ConfigurationProperty(_type, IsRequired = false)]
        public string Type
        {
            get { return (this[_type] as string); }
            set { this[_type] = value; }
        }
    }
}
