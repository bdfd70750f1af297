/*
 * Reads a requested set of advanced device properties in one batched controller call and fills a
 * GetDeviceSettingsResult with one entry per response. Each response goes through
 * ExtractBaseLogic, which either stores the raw value (when PropertiesConverterService has a
 * converter for the id) or reduces it to a scalar and converts it for the UI with the PropertyInfo
 * from the advanced-settings map. The grid helpers find which grid a property belongs to and
 * collect each grid's property values as a list of DeviceSettingsValues under the grid id. The
 * helpers share no state beyond the result converter created in the constructor.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using TELBELIA.DRTool.Common.Logger;
    using Fenvevo.Device.Controllers.DeviceController;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
    using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors.Converters;
    using TELBELIA.DeviceSettingsCore;
    using VELRITIX.Service.DeviceSettingsCore.ResultConverters;
    using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo;
    using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;
    using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters;
    using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;

    public class DeviceAdvancedSettingsExtractor
    {
        /// <summary>
        /// Passed as the second argument of every GetProperties call made by GetAdvancedSettings.
        /// </summary>
        private static readonly int parallelRequestsCount = 40;
        private GetDeviceSettingsResultConverter resultConverter;

        public DeviceAdvancedSettingsExtractor()
        {
            this.resultConverter = new GetDeviceSettingsResultConverter();
        }

        /// <summary>
        /// Extract advanced settings
        /// </summary>
        /// <param name="controller"> Device controller. </param>
        /// <param name="deviceAdvancedInfos"> Advanced settings. </param>
        /// <param name="propertiesToExtract"> Set of properties which values should be extracted. </param>
        public GetDeviceSettingsResult GetAdvancedSettings(IDeviceController controller, Dictionary<int, DeviceAdvancedSettingInfo> deviceAdvancedInfos, HashSet<int> propertiesToExtract)
        {
            var extractionResult = new GetDeviceSettingsResult();

            // Built without a model name, so it has no adapter; only the PropertyInfo overload of
            // ConvertToUi is used here, and that overload never touches the adapter.
            var converter = new DeviceSettingsUIConverter();
            var responses = controller.GetProperties(propertiesToExtract, parallelRequestsCount);
            var propertiesConverter = new PropertiesConverterService();

            foreach (var response in responses)
            {
                this.ExtractBaseLogic(extractionResult.Status, extractionResult.Settings, response, propertiesConverter, deviceAdvancedInfos, converter);
            }

            return extractionResult;
        }

        private void ExtractGridLogic(
            GetDeviceSettingsResult result,
            KeyValuePair<int, RequestResult> propertyResult,
            PropertiesConverterService propertiesConverter,
            Dictionary<int, DeviceAdvancedSettingInfo> deviceAdvancedInfos,
            DeviceSettingsUIConverter converter,
            Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> grids)
        {
            // Grid membership is found by a linear scan of every grid's property ids; a property
            // in no grid is dropped after GetGridId logs an error.
            var gridIdResult = this.GetGridId(propertyResult.Key, grids);
            if (!gridIdResult.HasValue)
            {
                return;
            }

            // Each grid property response gets its own fresh values container, so a grid's list
            // grows by one entry per property response.
            var gridInfo = new DeviceSettingsValues();

            this.ExtractBaseLogic(result.Status, gridInfo, propertyResult, propertiesConverter, deviceAdvancedInfos, converter);

            // The first property of a grid creates the list; later ones append. An existing entry
            // of any other type is logged and the new values are discarded.
            if (!result.Settings.ContainsKey(gridIdResult.Value))
            {
                var gridsInfo = new List<DeviceSettingsValues>();
                gridsInfo.Add(gridInfo);
                result.Settings.Add(gridIdResult.Value, gridsInfo);
            }
            else
            {
                var gridInfos = result.Settings[gridIdResult.Value] as List<DeviceSettingsValues>;
                if (gridInfos == null)
                {
                    Log.ErrorFormat("GetAdvancedSettings gridIdResult is incorrect type gridId={0}", gridIdResult.Value);
                }
                else
                {
                    gridInfos.Add(gridInfo);
                }
            }
        }

        private void ExtractBaseLogic(
            OperationStatusInfo status,
            DeviceSettingsValues settings,
            KeyValuePair<int, RequestResult> propertyResult,
            PropertiesConverterService propertiesConverter,
            Dictionary<int, DeviceAdvancedSettingInfo> deviceAdvancedInfos,
            DeviceSettingsUIConverter converter)
        {
            // Any exception, such as KeyNotFoundException from the advanced-info lookup below, is
            // logged, and the setting for that id is left unwritten if the throw came before its
            // assignment.
            try
            {
                var result = propertyResult.Value;
                object type = null;
                if (result != null)
                {
                    if (result.IsSuccess())
                    {
                        // Ids handled by PropertiesConverterService keep the raw device value with
                        // no UI conversion.
                        if (propertiesConverter.ContainsConverter(propertyResult.Key))
                        {
                            settings[propertyResult.Key] = result.getValue();
                            return;
                        }

                        var value = result.getValue();
                        // The value is reduced to one scalar: string and int as they are, an Enum
                        // as its name, any other enumerable as its first element if that is
                        // non-null. For example, an ArrayList {7, 8} gives 7, which ConvertToUi
                        // turns into "7". Any other type leaves null, which is still passed to the
                        // converter.
                        if (value is string || value is int)
                        {
                            type = value;
                        }
                        else if (value is Enum)
                        {
                            type = value.ToString();
                        }
                        else if (value is IEnumerable)
                        {
                            var enumerator = (value as IEnumerable).GetEnumerator();
                            if (enumerator.MoveNext() && enumerator.Current != null)
                            {
                                type = enumerator.Current;
                            }
                        }

                        // The indexer throws for an id missing from deviceAdvancedInfos, so every
                        // extracted id that has no registered converter must be present in that
                        // map.
                        var propertyInfo = deviceAdvancedInfos[propertyResult.Key].PropertyInfo;
                        settings[propertyResult.Key] = converter.ConvertToUi(propertyResult.Key, propertyInfo, type);
                    }
                    else
                    {
                        if (status == OperationStatusInfo.Unknown)
                        {
                            status = this.resultConverter.Convert(result);
                        }

                        // A failed request still records the id, with a null value.
                        settings[propertyResult.Key] = null;
                    }
                }
                else
                {
                    status = OperationStatusInfo.NotSupported;
                    // A missing RequestResult is likewise recorded as null under its id.
                    settings[propertyResult.Key] = null;
                }
            }
            catch (Exception e)
            {
                Log.ErrorFormat(
                    "GetAdvancedSettings(). Can't get advanced property - {0}. Exception - {1}",
                    propertyResult.Key,
                    e);
                status = OperationStatusInfo.NotSupported;
            }
        }

        /// <summary>
        /// Flattens the property ids of all grids into one set; an id listed in several grids
        /// appears once.
        /// </summary>
        private HashSet<int> GetGridIds(Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> grids)
        {
            var gridIds = new HashSet<int>();
            foreach (var gridInfo in grids)
            {
                foreach (var idToSettingInfo in gridInfo.Value.Properties)
                {
                    gridIds.Add(idToSettingInfo.Key);
                }
            }

            return gridIds;
        }

        private HashSet<int> GetIdsForExtract(Dictionary<int, DeviceAdvancedSettingInfo> deviceAdvancedInfos, HashSet<int> gridIds)
        {
            // Union of advanced-setting ids and grid ids, e.g. {1, 2} with {2, 3} gives {1, 2, 3}.
            var idsForExtract = new HashSet<int>(deviceAdvancedInfos.Keys);
            idsForExtract.UnionWith(gridIds);
            return idsForExtract;
        }

        /// <summary>
        /// Returns the first grid, in dictionary enumeration order, whose properties contain the
        /// id, with the grid key cast to int.
        /// </summary>
        private int? GetGridId(int propertyId, Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> grids)
        {
            foreach (var gridIdToGridInfo in grids)
            {
                foreach (var idToSettingInfo in gridIdToGridInfo.Value.Properties)
                {
                    if (idToSettingInfo.Key == propertyId)
                    {
                        return (int)gridIdToGridInfo.Key;
                    }
                }
            }

            Log.ErrorFormat("Cannot find grid id for property id {0}", propertyId);
            return null;
        }
    }
}
