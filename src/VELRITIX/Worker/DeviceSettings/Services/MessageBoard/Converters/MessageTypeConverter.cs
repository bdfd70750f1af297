/*
 * Maps the three MessageType values to fixed controller strings. The base class matches text with
 * exact, case-sensitive equality, and Add throws if a value is mapped twice.
 */
using VELRITIX.Utility.DomainModel.DeviceSettings.MessageBoard.Enums;
using VELRITIX.Worker.DeviceSettings.Services.MessageBoard.Abstract;

namespace VELRITIX.Worker.DeviceSettings.Services.MessageBoard.Converters
{
    public class MessageTypeConverter : MessageBoardEnumConverter<MessageType>
    {
        public MessageTypeConverter()
        {
            Mapping.Clear();
            Mapping.Add(MessageType.Alert, "Alert");
            Mapping.Add(MessageType.Normal, "Normal");
            Mapping.Add(MessageType.Prohibition, "Prohibition");
        }
    }
}
