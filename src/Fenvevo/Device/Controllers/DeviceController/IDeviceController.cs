using System.Collections;
using System.Collections.Generic;

namespace Fenvevo.Device.Controllers.DeviceController
{
    /// <summary>
    /// Reads and writes one device's properties by property id. What callers derive from the
    /// values (texts, flags, generation ...) is in DeviceControllerExtensions.
    /// </summary>
    public interface IDeviceController
    {
        /// <summary>
        /// Address of the device, null for a controller made without one.
        /// </summary>
        string IpAddress { get; }

        /// <summary>
        /// Reads a property; never null. A device that does not answer throws
        /// DeviceControllerTimeoutException (SNMP) or TorlelinDeviceControllerTimeoutException (SOAP).
        /// </summary>
        object GetProperty(int propertyId);

        /// <summary>
        /// Reads a property; additionalParams may set the SNMP request's "snmp-retry" count and
        /// "snmp-timeout" in milliseconds.
        /// </summary>
        object GetProperty(int propertyId, Hashtable additionalParams);

        /// <summary>
        /// Writes the values and returns one RequestResult per value, in the order given.
        /// </summary>
        List<object> SetProperties(Dictionary<int, object> values);

        /// <summary>
        /// Wakes a sleeping device.
        /// </summary>
        void WakeUp();
    }

    /// <summary>
    /// Controller that keeps its login between requests.
    /// </summary>
    public interface IMultiSetStatefulDeviceController : IDeviceController
    {
    }
}
