/*
 * Supplies the SimpleArrayObjectConvertor base with EnergySavingTimer items for the weekly timer
 * schedule, each parsed from its document's root element.
 */
using Fenvevo.Device.Controllers.DeviceController.Types;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class WeeklyTimerSettingsSchedultConvertor : SimpleArrayObjectConvertor<EnergySavingTimer>
    {
        protected override EnergySavingTimer CreateModelFrom(XmlDocument doc)
        {
            // New timer per call, filled by its own ParceXmlElement.
            var energySavingTimer = new EnergySavingTimer();
            ((BaseDeviceControllerType)energySavingTimer).ParceXmlElement(doc.DocumentElement);
            return energySavingTimer;
        }
    }
}
