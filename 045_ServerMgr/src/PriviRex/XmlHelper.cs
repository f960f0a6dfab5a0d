/*
 * Static helpers for small XML files and documents: read or write one value in a file under the
 * application base directory, convert JSON to an XmlDocument, and read or build module elements.
 * GetXmlNodeValue and SetXmlNodeValue share one lookup: the first element with the given tag, then
 * its child element of the given name, or an attribute when the element has no children. Both load
 * the file fresh on every call, so each read sees the last saved write. GetXmlNodes and AddXmlLine
 * map between XML and Module objects, using different element and attribute names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace PriviRex
{
    public class XmlHelper
    {
        /// <summary>
        /// 获取XML指定节点的值
        /// </summary>
        /// <param name="xmlPath">xml路径</param>
        /// <param name="NodeName">节点名称</param>
        /// <param name="AttributeName">属性名称</param>
        /// <returns></returns>
        public static string GetXmlNodeValue(string xmlPath, string NodeName, string AttributeName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Turns off resolution of external resources such as DTDs while loading.
                xmlDoc.XmlResolver = null;
                //要读取的XML文档名称     
                xmlDoc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xmlPath));
                // The file path is relative to the application base directory; only the first
                // element with this tag is used and later ones are ignored.
                XmlNodeList xmlNodes = xmlDoc.GetElementsByTagName(NodeName);
                if (xmlNodes != null && xmlNodes.Count > 0)
                {
                    XmlNode xmlNode = xmlNodes[0];
                    // Any child, including a text node, sends the search to child elements; the
                    // attribute branch runs only for an empty element such as <Info
                    // CurrentVesion="5"/>.
                    if (xmlNode.ChildNodes != null && xmlNode.ChildNodes.Count>0)
                    {
                        for (int j = 0; j < xmlNode.ChildNodes.Count; j++)
                        {
                            string s = string.Empty;
                            if (xmlNode.ChildNodes[j].Name == AttributeName)
                            { 
                                return xmlNode.ChildNodes[j].InnerText.ToString().Trim();
                            }
                        }
                    }
                    else {
                        XmlAttribute xmlAttribute = xmlNode.Attributes[AttributeName];
                        if (xmlAttribute != null)
                        {
                            return xmlAttribute.InnerText.ToString().Trim();
                        }
                    }
                          
                }
                else {
                    return "";
                }
                             
            }
            catch 
            {
                // Any error, including a missing file or malformed XML, yields an empty string,
                // the same as a missing value, so callers cannot tell them apart.
                return "";
            }
            // Reached when the element exists but neither a matching child nor a matching
            // attribute does.
            return "";
        }
        /// <summary>
        /// 设置XML指定节点的值
        /// </summary>
        /// <param name="xmlPath">xml路径</param>
        /// <param name="NodeName">节点名称</param>
        /// <param name="AttributeName">属性名称</param>
        /// <param name="svalue">要设置的值</param>
        /// <returns></returns>
        public static bool SetXmlNodeValue(string xmlPath, string NodeName, string AttributeName, string svalue)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                //要修改的XML文档名称     
                xmlDoc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xmlPath));
                XmlNodeList xmlNodes = xmlDoc.GetElementsByTagName(NodeName);
                if (xmlNodes != null && xmlNodes.Count > 0)
                {
                    XmlNode xmlNode = xmlNodes[0];
                    if (xmlNode.ChildNodes != null && xmlNode.ChildNodes.Count>0)
                    {
                        for (int j = 0; j < xmlNode.ChildNodes.Count; j++)
                        {
                            string s = string.Empty;
                            if (xmlNode.ChildNodes[j].Name == AttributeName)
                            {
                                // Only the first matching child is changed, then the whole
                                // document is saved back to the same file.
                                xmlNode.ChildNodes[j].InnerText = svalue;
                                xmlDoc.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xmlPath));
                                return true;
                            }
                        }
                    }
                    else {
                        // A missing attribute throws here and is caught, giving false; no
                        // attribute is created.
                        xmlNode.Attributes[AttributeName].InnerText = svalue;
                        xmlDoc.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xmlPath));
                        return true;
                    }                    
                }
                // The tag is absent, or the element has children but none with the requested name.
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将Json串转成XML对象
        /// </summary>
        /// <param name="sb"></param>
        /// <returns></returns>
        public static XmlDocument JsontoXml(string sb)
        {
            string jsondata = sb.ToString();
            //将JSON数据转为Xml数据
            string strXmlData = string.Empty;
            // Json.NET's DeserializeXmlNode without a root name needs a JSON object with a single
            // top-level property, which becomes the document element; a malformed string throws
            // out of this method, since nothing here catches it.
            strXmlData = JsonConvert.DeserializeXmlNode(jsondata.ToString()).OuterXml;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(strXmlData);
            return xmlDoc;
        }

        /// <summary>
        /// 获取XML节点的值
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public static string GetXmlNode(XmlDocument xml, string nodeName)
        {
            // nodeName is an XPath expression evaluated from the document node; InnerXml returns
            // child markup too, not just text.
            XmlNode xn = xml.SelectSingleNode(nodeName);
            if (xn == null) return "";
            return xn.InnerXml.ToString();
        }
        /// <summary>
        /// 获取XML节点的值
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public static List<Module> GetXmlNodes(XmlDocument xml, string nodeName)
        {
            List<Module> list = new List<Module>();
            // One Module per matching node, in document order.
            XmlNodeList xns = xml.SelectNodes(nodeName);
            if (xns != null && xns.Count > 0)
            {
                for (int i = 0; i < xns.Count; i++)
                {
                    XmlNode xn = xns[i];
                    Module m = new Module();
                    if (xn.ChildNodes != null && xn.ChildNodes.Count > 0)
                    {
                        // Only className, name, remark and dllName children are read; other
                        // children are ignored, missing ones leave the field unset, and a node
                        // without children still adds an empty Module.
                        foreach (XmlNode n in xn.ChildNodes)
                        {
                            if (n.Name == "className")
                            {
                                m.className = n.InnerText.ToString().Trim();
                            }
                            else if (n.Name == "name")
                            {
                                m.name = n.InnerText.ToString().Trim();
                            }
                            else if (n.Name == "remark")
                            {
                                m.remark = n.InnerText.ToString().Trim();
                            }
                            else if (n.Name == "dllName")
                            {
                                m.dllName = n.InnerText.ToString().Trim();
                            }
                        }
                    }
                    list.Add(m);
                }
            }
          return list;
        }

        /// <summary>
        /// 生成数据行节点
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="root"></param>
        /// <param name="module"></param>
        public static void AddXmlLine(XmlDocument xmlDoc, XmlNode root, Module module)
        {
            // Writes Name, DllName and ClassName as attributes, unlike the child elements
            // GetXmlNodes reads; remark is not written.
            XmlElement xe1 = xmlDoc.CreateElement("Module");  
            xe1.SetAttribute("Name", module.name);
            xe1.SetAttribute("DllName", module.dllName);
            xe1.SetAttribute("ClassName", module.className);      
            root.AppendChild(xe1);
        }
    }
}
