/*
 * Device kinds. Any shares value 1 with KMPrinter, so the two compare equal.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Constants
{
    public enum DeviceFunctionType
    {
        KMPrinter = 1,
        KMMFP = 2,
        Competitor = 3,
        Any = 1,
        CompetitorDevice = Competitor,
    }
}
