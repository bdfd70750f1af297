/*
 * Gives the SimpleArrayObjectConvertor base a factory for ReportEmailSetting items, each filled by
 * its own ParceXmlElement from the document's root element.
 */
using Fenvevo.Device.Controllers.DeviceController.Types;
using Newtonsoft.Json;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;


namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class EmailReportConvertor : SimpleArrayObjectConvertor<ReportEmailSetting>
    {
        protected override ReportEmailSetting CreateModelFrom(XmlDocument doc)
        {
            // A fresh instance per call, so no parsed state carries over between items.
            var result = new ReportEmailSetting();
            ((BaseDeviceControllerType)result).ParceXmlElement(doc.DocumentElement);
            return result;
        }
    }
}
