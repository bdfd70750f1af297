/*
 * Carries the outcome of applying settings to one device: a detailed status for each setting id,
 * whether a restart was attempted, the restart's UI status and its failure reason.
 */
using System.Collections.Generic;

namespace DeviceSettings.Models
{
    public class SetSettingsOperationResult
    {
        public string SerialNumber { get; set; }

        public string ModelName { get; set; }

        public Dictionary<int, OperationDetailedStatus> SetResult { get; set; }

        public bool AttemptedRestart { get; set; }

        public OperationUiStatus RestartResult { get; set; }

        public OperationDetailedStatus RestartFailureReason { get; set; }
    }
}
