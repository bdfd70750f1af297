/*
 * Maps the three PlaceToShow values to fixed strings used by the controller. Calling
 * ConvertEnumToControllerValue with a PlaceToShow value missing from this table throws
 * KeyNotFoundException.
 */
using VELRITIX.Utility.DomainModel.DeviceSettings.MessageBoard.Enums;
using VELRITIX.Worker.DeviceSettings.Services.MessageBoard.Abstract;

namespace VELRITIX.Worker.DeviceSettings.Services.MessageBoard.Converters
{
    public class PlaceToShowConverter : MessageBoardEnumConverter<PlaceToShow>
    {
        public PlaceToShowConverter()
        {
            Mapping.Clear();
            Mapping.Add(PlaceToShow.HomeScreen, "Home screen");
            Mapping.Add(PlaceToShow.LoginPlusHomeScreen, "Login screen + Home screen");
            Mapping.Add(PlaceToShow.LoginScreen, "Login screen");
        }
    }
}
