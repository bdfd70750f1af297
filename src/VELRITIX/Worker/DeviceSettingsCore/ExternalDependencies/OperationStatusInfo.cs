/*
 * Status codes for setting operations, numbered 0 to 26, followed by alias names that reuse those
 * numbers. Because aliases share values, comparisons and casts treat them as identical.
 * Enum.ToString or GetName on a shared value may return any of its names, so compare values rather
 * than names. A new code needs an explicit, unused number unless it is meant as an alias.
 */
namespace VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies
{
    public enum OperationStatusInfo
    {
        Empty = 0,
        UnknownError = 1,
        InternalError = 2,
        OperationIsNotSupported = 3,
        AuthenticationError = 4,
        OperationTimeout = 5,
        ConnectionError = 6,
        SystemIsBusy = 7,
        UnexpectedDeviceResponse = 8,
        OptionalFunction_FailToSendWithEnhancedWsdOverSsl = 9,
        Device_MaintCapabilityError = 10,
        Device_MaintDeepSleepNowError = 11,
        Device_MaintIndividualError = 12,
        Device_MaintInvalidDataTypeError = 13,
        Device_DeviceSettingsReadOnlyError = 14,
        DeviceRestart_DeviceStopsResponding = 15,
        DeviceIsNotConnected = 16,
        HyPAS_ApplicationIsNotInstalled = 17,
        Device_CouldntGetProxySettings = 18,
        Setting_SkippedSetting = 19,
        DeviceCommunicationError = 20,
        Setting_InvalidParameter = 21,
        Setting_UnsupportedSetting = 22,
        Setting_Readonly = 23,
        ValueRangeIsNotCorrect = 24,
        Certificate_FailedToSendDataWithEnhancedWsdOverSsl = 25,
        NoResponse = 26,

        // Names the worker uses for the statuses above.
        None = Empty,
        /// <summary>
        /// OK, Unknown, Succeed, None and Empty all equal 0, which is also the default of an unset
        /// field, so none of these names can be told apart at run time.
        /// </summary>
        OK = Empty,
        Unknown = Empty,
        Succeed = Empty,
        FailToSendWithEnhancedWsdOverSsl = OptionalFunction_FailToSendWithEnhancedWsdOverSsl,
        MaintCapabilityError = Device_MaintCapabilityError,
        MaintDeepSleepNowError = Device_MaintDeepSleepNowError,
        MaintIndividualError = Device_MaintIndividualError,
        MaintInvalidDataTypeError = Device_MaintInvalidDataTypeError,
        DeviceSettingsReadOnlyError = Device_DeviceSettingsReadOnlyError,
        DeviceStopsResponding = DeviceRestart_DeviceStopsResponding,
        ApplicationIsNotInstalled = HyPAS_ApplicationIsNotInstalled,
        CouldntGetProxySettings = Device_CouldntGetProxySettings,
        SkippedSetting = Setting_SkippedSetting,
        /// <summary>
        /// Skipped and SkippedSetting both map to 19.
        /// </summary>
        Skipped = Setting_SkippedSetting,
        SettingInvalidParameter = Setting_InvalidParameter,
        SettingUnsupported = Setting_UnsupportedSetting,
        Readonly = Setting_Readonly,
        InvalidValue = ValueRangeIsNotCorrect,
        INVALIDVALUE = ValueRangeIsNotCorrect,
        CertificateFailedToSendDataWithEnhancedWsdOverSsl = Certificate_FailedToSendDataWithEnhancedWsdOverSsl,
        /// <summary>
        /// Timeout and TIMEOUTERROR are both 5, and Auth below is 4.
        /// </summary>
        Timeout = OperationTimeout,
        TIMEOUTERROR = OperationTimeout,
        Auth = AuthenticationError,
        OperationNotSupported = OperationIsNotSupported,
        NotSupported = OperationIsNotSupported,
        /// <summary>
        /// This name carries value 20, the same as DeviceCommunicationError.
        /// </summary>
        GeneralSettingsInfoAccessFailed = DeviceCommunicationError,
    }
}
