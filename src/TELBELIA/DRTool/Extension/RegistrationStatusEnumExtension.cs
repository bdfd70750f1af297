/*
 * Turns a RegistrationStatusEnum value into display text with a switch, logging and returning the
 * unknown-status text for any value it does not name.
 */
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Extension
{
    internal static class RegistrationStatusEnumExtension
    {
        internal static string GetLocolizedString(this RegistrationStatusEnum value)
        {
            switch (value)
            {
                case RegistrationStatusEnum.OK:
                    return StringResource.DEVICE_REGISTRATION_STATUS_REGISTERED;
                case RegistrationStatusEnum.NOT_REGISTERED:
                    return StringResource.DEVICE_REGISTRATION_STATUS_NOT_REGISTERED;
                // UNKNOWN yields the unregistered text. The unknown-status text comes from the
                // default branch, not from UNKNOWN.
                case RegistrationStatusEnum.UNKNOWN:
                    return StringResource.DEVICE_REGISTRATION_STATUS_UNREGISTERED;
                default:
                    Log.ErrorFormat("RegistrationStatusEnumExtension Result is not supported {0}", value.ToString());
                    return StringResource.DEVICE_REGISTRATION_STATUS_UNKNOWN;
            }
        }
    }
}
