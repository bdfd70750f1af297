using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ICSharpCode.Core;
using System.Xml;
using System.Text;
using Fenvevo.Core.Services.Configuration;

namespace Fenvevo.Core.Services.Configuration
{
    #region PropertyXml
    /// <summary>
    /// Wraps one ICSharpCode Properties set stored as "&lt;propertyName&gt;.xml" in a configuration
    /// directory.
    /// </summary>
    public class PropertyXml
    {
        #region Property
        /// <summary>
        /// The name of the properties.
        /// </summary>
        private string propertyName;

        /// <summary>
        /// Get the name of the PropertyXml.
        /// </summary>
        public Properties Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// Get the Configuration directory.
        /// </summary>
        public string ConfigDirectory
        {
            get { return configDirectory; }
        }
        #endregion Property

        #region Class attribute.
        /// <summary>
        /// Container of properties, which is implemented by IProperties.
        /// </summary>
        private Properties properties;

        /// <summary>
        /// The directory of the Configuration.
        /// </summary>
        private string configDirectory;

        /// <summary>
        /// The name of the Property file. The extension is ".xml." For exsample
        /// </summary>
        private string propertyFilename;

        #endregion Class attribute.

        #region Implementation of interface.
        /// <summary>
        /// Initialize the PropertyXml.
        /// </summary>
        /// <param name="configDirectory">Directory of the Configuration.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns></returns>
        public bool Initialize(string configDirectory, string propertyName)
        {
            try
            {
                // Initialize succeeds once; a second call returns false and keeps the first set.
                if ( properties != null )
                    return false;

                if ( propertyName == null || configDirectory == null )
                    return false;

                if ( ! Directory.Exists(configDirectory) )
                    return false;

                this.propertyName = propertyName;
                this.configDirectory = configDirectory;

                /////////////////////////////////////
                //Copy old configure file to new configure file name, then delete old one...
                string newFile = configDirectory + @"\knvws.xml";
                string oldFile = configDirectory + @"\kmnvws.xml";

                // Renames a kmnvws.xml left by older versions to knvws.xml, replacing any existing
                // knvws.xml, and renames its root element to match.
                if (File.Exists(oldFile) && propertyName != "kmnvws")
                {
                    if (File.Exists(newFile))
                        File.Delete(newFile);

                    File.Move(oldFile, newFile);

                    XmlDocument xmldoc = new XmlDocument();
                    using (FileStream stream = new FileStream(newFile, FileMode.Open, FileAccess.Read))
                    {
                        xmldoc.Load(stream);
                    }
                    XmlElement root = xmldoc.DocumentElement;

                    if (root != null)
                    {
                        if (root.Name == "kmnvws")
                        {
                            XmlElement newRoot = xmldoc.CreateElement("knvws");

                            // AppendChild moves the node out of root, so the loop always takes the
                            // first child until root is empty.
                            while (root.ChildNodes.Count != 0)
                            {
                                XmlNode node = root.ChildNodes[0];
                                newRoot.AppendChild(node);
                            }                            
                            xmldoc.ReplaceChild(newRoot, root);                                                     
                        }
                    }
                    xmldoc.Save(newFile);                    
                }
                /////////////////////////////////////

                this.propertyFilename = propertyName + ".xml";
                this.properties = new Properties();

                // ICSharp code propagates property change events
                this.properties.PropertyChanged += new PropertyChangedEventHandler (PropertiesPropertyChanged);

                return true;
            }
            catch
            {
                // Any failure, including one in the rename step, leaves properties null so later
                // Get calls return defaults.
                return false;
            }
        }


        /// <summary>
        /// Get the PropertyFileName of PropertyXml.
        /// </summary>
        public string PropertyFileName
        {
            get { return propertyFilename; }
        }
        /// <summary>
        /// Static, so subscribers receive changes from every PropertyXml instance, with a null
        /// sender.
        /// </summary>
        public static event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Load the property xml from the conf directory.
        /// </summary>
        /// <returns></returns>
        public bool Load()
        {
            if (this.properties == null)
                return false;

            string filename = Path.Combine(configDirectory, propertyFilename);
            if ( ! File.Exists(filename) )
                return false;

            // Only the first element named after propertyName is read; a missing element or
            // malformed XML returns false.
            try {
                XmlTextReader r = new XmlTextReader(filename);
                using(r) {
                    while (r.Read()) {
                        if (r.IsStartElement() && r.LocalName == propertyName) {
                            properties.ReadProperties(r, propertyName);
                            return true;
                        }
                    }
                }
            }
            catch (XmlException) {}

            return false;
        }

