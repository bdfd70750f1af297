/*
 * Screens 0 to 2, with aliases. HomeAndLogin is its own value 2, not Home combined with Login.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.MessageBoard.Enums
{
    public enum PlaceToShow
    {
        Home = 0,
        Login = 1,
        HomeAndLogin = 2,
        HomeScreen = Home,
        LoginScreen = Login,
        LoginPlusHomeScreen = HomeAndLogin
    }
}
