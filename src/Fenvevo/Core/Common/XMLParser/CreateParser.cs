/*
 * Reads an XML file with a forward-only reader and passes each element start, text node and
 * element end to a DefaultHandler. It then returns the table the handler has built.
 */
using System;
using System.Xml;
using System.Collections;

namespace Fenvevo.Core.Common.XMLParser
{
    public class CreateParser
    {
        private DefaultHandler handler;

        public CreateParser(DefaultHandler parser)
        {
            this.handler = parser;
        }

        public Hashtable Parse(string url)
        {
            String strText;
            XmlTextReader reader = new XmlTextReader(url);
            // External resources such as DTDs are not resolved, and whitespace-only nodes are
            // dropped before dispatch.
            reader.XmlResolver = null;
            reader.WhitespaceHandling = WhitespaceHandling.None;
            while (reader.Read()) 
            {
                switch (reader.NodeType) 
                {
                    // For a self-closing element this is the only call, because the reader reports
                    // no EndElement for it.
                    case XmlNodeType.Element:
                        this.handler.StartElement(reader);
                        break;
                    case XmlNodeType.Text:
                        strText = reader.Value;
                        this.handler.Characters(strText);
                        break;
                    case XmlNodeType.EndElement:
                        this.handler.EndElement(reader);
                        break;
                }
            }
            return this.handler.GetResult();
        }
    }
}
