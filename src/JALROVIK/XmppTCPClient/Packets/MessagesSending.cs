/*
 * Turns outgoing XMPP requests into stanza text: each packet class stores its fields, including
 * the inherited id, and ToString renders them as an iq or message element with the attribute and
 * body values escaped.
 */
using System;
using System.Security;

namespace JALROVIK.XmppTCPClient.Packets {
    public class CommandPacket : Packet {
        public string type;
        public string innerXML;
        public string to;

        public CommandPacket(string type, string id, string to, string innerXML) {
            this.type = type;
            this.id = id;
            this.to = to;
            this.innerXML = innerXML;
        }

        public override string ToString() {
			// SecurityElement.Escape turns characters such as quotes and angle brackets into
			// entities, but innerXML is inserted verbatim, so it must already be well-formed XML.
			return String.Format(@"<iq to='{2}' id='{1}' type='{0}'>{3}</iq>", SecurityElement.Escape(type), SecurityElement.Escape(id), SecurityElement.Escape(to), innerXML);
        }
    }

    public class MessagePacket : Packet {
        public string to;
        public string type;
        public string body;

        /// <summary>
        /// Omitted arguments make this a chat message with a fixed id.
        /// </summary>
        public MessagePacket(string to, string body, string id = "this_rex_id", string type = "chat") {
            this.to = to;
            this.body = body;
            this.id = id;
            this.type = type;
        }

        public override string ToString() {
            // The body is escaped, so "a<b" is sent as "a&lt;b"; every message also carries an
            // active chat-state element.
            return String.Format(@"<message to='{0}' id='{2}' type='{3}'><active xmlns='http://jabber.org/protocol/chatstates'/><body>{1}</body></message>", SecurityElement.Escape(to), SecurityElement.Escape(body), SecurityElement.Escape(id), SecurityElement.Escape(type));

        }
    }
}
