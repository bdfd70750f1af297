using System.Collections;
using System.Linq;
using System.Xml.Linq;
using VELRITIX.Worker.DeviceSettings.Services;

namespace Fenvevo.Device.Controllers.DeviceController
{
    /// <summary>
    /// Model data (def/common/ModelGroup.xml): each model belongs to a group, and the group says per
    /// property id how the property is read and written. A model the data does not name, or none,
    /// gets the default group.
    /// </summary>
    public class ModelHandler
    {
        /// <summary>
        /// How one property is read and written.
        /// </summary>
        public class Logic
        {
            /// <summary>SNMP access: na, ro or rw.</summary>
            public string Access;
            /// <summary>SOAP access: na, ro or rw.</summary>
            public string WsdlAccess;
            /// <summary>Flags; 4: a change takes effect after a restart.</summary>
            public int Type;
            /// <summary>SNMP object read for the property.</summary>
            public string Oid;
            /// <summary>Network setting type (NETWORK_SETTING_ENTRY_TYPE) that holds the property.</summary>
            public string Entry;
            /// <summary>Member of that setting.</summary>
            public string Field;
            /// <summary>Settings object (Types) the member is given as, or null for its own value.</summary>
            public string Class;
            /// <summary>Value of the model itself: a text, or a list of texts.</summary>
            public object Value;
        }

        private static readonly ModelHandler instance = new ModelHandler();

        private readonly XElement root = ResourceManager.GetModelGroup()?.Root ?? new XElement("model-groups");

        public static ModelHandler getModelHandler()
        {
            return instance;
        }

        internal XElement Root
        {
            get { return root; }
        }

        /// <summary>
        /// Returns the model's group element.
        /// </summary>
        public object getModel(string deviceModel)
        {
            var groupName = root.Elements("model").Where(m => (string)m.Attribute("name") == deviceModel).Select(m => (string)m.Attribute("group")).FirstOrDefault()
                ?? (string)root.Attribute("default");
            return Group(groupName);
        }

        internal XElement Group(string name)
        {
            return root.Elements("group").FirstOrDefault(g => (string)g.Attribute("name") == name) ?? new XElement("group");
        }

        /// <summary>
        /// Returns the group's properties, keyed by property id as text.
        /// </summary>
        public Hashtable loadLogicTable(object model)
        {
            // A group that names a base group starts from the base group's properties.
            var group = (XElement)model;
            var table = group.Attribute("base") == null ? new Hashtable() : loadLogicTable(Group((string)group.Attribute("base")));
            foreach (var property in group.Elements("property"))
            {
                var values = property.Elements("value").Select(v => v.Value).ToArray();
                table[(string)property.Attribute("id")] = new Logic
                {
                    Access = (string)property.Attribute("access") ?? "na",
                    WsdlAccess = (string)property.Attribute("wsdl-access") ?? "na",
                    Type = (int?)property.Attribute("type") ?? 0,
                    Oid = (string)property.Attribute("oid"),
                    Entry = (string)property.Attribute("entry"),
                    Field = (string)property.Attribute("field"),
                    Class = (string)property.Attribute("class"),
                    Value = values.Length > 0 ? new ArrayList(values) : (object)(string)property.Attribute("value")
                };
            }
            return table;
        }
    }

    /// <summary>
    /// Supported parameters from the model data: per model, the type of a supported parameter;
    /// per parameter and type, the values offered.
    /// </summary>
    public class UiModelHandler
    {
        private static readonly UiModelHandler instance = new UiModelHandler();

        public static UiModelHandler getUiModelHandler()
        {
            return instance;
        }

        public string getSupportedType(int supportedParameterId, string modelName)
        {
            var modelHandler = ModelHandler.getModelHandler();
            for (var group = (XElement)modelHandler.getModel(modelName); group != null; group = group.Attribute("base") == null ? null : modelHandler.Group((string)group.Attribute("base")))
            {
                var type = group.Elements("supported").Where(s => (int)s.Attribute("id") == supportedParameterId).Select(s => (string)s.Attribute("type")).FirstOrDefault();
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }

        public IList getSupportedParameter(int supportedParameterId, string parameterType)
        {
            var parameter = ModelHandler.getModelHandler().Root.Elements("parameter").FirstOrDefault(p => (int)p.Attribute("id") == supportedParameterId && (string)p.Attribute("type") == parameterType);
            return parameter == null ? null : parameter.Elements("value").Select(v => v.Value).ToList();
        }
    }
}
