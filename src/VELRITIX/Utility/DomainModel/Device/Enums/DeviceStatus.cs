namespace VELRITIX.Utility.DomainModel.Device.Enums
{
    /// <summary>
    /// Values start at 1; AnyError works as a catch-all filter, not a single device state.
    /// </summary>
    public enum DeviceStatus
    {
        PaperJam = 1,
        CoverOpen = 2,
        AddToner = 3,
        AddPaper = 4,
        Offline = 5,
        NeedsAttention = 6,
        LowToner = 7,
        LowPaper = 8,
        Ready = 9,
        Printing = 10,
        CallForService = 11,  // call for service / printer error cause printer is not workiing and a service call is needed
        NotConnected = 12, // not connected
        DeepSleep = 13,
        Upgrading = 14,
        Configuring = 15,
        AnyError = 16
    }
}
