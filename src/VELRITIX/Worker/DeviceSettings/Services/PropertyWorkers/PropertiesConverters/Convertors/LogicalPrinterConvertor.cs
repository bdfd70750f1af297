/*
 * Provides the SimpleArrayObjectConvertor base with LogicalPrinter items, each parsed from the
 * root element of its document.
 */
using Fenvevo.Device.Controllers.DeviceController.Types;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class LogicalPrinterConvertor : SimpleArrayObjectConvertor<LogicalPrinter>
    {
        protected override LogicalPrinter CreateModelFrom(XmlDocument doc)
        {
            // Fresh instance per call, filled through ParceXmlElement.
            var result = new LogicalPrinter();
            ((BaseDeviceControllerType)result).ParceXmlElement(doc.DocumentElement);
            return result;
        }
    }
}
