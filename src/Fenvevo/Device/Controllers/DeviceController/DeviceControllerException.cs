using System;

namespace Fenvevo.Device.Controllers.DeviceController
{
    /// <summary>
    /// The device refused or failed a request.
    /// </summary>
    public class DeviceControllerException : Exception
    {
        public DeviceControllerException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The device did not answer an SNMP request.
    /// </summary>
    public class DeviceControllerTimeoutException : DeviceControllerException
    {
        public DeviceControllerTimeoutException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The device refused the login.
    /// </summary>
    public class DeviceControllerAuthenticationException : DeviceControllerException
    {
        public DeviceControllerAuthenticationException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The device did not answer a SOAP (WSDL) request. Callers catch it after
    /// DeviceControllerTimeoutException, so it does not derive from it.
    /// </summary>
    public class TorlelinDeviceControllerTimeoutException : DeviceControllerException
    {
        public TorlelinDeviceControllerTimeoutException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
