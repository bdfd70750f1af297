using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using log4net;

namespace Fenvevo.Core.Adaptors.Soap
{
  /// <summary>
  /// Logging of SOAP messages.
  /// </summary>
  static class SoapLogger
  {
    private static readonly ILog logger = LogManager.GetLogger("fenvevo.log." + typeof(SoapAdaptor));

    /// <summary>
    /// Logger used for SOAP messages
    /// </summary>
    public static ILog Logger
    {
      get { return logger; }
    }

    /// <summary>
    /// Method logs the XML to a log sytem defined using log4net.
    /// </summary>
    /// <param name="title">Title for looging</param>
    /// <param name="xml">XML to log</param>
    /// <param name="encryptLogValues"></param>
    public static void LogXml(String title, string xml, Dictionary<String, String> encryptLogValues = null)
    {
      XmlDocument doc = new XmlDocument();
      doc.LoadXml(xml);

      EncryptNodes(doc, encryptLogValues);

      MemoryStream strm = new MemoryStream();
      doc.Save(strm);
      strm.Position = 0;
      byte[] buffer = new byte[strm.Length];
      strm.Read(buffer, 0, (int)strm.Length);             

      logger.Info(title + "\r\n" + Encoding.UTF8.GetString(buffer) + "\r\n");     
    }

    /// <summary>
    /// Encrypts the specified <paramref name="encryptLogValues"/> in the specified <paramref name="doc"/>.
    /// </summary>
    /// <param name="doc">The document.</param>
    /// <param name="encryptLogValues">The encrypt log values.</param>
    private static void EncryptNodes(XmlDocument doc, Dictionary<string, string> encryptLogValues)
    {
      if (encryptLogValues == null || encryptLogValues.Count == 0) return;

      Dictionary<string, XmlText> leafsMap = new Dictionary<string, XmlText>();
      ToNodeMapWithoutXmlns(doc as XmlNode, leafsMap);

      foreach (string xmlToEncrypt in encryptLogValues.Keys)
      {
        string xmlPath = string.Format("{0}{1}/#text", xmlToEncrypt.StartsWith("/") ? "" : "/", xmlToEncrypt);

        foreach (KeyValuePair<string, XmlText> leaf in leafsMap)
        {
          if (leaf.Key.EndsWith(xmlPath))
          {
            leaf.Value.Value = encryptLogValues[xmlToEncrypt];
          }
        }
      }
    }

    /// <summary>
    /// Converts to node map without XMLNS.
    /// </summary>
    /// <param name="node">The node.</param>
    /// <param name="leafsMap">The leafs map.</param>
    private static void ToNodeMapWithoutXmlns(XmlNode node, Dictionary<string, XmlText> leafsMap)
    {
      var nodeAsXmlText = node as XmlText;
      if (nodeAsXmlText != null)
      {
        leafsMap[leafsMap.Count + ":" + GetPath(node)] = nodeAsXmlText;
        return;
      }

      if (node.HasChildNodes)
      {
        foreach (XmlNode child in node.ChildNodes)
        {
          ToNodeMapWithoutXmlns(child, leafsMap);
        }
      }
    }
   
    /// <summary>
    /// Gets the path.
    /// </summary>
    /// <param name="node">The node.</param>
    /// <returns></returns>
    private static string GetPath(XmlNode node)
    {
      var path = new StringBuilder();
      for (; node != null; node = node.ParentNode)
      {
        path.Insert(0, node.LocalName).Insert(0, '/');
      }
      return path.ToString();
    }   
  }
}
