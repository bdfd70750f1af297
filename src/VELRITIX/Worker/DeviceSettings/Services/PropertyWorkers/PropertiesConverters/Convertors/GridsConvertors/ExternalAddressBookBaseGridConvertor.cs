/*
 * Handles a grid of address book properties whose values are stored as rows under one grid key,
 * GridId, in the shared output values. A fixed table maps each supported property id to a
 * per-value converter, and deserializing, reading from the device and building set values all
 * route through that table. Desirialize adds one row per call, holding a single property as either
 * its raw JSON or the converter's output. CreateSetValue works the other way, flattening all rows
 * into one dictionary of device values keyed by property id.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using Fenvevo.Device.Controllers.DeviceController;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.GridsConvertors
{
    internal abstract class ExternalAddressBookBaseGridConvertor : ComplexTypeBase
    {
        internal abstract int GridId { get; }

        /// <summary>
        /// Per-instance table from property id to the converter for that property's value. Ids not
        /// in it are logged by Desirialize, skipped by CreateSetValue and answered with null by
        /// GetProperty.
        /// </summary>
        private Dictionary<int, ComplexTypeBaseDescriptor> _converters = new Dictionary<int, ComplexTypeBaseDescriptor>();

        public ExternalAddressBookBaseGridConvertor()
        {
            // Only two converter instances are created per grid converter, and each is shared by
            // every id mapped to it.
            var item = new ArrayIntWithEmptyValuesConvertor();
            var itemString = new ArrayWithEmptyValuesConvertor();

            _converters.Add(10321, itemString);
            _converters.Add(10322, itemString);
            _converters.Add(10323, itemString);
            _converters.Add(10324, item);
            _converters.Add(10325, item);
            _converters.Add(10326, itemString);
            _converters.Add(10327, itemString);
            _converters.Add(10329, item);
            _converters.Add(10330, itemString);
            _converters.Add(10331, itemString);
            _converters.Add(10332, itemString);
            _converters.Add(10420, itemString);
            _converters.Add(10421, itemString);
            _converters.Add(10422, itemString);
            _converters.Add(10423, item);
            _converters.Add(10424, item);
            _converters.Add(10425, itemString);
            _converters.Add(10426, itemString);
            _converters.Add(10428, item);
            _converters.Add(10429, itemString);
            _converters.Add(10440, itemString);
            _converters.Add(10441, itemString);
            _converters.Add(10442, itemString);
            _converters.Add(10443, itemString);
            _converters.Add(10444, itemString);
            _converters.Add(10445, itemString);
            _converters.Add(10446, itemString);
        }

        internal override void Desirialize(XElement element, DeviceSettingsValues outValues, int propertyId)
        {
            // Elements typed 'string' have their JSON text stored as is; all others are parsed by
            // the id's own converter.
            if (IsJson(element))
            {
                string json = GetAttributeValue(element);
                DesirializeJson(propertyId, outValues, json);
                return;
            }

            DesirializeMste(element, outValues, propertyId);
        }

        private void DesirializeJson(int propertyId, DeviceSettingsValues outValues, string json)
        {
            object values;

            // The grid's row list is fetched from the output values when present. The cast assumes
            // the entry under GridId is a List<DeviceSettingsValues>.
            List<DeviceSettingsValues> grids = outValues.TryGetValue(GridId, out values)
                ? (List<DeviceSettingsValues>)values
                : new List<DeviceSettingsValues>();

            if (_converters.ContainsKey(propertyId))
            {
                // Each call builds a new single-entry row, so a grid of n properties ends up as n
                // rows.
                var d = new DeviceSettingsValues { { propertyId, json } };

                // The first call for this grid creates the list and registers it under GridId;
                // later calls append to that same list.
                if (values == null)
                {
                    grids = new List<DeviceSettingsValues>();
                    outValues.Add(GridId, grids);
                }
                else
                {
                    grids = (List<DeviceSettingsValues>)values;
                }

                grids.Add(d);
            }
            else
            {
                Logger.Log.ErrorFormat("ExternalAddressBookBaseGridConvertor cannot find convertor for {0}", propertyId);
            }
        }

        private void DesirializeMste(XElement element, DeviceSettingsValues outValues, int propertyId)
        {
            object values;

            List<DeviceSettingsValues> grids = outValues.TryGetValue(GridId, out values)
                ? (List<DeviceSettingsValues>)values
                : new List<DeviceSettingsValues>();

            if (_converters.ContainsKey(propertyId))
            {
                var d = new DeviceSettingsValues();
                // The id's converter runs its own Desirialize into a fresh row, so its JSON check
                // and duplicate handling apply only inside that row.
                _converters[propertyId].Desirialize(element, d, propertyId);

                if (values == null)
                {
                    grids = new List<DeviceSettingsValues>();
                    outValues.Add(GridId, grids);
                }
                else
                {
                    grids = (List<DeviceSettingsValues>)values;
                }

                grids.Add(d);
            }
            else
            {
                Logger.Log.ErrorFormat("ExternalAddressBookBaseGridConvertor cannot find convertor for {0}", propertyId);
            }
        }

        internal override object CreateSetValue(object value, int propertyId)
        {
            var outValue = new Dictionary<int, object>();

            // Any input that is not a List<DeviceSettingsValues>, null included, is logged and
            // gives an empty dictionary rather than null.
            var values = value as List<DeviceSettingsValues>;

            if (values != null)
            {
                foreach (DeviceSettingsValues deviceSettingsValue in values)
                {
                    foreach (var keyValuePair in deviceSettingsValue)
                    {
                        if (_converters.ContainsKey(keyValuePair.Key))
                        {
                            // Rows are flattened into one dictionary keyed by property id. For
                            // example, rows {10321: x} and {10324: y} give {10321: x', 10324: y'},
                            // where each value is converted by its id's converter. Ids without a
                            // converter are skipped without logging.
                            object v = _converters[keyValuePair.Key].CreateSetValue(keyValuePair.Value);
                            outValue.Add(keyValuePair.Key, v);
                        }
                    }
                }
            }
            else
            {
                Logger.Log.Error("CreateSetValue Cannot convert value to DeviceSettingsValues");
            }

            return outValue;
        }

        /// <summary>
        /// Desirialize is overridden to route through the per-id converters and never calls this
        /// overload; calling it directly throws.
        /// </summary>
        internal override string DesirializeMste(XElement element, int propertyId)
        {
            throw new NotSupportedException();
        }

        internal override string GetProperty(RequestResult result, int propertyId)
        {
            // Reads from the device through the id's converter; unknown ids give null.
            if (_converters.ContainsKey(propertyId))
            {
                return _converters[propertyId].GetProperty(result);
            }

            return null;
        }
    }
}
