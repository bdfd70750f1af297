/*
 * Describes one property by a numeric Id, an optional Value parameter and a list of Parameter
 * entries. ConvertParametersToHashtable turns that list into a Hashtable keyed by parameter name.
 * It parses each Value into a .NET type chosen from the Type text. It also treats "snmp-timeout"
 * specially, one of the key names SnmpDiscoveryInfo's constructor reads.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace TELBELIA.DRTool.BusinessLogic.Discovery.Models.Property
{
    [DataContract]
    public class Property
    {
        private int _id;
        private Parameter _value;
        private Parameter[] _parameters;

        [DataMember(IsRequired = true)]
        public int Id
        {
            get { return _id; }
            set { this._id = value; }
        }

        [DataMember]
        public Parameter Value
        {
            get { return _value; }
            set { this._value = value; }
        }

        [DataMember]
        public Parameter[] Parameters
        {
            get { return _parameters; }
            set { this._parameters = value; }
        }

        /// <summary>
        /// Returns null, not an empty table, when there are no parameters, and skips null entries.
        /// Hashtable.Add throws ArgumentException when two parameters share a name. A null Type
        /// throws NullReferenceException, and a Value that fails to parse throws FormatException,
        /// so one bad entry aborts the whole conversion.
        /// </summary>
        public Hashtable ConvertParametersToHashtable()
        {
            Hashtable ht = null;
            if (_parameters == null || _parameters.Length == 0)
            {
                return ht;
            }

            ht = new Hashtable();
            for (int i = 0; i < _parameters.Length; i++)
            {
                Parameter sp = _parameters[i];
                if (sp != null)
                {
                    // Checks run in order and the first match wins. A type containing "string",
                    // "integer", "long", "float" or "double" is caught by the Contains test for
                    // that word, except "string-array" and "integer-array".
                    if (sp.Type.Equals("string", StringComparison.OrdinalIgnoreCase))
                    {
                        ht.Add(sp.Name, sp.Value);
                    }
                    else if (sp.Type.ToLower().Contains("string") && !sp.Type.Equals("string-array", StringComparison.OrdinalIgnoreCase))
                    {
                        ht.Add(sp.Name, sp.Value);
                    }
                    else if (sp.Type.Equals("string-array", StringComparison.OrdinalIgnoreCase))
                    {
                        Char delimiter = '~';
                        // Splits on '~' and keeps empty pieces: "a~~b" gives {"a", "", "b"}.
                        string[] strArr = sp.Value.Split(delimiter);
                        ht.Add(sp.Name, strArr);
                    }
                    else if (sp.Type.Equals("integer", StringComparison.OrdinalIgnoreCase))
                    {
                        // Stored as a boxed Int32, which is what an (int) unboxing, such as
                        // SnmpDiscoveryInfo's reads of port and retry, accepts.
                        ht.Add(sp.Name, int.Parse(sp.Value));
                    }
                    else if (sp.Type.ToLower().Contains("integer") && !sp.Type.Equals("integer-array", StringComparison.OrdinalIgnoreCase))
                    {
                        ht.Add(sp.Name, int.Parse(sp.Value));
                    }
                    else if (sp.Type.Equals("integer-array", StringComparison.OrdinalIgnoreCase))
                    {
                        Char delimiter = '~';
                        // "1~2~3" becomes int[] {1, 2, 3}; an empty piece, as in "1~~3", makes
                        // int.Parse throw.
                        string[] strArr = sp.Value.Split(delimiter);
                        int[] intArr = new int[strArr.Length];
                        for (int j = 0; j < strArr.Length; j++)
                        {
                            intArr[j] = int.Parse(strArr[j]);
                        }
                        ht.Add(sp.Name, intArr);
                    }
                    else if (sp.Type.Equals("long", StringComparison.OrdinalIgnoreCase))
                    {
                        ht.Add(sp.Name, long.Parse(sp.Value));
                    }
                    else if (sp.Type.ToLower().Contains("long"))
                    {
                        // Only snmp-timeout is narrowed to Int32 here, matching the (int) unboxing
                        // SnmpDiscoveryInfo's constructor applies to that key; a boxed long would
                        // throw InvalidCastException there.
                        if (sp.Name.Equals("snmp-timeout"))
                        {
                            ht.Add(sp.Name, Int32.Parse(sp.Value));
                        }
                        else
                        {
                            ht.Add(sp.Name, Int64.Parse(sp.Value));
                        }
                    }
                    else if (sp.Type.Equals("float", StringComparison.OrdinalIgnoreCase))
                    {
                        // float and double values are parsed with the current culture's number
                        // format, so whether "1.5" parses depends on that culture's decimal
                        // separator.
                        ht.Add(sp.Name, float.Parse(sp.Value));
                    }
                    else if (sp.Type.ToLower().Contains("float"))
                    {
                        ht.Add(sp.Name, float.Parse(sp.Value));
                    }
                    else if (sp.Type.Equals("double", StringComparison.OrdinalIgnoreCase))
                    {
                        ht.Add(sp.Name, double.Parse(sp.Value));
                    }
                    else if (sp.Type.ToLower().Contains("double"))
                    {
                        ht.Add(sp.Name, double.Parse(sp.Value));
                    }
                    else
                    {
                        // Any other type, e.g. "boolean", keeps Value as the raw string.
                        ht.Add(sp.Name, sp.Value);
                    }
                }
            }

            return ht;
        }
    }
}
