/*
 * Picks a grid converter by property id and uses it to build the value to set for a grid setting.
 * The static constructor registers exactly two ids, 900000 and 900001, before first use, and any
 * other id yields null.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertySetters
{
    using System.Collections.Generic;
    using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
    using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.GridsConvertors;

    internal static class GridSettersSelector
    {
        private static Dictionary<int, ComplexTypeBase> _gridsConverters;

        static GridSettersSelector()
        {
            _gridsConverters = new Dictionary<int, ComplexTypeBase>();
            _gridsConverters.Add(900000, new ExternalAddressBookGridConvertor());
            _gridsConverters.Add(900001, new ExternalAddressBookFaxGridConvertor());
        }

        internal static Dictionary<int, object> CreatePropertyGridValue(KeyValuePair<int, object> valueSetting)
        {
            if (_gridsConverters.ContainsKey(valueSetting.Key))
            {
                // The converter's result is cast directly, so a converter that returns anything
                // other than Dictionary<int, object> throws InvalidCastException here.
                return (Dictionary<int, object>)_gridsConverters[valueSetting.Key].CreateSetValue(valueSetting.Value, valueSetting.Key);
            }

            return null;
        }
    }
}
