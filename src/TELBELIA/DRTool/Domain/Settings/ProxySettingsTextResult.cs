/*
 * Pairs a pass/fail flag with a detail text for a proxy settings check.
 */
namespace TELBELIA.DRTool.Domain.Settings
{
    public class ProxySettingsTextResult
    {
        public bool Result { get; set; }
        public string Details { get; set; }
    }
}
