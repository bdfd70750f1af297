/*
 * Reads device properties in two steps. The public ExtractProperties asks the stored controller
 * for the identifiers in the inherited PropertiesToExtract set. It then passes the dictionary of
 * per-identifier request results to the abstract overload, which a subclass implements to build
 * its typed result T. Subclasses supply both the identifier set and that conversion.
 */
using TELBELIA.DeviceSettingsCore;
using Fenvevo.Device.Controllers.DeviceController;
using System;
using System.Collections.Concurrent;

namespace VELRITIX.Service.DeviceSettingsCore.DeviceSettingsExtractors.Abstract
{
    public abstract class ParallelPropertiesExtractor<T> : DevicePropertiesToExtract, IDevicePropertiesExtractor<T>
    {
        protected readonly IDeviceController controller;
        /// <summary>
        /// The address is stored for subclasses; nothing in this class reads it.
        /// </summary>
        protected readonly String ip;
        protected ParallelPropertiesExtractor(IDeviceController controller, String ip) 
        {
            this.controller = controller;
            this.ip = ip;
        }

        public T ExtractProperties(Boolean? pollingJobOperation = null)
        {
            var result = this.controller.GetProperties(PropertiesToExtract, null, pollingJobOperation);
            return ExtractProperties(result);
        }

        public abstract T ExtractProperties(ConcurrentDictionary<int, RequestResult> result);       
    }
}
