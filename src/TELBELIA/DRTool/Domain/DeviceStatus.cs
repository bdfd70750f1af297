/*
 * Declares the two enumerations that describe a device's remote-maintenance registration, and a
 * small class that pairs one value of each. Both enumerations merge names from the wizard and
 * business-logic versions. Aliases reuse an existing member's value, while members new to a
 * version get fresh values by continuing the implicit count. Because aliases share one underlying
 * integer, code treats them as equal, and a switch cannot list two of them as separate cases.
 * ToString on such a value may return any of the names that share it.
 */
namespace TELBELIA.DRTool.Domain
{
    /// <summary>
    /// Whether the device is registered with the remote maintenance service.
    /// </summary>
    public enum RegistrationStatusEnum
    {
        /// <summary>
        /// Register is 0, so a default-initialized RegistrationStatusEnum, such as the one in a new
        /// DeviceStatus, reads as registered. The next three members count up to Unregister at 3.
        /// </summary>
        Register,
        Notregister,
        Unknown,
        Unregister,

        // Names of the wizard and business-logic versions: aliases where only the name differs.
        OK = Register,
        Registered = Register,
        NOT_REGISTERED = Notregister,
        NotRegistered = Notregister,
        UNKNOWN = Unregister,
        Unregistered = Unregister,
        RegistrationNotCompleted = Unregister,

        // States that only those versions know.
        Error,
        NotOperationSupported,
        Off,
        PartialRegistered,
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
        /// <summary>
        /// Unnamed members count up from None at 0. RegisterAlready is 1, ConnectionError is 9 and
        /// Error is 19, and CouldntSetProxySettings ends this run at 72.
        /// </summary>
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

        /// <summary>
        /// InicializationSuccess is 21, a value of its own. It is not equal to Success, which is
        /// None (0).
        /// </summary>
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

        /// <summary>
        /// The HTTP run covers 41 to 52 and the XMPP run covers 53 to 58. The two runs keep
        /// separate values even where their names look alike.
        /// </summary>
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

        /// <summary>
        /// DeviceSettingsNotInstalledError (65) has no alias in either version's block, so this
        /// name is the only way to reach it.
        /// </summary>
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

        /// <summary>
        /// OperationNotSupported (68) and NotSupported (12) are distinct values. Which of the two a
        /// caller gets depends only on the alias their name resolves to.
        /// </summary>
        OperationNotSupported,

        CanNotTurnOnRemoteMaintenance,

        RestartDeviceError,

        CouldntGetProxySettings,
        CouldntSetProxySettings,

