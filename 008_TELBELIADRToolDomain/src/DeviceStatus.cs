namespace TELBELIA.DRTool.Domain
{
    /// <summary>
    /// Whether the device is registered with the remote maintenance service.
    /// </summary>
    public enum RegistrationStatusEnum
    {
        Register,
        Notregister,
        Unknown,
        Unregister,
    }

    /// <summary>
    /// Reason behind a registration status. Groups follow prefixes: Auth, Maint, Maint-HTTP,
    /// Maint-XMPP, DeviceSettings.
    /// </summary>
    public enum DetailedStatusEnum
    {
        #region Common statuses

        /// <summary>
        /// None is the default, meaning no further detail.
        /// </summary>
        None,
        RegisterAlready,
        InternalError,
        AuthorizationError,
        AuthorizationErrorCommandCenterPassEmty,
        AuthorizationErrorUserDoesNotHavePermission,
        AuthorizationErrorPass,
        AuthorizationErrorUserName,
        AuthorizationErrorUserNameOrPass,
        ConnectionError,
        TryLater,
        AgentError,
        /// <summary>
        /// Operation Not Supported.
        /// </summary>
        NotSupported,
        RemoteMaintenanceModeTurnedOff,
        InvalidToken,
        WsdlIsOff,
        UnregFailed,
        RegFailed,
        Unknown,
        Error,

        #endregion

        MaintModeError,

        InicializationSuccess,

        #region Auth exeptions

        AuthErrorOutOfLoginSession,
        AuthErrorInternalError,
        AuthErrorInvalidTypeError,
        AuthErrorDomainNameError,
        AuthErrorKerberosSkewError,
        AuthErrorNotSupportedError,
        AuthErrorAccountLockoutError,
        AuthErrorDeepSleepNowError,
        AuthErrorPasswordPolicyError,
        AuthErrorPasswordExpiredError,

        #endregion

        Offline,

        #region Maint exeptions

        MaintinternalError,
        MaintnotSupportedError,
        MaintdeepSleepNowError,
        MaintOverlappedRegistrationError,
        MaintnonRegistrationError,
        MaintinvalidDataTypeError,
        MaintindividualError,
        MaintcapabilityError,

        MaintHttpInvalidParamError,
        MaintHttpOutOfResourceError,
        MaintHttpCommunicationError,
        MainthttpProcessingError,
        MainthttpXmppLoginError,
        MainthttpInternalError,
        MainthttpAuthenticationError,
        MainthttpRequestError,
        MainthttpServerError,
        MainthttpResetError,
        MainthttpAbortedError,
        MainthttpOtherError,

        MaintXmppInvalidParamError,
        MaintXmppOutOfResourceError,
        MaintXmppCommunicationError,
        MaintXmppLoginError,
        MaintXmppInternalError,
        MaintXmppOtherError,

        #endregion

        #region DeviceSettings exeptions

        DeviceSettingsinternalError,
        DeviceSettingsBusyError,
        DeviceSettingsInvalidDataTypeError,
        DeviceSettingsIndividualError,
        DeviceSettingsCapabilityError,
        DeviceSettingsReadOnlyError,
        DeviceSettingsNotInstalledError,
        DeviceSettingsNotSupportedError,
        DeviceSettingsDeepSleepNowError,

        #endregion

        OperationNotSupported,

        CanNotTurnOnRemoteMaintenance,

        RestartDeviceError,

        CouldntGetProxySettings,
        CouldntSetProxySettings,
    }

    /// <summary>
    /// Pairs the registration state with a detail code; the parameterless constructor leaves both
    /// at their first values, Register and None.
    /// </summary>
    public class DeviceStatus
    {
        public DeviceStatus()
        {
        }

        public DeviceStatus(RegistrationStatusEnum registrationStatus)
        {
            RegistrationStatus = registrationStatus;
            DetailedStatus = DetailedStatusEnum.None;
        }

        public DeviceStatus(RegistrationStatusEnum registrationStatus, DetailedStatusEnum detailedStatus)
        {
            RegistrationStatus = registrationStatus;
            DetailedStatus = detailedStatus;
        }

        public RegistrationStatusEnum RegistrationStatus { get; set; }
        public DetailedStatusEnum DetailedStatus { get; set; }

        public override string ToString()
        {
            // Example: "[Register, None]".
            return string.Format("[{0}, {1}]", RegistrationStatus, DetailedStatus);
        }
    }
}
