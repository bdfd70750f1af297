/*
 * Parses an XML property map into cached lookup tables of property descriptors and uses them to
 * convert UI setting values into MSTE values. The constructor parses nothing; it sets up four
 * thread-safe lazy caches that share one lazily loaded XDocument. The "properties" section becomes
 * top-level entries, which are flattened into an id dictionary that also holds grid columns and
 * then filtered into simple properties and localizable ids. The "advanced" section is parsed
 * separately and layered over that dictionary to form the merged map, and the basic map is the
 * merged map filtered to simple properties. Malformed XML surfaces as an exception on first access
 * of the affected cache, and Lazy caches that exception for later accesses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converting;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Worker.DeviceSettings.Services.Converters;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Models;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo
{
    /// <summary>
    /// Every element is read through ParseProperty, which dispatches on the element name and
    /// recurses into complex properties and grids, building a converter for each entry from its
    /// optional converter element.
    /// </summary>
    public class PropertyMapManager : IPropertyMapManager
    {
        /// <summary>
        /// These converters are shared instances that GetConverterModel hands to every OnOff or
        /// OnOffMsteTrueFalse property, so any state set on them is shared across all those
        /// properties.
        /// </summary>
        private static readonly MapConverter _onOffMsteUiConverter = new MapConverter(new[] {
                new MapValue("ON", "On"),
                new MapValue("OFF", "Off"),
            }, MsteValueType.Ui);

        private static readonly MapConverter _onOffMsteApiConverter = new MapConverter(new[] {
                new MapValue("ON", "On"),
                new MapValue("OFF", "Off"),
            }, MsteValueType.Api);

        private static readonly MapConverter _onOffMsteTrueFalseConverter = new MapConverter(new[] {
                new MapValue("ON", "On", "True"),
                new MapValue("OFF", "Off", "False"),
            }, MsteValueType.Boolean);

        /// <summary>
        /// These names define the XML layout: root children "properties" and "advanced",
        /// per-property "api" and "ui" elements, and an optional "converter" whose "value" children
        /// may hold "when" elements.
        /// </summary>
        private const string PropertiesElementName = "properties";
        private const string AdvancedPropertiesElementName = "advanced";
        private const string ApiElementName = "api";
        private const string UiElementName = "ui";
        private const string ConverterElementName = "converter";
        private const string ApiGroupAttributeName = "group";
        private const string UiCategoryAttributeName = "category";
        private const string UiSectionAttributeName = "section";
        private const string UiUnitTypeAttributeName = "unit";
        private const string ConverterTypeAttributeName = "type";
        private const string SupportedParameterAttributeName = "sp";
        private const string PropertyIdAttributeName = "id";
        /// <summary>
        /// Missing or non-integer values become 0 in ParseCommonProperty.
        /// </summary>
        private const string MultipleValuesAttributeName = "max-multiple-values";
        //Converter
        private const string ConverterValueElementName = "value";
        private const string ConverterValueApiAttributeName = "api";
        private const string ConverterValueUIAttributeName = "ui";
        private const string ConverterValueMsteAttributeName = "mste";
        private const string ConverterValueCustomUiAttributeName = "custom-ui";
        /// <summary>
        /// Each "when" element inside a map value needs an spType that fits in a byte and a ui
        /// attribute.
        /// </summary>
        private const string ConverterValueWhen = "when";
        private const string ConverterValueWhenSpType = "spType";

        private const string PropertyElementName = "property";
        private const string ComplexPropertyElementName = "complex-property";
        private const string GridElementName = "properties-grid";
        /// <summary>
        /// Optional on properties, complex properties and grids, and left null when absent or not
        /// an integer.
        /// </summary>
        private const string SupportIdAttributeName = "support-id";
        private const string RequiredAttributeName = "required";
        private const string EncryptPasswordAttributeName = "encryptPassword";
        private const string EncryptFilePasswordAttributeName = "encryptFilePassword";

        private readonly PropertiesConverterService propertiesConverter;

        /// <summary>
        /// Holds everything derived from the "properties" section: top-level entries, the flattened
        /// id map, simple properties and localizable ids.
        /// </summary>
        private readonly Lazy<PropertyMapData> _data;
        /// <summary>
        /// Parsed only from the "advanced" section and kept apart from _data, so main-section
        /// getters never include advanced entries.
        /// </summary>
        private readonly Lazy<Dictionary<int, PropertyMapEntry>> advancedProperties;
        private readonly Lazy<Dictionary<int, PropertyInfo>> basicProperties;
        /// <summary>
        /// This is the merged map, and it depends on both _data and advancedProperties;
        /// basicProperties depends on this one in turn, and Lazy resolves that order on first use.
        /// </summary>
        private readonly Lazy<Dictionary<int, PropertyMapEntry>> properties;

        public PropertyMapManager()
        {
            // Both XML-based factories read this one Lazy, so the document is produced at most
            // once for this manager.
            Lazy<XDocument> xmlDocument = ResourceManager.GetPropertyMapXml();

            // ExecutionAndPublication lets only one thread run each factory; concurrent callers
            // wait and then receive the same result or the same cached exception.
            _data = new Lazy<PropertyMapData>(() => LoadData(xmlDocument.Value), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
            advancedProperties = new Lazy<Dictionary<int, PropertyMapEntry>>(() => LoadAdvancedSettingsInfo(xmlDocument.Value), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
            properties = new Lazy<Dictionary<int, PropertyMapEntry>>(() => GetProperties(), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
            basicProperties = new Lazy<Dictionary<int, PropertyInfo>>(() => GetBasicProperties(), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

            this.propertiesConverter = new PropertiesConverterService();
        }

        public Dictionary<int, PropertyMapEntry> GetAllPropertiesMap()
        {
            // Keys cover top-level entries and grid columns, but not children of complex
            // properties, and advanced entries are not included.
            return _data.Value.AllPropertiesWithGridColumns;
        }

        public object ConvertUiSettingValueToMsteValue(KeyValuePair<int, object> settingValue)
        {
            // A dedicated converter registered for the id takes precedence over the XML map, so
            // such ids never need a map entry.
            if (this.propertiesConverter.ContainsConverter(settingValue.Key))
            {
                return this.propertiesConverter.CreateSetValue(settingValue);
            }

            // Lookup uses the merged map, so an advanced entry's converter wins over a
            // main-section entry with the same id.
            Dictionary<int, PropertyMapEntry> propertyMap = this.GetAllPropertiesWithAdvanced();

            // An unknown id is logged and then thrown as KeyNotFoundException rather than
            // returning null.
            if (!propertyMap.ContainsKey(settingValue.Key))
            {
                string errorMessage = string.Format("Property map xml doesn't contains {0} property", settingValue.Key);
                Log.Error(errorMessage);
                throw new KeyNotFoundException(errorMessage);
            }

            PropertyMapEntry property = propertyMap[settingValue.Key];

            // Only PropertyInfo entries are converted; any other entry kind falls through and
            // yields null.
            if(property is PropertyInfo simpleProperty)
            {
                // The converter is told which entry it is converting for; with the shared OnOff
                // converters, this value is replaced on every call.
                simpleProperty.Converter.PropMapEntry = property;
                return simpleProperty.Converter.UiToMste(settingValue.Value);
            }

            return null;
        }

        // all properties map
        public Dictionary<int, PropertyMapEntry> GetAllPropertiesWithAdvanced()
        {
            // Triggers parsing of both sections on first call.
            return properties.Value;
        }

        public List<PropertyMapEntry> GetAllProperties()
        {
            // Entries come in document order, and grid columns and complex children stay nested
            // inside their parent entries.
            return _data.Value.TopLevelEntries;
        }

        public int[] GetAllLocalizableProperties()
        {
            // Contains the ids of main-section CommonPropertyInfo entries whose
            // SPContainsValuesList is true, and nothing from the advanced section.
            return _data.Value.LocalizableProperties;
        }

        public Dictionary<int, PropertyMapEntry> GetAdvancedPropertyInfos()
        {
            return advancedProperties.Value;
        }

        public Dictionary<int, PropertyInfo> GetGeneralPropertyInfos()
        { return _data.Value.Properties; }

        public Dictionary<int, PropertyInfo> GetBasicPropertiesInfos()
        {
            // Simple properties from the merged map, so advanced entries are included and take
            // precedence on shared ids.
            return basicProperties.Value;
        }

        /// <summary>
        /// Loads data (for all types of properties) from propertyMapXml
        /// </summary>
        private PropertyMapData LoadData(XDocument propertyMapXml)
        {
            // The steps depend on each other: the flat map needs the entries, and both filters
            // need the flat map.
            var result = new PropertyMapData();

            List<PropertyMapEntry> topLevelEntries = GetAllPropertiesList(propertyMapXml);
            result.TopLevelEntries = topLevelEntries;
            result.AllPropertiesWithGridColumns = GetAllPropertiesDictionary(result.TopLevelEntries);
            // Drops every entry that is not a PropertyInfo, such as grids, and casts the rest.
            result.Properties = result.AllPropertiesWithGridColumns.Where(prop => prop.Value is PropertyInfo).ToDictionary(prop => prop.Key, prop => (PropertyInfo)prop.Value);
            // Only CommonPropertyInfo entries can qualify; other PropertyInfo kinds are skipped
            // even when present.
            result.LocalizableProperties = result.Properties.Where(prop => prop.Value is CommonPropertyInfo commonPropertyInfo && commonPropertyInfo.SPContainsValuesList).Select(prop => prop.Key).ToArray();

            return result;
        }

        /// <summary>
        /// Loads advanced settings data from propertyMapXml
        /// </summary>
        private Dictionary<int, PropertyMapEntry> LoadAdvancedSettingsInfo(XDocument propertyMapXml)
        {
            if (propertyMapXml == null || propertyMapXml.Root == null)
            {
                throw new Exception("Cannot load propertyMapXml");
            }

            // Element() looks only at direct children of the root, so a nested "advanced" element
            // would not be found.
            XElement advancedSettingsXml = propertyMapXml.Root.Element(AdvancedPropertiesElementName);
            if (advancedSettingsXml == null)
            {
                throw new FormatException("propertyMap doesn't contain element 'advanced'");
            }

            Dictionary<int, PropertyMapEntry> advancedInfoList = new Dictionary<int, PropertyMapEntry>();

            // Every child must be a property, complex-property or properties-grid; api and ui
            // elements are not read here, because fixed categories are passed in instead.
            foreach (XElement element in advancedSettingsXml.Elements())
            {
                int propertyId = GetPropertyId(element);
                // All advanced entries are placed in the MSTE advanced category and the
                // ADVANCED_GENERAL UI section.
                PropertyMapEntry property = this.ParseProperty(element, DeviceSettingsCategory.MSTE_ADVANCED_SETTINGS, DeviceSettingsUICategory.ADVANCED, DeviceSettingsUISection.ADVANCED_GENERAL);

                // Add throws ArgumentException when two advanced children share an id, unlike the
                // flattening step, which overwrites duplicates.
                advancedInfoList.Add(propertyId, property);
            }

            return advancedInfoList;
        }

        /// <summary>
        /// Reads all device properties from propertyMap xml and maps them to API and UI categories.
        /// </summary>
        private List<PropertyMapEntry> GetAllPropertiesList(XDocument propertyMapXml)
        {
            if (propertyMapXml == null || propertyMapXml.Root == null)
            {
                throw new Exception("Cannot load propertyMapXml");
            }

            XElement propertiesXml = propertyMapXml.Root.Element(PropertiesElementName);
            if (propertiesXml == null)
            {
                throw new FormatException("propertyMap doesn't contain element 'properties'");
            }

            var properties = new List<PropertyMapEntry>();

            foreach (XElement propertyXml in propertiesXml.Elements())
            {
                int propertyId = GetPropertyId(propertyXml);
                var apiXml = propertyXml.Element(ApiElementName);
                var uiXml = propertyXml.Element(UiElementName);
                // Both elements are required for main-section entries, even for grids and complex
                // properties.
                if (apiXml == null || uiXml == null)
                {
                    throw new FormatException(string.Format("<api> or <ui> element not found for property {0}", propertyId));
                }

                // The value is upper-cased because this TryParse overload is case-sensitive; for
                // example, group="mste_advanced_settings" becomes MSTE_ADVANCED_SETTINGS. Numeric
                // strings also parse, even when no enum member has that value.
                string apiCategoryString = GetRequiredAttributeValue(apiXml, ApiGroupAttributeName, propertyId).ToUpper();

                if (!Enum.TryParse(apiCategoryString, out DeviceSettingsCategory apiCategory))
                {
                    throw new FormatException(string.Format("Invalid API category: {0}", apiCategoryString));
                }

                string uiCategoryString = GetRequiredAttributeValue(uiXml, UiCategoryAttributeName, propertyId).ToUpper();

                if (!Enum.TryParse(uiCategoryString, out DeviceSettingsUICategory uiCategory))
                {
                    throw new FormatException(string.Format("Invalid UI category: {0}", uiCategoryString));
                }

                string uiSectionString = GetRequiredAttributeValue(uiXml, UiSectionAttributeName, propertyId).ToUpper();
                // The section enum name is the category plus the section; for example, category
                // "advanced" and section "general" give ADVANCED_GENERAL. The error message shows
                // only the section part.
                string uiSectionFullName = string.Format("{0}_{1}", uiCategoryString, uiSectionString);
                if (!Enum.TryParse(uiSectionFullName, out DeviceSettingsUISection uiSection))
                {
                    throw new FormatException(string.Format("Invalid UI section: {0}", uiSectionString));
                }

                // The categories found here are passed down to every nested child of complex
                // properties and grids.
                properties.Add(this.ParseProperty(propertyXml, apiCategory, uiCategory, uiSection));
            }

            return properties;
        }

        private PropertyMapEntry ParseProperty(XElement propertyXml, DeviceSettingsCategory apiCategory, DeviceSettingsUICategory uiCategory, DeviceSettingsUISection uiSection)
        {
            // XName is compared to a plain string, so only names without a namespace match.
            if (propertyXml.Name == PropertyElementName)
            {
                return ParseCommonProperty(propertyXml, DeviceSettingsGridId.NONE, apiCategory, uiCategory, uiSection);
            }
            else if (propertyXml.Name == ComplexPropertyElementName)
            {
                return ParseComplexProperty(propertyXml, apiCategory, uiCategory, uiSection);
            }
            else if (propertyXml.Name == GridElementName)
            {
                return ParseGrid(propertyXml, apiCategory, uiCategory, uiSection);
            }
            else
            {
                // The whole offending element's XML is placed in the message.
                throw new FormatException("Invalid tag name: " + propertyXml);
            }
        }

        private Dictionary<int, PropertyMapEntry> GetAllPropertiesDictionary(List<PropertyMapEntry> topLevelEntries)
        {
            var propertiesDictionary = new Dictionary<int, PropertyMapEntry>();
            foreach (var topLevelEntry in topLevelEntries)
            {
                // The indexer silently lets a later entry replace an earlier one with the same id.
                propertiesDictionary[topLevelEntry.Id] = topLevelEntry;
                // Only grid columns are flattened; children of complex properties are not added to
                // this map.
                if (topLevelEntry is CommonPropertyGridInfo gridInfo)
                {
                    foreach (var propertyInfoFromGrid in gridInfo.Properties)
                    {
                        propertiesDictionary[propertyInfoFromGrid.Id] = propertyInfoFromGrid;
                    }
                }
            }
            return propertiesDictionary;
        }

        private CommonPropertyInfo ParseCommonProperty(XElement propertyXml, DeviceSettingsGridId gridId, DeviceSettingsCategory apiCategory, DeviceSettingsUICategory uiCategory, DeviceSettingsUISection uiSection)
        {
            int propertyId = this.GetPropertyId(propertyXml);
            // A missing or non-integer sp is passed on as 0.
            int? supportedParameter = this.GetOptionalIntAttributeValue(propertyXml, SupportedParameterAttributeName);
            int? multipleValues = this.GetOptionalIntAttributeValue(propertyXml, MultipleValuesAttributeName);

            XElement converterXml = propertyXml.Element(ConverterElementName);
            ConverterInfo converter = this.GetConverterModel(converterXml, propertyId);

            XElement uiXml = propertyXml.Element(UiElementName);
            // uiXml is null for grid columns and advanced entries that have no ui child;
            // GetAttributeValue then returns null and the unit stays NONE.
            string uiUnitString = GetAttributeValue(uiXml, UiUnitTypeAttributeName);
            PasswordPropertyInfo passwordInformation = GetPasswordPropertyInfo(propertyXml);

            int? supportIdAttributeValue = GetOptionalIntAttributeValue(propertyXml, SupportIdAttributeName);

            DeviceSettingsUnitType uiUnit = DeviceSettingsUnitType.NONE;
            // Unlike categories, the unit is parsed case-insensitively, and an invalid value
            // throws instead of falling back to NONE.
            if (uiUnitString != null && !Enum.TryParse(uiUnitString, true, out uiUnit))
            {
                throw new FormatException(string.Format("Invalid ui unit: {0}", uiUnitString));
            }

            return new CommonPropertyInfo(
                propertyId,
                supportedParameter ?? 0,
                gridId,
                apiCategory,
                multipleValues ?? 0,
                uiCategory,
                uiSection,
                converter,
                passwordInformation,
                supportIdAttributeValue,
                uiUnit);

        }

        private ComplexPropertyInfo ParseComplexProperty(XElement complexPropertyXml, DeviceSettingsCategory apiCategory, DeviceSettingsUICategory uiCategory, DeviceSettingsUISection uiSection)
        {
            // Unlike grid columns, the children of a complex property do not have their id
            // attribute checked before parsing.
            int compPropertyId = this.GetPropertyId(complexPropertyXml);
            int? supportIdAttributeValue = GetOptionalIntAttributeValue(complexPropertyXml, SupportIdAttributeName);

            XElement converterXml = complexPropertyXml.Element(ConverterElementName);
            ConverterInfo converter = this.GetConverterModel(converterXml, compPropertyId);

            XElement propertiesXml = complexPropertyXml.Element(PropertiesElementName);
            if (propertiesXml == null)
            {
                throw new FormatException(string.Format("Complex property {0} doesn't contain element 'properties'", compPropertyId));
            }

            var properties = new List<PropertyMapEntry>(); ;
            // Children go through ParseProperty, so a complex property may itself contain complex
            // properties or grids; they remain nested only inside the returned object.
            foreach (XElement propertyXml in propertiesXml.Elements())
            {
                PropertyMapEntry propertyInfo = ParseProperty(propertyXml, apiCategory, uiCategory, uiSection);
                properties.Add(propertyInfo);
            }

            return new ComplexPropertyInfo(compPropertyId, apiCategory, uiCategory, uiSection, supportIdAttributeValue, converter, properties);
        }

        private CommonPropertyGridInfo ParseGrid(XElement gridXml, DeviceSettingsCategory apiCategory, DeviceSettingsUICategory uiCategory, DeviceSettingsUISection uiSection)
        {
            // The grid's positive integer id is cast to the enum without checking that a member is
            // defined, and that id is also given to every column.
            var gridId = (DeviceSettingsGridId)GetPropertyId(gridXml);
            int? supportIdAttributeValue = GetOptionalIntAttributeValue(gridXml, SupportIdAttributeName);

            var properties = new List<CommonPropertyInfo>();

            XElement propertiesXml = gridXml.Element(PropertiesElementName);
            // A grid must have at least one child element inside "properties", otherwise it is
            // rejected.
            if (propertiesXml == null || !propertiesXml.HasElements)
            {
                throw new FormatException("<properties> expected for grid: " + gridXml);
            }

            foreach (XElement propertyXml in propertiesXml.Elements())
            {
                // Each column must have an integer id; ParseCommonProperty then also rejects zero
                // or negative ids. The column's element name is never checked.
                if (!GetOptionalIntAttributeValue(propertyXml, PropertyIdAttributeName).HasValue)
                {
                    throw new FormatException("Property 'id' expected for element " + propertyXml);
                }

                // Columns are parsed as common properties regardless of their tag, and they
                // inherit the grid's categories.
                CommonPropertyInfo propertyInfo = ParseCommonProperty(propertyXml, gridId, apiCategory, uiCategory, uiSection);
                properties.Add(propertyInfo);
            }

            return new CommonPropertyGridInfo(gridId, apiCategory, uiCategory, uiSection, supportIdAttributeValue, properties);
        }

        private int? GetOptionalIntAttributeValue(XElement element, string attributeName)
        {
            XAttribute attribute = element.Attribute(attributeName);
            int intValue;
            // Returns null both when the attribute is absent and when it is not an integer, so
            // sp="abc" behaves like no sp.
            return (attribute != null && Int32.TryParse(attribute.Value, out intValue)) ? intValue : (int?)null;
        }

        /// <summary>
        /// Helper method to get required attribute values from xml elements.
        /// </summary>
        private string GetRequiredAttributeValue(XElement element, string attributeName, int propertyId)
        {
            XAttribute attribute = element.Attribute(attributeName);
            // A value made only of whitespace counts as missing; any other value is returned
            // untrimmed.
            if (attribute == null || string.IsNullOrWhiteSpace(attribute.Value))
            {
                throw new FormatException(String.Format("'{0}' attribute not found or empty for element <{1}> of property {2}", attributeName, element.Name, propertyId));
            }

            return attribute.Value;
        }

        /// <summary>
        /// Helper method to get optional attribute values from xml elements.
        /// </summary>
        private string GetAttributeValue(XElement element, string attributeName)
        {
            // A null element is tolerated, which allows optional child elements to be passed
            // straight in.
            if (element == null)
            {
                return null;
            }
            XAttribute attribute = element.Attribute(attributeName);
            if (attribute != null)
            {
                // The raw value is returned, so an empty attribute yields an empty string rather
                // than null.
                return attribute.Value;
            }

            return null;
        }

        /// <summary>
        /// Helper method to get Property ID required attribute values from xml element.
        /// </summary>
        private int GetPropertyId(XElement propertyXml)
        {
            XAttribute attribute = propertyXml.Attribute(PropertyIdAttributeName);
            int propertyId;
            // Ids of zero or below, non-integers and missing attributes all fail; the message
            // shows the raw attribute text, or an empty value when the attribute is absent.
            if (attribute == null || !Int32.TryParse(attribute.Value, out propertyId) || propertyId <= 0)
            {
                throw new FormatException(String.Format("invalid property id '{0}' in propertyMap", attribute == null ? null : attribute.Value));
            }

            return propertyId;
        }

        private ConverterInfo GetConverterModel(XElement converterXml, int propertyId)
        {
            // no converter
            if (converterXml == null)
            {
                // A property without a converter element still gets a converter object, so callers
                // can invoke it without a null check.
                return new ConverterInfo();
            }

            string converterType = GetRequiredAttributeValue(converterXml, ConverterTypeAttributeName, propertyId);

            // check - mste value
            string msteStrValue = GetAttributeValue(converterXml, "msteValue");
            // msteValue is optional and case-insensitive, and it defaults to Ui when missing or
            // blank.
            MsteValueType msteValue = MsteValueType.Ui;
            if (!string.IsNullOrWhiteSpace(msteStrValue) && !Enum.TryParse(msteStrValue, true, out msteValue))
            {
                throw new FormatException($"msteValue '{msteStrValue}' out of range for property={propertyId}");
            }

            // converter types
            switch (converterType)
            {
                case "Map":
                    return new MapConverter(GetMapConverterValues(converterXml, propertyId), msteValue);
                case "OnOff":
                    // Only Api chooses the API instance; Ui and Boolean both get the UI instance.
                    return msteValue != MsteValueType.Api ?
                        _onOffMsteUiConverter :
                        _onOffMsteApiConverter;
                case "OnOffMsteTrueFalse":
                    // msteValue is ignored for this type.
                    return _onOffMsteTrueFalseConverter;
                case "Time":
                    // The non-map types here ignore any "value" children of the converter element.
                    return new TimeConverter();
                case "StringToInt":
                    return new StringToIntConverter();
                case "Array":
                    return new ArrayConverter();
                case "ArrayMap":
                    return new ArrayMapConverter(GetMapConverterValues(converterXml, propertyId), msteValue);
                case "LatitudeLongitude":
                    return new LatitudeLongitudeConverter();
                case "NotCaseSensitiveMap":
                    return new NotCaseSensitiveMapConverter(GetMapConverterValues(converterXml, propertyId), msteValue);
                case "SnmpTrap":
                    return new SnmpTrapConverter();
                default:
                    // An unknown type is logged before it is thrown, which stops the whole cache
                    // from loading.
                    string message = string.Format("Unsupported property converter type='{0}' for propertyId={1}", converterType, propertyId);
                    Log.Error(message);
                    throw new FormatException(message);
            }
        }

        /// <summary>
        /// Retrieves a collection of mappings used by map and arrayMap converters.
        /// </summary>
        private IList<MapValue> GetMapConverterValues(XElement converterXml, int propertyId)
        {
            var mapConvValues = new List<MapValue>();

            // Only direct "value" children are read, and their document order is kept in the
            // resulting list.
            foreach (XElement valueXml in converterXml.Elements(ConverterValueElementName))
            {
                string apiValue = GetRequiredAttributeValue(valueXml, ConverterValueApiAttributeName, propertyId);
                string uiValue = GetRequiredAttributeValue(valueXml, ConverterValueUIAttributeName, propertyId);
                // custom-ui and mste are optional and stay null when absent.
                string customUiValue = GetAttributeValue(valueXml, ConverterValueCustomUiAttributeName);
                string mppValue = GetAttributeValue(valueXml, ConverterValueMsteAttributeName);

                List<MapValueWhen> mapValueWhenList = null;
                var valueWhenElements = valueXml.Elements(ConverterValueWhen);

                foreach (var valueWhen in valueWhenElements)
                {
                    // byte.Parse throws on values that are not numeric or fall outside 0–255; for
                    // example, spType="300" raises OverflowException.
                    byte spType = byte.Parse(GetRequiredAttributeValue(valueWhen, ConverterValueWhenSpType, propertyId));
                    string ui = GetRequiredAttributeValue(valueWhen, ConverterValueUIAttributeName, propertyId);

                    // The list is created only when a "when" element exists, so values without one
                    // pass null rather than an empty list.
                    if (mapValueWhenList == null)
                    {
                        mapValueWhenList = new List<MapValueWhen>();
                    }

                    mapValueWhenList.Add(new MapValueWhen(spType, ui));
                }

                mapConvValues.Add(new MapValue(apiValue, uiValue, mppValue, mapValueWhenList, customUiValue));
            }

            return mapConvValues;
        }

        private Dictionary<int, PropertyMapEntry> GetProperties()
        {
            // The main-section map is copied into a new dictionary so the overrides below leave
            // _data's dictionary unchanged.
            var properties = new Dictionary<int, PropertyMapEntry>(GetAllPropertiesMap());

            var advancedProperties = GetAdvancedPropertyInfos();

            foreach (var property in advancedProperties)
            {
                // Advanced entries replace main entries on id clashes; for example, if id 5 is in
                // both sections, the advanced entry wins.
                properties[property.Key] = property.Value;
            }

            return properties;
        }

        private Dictionary<int, PropertyInfo> GetBasicProperties()
        {
            var basicProperties = new Dictionary<int, PropertyInfo>();
            foreach (var propertyInfoEntry in this.properties.Value)
            {
                // Grids and other entries that are not PropertyInfo are left out, so every key
                // here is also a key in the merged map.
                if (propertyInfoEntry.Value is PropertyInfo simpleProperty)
                {
                    basicProperties.Add(propertyInfoEntry.Key, simpleProperty);
                }
            }

            return basicProperties;
        }

        /// <summary>
        /// Gets the optional information about the property.
        /// </summary>
        /// <param name="propertyElement">The property element.</param>
        /// <returns>The password property information.</returns>
        private PasswordPropertyInfo GetPasswordPropertyInfo(XElement propertyElement)
        {
            // Each flag is false unless its attribute parses as a boolean, and bool.TryParse
            // ignores case, so "TRUE" also counts as true.
            bool encryptsSensitiveData = this.GetBooleanAttributeValue(propertyElement, EncryptPasswordAttributeName);
            bool encryptFilePassword = this.GetBooleanAttributeValue(propertyElement, EncryptFilePasswordAttributeName);

            var passwordInformation = new PasswordPropertyInfo(encryptsSensitiveData, encryptFilePassword);
            return passwordInformation;
        }

        private bool GetBooleanAttributeValue(XElement propertyElement, string attributeName)
        {
            XAttribute attribute = propertyElement.Attribute(attributeName);
            bool value;
            // An absent attribute and an unparsable value both yield false, so misspelled values
            // fail quietly.
            if(attribute == null || !bool.TryParse(attribute.Value, out value))
            {
                return false;
            }

            return value;
        }
    }
}
