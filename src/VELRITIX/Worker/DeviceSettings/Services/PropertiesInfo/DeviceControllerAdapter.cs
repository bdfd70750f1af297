/*
 * Wraps metadata for one device model. The constructor loads that model's logic table once, and
 * the lookup methods then either read property access rules from that table or ask the UI model
 * handler for supported-parameter types and lists by id. GetFunctionType reuses
 * GetSupportedParameterType with a fixed id.
 */
using System;
using System.Collections;
using System.Linq;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;
using Fenvevo.Device.Controllers.DeviceController;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo
{
    internal class DeviceControllerAdapter : IDeviceControllerAdapter
    {
        private const string NA = "na";
        private const string RW = "rw";
        private const int DeviceFunctionTypeSPID = 7175;
        /// <summary>
        /// Hashtable keyed by the property id as a decimal string, filled once in the constructor
        /// and read only by GetProperty.
        /// </summary>
        private readonly Hashtable _deviceLogicTable;
        private readonly UiModelHandler _uiModelHandler;

        public DeviceControllerAdapter(string deviceModel)
        {
            // Empty or whitespace-only model names are rejected as well as null.
            if (string.IsNullOrWhiteSpace(deviceModel))
            {
                throw new ArgumentNullException("deviceModel");
            }

            DeviceModel = deviceModel;
            var modelHandler = ModelHandler.getModelHandler();
            var deviceModelObj = modelHandler.getModel(deviceModel);
            _deviceLogicTable = modelHandler.loadLogicTable(deviceModelObj);
            _uiModelHandler = UiModelHandler.getUiModelHandler();
        }

        public string DeviceModel { get; private set; }

        public DeviceControllerPropertyInfo GetProperty(int propertyId)
        {
            var propertyLogic = _deviceLogicTable[propertyId.ToString()] as ModelHandler.Logic;

            // A missing id, or an entry of another type, gives null from the as cast. An entry
            // whose two access fields are both 'na' is also treated as absent.
            if (propertyLogic == null || (propertyLogic.Access == NA && propertyLogic.WsdlAccess == NA))
            {
                return null;
            }

            // The first argument is true only when neither access field is 'rw'. For example,
            // Access 'na' with WsdlAccess 'rw' gives false.
            return new DeviceControllerPropertyInfo(!(propertyLogic.Access == RW || propertyLogic.WsdlAccess == RW), propertyLogic.Type);
        }

        public byte GetSupportedParameterType(int supportedParameterId)
        {
            string supportedParameterType = _uiModelHandler.getSupportedType(supportedParameterId, DeviceModel);
            byte result;
            // Falls back to 0 when the type string is empty or does not parse as a byte. For
            // example, '5' gives 5, but '256' or 'abc' gives 0.
            return !string.IsNullOrEmpty(supportedParameterType) && byte.TryParse(supportedParameterType, out result) ? result : (byte)0;
        }

        public string[] GetSupportedParameters(int supportedParameterId)
        {
            string parameterType = _uiModelHandler.getSupportedType(supportedParameterId, DeviceModel);

            if (string.IsNullOrEmpty(parameterType))
            {
                return null;
            }

            // The type string from the first lookup selects which parameter list is fetched, so
            // both lookups must succeed to get a non-null result.
            var supportedParameter = _uiModelHandler.getSupportedParameter(supportedParameterId, parameterType);

            if (supportedParameter == null)
            {
                return null;
            }

            // Cast<string> throws InvalidCastException if any element of the list is not a string.
            return supportedParameter.Cast<string>().ToArray();
        }

        public DeviceFunctionType GetFunctionType()
        {
            return (DeviceFunctionType)GetSupportedParameterType(DeviceFunctionTypeSPID);
        }
    }
}
