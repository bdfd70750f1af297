namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// Toner of a consumable report (CONSUMABLE_ENTRY); no code reads its content.
    /// </summary>
    public class TONER_INFORMATION_ENTRY
    {
    }
}
