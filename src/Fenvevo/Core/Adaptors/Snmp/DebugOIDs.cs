/*
 * Captures SNMP responses in memory and writes them out as one XML file per remote address,
 * listing each OID with its value type and value. DebugOID keeps the latest SnmpData per address
 * and first OID. Save runs for every address, either directly or through HotKeyPressed. It loads
 * or creates that address's document in the shared doc field, removes instances whose OIDs are
 * about to be rewritten, and calls AddOIDValue to append fresh ones. AddOIDValue therefore depends
 * on Save having first put a document with a root and a first child into doc.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
namespace Fenvevo.Core.Adaptors.Snmp
{
    public class DebugOIDs
    {
        public const bool EmulationMode = true;
        /// <summary>
        /// Maps a remote address string to a Hashtable of first OID to the most recent SnmpData
        /// seen for it; a later response for the same OID replaces the earlier one.
        /// </summary>
        Hashtable devices = new Hashtable();
        /// <summary>
        /// Working document shared by Save and AddOIDValue; Save replaces it for each address
        /// before AddOIDValue appends to it.
        /// </summary>
        XmlDocument doc = new XmlDocument();
        public DebugOIDs() { }
        /// <summary>
        /// Shared instance returned by Instance; the public constructor still allows separate
        /// instances, each with its own devices and doc.
        /// </summary>
        private static readonly DebugOIDs instance = new DebugOIDs();
        public static DebugOIDs Instance
        {
            get
            {
                return instance;
            }
        }
        /// <summary>
        /// Has an event-handler signature so it can be attached to an event; it writes out
        /// everything captured so far.
        /// </summary>
        public void HotKeyPressed(object obj, EventArgs arg)
        {
            Save();
        }
        public void DebugOID(SnmpData value)
        {
            // Any failure, such as a null RemoteAddress, is discarded and nothing is recorded.
            try
            {
                //Check if Ip Address contains on devices
                String IpAddress = value.RemoteAddress.ToString();

                if (!devices.ContainsKey(IpAddress))
                {
                    devices[IpAddress] = new Hashtable();
                }

                Hashtable table = (Hashtable)devices[IpAddress];
                // Only the first binding's OID keys the entry, so a response with several bindings
                // is stored once, under its first OID.
                string baseOid = value.GetOid(0);
                table[baseOid] = value;
            }
            catch { }
        }


        /// <summary>
        /// Builds one Instance element with oid and valueType attributes and a Value child holding
        /// CDATA, then appends it to doc; any exception drops that instance silently.
        /// </summary>
        public void AddOIDValue(SnmpData value)
        {
            try
            {
                XmlNode instance = doc.CreateElement("Instance");
                XmlAttribute attrute = doc.CreateAttribute("oid");
                string baseOid = value.GetOid(0);
                attrute.Value = baseOid;
                instance.Attributes.Append(attrute);

                attrute = doc.CreateAttribute("valueType");

                string type = "";
                string returnValue = value.ToValue(0).ToString();

                Variable var = (Variable)value.Vblist[0];

                // The numeric type code picks the valueType label; code 5 and any unlisted code
                // return before anything is appended, so those bindings are left out, and codes 2
                // and 66 both write Integer.
                switch (value.ToValue(0).Type)
                {
                    case 2:
                        type = "Integer";
                        break;
                    case 4:
                        type = "OctetString";
                        break;
                    case 67:
                        type = "TimeTicks";
                        returnValue = var.TimeTicksValue.ToString();
                        break;
                    case 6:
                        type = "OID";
                        break;
                    case 5:
                        type = "NULL";
                        return;
                    case 64:
                        type = "IpAddress";
                        break;
                    case 65:
                        type = "Counter32";
                        break;
                    case 66:
                        type = "Integer";
                        break;
                    default:
                        return; // Unknown/unsupported.
                }

                attrute.Value = type;
                instance.Attributes.Append(attrute);

                 XmlNode cdata = doc.CreateElement("Value");
                // IndexOf(...) == 0 tests that the OID starts with this prefix; a matching OID
                // gets an x appended to its value.
                if (baseOid.IndexOf("1.3.6.1.4.1.1347.43.5.1.1.28") == 0)
                {
                    returnValue = returnValue + "x";
                }
                // An OID starting with this prefix is always written with the value 4, whatever
                // was received.
                if (baseOid.IndexOf("1.3.6.1.4.1.1347.42.23.1.8.0") == 0)
                {
                    returnValue = "4";
                }
                // Runs after the two prefix checks, so for type 4 it replaces their result with
                // the Variable's string, or with a hex listing when IsHexString is set.
                if (value.ToValue(0).Type == 4)
                {
                    returnValue = var.StringValue;
                    string payload = "";
                    byte[] hexValue = null;
                    if (var.IsHexString)
                    {
                        hexValue = var.ValueAsByteArray;
                        for (int i = 0; i < hexValue.Length; i++)
                        {
                            payload = payload + "0x" + hexValue[i].ToString("X2") + " ";
                        }

                        // Drops the trailing space: bytes 0A and FF build "0x0A 0xFF " and end as
                        // "0x0A 0xFF"; an empty array makes Remove(-1) throw, so that instance is
                        // not added.
                        returnValue = payload.Remove(payload.Length - 1);
                    }
                }

                XmlNode cData = doc.CreateCDataSection(returnValue);
                cdata.AppendChild(cData);
                instance.AppendChild(cdata);
              

                // Needs doc to have a root with at least one child, which Save provides by loading
                // a file or the SnmpSimulatorData/Instances template.
                doc.DocumentElement.ChildNodes[0].AppendChild(instance);
            }
            catch { }
        }

        public void Save()
        {
            try
            {
                foreach (Object ipAddress in devices.Keys)
                {
                    // The address string itself is the file name, so each device goes to its
                    // address plus .xml, relative to the current working directory.
                    string exeFilePath = (string)ipAddress;
                    doc = new XmlDocument();
                    Hashtable tableValue = (Hashtable)devices[ipAddress];
                    if (File.Exists(exeFilePath + ".xml"))
                    {
                        try
                        {
                            doc.Load(exeFilePath + ".xml");

                            // Walks backward so removing a node does not shift indexes still to be
                            // visited; only instances whose oid is in the captured table are
                            // removed.
                            for (int i = doc.DocumentElement.ChildNodes[0].ChildNodes.Count - 1; i >= 0; i--)
                            {
                                XmlNode childNode = doc.DocumentElement.ChildNodes[0].ChildNodes[i];
                                string  nodeOid = childNode.Attributes["oid"].Value;
                                if (tableValue.ContainsKey(nodeOid))
                                {
                                    doc.DocumentElement.ChildNodes[0].RemoveChild(childNode);
                                }
                            }
                            
                        }
                        catch (Exception exception)
                        {
                            // Any failure while loading or pruning, including a node without an
                            // oid attribute, discards the whole loaded content and starts from the
                            // empty template.
                            doc.LoadXml("<?xml version=\"1.0\"?><SnmpSimulatorData><Instances readCommunity=\"public\" writeCommunity=\"public\" ></Instances></SnmpSimulatorData>");
                        }

                    }
                    else
                    {
                        doc.LoadXml( "<?xml version=\"1.0\"?><SnmpSimulatorData><Instances readCommunity=\"public\" writeCommunity=\"public\" ></Instances></SnmpSimulatorData>");
                    }


                    // AddOIDValue appends to the doc just prepared for this address, so this loop
                    // must follow the load above.
                    foreach (SnmpData value in tableValue.Values)
                    {
                        AddOIDValue(value);
                    }

                    // Overwrites the file; an exception anywhere ends the outer loop, so the
                    // remaining addresses are not written.
                    doc.Save(exeFilePath + ".xml");
                }
            }
            catch (Exception exception)
            {
            }
        }
    }

}
