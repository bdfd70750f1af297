/*
 * Describes device settings (advanced, common and complex) so that two descriptions of the same
 * setting can be merged and then turned into UI descriptors, alongside plain device-information
 * and grid holders. Each Merge builds a new object from the receiver and its argument. Restart
 * flags are ORed, supported-parameter lists are unioned, and constraints are merged or taken from
 * whichever side has them. ConvertToUI then reads the merged state. For "uint" constraints it
 * fills in any missing range and step defaults. DeviceModelGridInfo merges grids entry by entry,
 * keyed by integer, using the common-setting merge for entries present in both.
 */
using System.Collections.Generic;

using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.MergeConverters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Abstract;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using System;
using System.Linq;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
    /// <summary>
    /// Base for one setting's metadata: its property info, optional constraints, and restart and
    /// read-only flags. Subclasses supply how two instances merge and how one becomes a UI entity.
    /// </summary>
    public abstract class DeviceSettingInfo : IMergeDeviceSettings<DeviceSettingInfo>
    {
        public PropertyInfo PropertyInfo { get; private set; }

        /// <summary>
        /// Publicly settable, unlike the other members, and may be null; the ConvertToUI overrides
        /// treat null as "no constraints".
        /// </summary>
        public DeviceAdvancedConstraints Constraints { get; set; }

        public bool RequiresRestart { get; private set; }

        public bool ReadOnly { get; private set; }

        /// <summary>
        /// Derived on every read. No restart is needed unless RequiresRestart is set; a SYSTEM
        /// category property needs a DEVICE restart, and any other category needs a NETWORK
        /// restart.
        /// </summary>
        public DeviceSettingsRestartMode RestartMode
        {
            get
            {
                if (!RequiresRestart)
                {
                    return DeviceSettingsRestartMode.NONE;
                }
                else if (PropertyInfo.ApiCategory == DeviceSettingsCategory.SYSTEM)
                {
                    return DeviceSettingsRestartMode.DEVICE;
                }
                else
                {
                    return DeviceSettingsRestartMode.NETWORK;
                }
            }
        }

        public DeviceSettingInfo(PropertyInfo propertyInfo, bool requiresRestart, bool readOnly = false, DeviceAdvancedConstraints constraints = null)
        {
            PropertyInfo = propertyInfo;
            RequiresRestart = requiresRestart;
            ReadOnly = readOnly;
            Constraints = constraints;
        }

        public abstract DeviceSettingInfo Merge(DeviceSettingInfo target);

        public abstract IUISettingEntity ConvertToUI(int? uiOrderNumber = null);
    }

    public class DeviceAdvancedSettingInfo : DeviceSettingInfo
    {
        public IList<string> SupportedParameters { get; private set; }

        /// <summary>
        /// Always built as not read-only, since false is passed to the base for readOnly.
        /// </summary>
        public DeviceAdvancedSettingInfo(CommonPropertyInfo propertyInfo, IList<string> supportedParameters, bool isRestartRequered, DeviceAdvancedConstraints constraints = null)
            : base(propertyInfo, isRestartRequered, false, constraints)
        {
            SupportedParameters = supportedParameters;
        }

        /// <summary>
        /// The target must be a DeviceAdvancedSettingInfo; otherwise t is null and reading
        /// t.PropertyInfo throws NullReferenceException. Only this instance's Constraints carry
        /// over; the target's are not consulted.
        /// </summary>
        public override DeviceSettingInfo Merge(DeviceSettingInfo target)
        {
            var t = target as DeviceAdvancedSettingInfo;
            var mergePropertyInfo = (CommonPropertyInfo) PropertyInfo.Merge(t.PropertyInfo);
            bool mergeRequiresRestart = RequiresRestart || t.RequiresRestart;

            // When one list is null, the other is taken as is. When both exist they are unioned
            // without duplicates, e.g. [a, b] with [b, c] gives a read-only [a, b, c].
            IList<string> mergeSP = SupportedParameters ?? t.SupportedParameters;
            if (SupportedParameters != null && t.SupportedParameters != null)
            {
                mergeSP = SupportedParameters.Concat(t.SupportedParameters).Distinct().ToList().AsReadOnly();
            }

            return new DeviceAdvancedSettingInfo(mergePropertyInfo, mergeSP, mergeRequiresRestart, Constraints);
        }

        public override IUISettingEntity ConvertToUI(int? uiOrderNumber = null)
        {
            IList<UIValueInfo> uiSupportedParameters = null;

            // A supported-parameter list takes precedence, so any constraints are ignored whenever
            // the list is present.
            if (SupportedParameters != null)
            {
                uiSupportedParameters = SupportedParameters.Select(val => new UIValueInfo(val)).ToList();
                return new UIAdvancedInfo(uiSupportedParameters);
            }

            if (Constraints != null)
            {
                // For "uint", missing bounds default to Min 0, Max int.MaxValue and Step 1; other
                // types leave missing values null.
                bool isUint = Constraints.Type == "uint";

                return new UIAdvancedInfo(uiSupportedParameters, Constraints.Type, Constraints.Min ?? (isUint ? 0 : default(int?)),
                    Constraints.Max ?? (isUint ? int.MaxValue : default(int?)), Constraints.Step ?? (isUint ? 1 : default(double?)),
                    Constraints.MaxLength, Constraints.MinLength, Constraints.NotEmpty, Constraints.NumberOfDigits);
            }

            // With neither a parameter list nor constraints, an empty advanced descriptor is
            // returned.
            return new UIAdvancedInfo();
        }
    }

    public class DeviceCommonSettingInfo : DeviceSettingInfo
    {
        public IList<string> SupportedParameters { get; private set; }

        public DeviceCommonSettingInfo(CommonPropertyInfo propertyInfo, bool requiresRestart,
            IList<string> supportedParameters, bool readOnly = false)
            : base(propertyInfo, requiresRestart, readOnly)
        {
            SupportedParameters = supportedParameters;
        }

        public DeviceCommonSettingInfo(CommonPropertyInfo propertyInfo, bool requiresRestart,
            IList<string> supportedParameters, DevicePropertyConstraints constraints, bool readOnly = false)
            : base(propertyInfo, requiresRestart, readOnly, constraints)
        {
            SupportedParameters = supportedParameters;
        }

        public override DeviceSettingInfo Merge(DeviceSettingInfo target)
        {
            // Requires a DeviceCommonSettingInfo target. The merged setting is read-only only when
            // both sides are read-only.
            var t = target as DeviceCommonSettingInfo;
            var mergePropertyInfo = (CommonPropertyInfo) PropertyInfo.Merge(t.PropertyInfo);
            bool mergeRequiresRestart = RequiresRestart || t.RequiresRestart;
            bool mergeReadOnly = ReadOnly && t.ReadOnly;

            IList<string> mergeSP = SupportedParameters ?? t.SupportedParameters;
            if (SupportedParameters != null && t.SupportedParameters != null)
            {
                mergeSP = SupportedParameters.Concat(t.SupportedParameters).Distinct().ToList().AsReadOnly();
            }

            // The as casts turn constraints of any other type into null, so only
            // DevicePropertyConstraints take part in the merge.
            var tc = t.Constraints as DevicePropertyConstraints;
            var sc = Constraints as DevicePropertyConstraints;
            DevicePropertyConstraints mergeConstraints;
            // Without own constraints, the target's are used unchanged (possibly null); otherwise
            // this side's Merge receives the target's, which may be null.
            if (sc == null) mergeConstraints = tc;
            else mergeConstraints = sc.Merge(tc);

            return new DeviceCommonSettingInfo(mergePropertyInfo, mergeRequiresRestart, mergeSP, mergeConstraints, mergeReadOnly);
        }

        public override IUISettingEntity ConvertToUI(int? uiOrderNumber = null)
        {
            var c = Constraints as DevicePropertyConstraints;
            List<UIValueConstraintInfo> uiSupportedParameterConstraints = null;

            // A per-value list is built only when the property info marks its parameters as a
            // values list and a list exists; otherwise the UI entity gets null.
            if (((CommonPropertyInfo)PropertyInfo).SPContainsValuesList && SupportedParameters != null)
            {
                uiSupportedParameterConstraints = new List<UIValueConstraintInfo>();

                foreach (var SP in SupportedParameters)
                {
                    string alias = SP;

                    // The shown label defaults to the raw value and is remapped only when the
                    // property uses a MapConverter.
                    if (PropertyInfo.Converter is MapConverter)
                        alias = ((MapConverter)PropertyInfo.Converter).UiToCustomUi(SP);

                    DeviceValueConstraints valueConstraints;

                    // Visibility and selection come from a per-value constraint entry keyed by the
                    // raw value; values without an entry get the default constraint plus their
                    // label.
                    if (Constraints != null && c.Values != null && c.Values.TryGetValue(SP, out valueConstraints))
                        uiSupportedParameterConstraints.Add(new UIValueConstraintInfo(SP, valueConstraints.Visible,
                            valueConstraints.Selected, alias));
                    else
                        uiSupportedParameterConstraints.Add(new UIValueConstraintInfo(SP, shownValue: alias));
                }
            }

            if (Constraints == null)
            {
                // A read-only setting is sent as explicitly disabled (false); otherwise the
                // enabled state is left null.
                return new UIPropertyInfo(uiSupportedParameterConstraints, ReadOnly ? false : (bool?)null,uiOrderNumber);
            }


            // Same "uint" defaults as the advanced setting. Enabled is forced to false when
            // read-only; otherwise it comes from the constraints.
            bool isUint = Constraints.Type == "uint";

            return new UIPropertyInfo(uiSupportedParameterConstraints, Constraints.Type, Constraints.Min ?? (isUint ? 0 : default(int?)),
                Constraints.Max ?? (isUint ? int.MaxValue : default(int?)), Constraints.Step ?? (isUint ? 1 : default(double?)),
                Constraints.MaxLength, Constraints.MinLength, Constraints.NotEmpty, ReadOnly ? false : c.Enabled, ((CommonPropertyInfo)PropertyInfo).UnitType, Constraints.NumberOfDigits,uiOrderNumber);
        }
    }

    public class DeviceComplexSettingInfo : DeviceSettingInfo
    {
        public Dictionary<int, DeviceSettingInfo> Subproperties { get; set; }

        public DeviceComplexSettingInfo(ComplexPropertyInfo propertyInfo, bool requiresRestart,
            Dictionary<int, DeviceSettingInfo> subproperties, bool readOnly = false)
            : base(propertyInfo, requiresRestart, readOnly)
        {
            Subproperties = subproperties;
        }

        public DeviceComplexSettingInfo(ComplexPropertyInfo propertyInfo, bool requiresRestart,
            Dictionary<int, DeviceSettingInfo> subproperties, DevicePropertyConstraints constraints, bool readOnly = false)
            : base(propertyInfo, requiresRestart, readOnly, constraints)
        {
            Subproperties = subproperties;
        }

        /// <summary>
        /// Subproperties are wrapped whole in a SupportedSettingsModel. The UI type is taken from
        /// the constraints, or null when there are none.
        /// </summary>
        public override IUISettingEntity ConvertToUI(int? uiOrderNumber = null)
        {
            SupportedSettingsModel supportedSettings = new SupportedSettingsModel(Subproperties);
            return new UiComplexPropertyInfo(Constraints != null ? Constraints.Type : null, supportedSettings, uiOrderNumber);
        }

        /// <summary>
        /// Subproperties come from this instance only; the target's are not merged. Here read-only
        /// is ORed, so either side being read-only makes the result read-only.
        /// </summary>
        public override DeviceSettingInfo Merge(DeviceSettingInfo target)
        {
            var t = target as DeviceComplexSettingInfo;
            var mergePropertyInfo = (ComplexPropertyInfo) PropertyInfo.Merge(t.PropertyInfo);
            bool mergeRequiresRestart = RequiresRestart || t.RequiresRestart;
            bool mergeReadOnly = ReadOnly || t.ReadOnly;

            var tc = t.Constraints as DevicePropertyConstraints;
            var sc = Constraints as DevicePropertyConstraints;
            DevicePropertyConstraints mergeConstraints;
            if (sc == null) mergeConstraints = tc;
            else mergeConstraints = sc.Merge(tc);

            return new DeviceComplexSettingInfo(mergePropertyInfo, mergeRequiresRestart, Subproperties, mergeConstraints, mergeReadOnly);
        }
    }

    public class DeviceControllerPropertyInfo
    {
        public bool ReadOnly { get; private set; }
        public int LogicType { get; private set; }

        public DeviceControllerPropertyInfo(bool readOnly, int logicType)
        {
            ReadOnly = readOnly;
            LogicType = logicType;
        }
    }

    public class DeviceInformation
    {
        public DeviceInformation() { }

        public DeviceInformation(string deviceId, string modelName, string faxFirmware1, string faxFirmware2, string colorFirmware1, 
            string colorFirmware2, bool isScanExtensionActivated, bool isPdfSearchable, bool isWifiConnected)
        {
            DeviceId = deviceId;
            ModelName = modelName;
            FaxFirmware1 = faxFirmware1;
            FaxFirmware2 = faxFirmware2;
            ColorFirmware1 = colorFirmware1;
            ColorFirmware2 = colorFirmware2;
            IsScanExtensionActivated = isScanExtensionActivated;
            IsPdfSearchable = isPdfSearchable;
            IsWifiConnected = isWifiConnected;
        }

        public string DeviceId { get; set; }

        public string ModelName { get; set; }

        public string FaxFirmware1 { get; set; }

        public string FaxFirmware2 { get; set; }

        public string ColorFirmware1 { get; set; }

        public string ColorFirmware2 { get; set; }

        public bool IsScanExtensionActivated { get; set; }

        public bool IsPdfSearchable { get; set; }

        public bool IsWifiConnected { get; set; }

        /// <summary>
        /// True when either fax firmware string is non-empty; HasColorFirmware applies the same
        /// rule to the color firmware pair.
        /// </summary>
        public bool HasFaxFirmware()
        {
            return !string.IsNullOrEmpty(FaxFirmware1) || !string.IsNullOrEmpty(FaxFirmware2);
        }

        public bool HasColorFirmware()
        {
            return !string.IsNullOrEmpty(ColorFirmware1) || !string.IsNullOrEmpty(ColorFirmware2);
        }
    }

    /// <summary>
    /// A grid of common settings keyed by integer, with shared grid info and an optional row count.
    /// </summary>
    public class DeviceModelGridInfo : IMergeDeviceSettings<DeviceModelGridInfo>
    {
        public CommonPropertyGridInfo Common { get; private set; }

        public Dictionary<int, DeviceCommonSettingInfo> Properties { get; private set; }

        public int? RowCount { get; private set; }

        public DeviceModelGridInfo(CommonPropertyGridInfo grid, Dictionary<int, DeviceCommonSettingInfo> properties, int? rowCount = null)
        {
            Common = grid;
            Properties = properties;
            RowCount = rowCount;
        }

        /// <summary>
        /// Returns a new grid; neither input is modified.
        /// </summary>
        public DeviceModelGridInfo Merge(DeviceModelGridInfo mergeElement)
        {
            CommonPropertyGridInfo mergeCommonGridInfo = Common.Merge(mergeElement.Common);

            // Copying the dictionary keeps this instance's Properties unchanged while merged
            // entries replace values in the copy; entries that are not merged still refer to the
            // same setting objects.
            Dictionary<int, DeviceCommonSettingInfo> mergeProperties = new Dictionary<int, DeviceCommonSettingInfo>(Properties);

            foreach (var item in mergeElement.Properties)
            {
                // Keys found on both sides are merged with this side's entry as the receiver. Keys
                // only in the argument are added as they are.
                if (Properties.ContainsKey(item.Key))
                {
                    DeviceCommonSettingInfo merge = mergeProperties[item.Key];
                    // The cast holds because DeviceCommonSettingInfo.Merge constructs a
                    // DeviceCommonSettingInfo.
                    mergeProperties[item.Key] = (DeviceCommonSettingInfo) merge.Merge(item.Value);
                }
                else
                {
                    mergeProperties.Add(item.Key, item.Value);
                }
            }

            // Math.Max is supplied as the rule for combining the two optional row counts.
            int? mergeRowCount = MergeEntities.MergeIntegerValues(RowCount, mergeElement.RowCount, Math.Max);

            return new DeviceModelGridInfo(mergeCommonGridInfo, mergeProperties, mergeRowCount);
        }
    }
}
