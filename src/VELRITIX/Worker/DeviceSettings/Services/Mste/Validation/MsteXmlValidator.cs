/*
 * Identifies which settings category an MSTE XML document belongs to from the local name of its
 * root element alone, and rejects anything else. Validate throws ArgumentNullException for a null
 * document and MsteBadRequest for a missing or unknown root. GetCategory holds the fixed table of
 * accepted root names.
 */
using System;
using System.Xml.Linq;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Worker.DeviceSettings.Services.Mste.Exceptions;

namespace VELRITIX.Worker.DeviceSettings.Services.Mste.Validation
{
    /// <summary>
    /// IMsteXmlValidator implementation
    /// </summary>
    public class MsteXmlValidator : IMsteXmlValidator
    {
        /// <summary>
        /// Validates the specified XDocument.
        /// </summary>
        /// <param name="file"></param>
        /// <returns>Validated XML's setting category</returns>
        /// <exception cref="MsteBadRequest">Thrown when invalid request occurs</exception>
        /// <exception cref="ArgumentNullException">Thrown when file is null</exception>
        public DeviceSettingsUICategory Validate(XDocument file)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            // Only the category is checked here.

            var xmlRequestCategory = file.Root == null ? (XName)null : file.Root.Name;
            // LocalName drops any XML namespace, so a root with an accepted name maps to a
            // category whatever namespace it is in.
            var category = xmlRequestCategory == null ? null as DeviceSettingsUICategory? : GetCategory(xmlRequestCategory.LocalName);
            if (!category.HasValue)
            {
                // The message shows the full XName, with any namespace in braces; for a document
                // with no root, nothing follows the colon.
                throw new MsteBadRequest(string.Format("Invalid xml root tag: {0}", (object)xmlRequestCategory));
            }
            return category.Value;
        }

        private static System.Xml.Schema.XmlSchema GetResourceXmlSchemaSet(string resourceName)
        {
            return null;
        }

        private static DeviceSettingsUICategory? GetCategory(string xmlRootTagName)
        {
            // Matching is exact and case-sensitive; any other name, a different version suffix
            // included, returns null, which Validate reports as a bad request.
            switch (xmlRootTagName)
            {
                case "DeviceDefaultSettings_v5_2":
                    return DeviceSettingsUICategory.Default;
                case "DeviceNetworkSettings_v5_2":
                    return DeviceSettingsUICategory.NetworkSettings;
                case "DeviceSystemSettings_v5_2":
                    return DeviceSettingsUICategory.SystemSettings;

                default:
                    return null;
            }
        }
    }
}
