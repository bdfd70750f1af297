namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// Output option unit of UNIT_CONFIGURATION_ENTRY; no code reads its content.
    /// </summary>
    public class OUTPUT_OPTION_UNIT_INFORMATION_ENTRY
    {
    }
}
