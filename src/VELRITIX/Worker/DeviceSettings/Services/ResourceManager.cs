/*
 * Locates configuration files under the directory of the assembly that contains ResourceManager,
 * in Conf or def/common, and returns them as parsed XML or as file text. Every method logs and
 * returns null when the file is missing or an exception is thrown while building the result. The
 * two model-group loaders parse at call time. The constraint and property-map loaders only check
 * that the file exists and return a Lazy that reads it on first Value, so a file removed or
 * malformed in between fails then, outside these try blocks.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using TELBELIA.DRTool.Common;

namespace VELRITIX.Worker.DeviceSettings.Services
{
    public class ResourceManager
    {
        /// <summary>
        /// Get the model-groups.xml.
        /// </summary>
        /// <returns>XDocument object</returns>
        public static XDocument GetModelGroupsXml()
        {
            try
            {
                // The base directory comes from Assembly.Location, so files are found next to the
                // deployed assembly regardless of the current working directory.
                FileInfo fileInfo = new FileInfo(typeof(ResourceManager).Assembly.Location);
                string filePath = Path.Combine(fileInfo.Directory.FullName, "Conf", "model-groups.xml");
                if (!File.Exists(filePath))
                {
                    Logger.Log.ErrorFormat("GetModelGroupsXml(): Can't load model-groups.xml from {0}", filePath);
                    return null;
                }

                // Malformed XML makes XDocument.Load throw, and the catch below turns that into a
                // logged null.
                return XDocument.Load(filePath);
            }
            catch (Exception e)
            {
                Logger.Log.Error("GetModelGroupsXml(): Exception caught: ", e);
            }

            // Reached only after an exception, so callers cannot tell this null from a missing
            // file except by the log.
            return null;
        }

        /// <summary>
        /// Get the ModelGroup.xml.
        /// </summary>
        /// <returns>XDocument object</returns>
        public static XDocument GetModelGroup()
        {
            try
            {
                FileInfo fileInfo = new FileInfo(typeof(ResourceManager).Assembly.Location);
                string filePath = Path.Combine(fileInfo.Directory.FullName, "def", "common", "ModelGroup.xml");
                if (!File.Exists(filePath))
                {
                    Logger.Log.ErrorFormat("GetModelGroup(): Can't load {0}", filePath);
                    return null;
                }

                return XDocument.Load(filePath);
            }
            catch (Exception e)
            {
                Logger.Log.Error("GetModelGroup(): Exception caught: ", e);
            }

            return null;
        }


        /// <summary>
        /// Get the Constraints.json.
        /// </summary>
        /// <returns>Lazily read file content</returns>
        public static Lazy<string> GetConstrains()
        {
            try
            {
                FileInfo fileInfo = new FileInfo(typeof(ResourceManager).Assembly.Location);
                string filePath = Path.Combine(fileInfo.Directory.FullName, "Conf", "Constraints.json");
                if (!File.Exists(filePath))
                {
                    Logger.Log.ErrorFormat("GetConstrains(): Can't load {0}", filePath);
                    return null;
                }

                // With ExecutionAndPublication the read runs at most once, even across threads; an
                // exception it throws is cached and rethrown on every later Value access.
                return new Lazy<string>(() => File.ReadAllText(filePath), LazyThreadSafetyMode.ExecutionAndPublication);
            }
            catch (Exception e)
            {
                Logger.Log.Error("GetConstrains(): Exception caught: ", e);
            }

            return null;
        }

        /// <summary>
        /// Get the SettingsConstraints.json.
        /// </summary>
        /// <returns>Lazily read file content</returns>
        public static Lazy<string> GetSettingsConstraints()
        {
            try
            {
                FileInfo fileInfo = new FileInfo(typeof(ResourceManager).Assembly.Location);
                string filePath = Path.Combine(fileInfo.Directory.FullName, "Conf", "SettingsConstraints.json");
                if (!File.Exists(filePath))
                {
                    Logger.Log.ErrorFormat("GetSettingsConstraints(): Can't load {0}", filePath);
                    return null;
                }

                // Each call returns a new Lazy, so the single read and its cached text or
                // exception hold only for the returned instance.
                return new Lazy<string>(() => File.ReadAllText(filePath), LazyThreadSafetyMode.ExecutionAndPublication);
            }
            catch (Exception e)
            {
                Logger.Log.Error("GetSettingsConstraints(): Exception caught: ", e);
            }

            return null;
        }


        /// <summary>
        /// Get the device-settings-property-map.xml.
        /// </summary>
        /// <returns>Lazily loaded XDocument object</returns>
        public static Lazy<XDocument> GetPropertyMapXml()
        {
            try
            {
                FileInfo fileInfo = new FileInfo(typeof(ResourceManager).Assembly.Location);
                string fullPath = Path.Combine(fileInfo.Directory.FullName, "Conf", "device-settings-property-map.xml");
                if (!File.Exists(fullPath))
                {
                    Logger.Log.ErrorFormat("GetPropertyMapXml(): Can't load {0}", fullPath);
                    return null;
                }

                // Parsing, not just reading, is deferred here, so malformed XML surfaces on first
                // Value rather than as a null return.
                return new Lazy<XDocument>(() => XDocument.Load(fullPath), LazyThreadSafetyMode.ExecutionAndPublication);
            }
            catch (Exception e)
            {
                Logger.Log.Error("GetPropertyMapXml(): Exception caught: ", e);
            }

            return null;
        }
    }
}
