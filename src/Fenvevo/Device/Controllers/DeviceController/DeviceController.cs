using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using Fenvevo.Core.Adaptors.Soap;
using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;
using Fenvevo.Core.Services.Soap.DeviceInformationManagement.DeviceControl;
using Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings;
using Fenvevo.Device.Controllers.DeviceController.Types;
using LoginResult = Fenvevo.Core.Services.Soap.AuthenticationAuthorization.RESULT_CODE_TYPE;
using SettingResult = Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.RESULT_CODE_TYPE;

namespace Fenvevo.Device.Controllers.DeviceController
{
    /// <summary>
    /// Device controller driven by the model data: a property is a value of the model itself, an
    /// SNMP object of the device, or a member of one of the device's network settings, read and
    /// written over SOAP after a login with the device's administrator account.
    /// </summary>
    public class DeviceController : IMultiSetStatefulDeviceController
    {
        internal const string UpTimeOid = "1.3.6.1.2.1.1.3.0";
        private const string NotSupported = "Not supported";
        private const string NA = "na";
        private const string RW = "rw";

        private readonly Hashtable logicTable;
        private readonly AdaptorParams adaptorParams;
        private readonly object loginLock = new object();
        private USERTOKEN_ENTRY userToken;

        private DeviceController(Hashtable logicTable, AdaptorParams adaptorParams)
        {
            this.logicTable = logicTable;
            this.adaptorParams = adaptorParams;
        }

        /// <summary>
        /// Controller for a model (null: the default model data) and a device (null: model values only).
        /// </summary>
        public static IMultiSetStatefulDeviceController GetController(string modelName, AdaptorParams adaptorParams)
        {
            var modelHandler = ModelHandler.getModelHandler();
            return new DeviceController(modelHandler.loadLogicTable(modelHandler.getModel(modelName)), adaptorParams);
        }

        public string IpAddress
        {
            get { return adaptorParams == null ? null : adaptorParams.AdaptorSnmpParams.Address; }
        }

        public object GetProperty(int propertyId)
        {
            return GetProperty(propertyId, null);
        }

        public object GetProperty(int propertyId, Hashtable additionalParams)
        {
            var logic = logicTable[propertyId.ToString()] as ModelHandler.Logic;
            if (logic != null && logic.Value != null)
            {
                return new RequestResult(logic.Value is ArrayList ? new ArrayList((ArrayList)logic.Value) : logic.Value);
            }
            if (logic == null || adaptorParams == null || (logic.Access == NA && logic.WsdlAccess == NA))
            {
                return Error(NotSupported);
            }
            if (logic.WsdlAccess == NA)
            {
                var targetInfo = adaptorParams.AdaptorSnmpParams.ToHashtable(new Hashtable());
                if (additionalParams != null && additionalParams.ContainsKey("snmp-retry"))
                {
                    targetInfo["snmp-retry"] = additionalParams["snmp-retry"];
                }
                if (additionalParams != null && additionalParams.ContainsKey("snmp-timeout"))
                {
                    // Given in milliseconds; the target info holds seconds.
                    targetInfo["snmp-timeout"] = Math.Max(1, (int)additionalParams["snmp-timeout"] / 1000);
                }
                var value = GetSnmpValue(targetInfo, logic.Oid);
                if (value == null)
                {
                    return Error("No such object " + logic.Oid);
                }
                return new RequestResult(value.Type == SnmpValue.INTEGER ? (object)value.Num : value.ToString());
            }

            var response = CallSoap(() => SettingService().get_network_setting(new get_network_settingRequest { type = EntryType(logic) }));
            if (response.result != SettingResult.SUCCESS)
            {
                return Error(response.result.ToString());
            }
            var field = GetMember(GetMember(response.information, logic.Entry), logic.Field);
            return new RequestResult(logic.Class == null ? field : ToSettingsObject(field, logic.Class));
        }

