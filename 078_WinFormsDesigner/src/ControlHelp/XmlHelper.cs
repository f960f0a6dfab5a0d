/*
 * Reads settings and paper definitions from XML files in the application's base directory.
 * GetXmlNodeValue loads a file, finds the first element with a given tag and returns either a
 * matching child's text or an attribute value. GetXmlNode works on an already loaded document.
 * GetXmlNodes reads TemplatePapers.xml and turns each child of root/<nodeName> into a PaperModel.
 * The constants name that file and its root, delivery-sheet and express-sheet sections.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace WinFormsDesigner.ControlHelp
{
    public class XmlHelper
    {
        public const string xmlPath = "TemplatePapers.xml"; //文件名

        public const string senderNode = "SendPaper";           //发货单节点

        public const string expressNode = "ExpressPaper";       //快递单节点

        public const string rootNode = "root";

        /// <summary>  
        /// 读取XmlNode子节点中属性的值  
        /// xmlpath：xml路径  
        /// NodeName:节点名称  
        /// AttributeName：此节点下需要取值的子节点的节点名称  
        /// </summary>  
        public static string GetXmlNodeValue(string xmlPath,string NodeName,string AttributeName)
        {
            // Any load or parse failure is caught and reported as "", the same result as a missing
            // element or value, so callers cannot tell the two apart.
            try
            {                
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xmlPath));
                XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName(NodeName);
                if (xmlNodeList != null && xmlNodeList.Count > 0)
                {
                    XmlNode xmlNode = xmlNodeList[0];
                    // Any child node, including plain text, sends the search to the child branch,
                    // and attributes are then ignored. Example:
                    // <SendPaper><Width>100</Width></SendPaper> with Width returns "100", while
                    // <SendPaper Width="100"/> reaches the attribute branch and returns the same.
                    if (xmlNode.ChildNodes != null && xmlNode.ChildNodes.Count > 0)
                    {
                        for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                        {
                            if (xmlNode.ChildNodes[i].Name == AttributeName)
                            {
                                // The first child whose name matches wins, and its text is
                                // trimmed.
                                return xmlNode.ChildNodes[i].InnerText.ToString().Trim();
                            }
                        }
                    }
                    else
                    {
                        XmlAttribute xa = xmlNode.Attributes[AttributeName];
                        if (xa != null)
                        {
                            return xa.InnerText.ToString().Trim();
                        }
                    }
                }
                else
                    return "";
            }
            catch
            {
                return "";
            }
            return "";
        }


        /// <summary>
        /// 得到node所有节点下的XML字符串
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public static string GetXmlNode(XmlDocument xml, string nodeName)
        {
            // SelectSingleNode treats nodeName as XPath evaluated from the document node, so a
            // bare name matches only the document element; deeper nodes need a path such as
            // "root/SendPaper".
            XmlNode xmlNode = xml.SelectSingleNode(nodeName);
            if (xmlNode == null) 
                return "";
            return xmlNode.InnerXml.ToString();
        }


        /// <summary>
        /// 得到node下的节点集合
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public static List<PaperModel> GetXmlNodes(string nodeName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            var path = AppDomain.CurrentDomain.BaseDirectory + xmlPath;
            // Load errors are not caught here and propagate to the caller.
            xmlDocument.Load(path);
            //获取根结节
            List<PaperModel> models = new List<PaperModel>();
            XmlNode root = xmlDocument.SelectSingleNode(rootNode);
            // The section must sit directly under root. Each child needs Name, Height, Width and
            // value attributes, all kept as trimmed strings, and a child missing one of them makes
            // the indexer return null and the next access throw.
            XmlNode xmlnode = root.SelectSingleNode(nodeName);
            if (xmlnode.ChildNodes != null && xmlnode.ChildNodes.Count > 0)
            {
                PaperModel paper;
                foreach (XmlNode node in xmlnode.ChildNodes)
                {
                    paper = new PaperModel();
                    paper.Name = node.Attributes["Name"].InnerText.ToString().Trim();
                    paper.Height = node.Attributes["Height"].InnerText.ToString().Trim();
                    paper.Width = node.Attributes["Width"].InnerText.ToString().Trim();
                    paper.value = node.Attributes["value"].InnerText.ToString().Trim();
                    models.Add(paper);
                }
            }
            return models;
        }
    }
}
