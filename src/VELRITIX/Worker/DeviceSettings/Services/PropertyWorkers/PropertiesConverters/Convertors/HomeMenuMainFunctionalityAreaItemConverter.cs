/*
 * Converts home-menu items between device XML, JSON text and the ArrayList used when setting the
 * value. Reading walks the Item elements, parses each into a HomeMenuMainFunctionalityAreaItem,
 * marks it Available and serializes the list to JSON; setting turns that JSON back into an
 * ArrayList.
 */
using Fenvevo.Device.Controllers.DeviceController.Types;
using Newtonsoft.Json;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class HomeMenuMainFunctionalityAreaItemConverter: SimpleArrayObjectConvertor<HomeMenuMainFunctionalityAreaItem>
    {
        protected override HomeMenuMainFunctionalityAreaItem CreateModelFrom(XmlDocument doc)
        {
            var home_menu_main_functionality_area_item = new HomeMenuMainFunctionalityAreaItem();
            ((BaseDeviceControllerType)home_menu_main_functionality_area_item).ParceXmlElement(doc.DocumentElement);
            return home_menu_main_functionality_area_item;
        }

        internal override object CreateSetValue(object value)
        {
            if (value == null)
            {
                // A null value yields an empty ArrayList instead of null.
                return new ArrayList();
            }

            return new ArrayList(
                    JsonConvert
                        .DeserializeObject<List<HomeMenuMainFunctionalityAreaItem>>(value.ToString())
                );
        }

        internal override string DesirializeMste(XElement element, int propertyId)
        {
            List<HomeMenuMainFunctionalityAreaItem> result_list = new List<HomeMenuMainFunctionalityAreaItem>();

            // Descendants matches Item elements at any depth below the element, in document order.
            foreach (XElement subElement in element.Descendants("Item"))
            {
                var doc = new XmlDocument();
                // Loading only the Item subtree makes that Item the DocumentElement that
                // CreateModelFrom parses.
                doc.Load(subElement.CreateReader());
                var item = CreateModelFrom(doc);
                // Set after parsing, so every item read here ends up Available whatever the XML
                // held.
                item.Available = true;
                result_list.Add(item);
            }

            return JsonConvert.SerializeObject(result_list);
        }
    }
}
