namespace Fenvevo.Device.Services.FirmwareUpgradeService.Models
{
    /// <summary>
    /// Outcome of an upgrade: Result 0 is success.
    /// </summary>
    public class UpgradeResult
    {
        public UpgradeResult(int result, string message)
        {
            Result = result;
            Message = message;
        }

        public int Result { get; private set; }

        public string Message { get; private set; }
    }
}
