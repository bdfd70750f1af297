/*
 * Integer figures from a ping series: packets sent, received and lost, the lost share, and the
 * last, average, minimum and maximum response times.
 */
namespace TELBELIA.DRTool.Domain.Diagnostic
{
    public class PingResult
    {
        public int Sent { get; set; }
        public int Recievd { get; set; }
        public int Lost { get; set; }
        public int LostPers { get; set; }
        public int ResponseLast { get; set; }
        public int ResponseAvr { get; set; }
        public int ResponseMin { get; set; }
        public int ResponseMax { get; set; }
    }
}
