/*
 * A typed name/value pair held as three strings, all required by DataContractSerializer.
 * Property.ConvertParametersToHashtable reads Type to decide how Value is parsed.
 */
using System;
using System.Runtime.Serialization;

namespace TELBELIA.DRTool.BusinessLogic.Discovery.Models.Property
{
    [DataContract]
    public class Parameter
    {
        private string _name;
        private string _type;
        private string _value;

        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { this._name = value; }
        }

        [DataMember(IsRequired = true)]
        public string Type
        {
            get { return _type; }
            set { this._type = value; }
        }

        [DataMember(IsRequired = true)]
        public string Value
        {
            get { return _value; }
            set { this._value = value; }
        }
    }
}
