/*
 * Declares device-facing WCF REST methods: listing and fetching devices, changing device state,
 * exchanging digital notes, panel screens, snapshots, logs, settings and print data, and posting
 * counters, alerts and consumables. UriTemplates bind path segments and query values to
 * parameters, mostly strings, so any parsing of numbers or times happens in the implementation.
 * Request bodies arrive as raw unparsed streams. Methods that return Stream write their own
 * payload, and void methods send no body.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml;
using System.Xml.Schema;
using TELBELIA.DRTool.Api.DataContracts;

namespace TELBELIA.DRTool.Api.ServiceContracts
{
    [ServiceContract]
    public interface IDeviceService
    {
        /// <summary>
        /// The mode query value arrives as a string; the XML body stays unread in requestStream for
        /// the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "?mode={mode}", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Xml)]
        Stream PostDevices(string mode,Stream requestStream);

        /// <summary>
        /// deviceId comes from the path; content and config are optional query values that arrive
        /// as null when absent.
        /// </summary>
        [WebGet(UriTemplate = "{deviceId}?content={content}&config={config}", BodyStyle = WebMessageBodyStyle.Bare)]
        Stream GetDevice(string deviceId, string content,string config);

        /// <summary>
        /// Paging and sorting values stay strings, so page=2&amp;count=50 arrives as "2" and "50";
        /// hyphenated names map to camel-case parameters such as sort-by to sortBy, and only
        /// ignoreEmptyConfig is converted by WCF, to bool.
        /// </summary>
        [WebGet(UriTemplate = "?state={state}&page={page}&count={count}&sort-by={sortBy}&sort-type={sortType}&filter={filter}&agent_id={agentId}&customer_id={customerId}&ignore-empty-config={ignoreEmptyConfig}", BodyStyle = WebMessageBodyStyle.Bare)]
        Stream GetDevices(string state, string page, string count, string sortBy,string sortType,string filter,string agentId,string customerId,bool ignoreEmptyConfig);


        [WebInvoke(UriTemplate = "{deviceId}/state", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostDeviceState(string deviceId, Stream requestStream);

        /// <summary>
        /// GET and POST share the digital_note path, and WCF picks the method by HTTP verb; only
        /// the GET takes a mode.
        /// </summary>
        [WebGet(UriTemplate = "{deviceId}/digital_note?mode={mode}")]
        Stream GetDigitalNote(string deviceId,string mode);


        [WebInvoke(UriTemplate = "{deviceId}/digital_note", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        Stream PostDigitalNote(string deviceId, Stream requestStream);


        [WebGet(UriTemplate = "{deviceId}/panel_screen?mode={mode}")]
        Stream GetPanelScreen(string deviceId,string mode);

        /// <summary>
        /// The body parameter comes first in the signature; with Bare style WCF treats the one
        /// parameter the template does not bind as the body, whatever its position.
        /// </summary>
        [WebInvoke(UriTemplate = "{deviceId}/panel_screen?rexid={rexid}", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostPanelScreen(Stream data, string deviceId, string rexid);



        [WebGet(UriTemplate = "{deviceId}/snapshot?mode={mode}")]
        Stream GetSnapshot(string deviceId, string mode);

        /// <summary>
        /// report_type is a path segment and sub_information maps to subInfo; the C# null defaults
        /// matter only to direct .NET callers, because WCF supplies absent query values itself.
        /// </summary>
        [WebInvoke(UriTemplate = "{deviceId}/snapshot/{report_type}?sub_information={subInfo}&time={time}", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostSnapshot(Stream data, string deviceId, string report_type, string subInfo = null, string time = null);
        


        /// <summary>
        /// logType comes from the path and all eight query values arrive as strings, for example
        /// start-time as startTime.
        /// </summary>
        [WebGet(UriTemplate = "{deviceId}/logs/{logType}?start-time={startTime}&end-time={endTime}&page={page}&count={count}&sort-type={sortType}&mode={mode}&filter={filter}&sidx={sidx}")]
        Stream GetDeviceLogs(string deviceId, string logType, string startTime, string endTime, string page,string count,string sortType,string mode,string filter,string sidx);

        /// <summary>
        /// A POST to logs with no further segment lands here; logs/{ftype} routes to
        /// PostDeviceLogFiles instead.
        /// </summary>
        [WebInvoke(UriTemplate = "{deviceId}/logs", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostDeviceLogs(string deviceId, Stream requestStream);

        /// <summary>
        /// ftype names the file kind in the path, rexId comes from the query, and the body stream
        /// is the file itself.
        /// </summary>
        [WebInvoke(UriTemplate = "{deviceId}/logs/{ftype}?rexId={rexId}", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostDeviceLogFiles(Stream data, string deviceId, string ftype, string rexId);


        /// <summary>
        /// The entire body is the counter data; deviceId is the only bound value.
        /// </summary>
        [WebInvoke(UriTemplate = "{deviceId}/counters", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostDeviceCounters(Stream data, string deviceId);

        [WebInvoke(UriTemplate = "{deviceId}/alerts", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostDeviceAlerts(Stream requestStream, string deviceId);

        /// <summary>
        /// all_alerts is a separate path from alerts, so each payload reaches its own method.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "{deviceId}/all_alerts", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostAllAlerts(Stream requestStream, string deviceId);

        [OperationContract]
        [WebInvoke(UriTemplate = "{deviceId}/consumable", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostConsumable(Stream data, string deviceId);

        /// <summary>
        /// Same template and name as IApiService.PostDeviceConfigurations, but the path resolves
        /// against this contract's own base address.
        /// </summary>
        [WebInvoke(UriTemplate = "device-config", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        Stream PostDeviceConfigurations(Stream requestStream);

        /// <summary>
        /// The template variable rexid binds to the parameter rexId, because WCF matches template
        /// variables to parameter names without regard to case.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "{deviceId}/device_setting?rexid={rexid}", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostDeviceSetting(Stream data, string deviceId, string rexId);

        [OperationContract]
        [WebInvoke(UriTemplate = "{deviceId}/print_data?rexid={rexid}", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        void PostPrintData(Stream data, string deviceId, string rexId);

        /// <summary>
        /// Here rexid is a path segment rather than a query value as in the POST, so a setting is
        /// read at device_setting/{rexid}.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "{deviceId}/device_setting/{rexid}")]
        Stream GetDeviceSetting(string deviceId,string rexid);
    }
}
