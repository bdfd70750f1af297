namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// Input (paper source) unit of UNIT_CONFIGURATION_ENTRY; no code reads its content.
    /// </summary>
    public class INPUT_INFORMATION_ENTRY
    {
    }
}
