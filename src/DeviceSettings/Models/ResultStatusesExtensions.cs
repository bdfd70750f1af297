/*
 * Converts operation results into UI-facing status values through two fixed lookup tables. Each
 * ToUi extension is a single dictionary lookup, so a value not in its table throws
 * KeyNotFoundException rather than falling back to a default. A new OperationStatus or
 * OperationStatusInfo member therefore needs an entry here before it can be passed to ToUi.
 */
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using System.Collections.Generic;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;

namespace DeviceSettings.Models
{
    public static class ResultStatusesExtensions
    {
        /// <summary>
        /// Result-level table: each of the five statuses maps to the UI status with the same name.
        /// </summary>
        private static readonly Dictionary<OperationStatus, OperationUiStatus> statusByResult = new Dictionary<OperationStatus, OperationUiStatus>
        {
            { OperationStatus.Success, OperationUiStatus.Success },
            { OperationStatus.Error, OperationUiStatus.Error },
            { OperationStatus.ConnectionProblem, OperationUiStatus.ConnectionProblem },
            { OperationStatus.AuthenticationFailed, OperationUiStatus.AuthenticationFailed },
            { OperationStatus.BadProtocol, OperationUiStatus.BadProtocol }
        };

        /// <summary>
        /// Detail table: most entries keep their name, but several gain a prefix on the UI side and
        /// InvalidValue becomes ValueRangeIsNotCorrect, so a search by name will not find every
        /// pair.
        /// </summary>
        private static readonly Dictionary<OperationStatusInfo, OperationDetailedStatus> detailedByStatusInfo = new Dictionary<OperationStatusInfo, OperationDetailedStatus>
        {
            { OperationStatusInfo.Empty, OperationDetailedStatus.Empty },
            { OperationStatusInfo.AuthenticationError, OperationDetailedStatus.AuthenticationError },
            { OperationStatusInfo.InternalError, OperationDetailedStatus.InternalError },
            { OperationStatusInfo.OperationIsNotSupported, OperationDetailedStatus.OperationIsNotSupported },
            { OperationStatusInfo.UnknownError, OperationDetailedStatus.UnknownError },
            { OperationStatusInfo.ConnectionError, OperationDetailedStatus.ConnectionError },
            { OperationStatusInfo.OperationTimeout, OperationDetailedStatus.OperationTimeout },
            { OperationStatusInfo.SystemIsBusy, OperationDetailedStatus.SystemIsBusy },
            { OperationStatusInfo.UnexpectedDeviceResponse, OperationDetailedStatus.UnexpectedDeviceResponse },
            { OperationStatusInfo.FailToSendWithEnhancedWsdOverSsl, OperationDetailedStatus.OptionalFunction_FailToSendWithEnhancedWsdOverSsl},
            { OperationStatusInfo.MaintCapabilityError, OperationDetailedStatus.Device_MaintCapabilityError },
            { OperationStatusInfo.MaintDeepSleepNowError, OperationDetailedStatus.Device_MaintDeepSleepNowError },
            { OperationStatusInfo.MaintIndividualError, OperationDetailedStatus.Device_MaintIndividualError },
            { OperationStatusInfo.MaintInvalidDataTypeError, OperationDetailedStatus.Device_MaintInvalidDataTypeError },
            { OperationStatusInfo.DeviceSettingsReadOnlyError, OperationDetailedStatus.Device_DeviceSettingsReadOnlyError },
            { OperationStatusInfo.DeviceStopsResponding, OperationDetailedStatus.DeviceRestart_DeviceStopsResponding },
            { OperationStatusInfo.DeviceIsNotConnected, OperationDetailedStatus.DeviceIsNotConnected },
            { OperationStatusInfo.ApplicationIsNotInstalled, OperationDetailedStatus.HyPAS_ApplicationIsNotInstalled },
            { OperationStatusInfo.CouldntGetProxySettings, OperationDetailedStatus.Device_CouldntGetProxySettings },
            { OperationStatusInfo.DeviceCommunicationError, OperationDetailedStatus.DeviceCommunicationError },
            { OperationStatusInfo.SkippedSetting, OperationDetailedStatus.Setting_SkippedSetting },
            { OperationStatusInfo.SettingInvalidParameter, OperationDetailedStatus.Setting_InvalidParameter },
            { OperationStatusInfo.SettingUnsupported, OperationDetailedStatus.Setting_UnsupportedSetting },
            { OperationStatusInfo.Readonly, OperationDetailedStatus.Setting_Readonly },
            { OperationStatusInfo.InvalidValue, OperationDetailedStatus.ValueRangeIsNotCorrect },
            { OperationStatusInfo.NoResponse, OperationDetailedStatus.NoResponse },
            { OperationStatusInfo.CertificateFailedToSendDataWithEnhancedWsdOverSsl, OperationDetailedStatus.Certificate_FailedToSendDataWithEnhancedWsdOverSsl}
        };

        /// <summary>
        /// Returns a UI-facing OperationDetailedStatus for the given status info.
        /// </summary>
        public static OperationDetailedStatus ToUi(this OperationStatusInfo status)
        {
            // An OperationStatusInfo that is not in the table raises KeyNotFoundException instead
            // of returning a default.
            return detailedByStatusInfo[status];
        }

        /// <summary>
        /// Returns a UI-facing OperationUiStatus for the given status.
        /// </summary>
        public static OperationUiStatus ToUi(this OperationStatus operationResult)
        {
            // Only the five mapped statuses succeed; any other value throws KeyNotFoundException.
            return statusByResult[operationResult];
        }
    }
}