        // Names of the wizard version (status texts): aliases where only the name differs.
        OK = None,
        AGENT_ERROR = AgentError,
        AUTH_ERROR = AuthorizationError,
        AUTH_ERROR_COMMAND_CENTER = AuthorizationErrorCommandCenterPassEmty,
        AUTH_ERROR_PERM = AuthorizationErrorUserDoesNotHavePermission,
        AUTH_ERROR_PASS = AuthorizationErrorPass,
        AUTH_ERROR_USER = AuthorizationErrorUserName,
        AUTH_ERROR_PASS_USER = AuthorizationErrorUserNameOrPass,
        CONN_ERROR = ConnectionError,
        DEV_ERR = Error,
        INTERNAL_ERROR = InternalError,
        INVALID_TOKEN = InvalidToken,
        RM_ERROR = MaintModeError,
        SERVICE_NOTSUPPORTED = NotSupported,
        REG_FAILED = RegFailed,
        ALREADY_REGISTERED = RegisterAlready,
        DEVICE_BUSY = TryLater,
        UNKNOWN = Unknown,
        UNREG_FAILED = UnregFailed,
        WSDL_CONFIG_ISOFF = WsdlIsOff,
        AUTH_ERROR_ACCOUNT_LOCKOUT = AuthErrorAccountLockoutError,
        AUTH_ERROR_DEEP_SLEEP_NOW = AuthErrorDeepSleepNowError,
        AUTH_ERROR_INTERNAL = AuthErrorInternalError,
        AUTH_ERROR_INVALID_AUTHENTICATION_TYPE = AuthErrorInvalidTypeError,
        AUTH_ERROR_KERBEROS_SKEW = AuthErrorKerberosSkewError,
        AUTH_ERROR_NOT_SUPPORTED = AuthErrorNotSupportedError,
        AUTH_ERROR_OUT_OF_LOGIN_SESSION = AuthErrorOutOfLoginSession,
        AUTH_ERROR_PASSWORD_EXPIRED = AuthErrorPasswordExpiredError,
        AUTH_ERROR_PASSWORD_POLICY = AuthErrorPasswordPolicyError,
        MAINT_CAPABILITY_ERROR = MaintcapabilityError,
        MAINT_DEEP_SLEEP_NOW_ERROR = MaintdeepSleepNowError,
        MAINT_INDIVIDUAL_ERROR = MaintindividualError,
        MAINT_INTERNAL_ERROR = MaintinternalError,
        MAINT_INVALID_DATA_TYPE_ERROR = MaintinvalidDataTypeError,
        MAINT_NON_REGISTRATION_ERROR = MaintnonRegistrationError,
        MAINT_NOT_SUPPORTED_ERROR = MaintnotSupportedError,
        MAINT_OVERLAPPED_REGISTRATION_ERROR = MaintOverlappedRegistrationError,
        MAINT_HTTP_ABORTED_ERROR = MainthttpAbortedError,
        MAINT_HTTP_AUTHENTICATION_ERROR = MainthttpAuthenticationError,
        MAINT_HTTP_COMMUNICATION_ERROR = MaintHttpCommunicationError,
        MAINT_HTTP_INTERNAL_ERROR = MainthttpInternalError,
        MAINT_HTTP_INVALID_PARAM_ERROR = MaintHttpInvalidParamError,
        MAINT_HTTP_OTHER_ERROR = MainthttpOtherError,
        MAINT_HTTP_OUT_OF_RESOURCE_ERROR = MaintHttpOutOfResourceError,
        MAINT_HTTP_PROCESSING_ERROR = MainthttpProcessingError,
        MAINT_HTTP_REQUEST_ERROR = MainthttpRequestError,
        MAINT_HTTP_RESET_ERROR = MainthttpResetError,
        MAINT_HTTP_SERVER_ERROR = MainthttpServerError,
        MAINT_XMPP_LOGIN_ERROR = MaintXmppLoginError,
        MAINT_XMPP_COMMUNICATION_ERROR = MaintXmppCommunicationError,
        MAINT_XMPP_INTERNAL_ERROR = MaintXmppInternalError,
        MAINT_XMPP_INVALID_PARAM_ERROR = MaintXmppInvalidParamError,
        MAINT_XMPP_OTHER_ERROR = MaintXmppOtherError,
        MAINT_XMPP_OUT_OF_RESOURCE_ERROR = MaintXmppOutOfResourceError,
        DEV_SETTINGS_INTERNAL_ERROR = DeviceSettingsinternalError,
        DEV_SETTINGS_BUSY_ERROR = DeviceSettingsBusyError,
        DEV_SETTINGS_INVALID_DATA_TYPE_ERROR = DeviceSettingsInvalidDataTypeError,
        DEV_SETTINGS_INDIVIDUAL_ERROR = DeviceSettingsIndividualError,
        DEV_SETTINGS_READ_ONLY_DATA_ERROR = DeviceSettingsReadOnlyError,
        DEV_SETTINGS_NOT_SUPPORTED_ERROR = DeviceSettingsNotSupportedError,
        DEV_SETTINGS_DEEP_SLEEP_NOW_ERROR = DeviceSettingsDeepSleepNowError,
        NOT_SUPPORTED_EXCEPTION = OperationNotSupported,
        RM_CANNOTON = CanNotTurnOnRemoteMaintenance,
        RESTARTDEVICE_CANT_REST = RestartDeviceError,
        GET_PROXY_SET_ERROR = CouldntGetProxySettings,
        SET_PROXY_SET_ERROR = CouldntSetProxySettings,

        // States that only the wizard version knows.
        INTERFACE_NOTSUPPORTED,
        CONNECTION_HTTP_COMMUNICATION_ERROR,
        CONNECTION_XMPP_INCORRECT_DOMAIN,
        AUTH_ERROR_INVALID_ACCESS_CODE,
        AUTH_ERROR_INVALID_USERNAME_OR_PASSWORD,
        AUTH_ERROR_USER_LOCKED,
        AUTH_ERROR_ADMIN_REQUIRED,
        NEW_PASSWORD_REQUIRED,
        INVALID_REFRESH_TOKEN,
        INVALID_NEW_PASSWORD,
        INVALID_CLIENT,

