/*
 * Loads database connection settings once from an XML file next to the application and hands them
 * out through a lazily created shared instance. The private constructor calls LoadDBConfig, which
 * finds the DBConfig root, maps its web, server and target children to the three DBInfo slots, and
 * lets ParseDatabase fill each one from its child elements. The first read of Instance therefore
 * triggers the file read, and every later read returns the same parsed settings.
 */
using System;
using System.Xml;

namespace DBTool
{
    public class DBInfo
    {
        public string server;
        public string database;
        public string user;
        public string password;
        public string port;
    }

    public class DBConfig
    {
        public DBInfo webDB;
        public DBInfo serverDB;
        public DBInfo targetServerDB;
    }
  
  public  class DbConfigUtil
    {
        /// <summary>
        /// Created on the first read of Instance. The second null check inside the lock stops two
        /// threads that both saw null from each building a copy and reading the file twice.
        /// </summary>
        private static DbConfigUtil instance = null;
        private static object lockObj = new object();
        public static DbConfigUtil Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null) instance = new DbConfigUtil();
                    }

                }
                return instance;
            }
        }

        /// <summary>
        /// Filled by the constructor. DBConf returns this same object, so every caller shares it,
        /// and its public fields can be changed by any of them.
        /// </summary>
        private DBConfig dbConfig = new DBConfig();
        private DbConfigUtil()
        {
            //读取DB配置
            LoadDBConfig();
        }

        public DBConfig DBConf
        {
            get
            {
                return dbConfig;
            }
        }

        /// <summary>
        /// Copies each child element's inner text into the DBInfo field of the same name. Unknown
        /// names are skipped, and if a name repeats, the last value wins.
        /// </summary>
        private void ParseDatabase(XmlNode node, DBInfo dbInfo)
        {
            foreach (Object child in node.ChildNodes)
            {
                XmlNode childNode = child as XmlNode;
                if (childNode == null)
                {
                    continue;
                }

                string value = childNode.InnerText;
                if (childNode.Name == "server")
                {
                    dbInfo.server = value;
                }
                else if (childNode.Name == "database")
                {
                    dbInfo.database = value ;
                }
                else if (childNode.Name == "user")
                {
                    dbInfo.user = value;
                }
                else if (childNode.Name == "password")
                {
                    dbInfo.password = value;
                }
                else if (childNode.Name == "port")
                {
                    dbInfo.port = value;
                }
            }
        }

        /// <summary>
        /// A missing or malformed file makes Load throw. The exception leaves the constructor, so
        /// the Instance getter throws too.
        /// </summary>
        private void LoadDBConfig()
        {
            string configPath = AppDomain.CurrentDomain.BaseDirectory;
            configPath += "UpgradeConf.xml";
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched
            // while it loads.
            doc.XmlResolver = null;
            doc.Load(configPath);

            foreach (Object o in doc.ChildNodes)
            {
                XmlNode parent = o as XmlNode;
                if (parent != null && parent.Name == "DBConfig")
                {
                    foreach (Object o2 in parent.ChildNodes)
                    {
                        XmlNode xnode = o2 as XmlNode;
                        if (xnode == null)
                        {
                            continue;
                        }
                        // A DBInfo is built for every child, but only web, server and target are
                        // stored; any other is parsed and then dropped. A section that is absent
                        // leaves its DBConfig field null, and a later connection attempt for it
                        // gets no settings.
                        DBInfo dbInfo = new DBInfo();

                        string sname = xnode.Name;
                        if (sname == "web")
                        {
                            dbConfig.webDB = dbInfo;
                        }
                        else if (sname == "server")
                        {
                            dbConfig.serverDB = dbInfo;
                        }else if(sname == "target"){
                            dbConfig.targetServerDB = dbInfo;
                        }

                        ParseDatabase(xnode, dbInfo);
                    }
                }
            }
        }
    }
}
