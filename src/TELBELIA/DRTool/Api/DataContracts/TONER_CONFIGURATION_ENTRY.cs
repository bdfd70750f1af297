namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// Toner unit of UNIT_CONFIGURATION_ENTRY; no code reads its content.
    /// </summary>
    public class TONER_CONFIGURATION_ENTRY
    {
    }
}