        // Names of the business-logic version (registration): aliases where the status text is the same.
        Undefined = None,
        Success = None,
        AlreadyRegistered = RegisterAlready,
        /// <summary>
        /// RegistrationFailedTimeout, DeviceNotFound and CommunicationError all become
        /// ConnectionError (9). Once the value is stored, there is no way to tell which of the
        /// three was meant.
        /// </summary>
        RegistrationFailedTimeout = ConnectionError,
        DeviceNotFound = ConnectionError,
        CommunicationError = ConnectionError,
        GetTokenMMError = CanNotTurnOnRemoteMaintenance,
        RemoteMaintenanceModeNotAvailable = CanNotTurnOnRemoteMaintenance,
        RegistrationFailedMaintMode = MaintModeError,
        NotSuccessConnectToMaintenanceServer = UnregFailed,
        NotRegistered = UnregFailed,
        NotAuthorizedError = AuthorizationError,
        InvalidUsernameAndPassword = AuthorizationErrorUserNameOrPass,
        /// <summary>
        /// An alias may point at another alias, or at a wizard-only member declared earlier.
        /// AuthenticationFailed and REGISTER_BAD_PASSWORD both resolve to
        /// AUTH_ERROR_INVALID_USERNAME_OR_PASSWORD (77).
        /// </summary>
        AuthenticationFailed = AUTH_ERROR_INVALID_USERNAME_OR_PASSWORD,
        CoudntSetProxySettingsOnHost = CouldntSetProxySettings,
        ServiceNotAvailable = Error,
        RestartDeviceFailed = RestartDeviceError,
        Busy = TryLater,
        DeepSleepMode = MaintdeepSleepNowError,
        InvalidDataTypeError = MaintinvalidDataTypeError,
        NotSupportedError = MaintnotSupportedError,
        XMPPFailure = MaintXmppLoginError,
        XMPP_COMMUNICATION_ERROR = MaintXmppCommunicationError,
        XMPP_INTERNAL_ERROR = MaintXmppInternalError,
        XMPP_INVALID_PARAM_ERROR = MaintXmppInvalidParamError,
        XMPP_OTHER_ERROR = MaintXmppOtherError,
        XMPP_OUT_OF_RESOURCE_ERROR = MaintXmppOutOfResourceError,
        REGISTER_HTTP_ABORTED_ERROR = MainthttpAbortedError,
        REGISTER_HTTP_AUTHENTICATION_ERROR = MainthttpAuthenticationError,
        REGISTER_HTTP_COMMUNICATION_ERROR = MaintHttpCommunicationError,
        REGISTER_HTTP_INTERNAL_ERROR = MainthttpInternalError,
        REGISTER_HTTP_INVALID_PARAM_ERROR = MaintHttpInvalidParamError,
        REGISTER_HTTP_OTHER_ERROR = MainthttpOtherError,
        REGISTER_HTTP_OUT_OF_RESOURCE_ERROR = MaintHttpOutOfResourceError,
        REGISTER_HTTP_PROCESSING_ERROR = MainthttpProcessingError,
        REGISTER_HTTP_REQUEST_ERROR = MainthttpRequestError,
        REGISTER_HTTP_RESET_ERROR = MainthttpResetError,
        REGISTER_HTTP_SERVER_ERROR = MainthttpServerError,
        REGISTER_TRY_NEVER_REGISTRATION = MaintnonRegistrationError,
        REGISTER_TRY_ALREADY_REGISTRATION = MaintOverlappedRegistrationError,
        REGISTER_BAD_CODE_FAILED = AUTH_ERROR_INVALID_ACCESS_CODE,
        REGISTER_BAD_PASSWORD = AUTH_ERROR_INVALID_USERNAME_OR_PASSWORD,
        REGISTER_TRY_AFTER_WEBSERVICE_USER_LOCK = AUTH_ERROR_USER_LOCKED,
        REGISTER_TRY_AFTER_WEBSERVICE_SYSTEM_NOT_READY = TryLater,
        REGISTER_TRY_PASSWORD_EXPIRED = NEW_PASSWORD_REQUIRED,
        HTTP_ERROR_CODE_BAD_REFRESH_TOKEN = INVALID_REFRESH_TOKEN,
        HTTP_ERROR_CODE_BAD_NEW_PASSWORD = INVALID_NEW_PASSWORD,
        HTTP_ERROR_CODE_BAD_CLIENT = INVALID_CLIENT,

        // States that only the business-logic version knows (the registration code tells them apart).
        TargetNA,
        AlreadyInitialized,
        AccessAuthorized,
        RegisterProxySetError,
        ProxyNotSupported,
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

        /// <summary>
        /// The detail is set explicitly to None, the same value a default-constructed instance
        /// already holds. A caller that names only a registration state therefore gets no detail.
        /// </summary>
        public DeviceStatus(RegistrationStatusEnum registrationStatus)
        {
            RegistrationStatus = registrationStatus;
            DetailedStatus = DetailedStatusEnum.None;
        }

        /// <summary>
        /// Both values are stored as given, with no check. Any pairing is accepted, including
        /// integer casts that match no declared member.
        /// </summary>
        public DeviceStatus(RegistrationStatusEnum registrationStatus, DetailedStatusEnum detailedStatus)
        {
            RegistrationStatus = registrationStatus;
            DetailedStatus = detailedStatus;
        }

        /// <summary>
        /// Both properties have public setters, so a status can change after construction. Every
        /// holder of a shared instance sees each change.
        /// </summary>
        public RegistrationStatusEnum RegistrationStatus { get; set; }
        public DetailedStatusEnum DetailedStatus { get; set; }

        /// <summary>
        /// Each enum is formatted through its own ToString. For aliased values, the printed name is
        /// whichever name the runtime picks among those sharing the value, not necessarily the one
        /// the caller wrote.
        /// </summary>
        public override string ToString()
        {
            // Example: "[Register, None]".
            return string.Format("[{0}, {1}]", RegistrationStatus, DetailedStatus);
        }
    }
}
