// Stand-in for ICSharpCode.Core (the SharpDevelop core), which no package registry serves.
// Only the members that the Core (Fenvevo.Core) calls: a property store kept and saved as XML, neutral
// string resources, the core start-up and an add-in tree with no add-ins loaded.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Xml;

namespace ICSharpCode.Core
{
    public class PropertyChangedEventArgs : EventArgs
    {
    }

    public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);

    /// <summary>
    /// Named values: strings, values converted to and from strings, and nested Properties.
    /// </summary>
    public class Properties
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        public string this[string key]
        {
            get { lock (values) { return values.TryGetValue(key, out object v) ? v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture) : null; } }
        }

        public string[] Elements
        {
            get { lock (values) { return values.Keys.ToArray(); } }
        }

        public object Get(string key)
        {
            lock (values) { return values.TryGetValue(key, out object v) ? v : null; }
        }

        public T Get<T>(string key, T defaultValue)
        {
            object v = Get(key);
            if (v == null)
                return defaultValue;
            if (v is T t)
                return t;
            try
            {
                TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
                return (T)converter.ConvertFromInvariantString(Convert.ToString(v, CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public void Set<T>(string key, T value)
        {
            object old;
            lock (values)
            {
                old = Get(key);
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
            }
            if (!Equals(old, value))
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs());
        }

        public bool Contains(string key)
        {
            lock (values) { return values.ContainsKey(key); }
        }

        public bool Remove(string key)
        {
            lock (values) { return values.Remove(key); }
        }

        /// <summary>
        /// Reads the children of the current element up to its end element named <paramref name="endElement"/>.
        /// </summary>
        public void ReadProperties(XmlReader reader, string endElement)
        {
            if (reader.IsEmptyElement)
                return;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == endElement)
                    return;
                if (reader.NodeType != XmlNodeType.Element)
                    continue;
                string key = reader.GetAttribute("key");
                if (reader.LocalName == "Properties")
                {
                    var child = new Properties();
                    child.ReadProperties(reader, "Properties");
                    lock (values) { values[key] = child; }
                }
                else
                {
                    lock (values) { values[key] = reader.GetAttribute("value"); }
                }
            }
        }

        public void WriteProperties(XmlWriter writer)
        {
            foreach (string key in Elements)
            {
                object v = Get(key);
                if (v is Properties child)
                {
                    writer.WriteStartElement("Properties");
                    writer.WriteAttributeString("key", key);
                    child.WriteProperties(writer);
                    writer.WriteEndElement();
                }
                else
                {
                    writer.WriteStartElement("Property");
                    writer.WriteAttributeString("key", key);
                    writer.WriteAttributeString("value", TypeDescriptor.GetConverter(v.GetType()).ConvertToInvariantString(v));
                    writer.WriteEndElement();
                }
            }
        }
    }

    /// <summary>
    /// The application's properties; after <see cref="CoreStartup.StartCoreServices"/> they are read
    /// from and saved to &lt;ApplicationData&gt;/&lt;application&gt;/&lt;PropertiesName&gt;.xml.
    /// </summary>
    public static class PropertyService
    {
        private static Properties properties = new Properties();
        private static string fileName;
        private static string rootName = "Properties";

        internal static void Load(string file, string name)
        {
            fileName = file;
            rootName = name;
            properties = new Properties();
            if (!File.Exists(file))
                return;
            using (XmlTextReader reader = new XmlTextReader(file))
            {
                while (reader.Read())
                {
                    if (reader.IsStartElement() && reader.LocalName == name)
                    {
                        properties.ReadProperties(reader, name);
                        return;
                    }
                }
            }
        }

        public static string Get(string key)
        {
            return properties[key];
        }

        public static T Get<T>(string key, T defaultValue)
        {
            return properties.Get(key, defaultValue);
        }

        public static void Set<T>(string key, T value)
        {
            properties.Set(key, value);
            Save();
        }

        public static void Save()
        {
            if (fileName == null)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            using (XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartElement(rootName);
                properties.WriteProperties(writer);
                writer.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Strings from the registered neutral resource managers.
    /// </summary>
    public static class ResourceService
    {
        private static readonly List<ResourceManager> managers = new List<ResourceManager>();

        public static string Language { get; set; }

        public static void RegisterNeutralStrings(ResourceManager manager)
        {
            lock (managers)
            {
                if (!managers.Contains(manager))
                    managers.Add(manager);
            }
        }

        public static string GetString(string name)
        {
            CultureInfo culture = string.IsNullOrEmpty(Language) ? CultureInfo.CurrentUICulture : new CultureInfo(Language);
            lock (managers)
            {
                foreach (ResourceManager manager in managers)
                {
                    string text = manager.GetString(name, culture);
                    if (text != null)
                        return text;
                }
            }
            throw new MissingManifestResourceException("Resource not found: " + name);
        }
    }

    /// <summary>
    /// Starts the core services of an application named <c>applicationName</c>.
    /// </summary>
    public class CoreStartup
    {
        private readonly string applicationName;

        public CoreStartup(string applicationName)
        {
            this.applicationName = applicationName;
        }

        public string PropertiesName { get; set; }

        public void StartCoreServices()
        {
            string name = PropertiesName ?? applicationName + "Properties";
            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), applicationName);
            PropertyService.Load(Path.Combine(directory, name + ".xml"), name);
        }

        /// <summary>
        /// No add-in is loaded by this stand-in: the directory is only noted.
        /// </summary>
        public void AddAddInsFromDirectory(string addInDir)
        {
        }

        public void RunInitialization()
        {
        }
    }

    public class AddInTreeNode
    {
        private readonly Dictionary<string, AddInTreeNode> childNodes = new Dictionary<string, AddInTreeNode>();

        public Dictionary<string, AddInTreeNode> ChildNodes
        {
            get { return childNodes; }
        }

        public List<T> BuildChildItems<T>(object caller)
        {
            return new List<T>();
        }
    }

    /// <summary>
    /// The add-in tree; with no add-ins loaded no path is found.
    /// </summary>
    public static class AddInTree
    {
        public static AddInTreeNode GetTreeNode(string path, bool throwOnNotFound)
        {
            if (throwOnNotFound)
                throw new KeyNotFoundException("Add-in tree path not found: " + path);
            return new AddInTreeNode();
        }

        public static T[] BuildItems<T>(string path, object caller, bool throwOnNotFound)
        {
            AddInTreeNode node = GetTreeNode(path, throwOnNotFound);
            return node.BuildChildItems<T>(caller).ToArray();
        }
    }
}
