/*
 * Base callback set for CreateParser: every callback does nothing, and subclasses override them to
 * fill the protected table that GetResult returns after parsing.
 */
using System.Xml;
using System.Collections;

namespace Fenvevo.Core.Common.XMLParser
{
    public class DefaultHandler
    {
        protected Hashtable parsedTableFromXML = new Hashtable();

        public DefaultHandler()
        {
        }

        public virtual void StartElement(XmlTextReader reader)
        {
        }

        public virtual void EndElement(XmlTextReader reader)
        {
        }

        public virtual void Characters(string s)
        {
        }

        public Hashtable GetResult()
        {
            return this.parsedTableFromXML;
        }
    }
}
