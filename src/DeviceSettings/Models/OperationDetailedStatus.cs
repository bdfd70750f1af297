namespace DeviceSettings.Models
{
    /// <summary>
    /// Detailed operation status info.
    /// </summary>
    public enum OperationDetailedStatus
    {
        /// <summary>
        /// No info.
        /// </summary>
        Empty = 0,

        /// <summary>
        /// Unknown error.
        /// </summary>
        UnknownError = 1,

        /// <summary>
        /// Internal error.
        /// </summary>
        InternalError = 2,

        /// <summary>
        /// Operation is not supported.
        /// </summary>
        OperationIsNotSupported = 3,

        /// <summary>
        /// Device authentication error.
        /// </summary>
        AuthenticationError = 4,

        /// <summary>
        /// Operation timeout.
        /// </summary>
        OperationTimeout = 5,

        /// <summary>
        /// Connection error.
        /// </summary>
        ConnectionError = 6,

        /// <summary>
        /// Device returns busy.
        /// </summary>
        SystemIsBusy = 7,

        /// <summary>
        /// Unexpected device response.
        /// </summary>
        UnexpectedDeviceResponse = 8,

        /// <summary>
        /// Failed to send enhanced wsd certificates.
        /// </summary>
        OptionalFunction_FailToSendWithEnhancedWsdOverSsl = 9,

        /// <summary>
        /// The device is not maintable.
        /// </summary>
        Device_MaintCapabilityError = 10,

        /// <summary>
        /// Device is busy while entering sleep mode
        /// </summary>
        Device_MaintDeepSleepNowError = 11,

        /// <summary>
        /// Failed to set maintenance individual service setting.
        /// </summary>
        Device_MaintIndividualError=12,

        /// <summary>
        /// Invalid data type.
        /// </summary>
        Device_MaintInvalidDataTypeError=13,

        /// <summary>
        /// Invalid operation for device.
        /// </summary>
        Device_DeviceSettingsReadOnlyError = 14,

        /// <summary>
        /// Device stops responding when service settings.
        /// </summary>
        DeviceRestart_DeviceStopsResponding = 15,
        
        /// <summary>
        /// Device is not connected to network.
        /// </summary>
        DeviceIsNotConnected = 16,

        /// <summary>
        /// Hypas application not installed.
        /// </summary>
        HyPAS_ApplicationIsNotInstalled = 17,

        /// <summary>
        /// Couldn't get proxy settings.
        /// </summary>
        Device_CouldntGetProxySettings = 18,

        /// <summary>
        /// Setting was skipped by worker due to overrinding with other setting value.
        /// </summary>
        Setting_SkippedSetting = 19,

        /// <summary>
        /// Device communication error.
        /// </summary>
        DeviceCommunicationError = 20,

        /// <summary>
        /// Invalid device setting parameter.
        /// </summary>
        Setting_InvalidParameter = 21,

        /// <summary>
        /// Setting is not supported.
        /// </summary>
        Setting_UnsupportedSetting = 22,

        /// <summary>
        /// Setting is readonly.
        /// </summary>
        Setting_Readonly = 23,

        /// <summary>
        /// The value is out of valid range.
        /// </summary>
        ValueRangeIsNotCorrect = 24,

        /// <summary>
        /// Certificate delivery failed while sending data over enhanced WSD with SSL.
        /// </summary>
        Certificate_FailedToSendDataWithEnhancedWsdOverSsl = 25,

        /// <summary>
        /// No response.
        /// </summary>
        NoResponse = 26,
    }
}
