/*
 * Four value kinds numbered 0 to 3, with Ui as the default.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converting
{
    public enum MsteValueType
    {
        Ui,
        Api,
        Mste,
        Boolean
    }
}
