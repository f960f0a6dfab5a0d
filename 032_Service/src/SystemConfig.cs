/*
 * Loads Config/SystemCfg.xml from the application base directory once, when SystemConfig.Instance
 * is first read, and keeps its contents in memory. Under the SystemConfig root element, the
 * ICEClient, ICEServer and AppSetting sections go to their own parsers. These fill the ICE client
 * and server info objects and a name-to-value map of app settings. Other elements are ignored, and
 * element names match case-sensitively.
 */
namespace Service
{
	using System;
	using System.Data.Common;
	using System.Collections.Generic;
	using System.Xml;

	public class ICEClientInfo
	{
		public List<KeyValuePair<String, String>> paramInfo = new List<KeyValuePair<String, String>>();
		public List<KeyValuePair<String, String>> objectInfo = new List<KeyValuePair<string, string>>();
		public List<string> serverAddr = new List<string>();
		public string serverPort;
	}

	public class EndpointsInfo
	{
		public string name;
		public string port;
		public string protocol;
		public string ip;
		public string other;
	}

	public class ICEServerInfo
	{
		public List<KeyValuePair<String, String>> paramInfo = new List<KeyValuePair<String, String>>();

		public EndpointsInfo endPoints;
	}


	public class SystemConfig
	{
		Dictionary<String, String> appSetMap = new Dictionary<string, string>();
		static SystemConfig instance = null;
		static object lockObj = new object();
		private SystemConfig()
		{
			LoadConfig();
		}
		public static SystemConfig Instance
		{
			get
			{
				if (instance == null)
				{
					lock (lockObj)
					{
						// If LoadConfig throws, instance stays null and the next read tries to
						// load the file again.
						if (instance == null)
							instance = new SystemConfig();
					}
				}
				return instance;
			}
		}

		ICEServerInfo iceServerInfo = new ICEServerInfo();
		ICEClientInfo iceClientInfo = new ICEClientInfo();
		public ICEServerInfo GetICEServerInfo()
		{
			return iceServerInfo;
		}

		public ICEClientInfo GetICEClientInfo()
		{
			return iceClientInfo;
		}
		public string GetAppSetting(string name)
		{
			// Returns null for an unknown name; names must match exactly.
			if (!appSetMap.ContainsKey(name))
				return null;
			return appSetMap[name];
		}

		private KeyValuePair<string, string> ParseNameValue(XmlNode node)
		{
			// Both the name and value attributes are required. If one is missing, the indexer
			// gives null and the .Value access throws NullReferenceException.
			KeyValuePair<string, string> val = new KeyValuePair<string, string>(node.Attributes["name"].Value, node.Attributes["value"].Value);
			return val;
		}

		private string GetAttributes(XmlNode node, string name, string defaulV)
		{
			// Used for optional attributes: a missing attribute throws inside the try, and the
			// default is returned instead.
			try
			{
				return node.Attributes[name].Value;
			}
			catch
			{
				return defaulV;
			}
		}
		private EndpointsInfo ParseEndpoints(XmlNode node)
		{
			EndpointsInfo info = new EndpointsInfo();
			// Name, Port, Protocol and IP are required; only Other falls back to an empty string.
			info.name = node.Attributes["Name"].Value;
			info.port = node.Attributes["Port"].Value;
			info.protocol = node.Attributes["Protocol"].Value;
			info.ip = node.Attributes["IP"].Value;
			info.other = GetAttributes(node, "Other", "");
			return info;
		}

		private void ParseICEServer(XmlNode node)
		{
			foreach (Object obj in node.ChildNodes)
			{
				XmlNode node1 = obj as XmlNode;
				if (node1 == null)
					continue;
				if (node1.Name == "Param")
				{
					KeyValuePair<string, string> keyvalue = ParseNameValue(node1);
					iceServerInfo.paramInfo.Add(keyvalue);
				}
				else if (node1.Name == "Endpoints")
				{
					// Only one endpoint is kept; a later Endpoints element replaces an earlier
					// one.
					iceServerInfo.endPoints = ParseEndpoints(node1);
				}
			}
		}
		private void ParseICEClient(XmlNode node)
		{
			foreach (Object obj in node.ChildNodes)
			{
				XmlNode node1 = obj as XmlNode;
				if (node1 == null)
					continue;
				if (node1.Name == "Param")
				{
					KeyValuePair<string, string> keyvalue = ParseNameValue(node1);
					iceClientInfo.paramInfo.Add(keyvalue);
				}
				else if (node1.Name == "Object")
				{
					KeyValuePair<string, string> keyvalue = ParseNameValue(node1);
					iceClientInfo.objectInfo.Add(keyvalue);
				}
				else if (node1.Name == "ServerAddr")
				{
					// Every ServerAddr element adds an address, while a later ServerPort replaces
					// an earlier one.
					string value = node1.Attributes["value"].Value;
					iceClientInfo.serverAddr.Add(value);
				}
				else if (node1.Name == "ServerPort")
				{
					iceClientInfo.serverPort = node1.Attributes["value"].Value;
				}
			}
		}

		private void ParseAppSetting(XmlNode node)
		{
			foreach (Object obj in node.ChildNodes)
			{
				XmlNode node1 = obj as XmlNode;
				if (node1 == null)
					continue;
				if (node1.Name == "Param")
				{
					KeyValuePair<string, string> keyvalue = ParseNameValue(node1);
					// A repeated Param name makes Dictionary.Add throw ArgumentException, which
					// stops loading of the whole file.
					appSetMap.Add(keyvalue.Key, keyvalue.Value);
				}
			}
		}

		private void LoadConfig()
		{
			String path = AppDomain.CurrentDomain.BaseDirectory;
			path += "Config/SystemCfg.xml";
			XmlDocument doc = new XmlDocument();
			// With no resolver, external DTDs and entities referenced from the file are not
			// fetched.
			doc.XmlResolver = null;
			doc.Load(path);
			// The document level can also hold the XML declaration and comments; only the element
			// named SystemConfig is processed.
			foreach (Object obj in doc.ChildNodes)
			{
				XmlNode node = obj as XmlNode;
				if (node == null)
					continue;
				if (node.Name == "SystemConfig")
				{
					foreach (Object node1obj in node.ChildNodes)
					{
						XmlNode node1 = node1obj as XmlNode;
						if (node1 == null)
							continue;
						if (node1.Name == "ICEClient")
							ParseICEClient(node1);
						else if (node1.Name == "ICEServer")
							ParseICEServer(node1);
						else if (node1.Name == "AppSetting")
							ParseAppSetting(node1);
					}
				}
			}
		}
	}
}