        /// <summary>
        /// Writes each network setting the values touch once, with all its changed members.
        /// </summary>
        public List<object> SetProperties(Dictionary<int, object> values)
        {
            var results = new List<object>();
            var settings = new Dictionary<NETWORK_SETTING_ENTRY_TYPE, NETWORK_SETTING_ENTRY>();
            var changed = new Dictionary<NETWORK_SETTING_ENTRY_TYPE, List<int>>();
            foreach (var value in values)
            {
                var logic = logicTable[value.Key.ToString()] as ModelHandler.Logic;
                if (logic == null || adaptorParams == null || logic.WsdlAccess != RW)
                {
                    results.Add(Error(NotSupported));
                    continue;
                }
                var type = EntryType(logic);
                if (!settings.ContainsKey(type))
                {
                    // The setting is written whole, so its other members keep the device's values.
                    var response = CallSoap(() => SettingService().get_network_setting(new get_network_settingRequest { type = type }));
                    if (response.result != SettingResult.SUCCESS || response.information == null)
                    {
                        results.Add(Error(response.result.ToString()));
                        continue;
                    }
                    settings[type] = response.information;
                    changed[type] = new List<int>();
                }
                try
                {
                    SetMember(GetOrCreateMember(settings[type], logic.Entry), logic.Field, value.Value);
                    changed[type].Add(results.Count);
                    results.Add(new RequestResult(value.Value));
                }
                catch (ArgumentException ex)
                {
                    results.Add(Error(ex.Message));
                }
            }

            foreach (var setting in settings)
            {
                var response = CallSoap(() => SettingService().set_network_setting(new set_network_settingRequest { type = setting.Key, information = setting.Value }));
                foreach (var index in response.result == SettingResult.SUCCESS ? new List<int>() : changed[setting.Key])
                {
                    results[index] = Error(response.result.ToString());
                }
            }
            return results;
        }

        /// <summary>
        /// Wakes the device with an SNMP request.
        /// </summary>
        public void WakeUp()
        {
            if (adaptorParams != null)
            {
                GetSnmpValue(adaptorParams.AdaptorSnmpParams.ToHashtable(new Hashtable()), UpTimeOid);
            }
        }

        /// <summary>
        /// Asks the device to restart itself, or only its network.
        /// </summary>
        internal void Restart(bool network)
        {
            var service = new DeviceControlService();
            service.Url = ServiceUrl(service.Url);
            service.UserToken = Login();
            var result = network
                ? CallSoap(() => service.restart_network(new restart_networkRequest())).result
                : CallSoap(() => service.restart_device(new restart_deviceRequest())).result;
            if (result != LoginResult.SUCCESS)
            {
                throw new DeviceControllerException("Restart refused: " + result);
            }
        }

        /// <summary>
        /// Reads an SNMP object; null when the device has no such object. A device that does not
        /// answer throws DeviceControllerTimeoutException.
        /// </summary>
        internal static SnmpValue GetSnmpValue(Hashtable targetInfo, string oid)
        {
            var data = AdaptorFactory.Instance.GetSnmpAdaptor().SendGet(new SnmpTarget(targetInfo), oid);
            if (data.OpStatus == OperationStatus.ConnectionProblem)
            {
                throw new DeviceControllerTimeoutException("SNMP timeout: " + targetInfo["address"]);
            }
            var value = data.OpStatus == OperationStatus.SEC_E_OK && data.Vblist.Count > 0 ? data.ToValue(0) : null;
            // Types from 128 on are the SNMPv2 exceptions (no such object, instance, end of view).
            return value == null || value.Type >= 128 ? null : value;
        }

        private static RequestResult Error(string text)
        {
            var result = new RequestResult { ErrorString = text };
            result.setError((int)DCRetCodes.CDM_CONTROLER_ERROR);
            return result;
        }

        private DeviceSettingService SettingService()
        {
            var service = new DeviceSettingService();
            service.Url = ServiceUrl(service.Url);
            service.UserToken = Login();
            return service;
        }

