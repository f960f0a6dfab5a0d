/*
 * Loads database settings from Config\dbconf.xml under the application base directory into a
 * DBConfig. Type elements become DBType entries keyed by name in dbTypeDict. ClientDB,
 * ClientConfigDB and ServerDB elements name a Type through their value attribute, and they are
 * matched to it only after the whole file is read, so they may appear before or after the Type
 * they name. The singleton parses the file on first access to Instance, and Reload parses it again
 * and replaces the held DBConfig. A missing required attribute, or a value that names no Type,
 * makes loading throw.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CommonDao
{
    /// <summary>
    /// One named database definition: name is its key in dbTypeDict, and propertyDic holds the
    /// NHibernate properties. propertyDic stays null if the Type has no property child.
    /// </summary>
    public class DBType
    {
        public string name;
        public string database;
        public string type;

        public Dictionary<string, string> propertyDic;
    }

    /// <summary>
    /// Points from a ClientDB, ClientConfigDB or ServerDB element to a Type: value is the Type
    /// name, type is the resolved entry, and scope is the ServerDB Scope attribute, 0 when that
    /// attribute is absent.
    /// </summary>
    public class DBInfo
    {
        public DBType type;
        public int scope;
        public string value;
    }

    public class DBConfig
    {
        public DBInfo clientDBType;
        public DBInfo clientExpressDBType;
        public List<DBInfo> serverDBTypeList;

        /// <summary>
        /// Filled by ParseType while the file is read, then used to resolve every DBInfo.value.
        /// </summary>
        public Dictionary<string, DBType> dbTypeDict = new Dictionary<string, DBType>();
    }

    public class DbConfigUtil
    {
        //单例
        private static DbConfigUtil instance = null;
        private static Object lockObj = new Object();
        public static DbConfigUtil Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj) { if (instance == null) instance = new DbConfigUtil(); }
                }
                return instance;
            }
        }

        private DBConfig dbConfig = null;

        private DbConfigUtil()
        {
            this.dbConfig = LoadDBConfig();
        }

        public DBConfig DBConf
        {
            get { return this.dbConfig; }
        }

        private void ParseType(XmlNode node, DBConfig dbConf)
        {
            DBType dbType = new DBType();
            dbType.name = node.Attributes["name"].Value;
            dbType.type = node.Attributes["type"].Value;
            foreach (XmlNode node1 in node.ChildNodes)
            {
                XmlNode cNode = node1;
                if (cNode == null)
                {
                    continue;
                }
                if (cNode.Name == "Database")
                {
                    dbType.database = cNode.Attributes["value"].Value;
                }
                else if (cNode.Name == "property")
                {
                    string name = cNode.Attributes["name"].Value;
                    string value = cNode.InnerText;
                    if (dbType.propertyDic == null)
                        dbType.propertyDic = new Dictionary<string, string>();

                    // Children are read in document order, so Database must come before
                    // connection.connection_string. With base directory C:\app\ and Database
                    // data\x.db, the string becomes Data Source=C:\app\data\x.db;BinaryGUID=0.
                    // Without an earlier Database, only the base directory is used.
                    if (dbType.type == "sqlite3")
                    {
                        string str = System.AppDomain.CurrentDomain.BaseDirectory;
                        str += dbType.database;
                        if (name == "connection.connection_string")
                            value = "Data Source=" + str + ";BinaryGUID=0";
                    }

                    // A repeated property name within one Type throws ArgumentException.
                    dbType.propertyDic.Add(name, value);                  
                }
            }

            // Two Type elements with the same name throw ArgumentException here.
            dbConf.dbTypeDict.Add(dbType.name, dbType);
        }

        /// <summary>
        /// Returns null instead of throwing when the attribute, or the node's whole attribute
        /// collection, is missing.
        /// </summary>
        private string GetAttr(XmlNode node, string name)
        {
            try
            {
                return node.Attributes[name].Value;
            }
            catch
            {
                return null;
            }
        }

        private DBConfig LoadDBConfig()
        {
            DBConfig conf = new DBConfig();

            DBInfo clientDB = null;
            DBInfo clientExpressDB = null;

            List<DBInfo> serverDBTypeList = new List<DBInfo>();

            //服务器配置
            string path = System.AppDomain.CurrentDomain.BaseDirectory;
            path += "Config\\dbconf.xml";

            XmlDocument nodes = new XmlDocument();
            nodes.Load(path);
            // Only top-level nodes named DBConfig are scanned; any other root content is ignored.
            foreach (XmlNode node1 in nodes.ChildNodes)
            {
                XmlNode node = node1;
                if (node != null && node.Name == "DBConfig")
                {
                    //解析Node
                    foreach (XmlNode node2 in node.ChildNodes)
                    {
                        XmlNode cNode = node2;
                        if (cNode == null)
                        {
                            continue;
                        }
                        if (cNode.Name == "Type")
                        {
                            //解析Type
                            ParseType(cNode, conf);
                        }
                        else if (cNode.Name == "ClientDB")
                        {
                            // A later ClientDB element replaces an earlier one; ClientConfigDB
                            // behaves the same way.
                            clientDB = new DBInfo();
                            clientDB.value = cNode.Attributes["value"].Value;

                        }
                        else if (cNode.Name == "ClientConfigDB")
                        {
                            clientExpressDB = new DBInfo();
                            clientExpressDB.value = cNode.Attributes["value"].Value;
                        }
                        else if (cNode.Name == "ServerDB")
                        {
                            DBInfo servdb = new DBInfo();
                            servdb.value = cNode.Attributes["value"].Value;
                            string scope = GetAttr(cNode, "Scope");
                            // A non-numeric Scope throws FormatException from Convert.ToInt32.
                            if (scope != null) servdb.scope = Convert.ToInt32(scope);
                            serverDBTypeList.Add(servdb);
                        }
                    }
                }
            }

            //配置DB类型
            if (clientDB != null)
            {
                // The dictionary indexer throws KeyNotFoundException when value names no Type.
                clientDB.type = conf.dbTypeDict[clientDB.value];
                conf.clientDBType = clientDB;
            }

            if (clientExpressDB != null)
            {
                clientExpressDB.type = conf.dbTypeDict[clientExpressDB.value];
                conf.clientExpressDBType = clientExpressDB;
            }

            foreach (DBInfo info in serverDBTypeList)
            {
                DBInfo dbInfo = info;
                dbInfo.type = conf.dbTypeDict[dbInfo.value];
            }

            conf.serverDBTypeList = serverDBTypeList;

           
            return conf;
        }

        /// <summary>
        /// Builds the new DBConfig before swapping the reference, so a failed load keeps the old
        /// one. Factories that NHDaoUtil has already built keep their old settings until
        /// LoadFactory runs again.
        /// </summary>
        public void Reload()
        {
            this.dbConfig = this.LoadDBConfig();
        }
    }
}
