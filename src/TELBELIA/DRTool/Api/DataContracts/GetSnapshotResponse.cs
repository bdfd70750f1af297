/*
 * Snapshot response with a result code, the command-url link and a list of report entries.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class GetSnapshotResponse : GenericResponseType
    {
        public ResultCodeType result { get; set; }

        [XmlElement("command-url")] public string commandurl { get; set; }

        /// <summary>
        /// Written as a snapshot wrapper with one report element per entry; null entries are
        /// skipped rather than written as nil.
        /// </summary>
        [XmlArrayItem("report", IsNullable = false)] public REPORT_ENTRY[] snapshot { get; set; }
    }
}