        /// <summary>
        /// Save as the property xml from the conf directory.
        /// </summary>
        public void Save()
        {
            if (configDirectory == null)
            {
                return;
            }

            // Overwrites the file completely with the current properties under a root named
            // propertyName.
            XmlTextWriter w = new XmlTextWriter(Path.Combine(configDirectory, propertyFilename), Encoding.UTF8);
            using(w) {
                w.Formatting = Formatting.Indented;
                w.WriteStartElement(propertyName);
                properties.WriteProperties(w);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Get the value of the special property.
        /// </summary>
        /// <param name="property">The property name.</param>
        /// <returns>The value of the special property.</returns>
        public string Get(string property)
        {
            if (properties == null)
                return null;

            return properties[property];
        }

        /// <summary>
        /// Get the value of the specfied property.
        /// </summary>
        /// <param name="property">Key of the property.</param>
        /// <param name="defaultValue">The default value of the property.</param>
        /// <returns>The value of the propety.</returns>
        public T Get<T>(string property, T defaultValue)
        {
            if ( this.properties == null )
                return defaultValue;

            return this.properties.Get<T>(property, defaultValue);
        }

        /// <summary>
        /// Set the value of the specified property.
        /// </summary>
        /// <param name="property">Key fo the property.</param>
        /// <param name="v">The value of the property.</param>
        public void Set<T>(string property, T v)
        {
            if ( this.properties != null )
                this.properties.Set<T>(property, v);
        }

        /// <summary>
        /// Remve the specified property.
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        public bool Remove(string property)
        {
            // Removing a key that is absent counts as success.
            if (this.properties == null ||
                ! this.properties.Contains(property) )
                return true;

            return this.properties.Remove(property);
        }

        /// <summary>
        /// Workspace properties have changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void PropertiesPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) {
                PropertyChanged(null, e);
            }
        }
        #endregion Implementation of interface.
    }
    #endregion PropertyXml

    #region Configuration
	/// <summary>    
	/// Configuration static class to store common information 
	/// within the workspace.
    /// 
    /// It manages the current workspace configuration directory.
	/// </summary>
	public class Configuration
	{        
        public static bool CommandLine
        {
            get { return isCommandLine; }
            set { isCommandLine = value; }
        }
        public static ArrayList FeaturesInstalled
        {
            get { return featuresInstalled; }
            set { featuresInstalled = value; }
        }

