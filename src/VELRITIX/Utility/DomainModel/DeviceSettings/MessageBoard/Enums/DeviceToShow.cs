/*
 * Display targets 0 to 3. PanelAndWebServer's 3 equals Panel plus WebServer, and the longer names
 * are aliases.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.MessageBoard.Enums
{
    public enum DeviceToShow
    {
        Hide = 0,
        Panel = 1,
        WebServer = 2,
        PanelAndWebServer = 3,
        OperationPanel = Panel,
        EmbeddedWebServer = WebServer,
        PanelPlusWebServer = PanelAndWebServer
    }
}
