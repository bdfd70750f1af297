using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models.Enums;

namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models
{
    /// <summary>
    /// Outcome of a step on the device's web interface and, when it failed, why.
    /// </summary>
    public class OperationResult
    {
        public OperationResult(Result result, Reason reason)
        {
            Result = result;
            Reason = reason;
        }

        public Result Result { get; private set; }

        public Reason Reason { get; private set; }

        public override string ToString()
        {
            return string.Format("{0}: {1}", Result, Reason);
        }
    }
}
