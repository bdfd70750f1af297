/*
 * Extension methods that read device properties by numeric id from an IDeviceController and turn
 * each RequestResult into a string, nullable int, vector, nullable bool or capability flag. Most
 * readers come in several forms: read straight from the device, read through GetPropertySafe, look
 * up a ConcurrentDictionary filled earlier by GetProperties, or convert a RequestResult already in
 * hand. All forms of one reader share a single conversion, so they agree on what counts as absent.
 * The Safe variants and GetProperties turn controller exceptions into error results, while plain
 * GetProperty calls let exceptions escape. IsSecuredProtocolEnabled and IsSecuredProtocolSupported
 * take results from a supplied map first and read the device only for ids the map lacks.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Fenvevo.Core.Models;
using Fenvevo.Core.Services.Soap.DeviceSettingManagement;
using Fenvevo.Device.Controllers.DeviceController;
using TELBELIA.DRTool.Common;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;

namespace TELBELIA.DeviceSettingsCore
{
    public static class DeviceControllerExtensions
    {
        /// <summary>
        /// Reads straight from the device, so controller exceptions propagate. A result that is not
        /// a RequestResult becomes null and yields null.
        /// </summary>
        public static string GetStringProperty(this IDeviceController controller, int propID)
        {
            var result = controller.GetProperty(propID) as RequestResult;
            return controller.GetStringProperty(result);
        }

        /// <summary>
        /// Same conversion, but exceptions become error results first, so this returns null instead
        /// of throwing.
        /// </summary>
        public static string GetStringPropertySafe(this IDeviceController controller, int propID)
        {
            var result = controller.GetPropertySafe(propID);
            return controller.GetStringProperty(result);
        }

        /// <summary>
        /// Null covers a missing result, an error result, and a null or empty string, so callers
        /// can't tell these apart. A non-empty string comes back unchanged.
        /// </summary>
        public static string GetStringProperty(this IDeviceController controller, RequestResult result)
        {
            if (result != null &&
                !result.isError() &&
                result.StringValue != null &&
                result.StringValue.Length > 0)
            {
                return result.StringValue;
            }
            return null;
        }

        /// <summary>
        /// A missing key gives null, as does a present key whose result fails the checks above.
        /// </summary>
        public static string GetStringProperty(this IDeviceController controller, ConcurrentDictionary<int, RequestResult> result, int propId)
        {
            return result.ContainsKey(propId) ? controller.GetStringProperty(result[propId]) : null;
        }

        public static int? GetIntegerProperty(this IDeviceController controller, int propId)
        {
            RequestResult result = controller.GetProperty(propId) as RequestResult;
            return controller.GetIntegerProperty(result);
        }

        public static int? GetIntegerPropertySafe(this IDeviceController controller, int propID)
        {
            RequestResult result = controller.GetPropertySafe(propID);
            return controller.GetIntegerProperty(result);
        }

        /// <summary>
        /// Null for a missing or error result. Otherwise IntegerValue is returned as read, with no
        /// range check.
        /// </summary>
        public static int? GetIntegerProperty(this IDeviceController controller, RequestResult result)
        {
            if (result == null)
            {
                return null;
            }
            return result.isError() ? null : (int?)result.IntegerValue;
        }

        public static int? GetIntegerProperty(this IDeviceController controller, ConcurrentDictionary<int, RequestResult> result, int propId)
        {
            return result.ContainsKey(propId) ? controller.GetIntegerProperty(result[propId]) : null;
        }

        /// <summary>
        /// True only when the read succeeded, the vector has more than index entries and that
        /// element's text parses as an int. result is 0 on every false return. E.g. vector
        /// ["12","x"]: index 0 gives true and 12, index 1 gives false and 0, index 2 gives false.
        /// </summary>
        public static bool GetIntegerFromVector(this IDeviceController controller, int propertyId, int index, out int result)
        {
            result = 0;
            RequestResult property = controller.GetProperty(propertyId) as RequestResult;
            return property != null && property.IsSuccess() && property.VectorValue != null && property.VectorValue.Count > index && int.TryParse(property.VectorValue[index].ToString(), out result);
        }

        public static ArrayList GetVectorValue(this IDeviceController controller, int propId)
        {
            RequestResult result = controller.GetProperty(propId) as RequestResult;
            return controller.GetVectorValue(result, propId);
        }

        public static ArrayList GetVectorValueSafe(this IDeviceController controller, int propID)
        {
            RequestResult result = controller.GetPropertySafe(propID);
            return controller.GetVectorValue(result, propID);
        }

        /// <summary>
        /// Null and error results are logged at info level with the id and give null. Otherwise
        /// VectorValue is returned as is, which may itself be null.
        /// </summary>
        public static ArrayList GetVectorValue(this IDeviceController controller, RequestResult result, int propId)
        {
            if (result == null)
            {
                Logger.Log.InfoFormat("GetVectorResult value is null key=<{0}>", propId);
                return null;
            }
            if (result.isError())
            {
                Logger.Log.InfoFormat("GetVectorValue error key=<{0}>, error string=<{1}>", propId, result.ErrorString);
                return null;
            }
            return result.VectorValue;
        }

        public static ArrayList GetVectorValue(this IDeviceController controller, ConcurrentDictionary<int, RequestResult> result, int propId)
        {
            return result.ContainsKey(propId) ? controller.GetVectorValue(result[propId], propId) : null;
        }

        /// <summary>
        /// Uses the safe read, so a device failure yields null rather than an exception.
        /// </summary>
        public static bool? GetBoolProperty(this IDeviceController controller, int propId, string trueValue = "yes")
        {
            return GetBoolProperty(controller.GetStringPropertySafe(propId), trueValue);
        }

        public static bool? GetBoolProperty(this IDeviceController controller, RequestResult result, string trueValue = "yes")
        {
            return GetBoolProperty(controller.GetStringProperty(result), trueValue);
        }

        public static bool? GetBoolProperty(this IDeviceController controller, ConcurrentDictionary<int, RequestResult> result, int propId, string trueValue = "yes")
        {
            return result.ContainsKey(propId) ? controller.GetBoolProperty(result[propId], trueValue) : null;
        }

        /// <summary>
        /// Null or empty input gives null, never false. Otherwise the result is true when value
        /// equals trueValue ignoring case, or is exactly "On". E.g. with the default "yes", "YES"
        /// and "On" give true, while "on" and "no" give false.
        /// </summary>
        private static bool? GetBoolProperty(string value, string trueValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            return String.Equals(value.ToLower(), trueValue.ToLower()) || value == "On" ? true : false;
        }

        /// <summary>
        /// Reads inegers or string properties from controller
        /// </summary>
        public static ConcurrentDictionary<int, RequestResult> GetProperties(this IDeviceController controller,
            HashSet<int> propertyIds, int? threadCount = null, bool? pollingJobOperation = null)
        {
            // A concurrent map because the parallel branch writes from several threads. The input
            // set holds no duplicates, so each TryAdd succeeds and no result is dropped.
            var hash = new ConcurrentDictionary<int, RequestResult>();
            bool polling = pollingJobOperation ?? false;
            string ipAddress = controller.IpAddress;
            Logger.Log.Debug($"GetProperties: {ipAddress} Polling: {polling} Properties: {propertyIds.Count}");

            var stopWatch = Stopwatch.StartNew();
            // Polling reads one id at a time on the calling thread, and threadCount is ignored.
            if (polling)
            {
                foreach (var id in propertyIds)
                {
                    var result = controller.GetPropertySafe(id);
                    hash.TryAdd(id, result);
                }
            }
            else
            {
                var options = new ParallelOptions();
                // Defaults to one worker per id, and zero or negative becomes 1. E.g. 12 ids and
                // no threadCount allow up to 12 concurrent reads, while threadCount 0 or an empty
                // set gives 1.
                threadCount = threadCount ?? propertyIds.Count;
                options.MaxDegreeOfParallelism = threadCount.Value <= 0 ? 1 : threadCount.Value;

                // The controller is called from several threads at once here, so its GetProperty
                // must tolerate concurrent calls.
                Parallel.ForEach(propertyIds, options, (id) =>
                {
                    // GetPropertySafe turns exceptions into error results, so one failing id
                    // doesn't abort the loop and every id gets an entry.
                    var result = controller.GetPropertySafe(id);
                    hash.TryAdd(id, result);
                });
            }

            stopWatch.Stop();
            Logger.Log.Debug($"GetProperties: {ipAddress} Polling: {polling} Properties: {propertyIds.Count} in {stopWatch.ElapsedMilliseconds} ms");
            return hash;
        }

        public static DeviceGeneration GetDeviceGeneration(this IDeviceController controller, string modelName)
        {
            // Stays Unknown on any failure: a null controller, an error or missing vector, an
            // empty vector, a first element that Enum.Parse rejects, or any other exception, which
            // the empty catch swallows. Only the first vector element is used.
            DeviceGeneration deviceGeneration = DeviceGeneration.Unknown;
            try
            {
                if (controller != null)
                {
                    RequestResult result = controller.GetProperty(2105152) as RequestResult;
                    if (result != null && result.isError() == false && result.VectorValue != null)
                    {
                        string deviceGenerationString = result.VectorValue[0].ToString();
                        deviceGeneration = (DeviceGeneration)Enum.Parse(typeof(DeviceGeneration), deviceGenerationString);
                    }
                }
            }
            catch (Exception)
            {
            }
            return deviceGeneration;
        }

        public static bool IsScanExtensionActivated(this IDeviceController controller)
        {
            // Reads from the device, so exceptions propagate here. The map overload below returns
            // false for a missing id instead.
            return IsScanExtensionActivated(controller.GetProperty(31012)
                    as RequestResult);
        }

        public static bool IsScanExtensionActivated(this IDeviceController controller, ConcurrentDictionary<int, RequestResult> hash)
        {
            return !hash.TryGetValue(31012, out RequestResult result)
                ? false
                : IsScanExtensionActivated(result);
        }

        public static bool IsPdfSearchable(this IDeviceController controller)
        {
            return IsPdfSearchable(controller.GetProperty(20109)
                    as RequestResult);
        }

        public static bool IsWifiConnected(this IDeviceController controller)
        {
            RequestResult wiFiStateResult;
            try
            {
                // Any exception counts as not connected. The state is lowered before the
                // comparison, so "On" and "ON" both give true, and null or empty give false.
                wiFiStateResult = controller.GetProperty(10500) as RequestResult;
            }
            catch (Exception)
            {
                wiFiStateResult = null;
            }

            string wiFiState = wiFiStateResult?.StringValue;
            if (!string.IsNullOrEmpty(wiFiState))
            {
                wiFiState = wiFiState.ToLower();
            }
            return wiFiState == "on";
        }

        public static bool IsHddSsdSupported(this IDeviceController controller)
        {
            // True only for a parsed true. Null from a failed or empty read counts as false.
            bool? supported = controller.GetBoolProperty(5011);
            return supported.HasValue && supported == true;
        }

        public static bool IsFaxSupported(this IDeviceController controller)
        {
            bool? supported = controller.GetBoolProperty(5095);
            return supported.HasValue && supported == true;
        }

        public static bool IsOptionalHddInstalled(this IDeviceController controller)
        {
            bool? supported = controller.GetBoolProperty(6331);
            return supported.HasValue && supported == true;
        }

        public static bool IsPdfSearchable(this IDeviceController controller, ConcurrentDictionary<int, RequestResult> hash)
        {
            return !hash.TryGetValue(20109, out RequestResult result)
                ? false
                : IsPdfSearchable(result);
        }

        /// <summary>
        /// Get ultimate value for availability of RAM Disk
        /// </summary>
        public static bool IsRamDiskAvailable(this IDeviceController controller)
        {
            // A plain read, so exceptions propagate. A null or non-RequestResult result gives
            // false.
            RequestResult result = controller.GetProperty(5085) as RequestResult;
            if (result == null)
            {
                return false;
            }
            // The outcome depends on the runtime type of the value. A string must equal "On"
            // ignoring case, and any type other than int or string gives false.
            var value = result.getValue();
            if (value is int)
            {
                return (int)value == 0;
            }
            if (value is string)
            {
                return String.Compare((string)value, "On", true) == 0;
            }
            return false;
        }

        /// <summary>
        /// Check the SD-Card detection
        /// 0x01 (Bit0):SD-Card-Slot1 (for Export Emulation, EU market)
        /// 0x02 (Bit1):SD-Card-Slot2(for Import Emulation, EU market)
        /// if one of these two flag is present, we can consider the device has SD-card.
        /// </summary>
        public static bool IsSdCardAvailable(this IDeviceController controller)
        {
            // Any positive value counts, so 1, 2 or 3 (either or both slot bits) give true. Null,
            // 0 or a negative value give false.
            int? sdCard = controller.GetIntegerProperty(5182);
            return sdCard != null && sdCard.Value > 0;
        }

        public static bool IsHardDiskAvailable(this IDeviceController controller)
        {
            // Case-sensitive: only exactly "Yes" counts. GetBoolProperty on the same id also
            // accepts other casings and "On".
            string supported = controller.GetStringProperty(5011);
            return supported != null && supported.Equals("Yes");
        }

        public static bool IsSecuredProtocolEnabled(this IDeviceController controller, IDictionary<int, RequestResult> hashResult = null, SupportDeviceSSL supportSsl = null)
        {
            // Support is resolved before the try block, so exceptions from that lookup skip the
            // catch handling below.
            supportSsl = supportSsl ?? controller.IsSecuredProtocolSupported(hashResult);

            try
            {
                var wsdResult = controller.TryGetPropertyFromHashOrFromDevice(10234, hashResult);
                // A protocol the device doesn't support counts as satisfied. A supported one must
                // read "ON", ignoring case. E.g. WSD over SSL unsupported, plus SSL supported and
                // set to "off", gives false.
                bool status = !supportSsl.WsdlOverSslSupported
                              || (!wsdResult.isError() && wsdResult.getValue() != null && (string.Compare("ON", wsdResult.getValue().ToString(), StringComparison.OrdinalIgnoreCase) == 0));

                // The SSL setting is read only when the first check passed, so a false result
                // skips that device read.
                if (status)
                {
                    var sslSettingResult = controller.TryGetPropertyFromHashOrFromDevice(10200, hashResult);

                    status = !supportSsl.SslSupported
                             || (!sslSettingResult.isError() && sslSettingResult.getValue() != null && (string.Compare("ON", sslSettingResult.getValue().ToString(), StringComparison.OrdinalIgnoreCase) == 0));
                }

                return status;
            }
            catch (DeviceControllerAuthenticationException)
            {
                // Authentication failures always propagate to the caller. Only a controller error
                // whose message is exactly "sslError" becomes false, and every other controller
                // error is rethrown.
                throw;
            }
            catch (DeviceControllerException exception)
            {
                // Some device does not show sub-protocol SSL(Security_SSL_TLSMode) when Protocol Settings from network panel is turned off.
                if (exception.Message == "sslError")
                {
                    return false;
                }
                throw;
            }
        }

        public static SupportDeviceSSL IsSecuredProtocolSupported(this IDeviceController controller, IDictionary<int, RequestResult> hashResult = null)
        {
            var wsdResult = controller.TryGetPropertyFromHashOrFromDevice(1058776, hashResult);
            // Supported when the read succeeded and its string contains "Read", matched
            // case-sensitively. A null result gives false.
            bool supportWsdOverSsl = wsdResult != null && wsdResult.getError() == (int)DCRetCodes.DC_SUCCESS && wsdResult.StringValue.Contains("Read");

            var sslSettingResult = controller.TryGetPropertyFromHashOrFromDevice(2107386, hashResult);
            // SSL counts as supported when the read succeeded with a non-empty vector. The
            // vector's contents are not inspected.
            bool supportSsl = sslSettingResult != null && sslSettingResult.getError() == (int)DCRetCodes.DC_SUCCESS && sslSettingResult.VectorValue != null && sslSettingResult.VectorValue.Count > 0;

            return new SupportDeviceSSL(supportWsdOverSsl, supportSsl);
        }

        private static bool IsScanExtensionActivated(RequestResult result)
        {
            // Only an array of ORIGINAL_ORIENTATION_TYPE that contains ON_EXTENSION_1_0 counts. A
            // null result, another value type or an array without that member gives false.
            if (result?.getValue() is Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.ORIGINAL_ORIENTATION_TYPE[] orientationTypes)
            {
                return orientationTypes.Contains(Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.ORIGINAL_ORIENTATION_TYPE.ON_EXTENSION_1_0);
            }
            return false;
        }

        private static bool IsPdfSearchable(RequestResult result)
        {
            // Any non-null value counts as searchable, and the value itself is not examined.
            return result?.getValue() != null;
        }

        public static bool IsDuplexSupported(this IDeviceController controller)
        {
            bool? supported = controller.GetBoolProperty(5009);
            return supported.HasValue && supported == true;
        }

        public static bool IsColorSupported(this IDeviceController controller)
        {
            string colorMode = controller.GetStringProperty(5116);
            // Must be exactly "Mode Color", ignoring case. Null, blank or any other mode gives
            // false.
            return !string.IsNullOrWhiteSpace(colorMode) && colorMode.Equals("Mode Color", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Each failure becomes an error result instead of an exception. A timeout and an
        /// authentication failure get their own codes. A controller exception gets the generic
        /// controller code and keeps its message in ErrorString. These three are logged. Any other
        /// exception gets the generic code with no message and no log line.
        /// </summary>
        private static RequestResult GetPropertySafe(this IDeviceController controller, int id)
        {
            try
            {
                return controller.GetProperty(id) as RequestResult;
            }
            catch (DeviceControllerTimeoutException)
            {
                Logger.Log.Error("GetProperties: " + controller.IpAddress + " (UI) Property: " + id + " - Timeout");
                return new ErrorResult((int)DCRetCodes.CDM_CONTROLER_TIMEOUT);
            }
            catch (DeviceControllerAuthenticationException)
            {
                Logger.Log.Error("GetProperties: " + controller.IpAddress + " (UI) Cannot get property" + id + " Authentication ");
                return new ErrorResult((int)DCRetCodes.CDM_CONTROLER_AUTHENTICATE);
            }
            catch (DeviceControllerException exception)
            {
                Logger.Log.Error("GetProperties: " + controller.IpAddress + " (UI) Cannot get property" + id + " DeviceControllerException");
                RequestResult result = new RequestResult { ErrorString = exception.Message };
                result.setError((int)DCRetCodes.CDM_CONTROLER_ERROR);
                return result;
            }
            catch (Exception)
            {
                return new ErrorResult((int)DCRetCodes.CDM_CONTROLER_ERROR);
            }
        }

        private static RequestResult TryGetPropertyFromHashOrFromDevice(this IDeviceController controller, int propertyId, IDictionary<int, RequestResult> hashResult)
        {
            // A map entry wins, even when it holds an error result. Only a null map or a missing
            // id leads to a device read, whose exceptions are not caught here. The direct cast
            // throws if the device returns another type.
            if (hashResult == null || !hashResult.TryGetValue(propertyId, out var result))
            {
                result = (RequestResult)controller.GetProperty(propertyId);
            }

            return result;
        }

        public static DeviceInformation GetDeviceInformation(this IDeviceController controller, string modelName)
        {
            // Firmware strings use safe reads, so failed or empty reads become null. The
            // scan-extension and searchable-PDF flags are set to false without reading the device,
            // and only the Wi-Fi state is read live.
            var deviceInformation = new DeviceInformation
            {
                ModelName = modelName,
                FaxFirmware1 = controller.GetStringPropertySafe(5311),
                FaxFirmware2 = controller.GetStringPropertySafe(5312),
                ColorFirmware1 = controller.GetStringPropertySafe(5315),
                ColorFirmware2 = controller.GetStringPropertySafe(5319),
                IsScanExtensionActivated = false,
                IsPdfSearchable = false,
                IsWifiConnected = controller.IsWifiConnected()
            };
            return deviceInformation;
        }
    }
}
