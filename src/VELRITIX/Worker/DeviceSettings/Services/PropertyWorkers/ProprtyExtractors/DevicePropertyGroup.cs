/*
 * Holds two public static lists of device property ids, for sleep level and for power-off rules.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors
{
    using System.Collections.Generic;

    public class DevicePropertyGroup
    {
        public static List<int> SleepLevelProperties = new List<int> { 5131, 30900 };
        public static List<int> PowerOffRuleProperties = new List<int> { 5159 };
    }
}