        /// <summary>
        /// Gets whether the application runs as the OEM version,
        /// read once from the "OemVersion" application setting.
        /// </summary>
        public static bool Oem
        {
            get
            {
                // Read once and cached; a missing, empty or unparsable setting leaves Oem false.
                if (firstTimeReadOem)
                {
                    try
                    {
                        object oemSetting = System.Configuration.ConfigurationManager.AppSettings["OemVersion"];
                        if (oemSetting != null && !oemSetting.ToString().Equals(""))
                        {
                            isOem = bool.Parse(oemSetting.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                    firstTimeReadOem = false;
                }
                return isOem;
            }
        }

        /// <summary>
        /// Gets / Sets the current workspace directory.
        /// </summary>
        public static string WorkspaceDirectory        
		{
            get { return workspaceDirectory;  }
            set 
			{
                // Persisted through PropertyService so the choice survives restarts.
                PropertyService.Set<string>("workspace.dir", value);
                workspaceDirectory = value;
			}
		}

        /// <summary>
        /// Returns the current home directory.
        /// </summary>
        public static string HomeDirectory
        {
            get { return homeDirectory; }
        }

		/// <summary>
        /// The HomeDirectory on the local file system that contains
        /// the 'bin' directory.
        /// </summary>
        private static string homeDirectory         = String.Empty;

		/// <summary>
		/// The current workspace directory on the local file system.
		/// </summary>
		private static string workspaceDirectory    = string.Empty;

		/// <summary>
		/// Contains all persistent properties.
		/// </summary>
        public static PropertyXml WorkspaceProperty = null;

        /// <summary>
        /// Whether the OEM setting has not been read yet.
        /// </summary>
        private static bool firstTimeReadOem = true;

        /// <summary>
        /// Whether the application runs as the OEM version.
        /// </summary>
        private static bool isOem = false;

        /// <summary>
        /// The product label.
        /// </summary>
        private static string productLabel = "JALROVIK Net Viewer";

        /// <summary>
        /// The installed features.
        /// </summary>
        private static ArrayList featuresInstalled = new ArrayList();

        /// <summary>
        /// Whether the application runs from the command line.
        /// </summary>
        private static bool isCommandLine = false;

		/// <summary>
		/// Returns the bin directory path on the local file system.
		/// </summary>
		public static string BinDirectory       
        {
            get { return homeDirectory + @"/bin";  }
        }

		/// <summary>
		/// Returns the addins directory path on the local file system.
		/// </summary>
        public static string AddinsDirectory    
        {
            get { return homeDirectory + @"/addins";     }
        }

		/// <summary>
		/// Returns the config directory path on the local file system.
		/// </summary>
		public static string ConfDirectory      
        {
            get { return homeDirectory + @"/conf";       }
        }

		/// <summary>
		/// Returns the assembly directory within the Code Base.
		/// </summary>
		public static string AssemblyDirectory  
		{
			get 
			{
				// Uses the calling assembly, so the result depends on which assembly invokes this
				// property.
				return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            }
		}

        /// <summary>
        /// Returns the product lablel information.
        /// </summary>
        public static string ProductLabel
        {
            get
            {
                return productLabel;
            }
        }
        #region Initialize and Load
        /// <summary>
        /// Sets workspace and home directories from the startup path and publishes the product
        /// label; must run before LoadWorkspace.
        /// </summary>
        public static bool Initialize(string startupPath)
        {
            if (startupPath == null)
            {                
                return false;
            }

            //Check if this is for OEM
            Common.Config.SetOemFlag(Configuration.Oem);

            //Load the configure file of the workspace.
            workspaceDirectory = PropertyService.Get("workspace.dir");

            // An unset workspace falls back to the data folder next to the startup folder, for
            // example "C:\App\bin/../data".
            if (workspaceDirectory == null || workspaceDirectory.Length <= 0)
            {
                workspaceDirectory = startupPath + @"/../data";
            }

            homeDirectory = startupPath + @"/../";

            //change the label process
            if (Configuration.Oem)
            {
                productLabel = "NETWORK PRINT MONITOR";
            }

            PropertyService.Set("ProductLabel", productLabel);

            return true;
        }

        public static bool LoadWorkspace()
        {
            if (workspaceDirectory == null)
            {                
                return false;
            }

            Configuration.WorkspaceProperty = new PropertyXml();
            // The Initialize result is ignored; when it fails Load returns false and Get calls
            // yield defaults.
            Configuration.WorkspaceProperty.Initialize(workspaceDirectory, "knvws");            
            
            Configuration.WorkspaceProperty.Load();
            
            return true;
        }

        /// <summary>
        /// Save the workspace property.
        /// </summary>
        /// <returns></returns>
        public static bool SaveWorkspace()
        {
            if (Configuration.WorkspaceProperty != null)
            {
                Configuration.WorkspaceProperty.Save();
                return true;
            }
            return false;
        }
       
        /// <summary>
        /// Shallow copy: values are shared with the source, not cloned.
        /// </summary>
        public static Properties CopyProperties(Properties p)
        {
            if (p == null)
            {
                return null;
            }
            Properties ret = new Properties();
            foreach (string key in p.Elements)
            {
                ret.Set<object>(key, p.Get(key));
            }
            return ret;
        }

        /// <summary>
        /// Initialize the SharpDevelop core component, mimic sharpdevelop.cs
        /// </summary>
        /// <returns></returns>
        public static CoreStartup InitSharpDevelop()
        {
            string productLegacyName = "Fenvevo";
            string productsName = "Knv";

            //Upgrade
            //Check is there a old directory on path:
            //*/Fenvevo -> */Knv
            string roamingDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                + @"/" + productLegacyName;                
            string upgradtedDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                + @"/" + productsName;
            
            // Moves the legacy roaming folder to the new name only when the new one does not exist
            // yet, so existing new data is never replaced.
            if( Directory.Exists( roamingDir ) &&
                        ! Directory.Exists(upgradtedDir) )
            {
                Directory.Move( roamingDir,  upgradtedDir);
            }
            
            string propertiesName = "FenvevoProperties";            
            // The OEM edition uses its own settings folder and properties name, separate from the
            // upgraded folder above.
            if ( Configuration.Oem )
            {
                productsName = "npm";
                propertiesName = "NpmProperties";                
            }
            
            CoreStartup coreStartup = new CoreStartup(productsName);
            coreStartup.PropertiesName = propertiesName;                
            coreStartup.StartCoreServices();
            
            return coreStartup;

        }

        #endregion Initialize and Load
    }
    #endregion Configuration
}
