/*
 * Gives each settings grid a fixed numeric id, and lets several names share one value so a grid
 * can be found under either its email report name or its driver notification name.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Constants
{
    /// <summary>
    /// TrayGroupGrid uses a real device property id; the other grids use made-up ids far above it
    /// so they cannot clash with one.
    /// </summary>
    public enum DeviceSettingsGridId
    {
        TrayGroupGrid = 20202, // OPDS_GROUPING_ROW 20202
        WeeklyTimerGrid = 10000002,
        InputMediaTypeGrid = 10000003,
        MediaTypesWeightDuplexGrid = 10000004,
        InputPaperConfirmationGrid = 10000005,
        CassettesForGroupping = 10000006,
        EmailReportGrid = 10000007,
        EmailReportEventAddPaper = 10000008,
        EmailReportEventLowToner = 10000009,
        EmailReportEventAddToner = 10000010,
        EmailReportEventCoverOpen = 10000011,
        EmailReportEventPaperJam = 10000012,
        EmailReportEventAllOtherErrors = 10000013,
        EmailReportEventAlmostFullWasteTonerBox = 10000014,
        EmailReportEventFullWasteTonerBox = 10000015,
        /// <summary>
        /// The external address book grids sit in their own 900000 range, above the tray property
        /// id but below the 10000000 series.
        /// </summary>
        ExternalAddressBookGridId = 900000,
        ExternalAddressBookFaxGridId = 900001,
        NONE = 0,
        /// <summary>
        /// Each driver notification alias shares its value with the matching email report event, so
        /// ToString on such a value may return either name.
        /// </summary>
        DriverEmailNotification_AddPaper = EmailReportEventAddPaper,
        DriverEmailNotification_LowToner = EmailReportEventLowToner,
        DriverEmailNotification_AddToner = EmailReportEventAddToner,
        DriverEmailNotification_CoverOpen = EmailReportEventCoverOpen,
        DriverEmailNotification_PaperJam = EmailReportEventPaperJam,
        DriverEmailNotification_OtherErrors = EmailReportEventAllOtherErrors,
        DriverEmailNotification_AlmostFullWasteTonerBox = EmailReportEventAlmostFullWasteTonerBox,
        DriverEmailNotification_FullWasteTonerBox = EmailReportEventFullWasteTonerBox,
        /// <summary>
        /// Continues the 10000000 series directly after 10000015.
        /// </summary>
        Authentication_Interim_ChangePassword = 10000016
    }
}
