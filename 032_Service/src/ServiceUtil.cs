/*
 * Holds process-wide helpers on one singleton ServiceUtil: the identity of the current boss and
 * employee, app settings, localized strings and a small local XML config file. IsRunAsService
 * picks the identity source. In service mode it is an Environment stored per thread under the
 * named slot "ServerEnv"; otherwise it is UserLoginInfoHelper. Localized strings are read once,
 * from the XML file named by the "Language" setting, when the singleton is built, and later
 * lookups format them with string.Format. Settings are read through SystemConfig, while
 * localConfig.xml is reloaded from disk on each get or set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Runtime.Remoting;
using PriteLio;
using System.Threading;
using System.Text;
using System.Data.SQLite;
using PriteLio.Enums;

namespace Service
{
    public class ServiceUtil
    {
        public static readonly string ParameterFlag = "@";
        private bool _isRunAsService = false;

        /// <summary>
        /// Filled only by AddEmployeeName and read only by EmployeeName in service mode.
        /// </summary>
        private Dictionary<long, string> employeeNameMap = new Dictionary<long, string>();

        public static ServiceUtil Instance
        {
            get
            {
                // Double-checked creation: the outer test avoids the lock once the instance
                // exists, and the inner test stops two threads that both saw null from building
                // two instances.
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new ServiceUtil();
                    }
                }

                return instance;
            }
        }

        private ServiceUtil() 
        {
            try
            {
                // Any failure, such as a missing setting or language file, is swallowed.
                // languageMap then stays empty or partly filled, and GetString returns unknown
                // keys unchanged.
                LoadLanguage();
            }
            catch 
            {
            }
        }

        private static ServiceUtil instance = null;
        private static object lockObj = new object();

        private bool _isUIShow;
        public bool IsUIShow
        {
            get {
                return _isUIShow;
            }
            set { _isUIShow = value; }
        }

        /// <summary>
        /// Created empty on first read; assigning null makes the next read create a fresh empty
        /// list.
        /// </summary>
        private List<long> _ShowStoreId = null;
        public List<long> ShowStoreId
        {
            get
            {
                if (_ShowStoreId == null)
                    _ShowStoreId = new List<long>();
                return _ShowStoreId;
            }
            set
            {
                _ShowStoreId = value;
            }
        }

        public bool IsRunAsService
        {
            get { return _isRunAsService; }
            set { _isRunAsService = value; }
        }

        public long BossID
        {
            get 
            {
                // Service mode reads the per-thread Environment, so the calling thread must have
                // set ServerEnv first or OperException is thrown.
                if (_isRunAsService)
                    return ServerEnv.BossID;
                return UserLoginInfoHelper.GetBossId();
            }
        }

        public long EmployeeID
        {
            get 
            {
                if (_isRunAsService)
                    return ServerEnv.EmployeeID;
                return UserLoginInfoHelper.GetEmployeeID();
            }
        }

        public string EmployeeName
        {
            get
            {
                if (_isRunAsService)
                {
                    // Uses the current thread's employee id and returns null when AddEmployeeName
                    // has not supplied a name for it.
                    long id = ServerEnv.EmployeeID;
                    if (employeeNameMap.ContainsKey(id))
                        return employeeNameMap[id];
                    return null;
                }
                return UserLoginInfoHelper.GetEmployeeName();
            }
        }

        public bool IsBossLogin
        {
            get {
                // Service mode never counts as a boss login, whatever the thread's Environment
                // holds.
                if (_isRunAsService)
                    return false;
                return UserLoginInfoHelper.IsBossLogin();
            }
        }

        public long BossRoleID
        {
            get { return 2L; }
        }

        /// <summary>
        /// Inserts a new id or overwrites a changed name; the same name again leaves the map
        /// untouched.
        /// </summary>
        public void AddEmployeeName(long id, string name)
        {
            if (employeeNameMap.ContainsKey(id))
            {
                if (employeeNameMap[id] != name)
                {
                    employeeNameMap[id] = name;
                }
            }
            else
                employeeNameMap.Add(id, name);
        }

        string _appVersion = string.Empty;
        public string APPVersion
        {
            get { return _appVersion; }
            set { _appVersion = value; }
        }

        string version = string.Empty;
        public string UIVersion
        {
            get { return version; }
            set
            {
                // Every assignment also rewrites localversion.info, even when the value is
                // unchanged.
                version = value;

                SaveVersion(version);
            }
        }

        public string ServerVersion
        {
            get { return "1.0.0"; }
        }

        /// <summary>
        /// File.Open with a bare file name resolves against the process's current directory, not
        /// BaseDirectory. FileMode.Create truncates earlier content, so the file holds only the
        /// latest version, encoded with the system default encoding.
        /// </summary>
        private void SaveVersion(string v)
        {
            FileStream fs = null;
            try
            {
                fs = File.Open("localversion.info", FileMode.Create);
                byte[] bytes = Encoding.Default.GetBytes(v);
                fs.Write(bytes, 0, bytes.Length);
            }
            catch (Exception exception)
            {
                // Open or write errors are logged and not rethrown, so setting UIVersion does not
                // fail on a write error.
                Log.Instance.LogException(exception);
            }

            // Closed after the try, so the handle is released even when the write failed.
            if (fs != null)
            {
                fs.Close();
            }
        }

        public EnumDeploymentType DeploymentType
        {
            get
            {
                // Fixed to Local; no other deployment type is reported.
                return EnumDeploymentType.Local;
            }
        }

        public Environment ServerEnv
        {
            get
            {
                // The slot name is process-wide, but the value stored in it belongs to each
                // thread. An Environment set on one thread is not visible to other threads,
                // including ones started later by ThreadInvoke.
                LocalDataStoreSlot slot1 = Thread.GetNamedDataSlot("ServerEnv");
                if (slot1 == null)
                {
                    throw new OperException("EnvironmentNotInit");
                }
                else
                {
                    Object threadValue = Thread.GetData(slot1);
                    if (threadValue == null)
                    {
                        // Thrown when this thread never assigned ServerEnv.
                        throw new OperException("EnvironmentNotInit");
                    }
                    else
                    {
                        return (Environment)(threadValue);
                    }
                }
            }
            set
            {
                // Null is rejected, so a null slot value always means the thread has not set an
                // Environment.
                if (value == null)
                {
                    throw new OperException("EnvironmentNotInit");
                }
                else
                {
                    LocalDataStoreSlot slot1 = Thread.GetNamedDataSlot("ServerEnv");
                    if (slot1 == null)
                        slot1 = Thread.AllocateNamedDataSlot("ServerEnv");

                    Thread.SetData(slot1, value);
                }
            }
        }

        public string ServiceXMLPath
        {
            get
            {
                // Built from BaseDirectory on each read; the file is not checked for existence
                // here.
                String currentPath = AppDomain.CurrentDomain.BaseDirectory;
                currentPath += "service.xml";

                return currentPath;
            }
        }

        string _serverID = null;
        public string ServerID
        {
            get
            {
                // Cached after the first non-null read. While the setting is missing, the lookup
                // and the debug log repeat on every access.
                if (_serverID == null)
                {
                    _serverID = GetAppSetting("ServerID");
                    Log.Instance.DebugLog("ServerID={0}", _serverID);
                }

                return _serverID;
            }
        }

        Dictionary<string, Assembly> objectMap = new Dictionary<string, Assembly>();
        /// <summary>
        /// Assemblies are cached by the name passed in, a path relative to BaseDirectory. A failed
        /// load throws from LoadFrom and caches nothing, so the next call retries.
        /// </summary>
        public Assembly GetAssembly(string name)
        {
            if (objectMap.ContainsKey(name))
                return objectMap[name];

            String currentPath = AppDomain.CurrentDomain.BaseDirectory;
            currentPath += name;

            Assembly ass = Assembly.LoadFrom(currentPath);

            objectMap.Add(name, ass);

            return ass;
        }

        public string GetAppSetting(String name)
        {
            return SystemConfig.Instance.GetAppSetting(name);
        }

        /// <summary>
        /// Falls back to defaultValue when the setting is missing, is not an integer, or the lookup
        /// throws; only the last case is logged. For example "30" gives 30, while "30s" or no
        /// setting gives defaultValue.
        /// </summary>
        public int GetAppSettingIntValue(string name, int defaultValue)
        {
            int value;
            try
            {
                string keyValue = GetAppSetting(name);
                if (keyValue == null || Int32.TryParse(keyValue, out value) == false)
                {
                    value = defaultValue;
                }
            }
            catch (Exception ex)
            {
                value = defaultValue;
                Log.Instance.LogException(ex);
            }

            return value;
        }

        //语言
        Dictionary<string, LanguageDescInfo> languageMap = new Dictionary<string, LanguageDescInfo>();

        /// <summary>
        /// Unknown keys come back unformatted as the key itself. Known keys have their value
        /// formatted with descList, so a value "Saved {0}" with ["a.txt"] gives "Saved a.txt".
        /// </summary>
        public string GetString(string name, params object[] descList)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            if (!languageMap.ContainsKey(name))
                return name;

            return ConvertMsg(languageMap[name].value, descList);
        }

        /// <summary>
        /// Same lookup as GetString, but returns null for an empty or unknown key, so callers can
        /// detect a missing entry.
        /// </summary>
        internal string GetStringNull(string name, params object[] descList)
        {
            if (string.IsNullOrEmpty(name))
                return null;

            if (!languageMap.ContainsKey(name))
                return null;

            return ConvertMsg(languageMap[name].value, descList);
        }

        /// <summary>
        /// Unlike GetString, an unknown key is itself used as the format string, so a literal
        /// message with placeholders still gets its arguments. title is empty unless the entry is
        /// known.
        /// </summary>
        public string GetDescString(string name, object[] descList, out string title)
        {
            if (string.IsNullOrEmpty(name))
            {
                title = string.Empty;
                return string.Empty;
            }

            if (!languageMap.ContainsKey(name))
            {
                title = string.Empty;
                return ConvertMsg(name, descList);
            }

            LanguageDescInfo desc = languageMap[name];
            title = desc.title;
            return ConvertMsg(desc.value, descList);
        }

        /// <summary>
        /// string.Format throws FormatException when the text refers to more arguments than
        /// descList holds, and the exception reaches the caller of GetString or GetDescString.
        /// </summary>
        string ConvertMsg(string type, object[] descList)
        {
            return string.Format(type, descList);
        }

        /// <summary>
        /// Returns "" when the attribute is absent, and null only if reading it throws.
        /// </summary>
        string GetAttributes(XmlNode node, string name)
        {
            try
            {
                if (node.Attributes != null && node.Attributes[name] != null)
                {
                    return node.Attributes[name].Value;
                }

                return "";
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Expects a root element named culture whose string children carry name and value
        /// attributes, with title optional. A missing name or value throws, which the constructor
        /// swallows, keeping the entries loaded before it.
        /// </summary>
        private void LoadLanguage()
        {
            string path = GetAppSetting("Language");
            string bath = AppDomain.CurrentDomain.BaseDirectory;//也带"\\" 
            // Joined by plain concatenation, so the setting is taken as a path relative to
            // BaseDirectory.
            bath += path;

            XmlDocument doc = new XmlDocument();
            doc.Load(bath);

            foreach (var node in doc.ChildNodes)
            {
                XmlNode xml = node as XmlNode;
                if (xml != null && xml.Name == "culture")
                {
                    foreach (var secondNode in xml.ChildNodes)
                    {
                        XmlNode secondXml = secondNode as XmlNode;
                        if (secondXml != null && secondXml.Name == "string")
                        {
                            LanguageDescInfo info = new LanguageDescInfo();
                            info.name = secondXml.Attributes["name"].Value;
                            info.value = secondXml.Attributes["value"].Value;
                            info.title = GetAttributes(secondXml, "title");

                            // The first definition of a key wins; later duplicates are only logged
                            // together with the file setting.
                            if (languageMap.ContainsKey(info.name))
                                Log.Instance.ErrorLog("repeat key:{0}, {1}", info.name, path);
                            else
                                languageMap.Add(info.name, info);
                        }
                    }
                }
            }
        }
        #region 获取修改本地配置文件

        /// <summary>
        /// Fixed path computed when the singleton is built.
        /// </summary>
        string LocalConfigPath = AppDomain.CurrentDomain.BaseDirectory + "Config/localConfig.xml";
        /// <summary>
        /// Looks up the child of the Config root with SelectSingleNode, so name is treated as an
        /// XPath expression. Any error, including a corrupt file, yields defaultValue.
        /// </summary>
        public string GetLocalConfig(string name, string defaultValue)
        {
            try
            {
                XmlDocument doc = getLocalConfigDoc();
                XmlNode config = doc.SelectSingleNode("Config");
                XmlNode node = config.SelectSingleNode(name);
                if (node != null)
                {
                    return node.InnerText;
                }
                return defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Updates or appends the child element and saves the whole document. Every failure, such
        /// as an unwritable file, is silently ignored, so callers cannot tell whether the value was
        /// stored.
        /// </summary>
        public void SetLocalConfig(string name, string value)
        {
            try
            {
                XmlDocument doc = getLocalConfigDoc();
                XmlNode config = doc.SelectSingleNode("Config");
                XmlNode node = config.SelectSingleNode(name);
                if (node != null)
                {
                    node.InnerText = value;
                }
                else
                {
                    XmlElement ele = doc.CreateElement(name);
                    config.AppendChild(ele);
                    ele.InnerText = value;
                }
                doc.Save(LocalConfigPath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A load error is ignored only when the file does not exist. A missing Config root is then
        /// created and saved at once, so even a first read creates the file.
        /// </summary>
        private XmlDocument getLocalConfigDoc()
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(LocalConfigPath);
            }
            catch
            {
                if (File.Exists(LocalConfigPath))
                    throw;
            }
            // If the file exists with a different root element, appending a second root throws,
            // and callers fall back as described for Get and Set.
            XmlNode config = doc.SelectSingleNode("Config");
            if (config == null)
            {
                XmlElement ele = doc.CreateElement("Config");
                doc.AppendChild(ele);
                doc.Save(LocalConfigPath);
            }
            return doc;
        }

        #endregion

        #region 线程Invoke
        public delegate void SimpleCallFunc();

        /// <summary>
        /// Hands func to a new MyThread and starts it. The calling thread's ServerEnv value is not
        /// carried over by this code, so in service mode func must set it before using the identity
        /// properties.
        /// </summary>
        public static void ThreadInvoke(SimpleCallFunc func)
        {
            MyThread thread = new MyThread(new ThreadStart(func));
            thread.Start();
        }

        #endregion

        private StringCache sCache = new StringCache();
        public StringCache SessionCache {
            get { return sCache; }
        }
    }
}
