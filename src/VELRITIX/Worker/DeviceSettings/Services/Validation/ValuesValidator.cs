/*
 * Builds per-device setting constraints from an embedded JSON constraints description and checks
 * user-entered setting values against them. GetDeviceConstraints keeps only the properties a
 * device supports. It evaluates the array-shaped condition expressions, such as ["and", ...],
 * ["in", id, ...] and ["supported-param", id, index], against the device controller and model
 * name, and it removes conditions that refer to unsupported properties. Validate walks a submitted
 * values map and sends strings, lists, nested maps and grid rows to the single-value Validate.
 * That method parses JSON list values and applies the type, range, step, length, read-only,
 * enabled, visibility and selection checks in that order. The parsed constraint files are static
 * and lazily loaded, so every instance shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;
using VELRITIX.Worker.DeviceSettings.Services.Validation.Abstract;
using Newtonsoft.Json;

namespace VELRITIX.Worker.DeviceSettings.Services.Validation
{
    /// <summary>
    /// Constraint data lives in static lazy fields shared across instances. Each public call builds
    /// its own EvaluatorData, so calls do not share evaluation state.
    /// </summary>
    public class ValuesValidator : IValuesValidator
    {
        /// <summary>
        /// Formats accepted for the "time" type by DateTime.TryParseExact. Both "07:05" and "7:05"
        /// pass, while "7:5" and "07:05:00" fail.
        /// </summary>
        private static readonly string[] TimeFormats = { "HH:mm", "H:mm" };
        /// <summary>
        /// UI labels that GetSupportedValue maps to "On" before they are compared with the device's
        /// supported parameters. This applies to every property id except 60041 and 6128.
        /// </summary>
        private static readonly string[] OffSetOnValues = { "Each page", "Each set" };
        /// <summary>
        /// Raw constraints JSON, produced once on first access. LoadConstraints and
        /// LoadAdvancedConstraints both deserialize this same text into different types.
        /// </summary>
        private static readonly Lazy<string> constraintsJson = ResourceManager.GetConstrains();

        /// <summary>
        /// Context handed to Evaluate. The controller serves supported-param and sp-includes, the
        /// model name serves model-name, and AllValues serves the in operator. Validate builds it
        /// with a null controller and model name. That relies on the Enabled, Visible and Selected
        /// expressions holding only in, and, or and not, which
        /// RemoveConditionsWithUnsupportedProperties enforces when GetDeviceConstraints builds
        /// them.
        /// </summary>
        private class EvaluatorData
        {
            public EvaluatorData(IDeviceControllerAdapter deviceController, string modelName,
                DeviceSettingsValues allValues)
            {
                DeviceController = deviceController;
                ModelName = modelName;
                AllValues = allValues;
            }

            public IDeviceControllerAdapter DeviceController { get; private set; }
            public string ModelName { get; private set; }
            public DeviceSettingsValues AllValues { get; private set; }
        }

        /// <summary>
        /// Matches dot-separated host names whose labels are letters, digits and inner hyphens. For
        /// example, "print-01.office.local" matches, while "-host.local" and "host..local" do not.
        /// </summary>
        private const string ServerNamePattern =
            "^(([a-zA-Z0-9]|[a-zA-Z0-9][a-zA-Z0-9\\-]*[a-zA-Z0-9])\\.)*([A-Za-z0-9]|[A-Za-z0-9][A-Za-z0-9\\-]*[A-Za-z0-9])$";

        /// <summary>
        /// One subnet-mask octet: a value whose set bits are all high-order bits, or one or more
        /// zeros, so "000" also counts as zero.
        /// </summary>
        private const string IPv4SubnetMaskNum = "(255|254|252|248|240|224|192|128|0+)";

        private const string IPv4SubnetMaskPattern =
            "^" + IPv4SubnetMaskNum + "\\." + IPv4SubnetMaskNum + "\\." + IPv4SubnetMaskNum + "\\." +
            IPv4SubnetMaskNum + "$";

        /// <summary>
        /// Operator names that appear as the first element of an array condition. Evaluate
        /// dispatches on all of them, while RemoveConditionsWithUnsupportedProperties understands
        /// only in, and, or and not.
        /// </summary>
        private const string OperatorSupportedParam = "supported-param";
        private const string OperatorModelName = "model-name";
        private const string OperatorSpIncludes = "sp-includes";
        private const string OperatorIn = "in";
        private const string OperatorAnd = "and";
        private const string OperatorOr = "or";
        private const string OperatorNot = "not";

        /// <summary>
        /// Values that GetSupportedValue substitutes for UI labels so they can be compared with the
        /// device's supported parameter strings.
        /// </summary>
        private const string On = "On";
        private const string Off = "Off";
        private const string ProhibitSanitizationUsage = "Prohibit";

        /// <summary>
        /// Main property constraints, deserialized once on first use and shared by all instances.
        /// Lazy's default mode runs the loader only once, even when the first accesses are
        /// concurrent.
        /// </summary>
        private static readonly Lazy<ConstraintsFile> _constraints =
            new Lazy<ConstraintsFile>(LoadConstraints);

        /// <summary>
        /// Advanced setting constraints read from the same JSON. GetAdvancedConstraints uses them,
        /// and GetPropertyConstraints falls back to them.
        /// </summary>
        private static readonly Lazy<AdvancedConstraintsFile> advancedConstraints =
           new Lazy<AdvancedConstraintsFile>(LoadAdvancedConstraints);

        public string[] TimeHMFormats { get; private set; }

        public ValuesValidator()
        {

        }

        /// <summary>
        /// Returns constraints only for property ids that are in both the constraints file and
        /// supportedProperty; an id found in just one of them is left out. Min, max, step, lengths
        /// and digit counts may be plain ints or expressions resolved through EvaluateInt.
        /// CheckIntegerConstraints throws if the resolved combination is not allowed for the
        /// property type. Before storing Visible, Selected and Enabled, conditions that mention
        /// properties the device lacks are removed.
        /// </summary>
        public Dictionary<int, DevicePropertyConstraints> GetDeviceConstraints(
            IDeviceControllerAdapter deviceController, string modelName,
            IDictionary<int, DeviceSettingInfo> supportedProperty)
        {
            if (deviceController == null)
            {
                Log.Error("GetDeviceConstraints() deviceController is null");
                throw new ArgumentNullException("deviceController");
            }

            if (string.IsNullOrWhiteSpace(modelName))
            {
                Log.Error("GetDeviceConstraints() modelName is null or empty");
                throw new ArgumentNullException("modelName");
            }

            // Built before the loop so that every expression sees the same set of supported
            // parameter lists in its AllValues.
            var evaluatorData = CreateEvaluatorData(deviceController, modelName, supportedProperty);

            var properties = _constraints.Value.Properties.Where(x => supportedProperty.ContainsKey(x.Key));
            var retval = new Dictionary<int, DevicePropertyConstraints>();
            foreach (var property in properties)
            {
                // An expression such as ["supported-param", 10, 1] yields the device's second
                // supported parameter for id 10 as a string, which EvaluateInt then parses to an
                // int.
                var min = EvaluateInt(property.Value.Min, evaluatorData);
                var max = EvaluateInt(property.Value.Max, evaluatorData);
                var step = EvaluateInt(property.Value.Step, evaluatorData);
                var maxLength = EvaluateInt(property.Value.MaxLength, evaluatorData);
                var minLength = EvaluateInt(property.Value.MinLength, evaluatorData);
                var numberOfDigits = EvaluateInt(property.Value.NumberOfDigits, evaluatorData);

                var propertyId = property.Key;
                var type = property.Value.Type;

                // Throws on the first invalid combination, so one bad entry aborts the whole call
                // instead of skipping that property.
                CheckIntegerConstraints(propertyId,type, min, max, step, maxLength, minLength, numberOfDigits);

                // A null values dictionary means the property has no value list. A non-null but
                // empty dictionary means no listed value had a matching variant.
                Dictionary<string, DeviceValueConstraints> values = null;
                if (property.Value.Values != null)
                {
                    values = new Dictionary<string, DeviceValueConstraints>();
                    // Each value key carries candidate variants in order. The first variant whose
                    // For condition is absent or evaluates true supplies Visible and Selected, and
                    // the break stops later variants from overriding it. A value with no matching
                    // variant gets no entry.
                    foreach (var value in property.Value.Values)
                    {
                        foreach (var valueConst in value.Value)
                            if (valueConst.For == null || (bool) Evaluate(valueConst.For, evaluatorData))
                            {
                                values[value.Key] = new DeviceValueConstraints(
                                    RemoveConditionsWithUnsupportedProperties(valueConst.Visible,
                                        supportedProperty.Keys),
                                    RemoveConditionsWithUnsupportedProperties(valueConst.Selected,
                                        supportedProperty.Keys));
                                break;
                            }
                    }
                }

                // Enabled is first expanded by LoadEnabaledList and then pruned in the same way as
                // Visible and Selected.
                var enabled =
                    RemoveConditionsWithUnsupportedProperties(LoadEnabaledList(deviceController, property.Value.Enabled),
                        supportedProperty.Keys);

                retval[property.Key] = new DevicePropertyConstraints(
                    values,
                    property.Value.Type,
                    min, max, step, maxLength, minLength, property.Value.NotEmpty, enabled, numberOfDigits);
            }

            return retval;
        }

        /// <summary>
        /// Builds the AllValues map that the in operator reads while constraints are built. Each
        /// supported property with a non-empty SupportedParameters list contributes that list under
        /// its id. Properties without such a list are absent, and the in operator treats an absent
        /// property as satisfied.
        /// </summary>
        private EvaluatorData CreateEvaluatorData(IDeviceControllerAdapter deviceController, string modelName,
            IDictionary<int, DeviceSettingInfo> supportedProperty)
        {
            DeviceSettingsValues allValues = new DeviceSettingsValues();
            foreach (KeyValuePair<int, DeviceSettingInfo> validatedProperty in supportedProperty)
            {
                DeviceCommonSettingInfo propInfo = validatedProperty.Value as DeviceCommonSettingInfo;
                if (propInfo != null && propInfo.SupportedParameters != null &&
                    propInfo.SupportedParameters.Count > 0)
                {
                    allValues.Add(validatedProperty.Key, propInfo.SupportedParameters);
                }
            }

            return new EvaluatorData(deviceController, modelName, allValues);
        }

        /// <summary>
        /// Expands a three-element expression whose last element is an int. For example, ["in", 40,
        /// 41] becomes ["in", 40, "A", "B"] when the device reports "A" and "B" for id 41. Any
        /// other shape, a non-int third element or a null parameter list returns the expression
        /// unchanged.
        /// </summary>
        private object LoadEnabaledList(IDeviceControllerAdapter deviceController, object expressionObj)
        {
            object[] array = expressionObj as object[];
            if (array == null || array.Count() != 3)
                return expressionObj;

            int? spId = array[2] as int?;
            if (spId == null)
                return expressionObj;

            string[] parameters = deviceController.GetSupportedParameters((int)spId);
            if (parameters != null)
            {
                List<object> retval = new List<object>() { array[0], array[1] };
                retval.AddRange(parameters);
                return retval.ToArray();
            }

            return expressionObj;
        }

        /// <summary>
        /// Builds constraints for every advanced setting with no device filtering and no expression
        /// evaluation: values are cast directly, and Step goes through GetStep. The same
        /// CheckIntegerConstraints rules apply and throw on a bad entry.
        /// </summary>
        public Dictionary<int, DeviceAdvancedConstraints> GetAdvancedConstraints()
        {
            var advancedSettings = advancedConstraints.Value.AdvancedSettings;
            var deviceAdvancedConstraints = new Dictionary<int, DeviceAdvancedConstraints>();

            foreach (var advancedSetting in advancedSettings)
            {
                var min = (int?)advancedSetting.Value.Min;
                var max = (int?)advancedSetting.Value.Max;
                var step = GetStep(advancedSetting.Value);
                var maxLength = (int?)advancedSetting.Value.MaxLength;
                var minLength = (int?)advancedSetting.Value.MinLength;
                var numberOfDigits = (int?)advancedSetting.Value.NumberOfDigits;

                CheckIntegerConstraints(advancedSetting.Key, advancedSetting.Value.Type, min, max, step, maxLength, minLength, numberOfDigits);

                DeviceAdvancedConstraints additionalInfo = new DeviceAdvancedConstraints(advancedSetting.Value.Type, min, max, step, maxLength, minLength, advancedSetting.Value.NotEmpty, numberOfDigits);
                deviceAdvancedConstraints.Add(advancedSetting.Key, additionalInfo);
            }
            return deviceAdvancedConstraints;
        }

        /// <summary>
        /// Looks up the main constraints first and falls back to the advanced settings. Returns
        /// null when neither file has the id.
        /// </summary>
        public AdvancedConstraints GetPropertyConstraints(int propertyId)
        {
            PropertyConstraints constraints;
            _constraints.Value.Properties.TryGetValue(propertyId, out constraints);

            if (constraints == null)
            {
                AdvancedConstraints advancedConstraint;
                advancedConstraints.Value.AdvancedSettings.TryGetValue(propertyId, out advancedConstraint);
                return advancedConstraint;
            }
            return constraints;
        }

        /// <summary>
        /// Checks plain and list values first, then grid rows. Every failure is collected rather
        /// than stopping at the first, and the method returns true only when no error was recorded.
        /// Errors are keyed by property id, including the ids of grid cells, and the same key can
        /// appear more than once.
        /// </summary>
        public bool Validate(DeviceSettingsValues values, DeviceSettingsDeviceInfo deviceInfo,
            out List<KeyValuePair<int, DeviceSettingError>> errors)
        {
            if (values == null)
            {
                Log.Error("Validate() values are null");
                throw new ArgumentNullException("values");
            }

            if (deviceInfo == null)
            {
                Log.Error("Validate() deviceInfo is null");
                throw new ArgumentNullException("deviceInfo");
            }

            if (deviceInfo.AllProperties == null)
            {
                Log.Error("Validate()  deviceInfo.AllProperties are null");
                throw new ArgumentException("deviceInfo.AllProperties is null", "deviceInfo");
            }

            errors = new List<KeyValuePair<int, DeviceSettingError>>();

            // Grid lists are skipped by this pass and handled by ValidateGrids.
            ValidateStringAndListValues(values, deviceInfo.AllProperties, errors);

            ValidateGrids(values, deviceInfo, errors);

            // This is logging only; callers act on the errors list returned through the out
            // parameter.
            if (errors.Any())
            {
                var logErrorsKeys = errors.Select(o => o.Key);
                var logErrors = errors.Select(o => o.Value);
                Log.InfoFormat("Validate(). Device settings validation errors. Device id - {0}, Errors - {1}, logErrorsKeys - {2}", deviceInfo.Device.DeviceId,
                    string.Join(" ,", logErrors), string.Join(" ,", logErrorsKeys));
            }

            return !errors.Any();
        }

        /// <summary>
        /// Checks one UI value, which may be a JSON list, against one property. Each element goes
        /// through the checks in order, and the first failure is returned; true with NoError means
        /// every element passed. allValues supplies the other submitted values for the Enabled,
        /// Visible and Selected conditions.
        /// </summary>
        public bool Validate(string uiValue, DeviceSettingInfo deviceSettingInfo, DeviceSettingsValues allValues,
            out DeviceSettingError error)
        {
            if (deviceSettingInfo == null)
            {
                Log.Error("Validate() property is null");
                throw new ArgumentNullException("property");
            }

            if (uiValue == null)
            {
                error = DeviceSettingError.ValueCannotBeNull;
                return false;
            }

            // Parse multiple values if value is Json type
            string[] uiValues = null;
            List<string> multipleValuesTemp = new List<string>();
            // A value that starts with "[" is read as JSON. "[[..]]" is a list of string arrays
            // and is flattened. "[{..}]" is a list of objects whose property values are collected.
            // Anything else is a plain string array. A bare "[" or text that is not valid JSON is
            // treated as a plain string value.
            if (uiValue.StartsWith("[") && uiValue.Length > 1)
            {
                try
                {
                    char charTemp = uiValue[1];
                    if (charTemp.Equals('['))
                    {
                        // For example, [["a","b"],["c"]] flattens to a, b, c.
                        List<string[]> multipleChildValues = JsonConvert.DeserializeObject<List<string[]>>(uiValue);
                        foreach (string[] child in multipleChildValues)
                        {
                            foreach (string childValue in child)
                            {
                                multipleValuesTemp.Add(childValue);
                            }
                        }
                        uiValues = multipleValuesTemp.ToArray();
                    }
                    else
                    {
                        charTemp = uiValue[1];
                        if (charTemp.Equals('{'))
                        {
                            // For example, [{"x":"1","y":"2"}] yields "1" and "2"; the property
                            // names are dropped.
                            dynamic children = JsonConvert.DeserializeObject(uiValue);
                            foreach (var child in children)
                            {
                                foreach (var childValue in child)
                                {
                                    multipleValuesTemp.Add(childValue.Value.ToString());
                                }
                            }
                            uiValues = multipleValuesTemp.ToArray();
                        }
                        else
                        {
                            // For example, ["a","b"] yields a and b. An empty array "[]" yields no
                            // elements, so the loop below runs zero times and the method returns
                            // true with NoError.
                            uiValues = JsonConvert.DeserializeObject<string[]>(uiValue);
                        }
                    }
                }
                catch (JsonException)
                {
                    uiValues = new string[] { uiValue };
                }
            }
            else
            {
                uiValues = new string[] { uiValue }; // the value is not json, consider it as string value
            }

            foreach (string val in uiValues)
            {
                // The supported-parameter check runs before the constraints check, so it also
                // applies to properties that have no constraints.
                var propertyInfo = deviceSettingInfo.PropertyInfo as CommonPropertyInfo;
                var device = deviceSettingInfo as DeviceCommonSettingInfo;
                if (propertyInfo != null && propertyInfo.SPContainsValuesList && device != null)
                {
                    // Labels are first translated by GetSupportedValue, so "Each set" is compared
                    // as "On". A null SupportedParameters list skips the check.
                    if ((device.SupportedParameters != null) &&
                        !device.SupportedParameters.Contains(GetSupportedValue(val, deviceSettingInfo.PropertyInfo.Id)))
                    {
                        error = DeviceSettingError.ValueNotSupportedByDevice;
                        return false;
                    }
                }

                // With no constraints the remaining checks are skipped for this value, and the
                // next value in uiValues is examined.
                if (deviceSettingInfo.Constraints == null)
                {
                    error = DeviceSettingError.NoError;
                    continue;
                }

                int intValue;
                if (!ValidateValueType(val, deviceSettingInfo.Constraints.Type, out intValue, out error))
                {
                    return false;
                }

                // Only the uint type sets intValue, so for other types numericValue starts at 0
                // and is replaced below only for decimals. CheckIntegerConstraints allows Min and
                // Max only with uint or decimals, so that 0 is not compared for constraints built
                // by this class.
                double numericValue = intValue;
                if (deviceSettingInfo.Constraints.Type == "decimals")
                {
                    Double.TryParse(val, out numericValue);
                }

                // Bounds are inclusive and cast to int. For example, Max 2 rejects a decimals
                // value of "2.5" but accepts "2.0".
                if (deviceSettingInfo.Constraints.Min.HasValue && numericValue < (int)deviceSettingInfo.Constraints.Min)
                {
                    error = DeviceSettingError.ValueLessThanMin;
                    return false;
                }

                if (deviceSettingInfo.Constraints.Max.HasValue && numericValue > (int)deviceSettingInfo.Constraints.Max)
                {
                    error = DeviceSettingError.ValueGreaterThanMax;
                    return false;
                }

                // Decimal settings skip the step check, since intValue stays 0 for that type.
                if (deviceSettingInfo.Constraints.Step.HasValue && deviceSettingInfo.Constraints.Type != "decimals")
                {
                    // With Min 10 and Step 5, the value 25 leaves remainder 0 and passes, while 23
                    // leaves 3 and fails as NotProperStep. The subtraction needs Min, which
                    // CheckIntegerConstraints requires whenever Step is set on constraints built
                    // here.
                    var remainer = (intValue - (int?)deviceSettingInfo.Constraints.Min) %
                                   deviceSettingInfo.Constraints.Step;
                    if (remainer != 0)
                    {
                        error = DeviceSettingError.NotProperStep;
                        return false;
                    }
                }

                // Lengths count the characters of the individual element, not of the original JSON
                // text. They apply to every type, though CheckIntegerConstraints rejects them on
                // uint.
                if (deviceSettingInfo.Constraints.MaxLength.HasValue &&
                    val.Length > (int)deviceSettingInfo.Constraints.MaxLength)
                {
                    error = DeviceSettingError.StringLengthGreaterThanMax;
                    return false;
                }

                if (deviceSettingInfo.Constraints.MinLength.HasValue &&
                    val.Length < (int)deviceSettingInfo.Constraints.MinLength)
                {
                    error = DeviceSettingError.StringLengthLessThanMin;
                    return false;
                }

                // The read-only, enabled and value-list checks apply only when a
                // DeviceCommonSettingInfo carries DevicePropertyConstraints, the type
                // GetDeviceConstraints builds.
                var simpleProp = deviceSettingInfo as DeviceCommonSettingInfo;
                var complProp = deviceSettingInfo.Constraints as DevicePropertyConstraints;
                if (simpleProp != null && complProp != null)
                {
                    if (simpleProp.ReadOnly)
                    {
                        error = DeviceSettingError.PropertyIsReadOnly;
                        return false;
                    }

                    if (complProp.Enabled != null && val != null)
                    {
                        // Evaluated against the submitted values only, with no controller or model
                        // name. A condition naming an id that is absent from allValues is treated
                        // as satisfied by the in operator.
                        if (!(bool)Evaluate(complProp.Enabled, new EvaluatorData(null, null, allValues)))
                        {
                            error = DeviceSettingError.PropertyNotEnabled;
                            return false;
                        }
                    }

                    DeviceValueConstraints valueConstraint;
                    // Values not listed in complProp.Values skip these checks. Selected is
                    // evaluated first, but a hidden value still reports ValueNotVisible before
                    // ValueShouldntBeSelected.
                    if (complProp.Values != null && complProp.Values.TryGetValue(val, out valueConstraint))
                    {
                        var data = new EvaluatorData(null, null, allValues);
                        var shouldBeSelected = valueConstraint.Selected == null || (bool)Evaluate(valueConstraint.Selected, data);
                        if (!(valueConstraint.Visible == null || (bool)Evaluate(valueConstraint.Visible, data)))
                        {
                            error = DeviceSettingError.ValueNotVisible;
                            return false;
                        }

                        if (!shouldBeSelected)
                        {
                            error = DeviceSettingError.ValueShouldntBeSelected;
                            return false;
                        }
                    }
                }
            }

            error = DeviceSettingError.NoError;
            return true;
        }

        /// <summary>
        /// Runs once through the Lazy field. A parse failure surfaces as an exception on the first
        /// access to _constraints.Value, and Lazy's default mode rethrows it on later accesses.
        /// </summary>
        private static ConstraintsFile LoadConstraints()
        {
            return JsonConvert.DeserializeObject<ConstraintsFile>(constraintsJson.Value);
        }

        private static AdvancedConstraintsFile LoadAdvancedConstraints()
        {
            return JsonConvert.DeserializeObject<AdvancedConstraintsFile>(constraintsJson.Value);
        }

        /// <summary>
        /// Maps a UI value to the string the device reports as supported. For id 60041, "Prohibit"
        /// becomes "On" and any other value becomes "Off". Id 6128 is compared as entered,
        /// bypassing the label mapping. For all other ids, "Each page" and "Each set" become "On"
        /// and other values pass through unchanged.
        /// </summary>
        private string GetSupportedValue(string uiValue, int propId)
        {
            string supportedValue = uiValue;
            if (propId == 60041)
            {
                if (uiValue.Equals(ProhibitSanitizationUsage))
                {
                    supportedValue = On;
                }
                else
                {
                    supportedValue = Off;
                }
            }
            else if (propId == 6128)
            {
                supportedValue = uiValue;
            }
            else if (OffSetOnValues.Contains(uiValue))
            {
                supportedValue = On;
            }

            return supportedValue;
        }

        /// <summary>
        /// Recursively evaluates a condition. A non-array is returned as is, so true, 5 or "x"
        /// evaluate to themselves, and an array is dispatched on its first element. For example,
        /// ["and", ["model-name", "M1"], ["not", ["in", 3, "Off"]]] is true for model M1 when
        /// property 3 is not "Off". A missing or unknown operator throws.
        /// </summary>
        private object Evaluate(object condition, EvaluatorData data)
        {
            object[] array = condition as object[];
            if (array == null)
            {
                return condition;
            }

            var functionName = array.FirstOrDefault() as string;

            switch (functionName)
            {
                case OperatorSupportedParam:
                    return GetSupportedParam(array, data.DeviceController);
                case OperatorSpIncludes:
                    return IsSpIncludes(array, data.DeviceController);
                // True when any element equals the model name. The operator string itself is one
                // of the elements searched.
                case OperatorModelName:
                    return array.Contains(data.ModelName);
                case OperatorIn:
                    return IsPropertyValueIn(array, data.AllValues);
                case OperatorAnd:
                    // and and or short-circuit through LINQ All and Any; with no arguments, and is
                    // true and or is false. Arguments go through Convert.ToBoolean, so a string
                    // must read "True" or "False" and a number is true when non-zero.
                    return array.Skip(1).All(arg => Convert.ToBoolean(Evaluate(arg, data)));
                case OperatorOr:
                    return array.Skip(1).Any(arg => Convert.ToBoolean(Evaluate(arg, data)));
                case OperatorNot:
                    if (array.Length != 2)
                        throw new Exception("Invalid format: 'not; operator in constraints.json expects only 1 argument");
                    return !Convert.ToBoolean(Evaluate(array[1], data));
                default:
                    throw new Exception(string.Format("Unknown function '{0}' in constraints json", functionName));
            }
        }

        /// <summary>
        /// Resolves a numeric constraint. Null stays null, meaning no constraint, and an int is
        /// used directly. An expression is evaluated and must give an int or a numeric string; a
        /// non-numeric string makes int.Parse throw. Any other result is logged and throws.
        /// </summary>
        private int? EvaluateInt(object condition, EvaluatorData data)
        {
            if (condition == null)
                return null;

            if (condition is int)
                return (int)condition;

            var retval = Evaluate(condition, data);
            if (retval is int)
                return (int)retval;

            if (retval is string)
                return int.Parse((string)retval);

            string error = string.Format("Int or string expected, actual: {0}", condition ?? "null");
            Log.Error(error);
            throw new Exception(error);
        }

        /// <summary>
        /// Accepts ["supported-param", paramId] or ["supported-param", paramId, index] with int
        /// arguments; the index defaults to 0. For example, if the device reports ["a", "b"] for id
        /// 20, ["supported-param", 20, 1] gives "b" and ["supported-param", 20, 2] throws.
        /// </summary>
        private string GetSupportedParam(object[] array, IDeviceControllerAdapter deviceController)
        {
            if ((array.Length != 3 || !(array[1] is int) || !(array[2] is int)) && (array.Length != 2 || !(array[1] is int)))
            {
                string error = string.Format("Expected ['supported-param', {{paramId}}, {{index}}], actual: [{0}]",
                    string.Join(",", array));
                Log.Error(error);
                throw new ArgumentException(error);
            }

            int paramId = (int)array[1];
            int index = array.Length == 3 ? (int)array[2] : 0;
            var supportedParameters = deviceController.GetSupportedParameters(paramId);
            if (supportedParameters == null || index >= supportedParameters.Length || index < 0)
            {
                string error = string.Format("Supported parameters '{0}' not found or index '{1}' out of range",
                    paramId, index);
                Log.Error(error);
                throw new ArgumentException(error);
            }

            return supportedParameters[index];
        }

        /// <summary>
        /// True when any string from the third element on is among the device's supported
        /// parameters for the id in the second element. For example, ["sp-includes", 7, "A", "C"]
        /// is true when the device reports ["A", "B"]. A null or empty parameter list gives false,
        /// and a missing or non-int id or a non-string candidate throws on the cast.
        /// </summary>
        private static bool IsSpIncludes(object[] array, IDeviceControllerAdapter deviceController)
        {
            var supportedValues = deviceController.GetSupportedParameters((int)array[1]);
            if (supportedValues == null || supportedValues.Length == 0)
                return false;

            for (int i = 2; i < array.Length; i++)
            {
                if (Array.IndexOf(supportedValues, (string)array[i]) >= 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Checks a property's current value against the candidates in ["in", propertyId,
        /// candidate, ...]. A missing property counts as true. A single value is compared directly;
        /// if that fails and the value is a collection, any overlap with the candidates is enough.
        /// For example, ["in", 12, "A", "B"] is true for "B", for a list {"C", "A"} and when
        /// property 12 is absent, and false for "C".
        /// </summary>
        private bool IsPropertyValueIn(object[] array, DeviceSettingsValues allValues)
        {
            if (array.Length <= 1 || !(array[1] is int))
            {
                string error = "'in' function requires first parameter to be propertyId";
                Log.Error(error);
                throw new Exception(error);
            }

            int propertyId = (int)array[1];
            bool retval = true;
            object value;
            if (allValues.TryGetValue(propertyId, out value))
            {
                retval = array.Skip(2).Contains(value);
            }

            if (!retval)
            {
                object propValues;
                if (allValues != null && allValues.TryGetValue(propertyId, out propValues))
                {
                    var propValuesArray = array.Skip(2);
                    IEnumerable enumerable = propValues as IEnumerable;
                    if (enumerable != null)
                    {
                        return propValuesArray.Intersect(enumerable.Cast<object>()).Any();
                    }
                    else
                    {
                        return propValuesArray.Contains(propValues);
                    }
                }
                else
                {
                    return true;
                }
            }

            return retval;
        }

        /// <summary>
        /// Prunes a condition tree against the supported property ids, where a null result means no
        /// condition. An in term naming an unsupported id becomes null. and and or drop null
        /// children and collapse to their single survivor, or to null when none remain. A not
        /// becomes null when its operand does. Non-array values are returned unchanged, and any
        /// other operator throws. For example, ["and", ["in", 5, "x"], ["in", 7, "y"]] becomes
        /// ["in", 5, "x"] when only 5 is supported.
        /// </summary>
        private static object RemoveConditionsWithUnsupportedProperties(object expressionObj,
            IEnumerable<int> supportedPropertyIds)
        {
            object[] array = expressionObj as object[];
            if (array == null)
                return expressionObj;
            switch ((string)array[0])
            {
                case OperatorIn:
                    int paramId = (int)array[1];
                    if (!supportedPropertyIds.Contains(paramId))
                        return null;
                    break;
                case OperatorAnd:
                case OperatorOr:
                    List<object> children = new List<object>() { (string)array[0] };
                    foreach (var arg in array.Skip(1))
                    {
                        var child = RemoveConditionsWithUnsupportedProperties(arg, supportedPropertyIds);
                        if (child != null)
                            children.Add(child);
                    }

                    // Count includes the operator name, so 1 means no child survived and 2 means
                    // exactly one did.
                    if (children.Count <= 1)
                        return null;
                    else if (children.Count == 2)
                        return children[1];
                    return children.ToArray();
                case OperatorNot:
                    var operand = RemoveConditionsWithUnsupportedProperties(array[1], supportedPropertyIds);
                    if (operand == null)
                        return null;
                    break;
                default:
                    throw new Exception("Removing unsupported properties conditions not added for: " + array[0]);
            }

            return array;
        }

        /// <summary>
        /// Validates every non-grid entry of a values map and appends any errors, without stopping
        /// early. Grid entries, which are lists of rows, are left to ValidateGrids. Nested value
        /// maps are validated recursively, with the nested map itself as the values that conditions
        /// see.
        /// </summary>
        private void ValidateStringAndListValues(DeviceSettingsValues modifiedUIValues,
            Dictionary<int, DeviceSettingInfo> supportedProperties, List<KeyValuePair<int, DeviceSettingError>> errors)
        {
            foreach (var value in modifiedUIValues)
            {
                if (value.Value is List<DeviceSettingsValues>)
                {
                    continue;
                }

                // Ids not found even inside complex properties are reported as
                // ValueNotSupportedByDevice.
                DeviceSettingInfo supportedProperty = GetSupportedPropertyInfo(value.Key, supportedProperties);
                if (supportedProperty == null)
                {
                    errors.Add(new KeyValuePair<int, DeviceSettingError>(value.Key,
                        DeviceSettingError.ValueNotSupportedByDevice));
                    continue;
                }

                var strValue = value.Value as string;
                if (strValue != null)
                {
                    DeviceSettingError error;
                    if (!Validate(strValue, supportedProperty, modifiedUIValues, out error))
                    {
                        errors.Add(new KeyValuePair<int, DeviceSettingError>(value.Key, error));
                    }

                    continue;
                }

                // The list checks stop at the first rule that fails: zero allowed values, then too
                // many values, then duplicates. Only a list passing all three has its elements
                // validated, and each failing element adds its own error under the same id. For
                // example, with MaxMultipleValues 3, ["a", "b", "a"] is within the limit but has
                // only 2 distinct values out of 3, so it is reported as MultipleValuesDuplication.
                // The count checks are skipped when PropertyInfo is not a CommonPropertyInfo.
                if (value.Value is List<string>)
                {
                    var listValue = value.Value as List<string>;

                    var info = supportedProperty.PropertyInfo as CommonPropertyInfo;
                    if (info != null && info.MaxMultipleValues == 0)
                    {
                        errors.Add(new KeyValuePair<int, DeviceSettingError>(value.Key,
                            DeviceSettingError.MultipleValuesNotSupported));
                    }
                    else if (info != null && listValue.Count > info.MaxMultipleValues)
                    {
                        errors.Add(new KeyValuePair<int, DeviceSettingError>(value.Key,
                            DeviceSettingError.MultipleValuesMaxExceeded));
                    }
                    else if (listValue.Count > listValue.Distinct().Count())
                    {
                        errors.Add(new KeyValuePair<int, DeviceSettingError>(value.Key,
                            DeviceSettingError.MultipleValuesDuplication));
                    }
                    else
                    {
                        foreach (var val in listValue)
                        {
                            DeviceSettingError error;
                            if (!Validate(val, supportedProperty, modifiedUIValues, out error))
                            {
                                errors.Add(new KeyValuePair<int, DeviceSettingError>(value.Key, error));
                            }
                        }
                    }

                    continue;
                }

                var settingsValueValue = value.Value as DeviceSettingsValues;
                if (settingsValueValue != null)
                {
                    var subValues = settingsValueValue;
                    ValidateStringAndListValues(subValues, supportedProperties, errors);
                }
                else
                {
                    errors.Add(new KeyValuePair<int, DeviceSettingError>(value.Key,
                        DeviceSettingError.ValueTypeNotSupported));
                }
            }
        }

        /// <summary>
        /// Looks the id up at the top level first, then depth-first through the Subproperties of
        /// each complex property. Returns the first match, or null.
        /// </summary>
        private DeviceSettingInfo GetSupportedPropertyInfo(int propertyId,
            Dictionary<int, DeviceSettingInfo> supportedProperties)
        {
            DeviceSettingInfo supportedProperty;
            if (!supportedProperties.TryGetValue(propertyId, out supportedProperty))
            {
                // check inside complex properties
                foreach (var complProp in supportedProperties.Values.Where(prop => prop is DeviceComplexSettingInfo))
                {
                    supportedProperty = GetSupportedPropertyInfo(propertyId,
                        ((DeviceComplexSettingInfo)complProp).Subproperties);
                    if (supportedProperty != null)
                        break;
                }
            }

            return supportedProperty;
        }

        /// <summary>
        /// Checks a string against the named type, and only uint sets intValue. Empty strings pass
        /// email, server-name, ipv4-address and ipv4-subnet-mask, and also uintstring, since
        /// IsDigitsOnly has nothing to reject. uint, decimals and time reject empty strings. An
        /// unrecognised or null type passes with NoError.
        /// </summary>
        private bool ValidateValueType(string uiValue, string type, out int intValue, out DeviceSettingError error)
        {
            intValue = 0;
            switch (type)
            {
                case "uint":
                    if (!int.TryParse(uiValue, out intValue))
                    {
                        error = DeviceSettingError.ValueDoesntIntType;
                        return false;
                    }

                    break;
                case "decimals":
                    Double retDouble;
                    if (!Double.TryParse(uiValue, out retDouble))
                    {
                        error = DeviceSettingError.ValueNotDecimalType;
                        return false;
                    }
                    break;

                case "uintstring":
                    if (!IsDigitsOnly(uiValue))
                    {
                        error = DeviceSettingError.ValueDoesntIntType;
                        return false;
                    }
                    break;

                case "email":
                    if (!(uiValue == string.Empty) && !ValidateEmail(uiValue))
                    {
                        error = DeviceSettingError.ValueIsNotCorrectEmail;
                        return false;
                    }
                    break;

                case "server-name":
                    if (!(uiValue == string.Empty) && !Regex.IsMatch(uiValue, ServerNamePattern))
                    {
                        error = DeviceSettingError.ValueIsNotCorrectServerName;
                        return false;
                    }

                    break;

                case "ipv4-address":
                    if (!(uiValue == string.Empty))
                    {
                        IPAddress ip;
                        // IPv6 text parses but fails the InterNetwork family check, so "::1" is
                        // rejected.
                        if (!IPAddress.TryParse(uiValue, out ip) || ip.AddressFamily != AddressFamily.InterNetwork)
                        {
                            error = DeviceSettingError.ValueIsNotCorrectIpAddress;
                            return false;
                        }
                    }

                    break;

                case "ipv4-subnet-mask":
                    Regex expression = new Regex(IPv4SubnetMaskPattern);
                    if (!(uiValue == string.Empty) && !expression.IsMatch(uiValue))
                    {
                        error = DeviceSettingError.ValueIsNotCorrectSubnetMask;
                        return false;
                    }
                    break;

                case "time":
                    DateTime time;
                    if (!DateTime.TryParseExact(uiValue, TimeFormats, null, System.Globalization.DateTimeStyles.None,
                        out time))
                    {
                        error = DeviceSettingError.ValueIsNotCorrectTimeFormat;
                        return false;
                    }

                    break;
            }

            error = DeviceSettingError.NoError;
            return true;
        }

        /// <summary>
        /// True when every character is an ASCII digit 0-9, so "0123" passes while "12a" and "-1"
        /// fail. An empty string returns true.
        /// </summary>
        private static bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9' || c == '+')
                    return false;
            }

            return true;
        }
        private bool ValidateEmail(string value)
        {
            return true;
        }

        /// <summary>
        /// Validates each row of each top-level grid with ValidateStringAndListValues against all
        /// device properties, so a row's conditions see only that row's values. Row errors are
        /// appended in row order.
        /// </summary>
        private void ValidateGrids(DeviceSettingsValues modifiedUIValues, DeviceSettingsDeviceInfo deviceInfo,
            List<KeyValuePair<int, DeviceSettingError>> errors)
        {
            foreach (var value in modifiedUIValues)
            {
                var gridRows = value.Value as List<DeviceSettingsValues>;
                if (gridRows == null)
                {
                    continue;
                }

                foreach (var row in gridRows)
                {
                    var singleRowerrors = new List<KeyValuePair<int, DeviceSettingError>>();
                    ValidateStringAndListValues(row, deviceInfo.AllProperties, singleRowerrors);
                    errors.AddRange(singleRowerrors);
                }
            }
        }

        private static void CheckValueUniqueInRows(DeviceSettingsGridId gridId, List<DeviceSettingsValues> rows,
            int propId, bool propertyRequired, bool anyOtherPropertyRequired,
            List<KeyValuePair<int, DeviceSettingError>> errors)
        {
            bool emptyValueFound = false;
            bool multipleEmptyValuesFound = false;
            string duplicateValue = null;
            List<string> propValues = new List<string>();
            foreach (DeviceSettingsValues row in rows)
            {
                bool propFound = false;
                bool otherFound = false;
                row.ForEachValue((fieldId, value) =>
                {
                    if (fieldId == propId)
                    {
                        propFound = true;
                        if (!propValues.Contains(value))
                        {
                            propValues.Add(value);
                        }
                        else
                        {
                            duplicateValue = value;
                        }
                    }
                    else
                    {
                        otherFound = true;
                    }
                }, null);

                if (propertyRequired && !propFound)
                {
                    emptyValueFound = true;
                }

                if (anyOtherPropertyRequired && !otherFound)
                {
                    multipleEmptyValuesFound = true;
                }
            }

            if (emptyValueFound)
            {
                errors.Add(new KeyValuePair<int, DeviceSettingError>((int)gridId,
                    DeviceSettingError.PropertyNotSelectedInGridRow));
            }

            if (multipleEmptyValuesFound)
            {
                errors.Add(new KeyValuePair<int, DeviceSettingError>((int)gridId,
                    DeviceSettingError.NoPropertiesSelectedInGridRow));
            }

            if (duplicateValue != null)
            {
                errors.Add(new KeyValuePair<int, DeviceSettingError>((int)gridId,
                    DeviceSettingError.MultipleValuesDuplication));
            }
        }

        /// <summary>
        /// Rejects constraint combinations that do not fit the type, throwing on the first rule
        /// broken. The rules are: Step without Min, NumberOfDigits on a non-uint, Min, Max or Step
        /// on anything other than uint or decimals, and MaxLength or MinLength on uint. For
        /// example, type "uint" with Min 1 and MaxLength 8 throws on the MaxLength rule.
        /// </summary>
        private void CheckIntegerConstraints(int key, string type, int? min, int? max, double? step, int? maxLength, int? minLength, int? numberOfDigits) 
        {
            if (step != null && min == null)
            {
                string error = string.Format(
                        "GetDeviceConstraints() 'Step' constraint can be defined only with 'min' constraint, property='{0}'",
                        key);
                Log.Error(error);
                throw new Exception(error);
            }

            if (numberOfDigits != null && type != "uint")
            {
                string error = string.Format(
                        "GetDeviceConstraints()  numberOfDigits can be defined only with type='uint' , property='{0}'",
                        key);
                Log.Error(error);
                throw new Exception(error);
            }

            if (min != null || max != null || step != null)
            {
                if (type != "uint" && type != "decimals")
                {
                    string error = string.Format(
                        "GetDeviceConstraints() Min, Max, Step can be defined only with type='uint' or 'decimal', property='{0}'",
                        key);
                    Log.Error(error);
                    throw new Exception(error);
                }
            }

            if (maxLength != null && type == "uint")
            {
                string error = string.Format(
                            "GetDeviceConstraints() maxLength can be defined only for string type, property='{0}'", key);
                Log.Error(error);
                throw new Exception(error);
            }

            if (minLength != null && type == "uint")
            {
                string error = string.Format(
                            "GetDeviceConstraints() minLength can be defined only for string type, property='{0}'", key);
                Log.Error(error);
                throw new Exception(error);
            }
        }

        /// <summary>
        /// Converts the stored step through its string form, so any value whose text parses as a
        /// double works; for example, 5 becomes 5.0. Text that does not parse makes double.Parse
        /// throw.
        /// </summary>
        private double? GetStep(AdvancedConstraints advancedConstraint) 
        {
            if (advancedConstraint.Step == null)
                return null;
            return double.Parse(advancedConstraint.Step.ToString());
        }
    }
}
