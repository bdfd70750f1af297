namespace DeviceSettings.Models
{
    /// <summary>
    /// Published status of operation lifecycle.
    /// </summary>
    public enum OperationUiStatus
    {
        /// <summary>
        /// Success is zero, so it is the default value of this enum.
        /// </summary>
        Success = 0,
        Error = 1,
        ConnectionProblem = 2,
        AuthenticationFailed = 3,
        BadProtocol = 4,
    }
}
