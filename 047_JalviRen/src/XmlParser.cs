/*
 * Loads an XML file once at construction and answers element-path queries against it as trimmed
 * text values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace JalviRen
{
    /// <summary>
    /// Reads update.xml: getConfig("package", "before", "app") gives the text of every package/before/app element.
    /// </summary>
    class XmlParser
    {
        private XmlDocument doc = new XmlDocument();

        public XmlParser(String path)
        {
            if (!File.Exists(path))
            {
                // A missing file fails early with its own exception; a malformed one makes
                // doc.Load throw XmlException.
                throw new XmlParserException(XmlParserException.FILE_NOT_FOUND_ERROR, path);
            }
            doc.Load(path);
        }

        public List<String> getConfig(params String[] path)
        {
            List<String> values = new List<String>();
            // The parts are joined into an XPath relative to the document node, so the first part
            // must be the root element; no match gives an empty list.
            foreach (XmlNode node in doc.SelectNodes(String.Join("/", path)))
            {
                values.Add(node.InnerText.Trim());
            }
            return values;
        }
    }
}
