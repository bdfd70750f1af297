/*
 * Three possible outcomes of an operation: success, failure or cancellation.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models.Enums
{
    public enum Result
    {
        Success,
        Failed,
        Cancelled
    }
}
