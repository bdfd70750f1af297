/*
 * Holds one device's registration check result: its IP, an auth test flag, a device status and
 * device information, with a constructor that builds the status from separate values.
 */
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.Wizard.Model
{
    public class RegitrationResult
    {
        public RegitrationResult() { }

        /// <summary>
        /// Registration status defaults to Unregistered when omitted; KfsDeviceInfo is left unset
        /// here and must be assigned separately.
        /// </summary>
        public RegitrationResult(string deviceIp,
                                 DetailedStatusEnum deviceStatus,
                                 bool authTest,
                                 RegistrationStatusEnum registrationStatus = RegistrationStatusEnum.Unregistered)
        {
            DeviceIp = deviceIp;
            AuthTest = authTest;
            Status = new DeviceStatus()
            {
                DetailedStatus = deviceStatus,
                RegistrationStatus = registrationStatus
            };
        }

        public bool AuthTest
        { get; set; }

        public string DeviceIp { get; set; }

        public DeviceStatus Status { get; set; }

        public KfsDeviceInformation KfsDeviceInfo { get; set; }
    }
}
