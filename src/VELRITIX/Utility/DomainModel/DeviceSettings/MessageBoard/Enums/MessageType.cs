/*
 * Message kinds numbered 0 to 2, with Normal as the zero default.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.MessageBoard.Enums
{
    public enum MessageType
    {
        Normal = 0,
        Alert = 1,
        Prohibition = 2
    }
}
