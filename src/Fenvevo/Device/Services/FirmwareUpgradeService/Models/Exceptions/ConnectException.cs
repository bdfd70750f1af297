using System;

namespace Fenvevo.Device.Services.FirmwareUpgradeService.Models.Exceptions
{
    /// <summary>
    /// The device did not answer.
    /// </summary>
    public class ConnectException : Exception
    {
        public ConnectException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
