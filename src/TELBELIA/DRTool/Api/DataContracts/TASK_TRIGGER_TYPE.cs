/*
 * Whether a task runs at once or on a schedule; IMMEDIATELY is 0.
 */
namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum TASK_TRIGGER_TYPE
    {
        IMMEDIATELY,
        SCHEDULED
    }
}
