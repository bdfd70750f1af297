namespace VELRITIX.Utility.DomainModel.DeviceSettings.Constants
{
    // Ids of the device properties that the settings screen shows or hides by the device's state.
    // A property map entry names one of them by its value; none of them is among the network ids.

    public enum InitializationPreferencesEnum
    {
        ActivateAppField = 70001,
        USBCableInformation = 70002,
        CardReaderConnectionStatus = 70003,
        RAMDisk = 70004,
        NetworkConnectionStatus = 70005,
        FaxBoardStatus = 70006,
        ParallelInterfaceStatus = 70007,
        HyPASApplicationKeyEmbedding = 70008
    }

    public enum CoreGeneralPreferencesEnum
    {
        PluggedNetworkCableInfo = 70011,
        PluggedUSBCableInfo = 70012,
        USBHostConnectionInfo = 70013,
        RAMDisk = 70014,
        NetworkConnectionMode = 70015,
        FAXBoardStat = 70016,
        RDServestatus = 70017,
        ParallelInterfaceStatus = 70018,
        HyPASApplicationKeyEmbedding = 70019
    }

    public enum CopySettingsEnum
    {
        OriginalImageCopyUseOnce = 70021
    }

    public enum ScanSettingsEnum
    {
        FileFormatCapable = 70031,
        CloudServiceSettings = 70032
    }

    public enum CopyPreferencesEnum
    {
        SelectPriorityDisplaySetting = 70041,
        CanvasArrangementByFileticket = 70042
    }

    public enum NetworkSettingSettingEnum
    {
        ComputerNetworkSettingParameter = 70051,
        FigsPrimaryNicOnOff = 70052
    }

    public enum NetworkValues
    {
        EthernetSpeedDuplex = 70061
    }

    public enum AuthenticationSettingsEnum
    {
        PDFSearchableMasterDictionary = 70071,
        EMailPDFSearchableMasterDictionary = 70072,
        TCPIPFTPPDFSearchableMasterDictionary = 70073,
        ScanToBoxPDFSearchableMasterDictionary = 70074
    }

    public enum ServiceSettingEnum
    {
        NewStubProperty = 70081
    }

    /// <summary>
    /// Ids of the values of an SNMP trap recipient on the settings screen; a recipient's value has
    /// the id id * 100 + the recipient's number.
    /// </summary>
    public enum DeviceSettingsUiPropertyId
    {
        TrapRecipientGroup = 1,
        SnmpTrapRecipient,
        UseIpv4,
        TrapRecipientIpv4Address,
        UseIpv6,
        TrapRecipientIpv6Address,
        UseIpx,
        TrapRecipientIpxAddress,
        AddPaper,
        AddToner,
        LowToner,
        CoverOpen,
        PaperJam,
        FullTonerBox,
        AlmostFullTonerBox,
        Other
    }
}
