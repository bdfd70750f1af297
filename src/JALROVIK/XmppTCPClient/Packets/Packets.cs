using System;
using System.Globalization;

namespace JALROVIK.XmppTCPClient.Packets
{
    public class Packet
    {
        public string id;
    }

    public class ResponseCommandPacket : Packet
    {
        public string type, to, node, status, inner, xmlns, sessionid;

        public ResponseCommandPacket(string type, string id, string to, string node, string status, string inner = "", string session = "", string xmlns = "http://jabber.org/protocol/commands")
        {
            if (session == "")
            {
                session = DateTime.UtcNow.ToString("s", CultureInfo.InvariantCulture) + "Z";
            }
            this.type = type;
            this.id = id;
            this.to = to;
            this.node = node;
            this.status = status;
            this.inner = inner;
            this.xmlns = xmlns;
            this.sessionid = session;
        }

        public override string ToString()
        {
            return String.Format("<iq to='{2}' xml:lang='en-us' id='{1}' type='{0}'><command xmlns='{3}' sessionid='{4}' node='{5}' action='{6}'><request rexid='{1}'>{7}</request></command></iq>",
                new object[] { 
                 this.type,
                 this.id,
                 this.to,
                 this.xmlns,
                 this.sessionid,
                 this.node,
                 this.status,
                 this.inner
            });
        }
    }

    public class CustomPacket : Packet
    {
        public string xml;
        public CustomPacket(string xml) { this.xml = xml; }

        public override string ToString()
        {
            return this.xml;
        }
    }
}
