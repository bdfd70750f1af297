/*
 * XML shapes of device command responses tagged with an rexid attribute. They cover a general
 * response with progress text, a digital note and command results, a refresh-completed message
 * with a result code and units completed, and executing messages for application and refresh
 * commands. Every value is kept as a string, so callers parse percentages, counts and codes
 * themselves. Most of the nested entries also derive from GenericResponseType and inherit whatever
 * members that base declares.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class XMPP_RESPONSE_ENTRY : GenericResponseType
    {
        public string progress { get; set; }
        public DIGITAL_NOTE_ENTRY digital_note { get; set; }

        public XMPP_COMMAND_RESULT_ENTRY command_result { get; set; }


        /// <summary>
        /// [XmlAttribute] places rexid on the response element itself rather than in a child; each
        /// top-level response type here declares it the same way.
        /// </summary>
        [XmlAttribute] public string rexid { get; set; }
    }

    public class XMPP_RESPONSE_REFRESH_COMPLETED_ENTRY : GenericResponseType
    {
        public XMPP_RESPONSE_REFRESH_COMPLETED_COMMAND_RESULT_ENTRY command_result { get; set; }
        [XmlAttribute] public string rexid { get; set; }
    }

    public class XMPP_RESPONSE_REFRESH_COMPLETED_COMMAND_RESULT_ENTRY : GenericResponseType
    {
        public XMPP_RESPONSE_REFRESH_COMPLETED_COMMAND_RESULT_CODE_ENTRY result_code { get; set; }
        /// <summary>
        /// Reuses the main-progress type, so result_progress holds a units_completed child just as
        /// main_progress_info does.
        /// </summary>
        public XMPP_RESPONSE_REFRESH_EXECUTING_PROGRESS_MAIN_ENTRY result_progress { get; set; }
    }

    public class XMPP_RESPONSE_REFRESH_COMPLETED_COMMAND_RESULT_CODE_ENTRY : GenericResponseType
    {
        public string code { get; set; }
    }

    /// <summary>
    /// Progress here is a nested object with cmd_status, unlike the plain string progress of
    /// XMPP_RESPONSE_ENTRY.
    /// </summary>
    public class XMPP_RESPONSE_HYPA_EXECUTING_ENTRY : GenericResponseType
    {
        public XMPP_RESPONSE_HYPAS_EXECUTING_PROGRESS_ENTRY progress { get; set; }
        [XmlAttribute] public string rexid { get; set; }
    }

    public class XMPP_RESPONSE_HYPAS_EXECUTING_PROGRESS_ENTRY : GenericResponseType
    {
        public string cmd_status { get; set; }
    }

    public class XMPP_RESPONSE_REFRESH_EXECUTING_ENTRY : GenericResponseType
    {
        public XMPP_RESPONSE_REFRESH_EXECUTING_PROGRESS_ENTRY progress { get; set; }
        [XmlAttribute] public string rexid { get; set; }
    }

    public class XMPP_RESPONSE_REFRESH_EXECUTING_PROGRESS_ENTRY : GenericResponseType
    {
        public string cmd_status { get; set; }
        public XMPP_RESPONSE_REFRESH_EXECUTING_PROGRESS_MAIN_ENTRY main_progress_info { get; set; }
    }

    public class XMPP_RESPONSE_REFRESH_EXECUTING_PROGRESS_MAIN_ENTRY : GenericResponseType
    {
        public string units_completed { get; set; }
    }

    public class XMPP_COMMAND_RESULT_ENTRY
    {
        /// <summary>
        /// A list marked [XmlElement]: each item is a sibling result_process element with no
        /// wrapper.
        /// </summary>
        [XmlElement("result_process")]
        public List<PROGRESS_INFO_ENTRY> result_process { get; set; }
    }

    public class PROGRESS_INFO_ENTRY
    {
        public string percentage_completed { get; set; }
        public string unit_name { get; set; }
    }
}
