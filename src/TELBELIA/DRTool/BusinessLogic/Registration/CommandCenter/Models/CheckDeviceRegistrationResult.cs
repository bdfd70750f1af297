/*
 * Outcome of one status-page read: whether the check is supported, and whether the device is
 * registered.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models
{
    class CheckDeviceRegistrationResult
    {
        public bool IsOperationSupported { get; set; }
        public bool IsDeviceRegistered { get; set; }
    }
}
