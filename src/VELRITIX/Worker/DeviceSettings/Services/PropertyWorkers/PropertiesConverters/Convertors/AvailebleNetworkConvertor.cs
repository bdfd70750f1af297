/*
 * Supplies the ArrayEnumConvertor base with a lookup from device network text to
 * AVAILABLE_NETWORK_TYPE values; the class only overrides Map and adds no conversion code of its
 * own.
 */
using Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Collections.Generic;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class AvailebleNetworkConvertor : ArrayEnumConvertor<AVAILABLE_NETWORK_TYPE>
    {
        /// <summary>
        /// Static and read-only, so all instances share one map built once; the default string
        /// comparer is ordinal and case-sensitive, so "Wired" is a key but "wired" is not.
        /// </summary>
        private static readonly Dictionary<string, AVAILABLE_NETWORK_TYPE> _googleCloudNetworkValuesMap =
            new Dictionary<string, AVAILABLE_NETWORK_TYPE>()
            {
                { "Wi-Fi Direct", AVAILABLE_NETWORK_TYPE.WIFI_DIRECT },
                { "Wired", AVAILABLE_NETWORK_TYPE.PRIMARY },
                { "Wireless", AVAILABLE_NETWORK_TYPE.WIFI }
            };

        protected override Dictionary<string, AVAILABLE_NETWORK_TYPE> Map { get { return _googleCloudNetworkValuesMap; } }
    }
}
