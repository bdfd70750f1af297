namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants
{
    /// <summary>
    /// Reasons a setting value fails a check; None means valid.
    /// </summary>
    public enum DeviceSettingError
    {
        None,
        InvalidValueType,
        ModelIsntSupport,
        ValueIsNull,
        SettingIsReadonly,
        LessThanMin,
        GreaterThanMax,
        ValueWithInvalidStep,
        GreaterThanMaxLength,
        EnabledConstraintFailed,
        VisibleConstraintFailed,
        SelectedConstraintFailed,
        ValueCannotBeList,
        MaxValuesCount,
        DuplicateValues,
        SettingMustBeInt,
        InvalidEmail,
        InvalidServerPath,
        InvalidIpV4Address,
        InvalidIpV4SubnetMask,
        InvalidTimeFormat,
        DeviceControllerError,
        InvalidGridRowCount,
        GridRowIsNull,
        SettingNotFound,
        OtherNotFound,
        InvalidGroupGridCount,
        LessThanMinLength,
        SettingMustBeDouble
    }
}
