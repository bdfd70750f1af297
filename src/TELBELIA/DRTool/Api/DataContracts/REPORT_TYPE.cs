/*
 * Report kinds numbered implicitly from 0, so IMAGE is 10 and FAX_REPORT is 13; AGENT_AUDIT_LOG is
 * fixed at 14, matching the implicit sequence.
 */
namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum REPORT_TYPE
    {
          STATUS_PAGE
        , SERVICE_STATUS_PAGE
        , NETWORK_STATUS_PAGE
        , MAINTENANCE_REPORT
        , APPLICATION_STATUS
        , EVENT_LOG
        , JOB_LOG
        , CONSUMABLE_LOG
        , DEBUG_LOG
        , AGENT_LOG
        , IMAGE,
        EVENT_LOG_MBA,
        SNAPSHOT_MBA,
        FAX_REPORT,
          AGENT_AUDIT_LOG = 14
    }
}
