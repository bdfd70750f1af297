namespace DeviceSettings.Models
{
    /// <summary>
    /// Device Setting common status
    /// </summary>
    public enum DeviceSettingOperationProgress
    {
        /// <summary>
        /// Queued is the first member, so it is the default value of this enum.
        /// </summary>
        Queued, // Information has not been retrieved yet (Initial State)
        Processing, // Information is being retrieved (So that the user can verify that is actually going on, since it can take a while)
        Success, // Information could be successfully retrieved
        SetFailed, // Settings could not be set
        /// <summary>
        /// Restart failed after settings were applied.
        /// </summary>
        RestartFailed,
        GetInfoFailed // Getting info about the device failed
    };
}
