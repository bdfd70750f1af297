/*
 * Declares the common base for request messages, so that one XmlSerializer built for it can read
 * and write every listed request kind under a single request root element with no namespace.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// XmlInclude registers each subclass with the serializer. An instance is then written as a
    /// request element with an xsi:type attribute naming the subclass, and a subclass absent from
    /// this list cannot be serialized through the base.
    /// </summary>
    [XmlInclude(typeof(XMPP_REQUEST_ENTRY))]
    [XmlRoot("request", Namespace = "", IsNullable = false)]
    [XmlInclude(typeof(TaskRequest))]
    [XmlInclude(typeof(PostAgentRequest))]
    [XmlInclude(typeof(PostDevicesRequest))]
    [XmlInclude(typeof(PostDevicesConfigurationsRequest))]
    [XmlInclude(typeof(PostAgentConfigurationsRequest))]
    [XmlInclude(typeof(PostDevicesConfigurationsList))]
    [XmlInclude(typeof(PostAgentConfigurationsList))]
    [XmlInclude(typeof(PostDevicesAlertsRequest))]
    [XmlInclude(typeof(Alert.PostAlertRequest))]
    [XmlInclude(typeof(CounterConsumable.PostConsumableRequest))]
    [XmlInclude(typeof(PostDeviceStateRequest))]
    [XmlInclude(typeof(PostDeviceCountersRequest))]
    [XmlInclude(typeof(PostDigitalNoteRequest))]
    /// <summary>
    /// All of the recognized <request> messages must implement this abstract base class
    /// </summary>
    public abstract class GenericRequestType
    {
    }
}
