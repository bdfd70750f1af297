/*
 * Converts between objects, XDocuments and streams with XmlSerializer for the REST services.
 * Incoming XML is loaded with the reader's XmlResolver set to null, and its root is stamped with
 * an xsi:type naming the expected type, so a serializer for a base type can produce the derived
 * one. The xsi:type name is the type's XmlType TypeName when one is set, else its CLR name, and it
 * is cached per Type under a lock. Serialize and Deserialize<G,T> turn failures into
 * WebFaultException with HTTP 400.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using TELBELIA.DRTool.Api.DataContracts;

namespace TELBELIA.DRTool.Api
{
    public static class XmlHelper
    {
        /// <summary>
        /// Per-Type cache of xsi:type names, filled lazily by LookupXsdTypeName and shared across
        /// threads; no entry is ever removed.
        /// </summary>
        private static readonly Dictionary<Type, string> _typeNameCache = new Dictionary<Type, string>();

        /// <summary>
        /// Serializes obj into an in-memory XDocument, then strips the namespaced attributes
        /// XmlSerializer puts on the root.
        /// </summary>
        public static XDocument Convert<T>(T obj)
        {
            XDocument doc = new XDocument();

            // Disposing the writer commits the written nodes into doc, so doc.Root is read only
            // after this block.
            using (XmlWriter writer = doc.CreateWriter())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(writer, obj);
            }

            // Namespace declarations are attributes in the xmlns namespace, so xmlns:xsi and
            // xmlns:xsd go too; plain attributes such as id="3" stay.
            doc.Root.Attributes().Where(a => a.Name.Namespace != XNamespace.None).Remove();
            return doc;
        }

        /// <summary>
        /// Writes doc to a new MemoryStream and returns it open and rewound; the caller owns and
        /// disposes it.
        /// </summary>
        public static Stream Serialize(XDocument doc,string defaultNamespace = null,Encoding encoding = null)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                // Encoding.UTF8 makes the StreamWriter write a byte order mark before the XML.
                XmlTextWriter xmlTextWriter = new XmlTextWriter(new StreamWriter(stream, encoding ?? Encoding.UTF8));
                doc.WriteTo(xmlTextWriter);
                // Flushing pushes buffered text through the StreamWriter into stream; without it
                // the rewound stream could be empty or cut short.
                xmlTextWriter.Flush();
                stream.Position = 0;
                return stream;
            }
            catch (Exception e)
            {
                // The fault carries e.ToString(), stack trace included, whereas Deserialize<G,T>
                // sends only e.Message.
                ErrorGenericResponse oRM = new ErrorGenericResponse();
                oRM.Code = "400";
                oRM.Message = e.ToString();
                throw new WebFaultException<ErrorGenericResponse>(oRM, HttpStatusCode.BadRequest);
            }
            
        }

        /// <summary>
        /// Returns the loaded XDocument rather than a T, with T's xsi:type stamped on the root. A
        /// call passing only a stream binds to the single-parameter overload below, because C#
        /// prefers candidates that need no default arguments; pass an encoding, even null, to reach
        /// this one.
        /// </summary>
        public static XDocument Deserialize<T>(Stream stream,Encoding encoding = null)
        {
            StreamReader streamReader = new StreamReader(stream, encoding ?? Encoding.UTF8);
            XmlTextReader xmlTextReader = new XmlTextReader(streamReader);
            // A null XmlResolver stops the reader from fetching external DTDs or entities named in
            // the body.
            xmlTextReader.XmlResolver = null;
            XDocument doc = XDocument.Load(xmlTextReader);
            InjectInstanceType(doc, typeof(T));
            return doc;
        }

        /// <summary>
        /// Deserializes directly into T with no xsi:type stamping, so the root element must be the
        /// one XmlSerializer expects for T.
        /// </summary>
        public static T Deserialize<T>(Stream stream)
        {
            var serializer = new XmlSerializer(typeof(T));

            try
            {
                return (T)serializer.Deserialize(stream);
            }
            catch (Exception)
            {
                // Logs only the type name and rethrows the original exception, so the caller gets
                // the raw XmlSerializer error rather than an HTTP fault.
                TELBELIA.DRTool.Common.Logger.Log.ErrorFormat("Error while deserialising stream to type {0}", typeof (T).Name);

                throw;
            }
        }

        /// <summary>
        /// Reads through the element's own reader, so element can be a child of a larger document
        /// as long as its name matches T's root.
        /// </summary>
        public static T Deserialize<T>(XElement element)
        {
            var serializer = new XmlSerializer(typeof(T));
            return (T)serializer.Deserialize(element.CreateReader());
        }

        /// <summary>
        /// Deserializes a whole document, such as one from the stamping overload above, and
        /// disposes the reader afterwards.
        /// </summary>
        public static T Deserialize<T>(XDocument doc)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            using (XmlReader reader = doc.CreateReader())
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// G is the type handed to XmlSerializer and T is the type the result is cast to. Because
        /// the root is stamped with T's xsi:type, a serializer for base type G can yield a T. When
        /// T equals G, this is a plain typed read with optional schema validation.
        /// </summary>
        public static T Deserialize<G,T>(Stream stream, string defaultNamespace = null, XmlSchemaSet schemas = null, Encoding encoding = null)
        {
            try
            {
                XDocument doc = XDocument.Load(new XmlTextReader(new StreamReader(stream, encoding ?? Encoding.UTF8)) { XmlResolver = null });

                // The whole incoming document is logged at debug level before validation.
                TELBELIA.DRTool.Common.Logger.Log.DebugFormat("[XML:IN]\n{0}", doc);

                InjectInstanceType(doc, typeof(T));
                // Validation runs after stamping, so the schema sees xsi:type; with a null handler
                // the first error throws, and the catch turns it into a 400.
                if (schemas != null) doc.Validate(schemas, null);
                // If the serializer returns something that is not a T, the cast throws
                // InvalidCastException, which is also reported as 400.
                return (T)new XmlSerializer(typeof(G)).Deserialize(doc.CreateReader());
            }
            catch (Exception e)
            {
                // Every failure, whether from parsing, validation or deserializing, becomes HTTP
                // 400 with the exception message; the full exception text is logged.
                TELBELIA.DRTool.Common.Logger.Log.ErrorFormat("Error while deserialising stream to type {0}: {1}", typeof (T).Name, e);
                ErrorGenericResponse oRM = new ErrorGenericResponse();
                oRM.Code = "400";
                oRM.Message = e.Message;
                throw new WebFaultException<ErrorGenericResponse>(oRM, HttpStatusCode.BadRequest);
            }
        }

        /// <summary>
        /// SetAttributeValue replaces any xsi:type the sender put on the root, so the expected type
        /// always wins.
        /// </summary>
        static void InjectInstanceType(XDocument doc, Type instanceType)
        {
            doc.Root.SetAttributeValue(XName.Get("{http://www.w3.org/2001/XMLSchema-instance}type"), LookupXsdTypeName(instanceType));
        }

        /// <summary>
        /// Dictionary is not built for concurrent writers, so every lookup and insert holds the
        /// lock; a second call for the same Type returns the cached string without reflection.
        /// </summary>
        static string LookupXsdTypeName(Type t)
        {
            lock (_typeNameCache)
            {
                string name;

                if (!_typeNameCache.TryGetValue(t, out name))
                {
                    // A class marked [XmlType("dev")] yields "dev"; one without the attribute, or
                    // with an empty TypeName, yields its CLR Name.
                    name = GetCustAttrName(t) ?? t.Name;
                    _typeNameCache.Add(t, name);
                }

                return name;
            }
        }

        static string GetCustAttrName(Type t)
        {
            object[] xta = t.GetCustomAttributes(typeof(XmlTypeAttribute), false);

            // inherit is false, so an XmlType attribute declared only on a base class is ignored.
            if (xta.Length != 1) return null;

            return NullifyEmptyString(((XmlTypeAttribute)xta[0]).TypeName);
        }

        static string NullifyEmptyString(string st)
        {
            // Returns null for a zero-length string and the input otherwise, so the ?? in
            // LookupXsdTypeName falls back to the CLR name.
            return st == null || st.Length > 0 ? st : null;
        }
    }
}
