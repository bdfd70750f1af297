/*
 * Maps each DeviceToShow value to the fixed text used with the controller, in both directions
 * through the base class. Text lookup is exact and case-sensitive, and unknown text yields
 * default(DeviceToShow).
 */
using VELRITIX.Utility.DomainModel.DeviceSettings.MessageBoard.Enums;
using VELRITIX.Worker.DeviceSettings.Services.MessageBoard.Abstract;

namespace VELRITIX.Worker.DeviceSettings.Services.MessageBoard.Converters
{
    public class DeviceToShowConverter : MessageBoardEnumConverter<DeviceToShow>
    {
        public DeviceToShowConverter()
        {
            Mapping.Clear();
            Mapping.Add(DeviceToShow.Hide, "Hide");
            Mapping.Add(DeviceToShow.OperationPanel, "Operation panel");
            Mapping.Add(DeviceToShow.PanelPlusWebServer, "Panel + Web Server");
            Mapping.Add(DeviceToShow.EmbeddedWebServer, "Embedded Web Server");
        }
    }
}