        private USERTOKEN_ENTRY Login()
        {
            lock (loginLock)
            {
                if (userToken == null)
                {
                    var service = new AuthenticationAuthorizationService();
                    service.Url = ServiceUrl(service.Url);
                    var login = adaptorParams.AdaptorLoginParams;
                    var response = CallSoap(() => service.login_system(new login_systemRequest { userid = login.CommandCenterLogin, password = login.CommandCenterPassword }));
                    if (response.result != LoginResult.SUCCESS || response.usertoken == null)
                    {
                        throw new DeviceControllerAuthenticationException("Login refused: " + response.result);
                    }
                    userToken = response.usertoken;
                }
                return userToken;
            }
        }

        /// <summary>
        /// The service's URL on this device.
        /// </summary>
        private string ServiceUrl(string defaultUrl)
        {
            return adaptorParams.AdaptorSoapParams.Uri + new Uri(defaultUrl).AbsolutePath;
        }

        /// <summary>
        /// A device that does not answer gives TorlelinDeviceControllerTimeoutException; a fault or
        /// an answer that cannot be read gives DeviceControllerException.
        /// </summary>
        private T CallSoap<T>(Func<T> request)
        {
            try
            {
                return request();
            }
            catch (SoapClientException ex)
            {
                var webException = ex.InnerException as WebException;
                if (webException != null && (webException.Status == WebExceptionStatus.Timeout || webException.Status == WebExceptionStatus.ConnectFailure))
                {
                    throw new TorlelinDeviceControllerTimeoutException("WSDL timeout: " + IpAddress, ex);
                }
                throw new DeviceControllerException(string.IsNullOrEmpty(ex.FaulString) ? ex.Message : ex.FaulString, ex);
            }
            catch (InvalidOperationException ex)
            {
                throw new DeviceControllerException(ex.Message, ex);
            }
        }

        private static NETWORK_SETTING_ENTRY_TYPE EntryType(ModelHandler.Logic logic)
        {
            return (NETWORK_SETTING_ENTRY_TYPE)Enum.Parse(typeof(NETWORK_SETTING_ENTRY_TYPE), logic.Entry);
        }

        private static PropertyInfo Member(object entry, string name)
        {
            return entry.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        private static object GetMember(object entry, string name)
        {
            return entry == null ? null : Member(entry, name).GetValue(entry);
        }

        private static object GetOrCreateMember(object entry, string name)
        {
            var member = Member(entry, name);
            if (member.GetValue(entry) == null)
            {
                member.SetValue(entry, Activator.CreateInstance(member.PropertyType));
            }
            return member.GetValue(entry);
        }

        /// <summary>
        /// Sets a member from a value as callers give it: text (enum names in any case), or a
        /// settings object whose non-empty members are set one by one.
        /// </summary>
        private static void SetMember(object entry, string name, object value)
        {
            var member = Member(entry, name);
            if (value is BaseDeviceControllerType)
            {
                var settingsEntry = GetOrCreateMember(entry, name);
                foreach (var property in value.GetType().GetProperties())
                {
                    var text = property.GetValue(value) as string;
                    if (!string.IsNullOrEmpty(text))
                    {
                        SetMember(settingsEntry, property.Name, text);
                    }
                }
                return;
            }
            var valueText = Convert.ToString(value);
            member.SetValue(entry, member.PropertyType.IsEnum ? Enum.Parse(member.PropertyType, valueText, true) : valueText);
        }

        /// <summary>
        /// Settings object of the given Types class from a setting entry; ON/OFF become "On"/"Off".
        /// </summary>
        private static object ToSettingsObject(object entry, string className)
        {
            var settingsObject = Activator.CreateInstance(typeof(BaseDeviceControllerType).Assembly.GetType(typeof(BaseDeviceControllerType).Namespace + "." + className));
            foreach (var property in settingsObject.GetType().GetProperties())
            {
                var text = Convert.ToString(GetMember(entry, property.Name));
                property.SetValue(settingsObject, text.Length > 1 ? text.Substring(0, 1) + text.Substring(1).ToLowerInvariant() : text);
            }
            return settingsObject;
        }
    }
}
