/*
 * Loads module definitions from an XML file once per process and answers lookups of them by
 * section and name. ModuleConfig is a lazily created singleton. Its private constructor reads
 * Config/ModuleCfg.xml under the application base directory and never reloads it. Each Module
 * element goes into one of six name-keyed maps in ModuleConfigInfo, chosen by its parent section.
 * The Get methods are read-only lookups over those maps: the single-name lookups throw
 * OperException with type "ServiceObjectNotFind" for an absent name, and the two list variants
 * copy a whole map's values into a new list.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Service
{
    /// <summary>
    /// One configured module: name, dllName and className come from the XML attributes of its
    /// Module element, and the remaining reference fields start out null.
    /// </summary>
    public class ServiceModule
    {
        public string name;
        public string dllName;
        public string className;
        /// <summary>
        /// ParseModule leaves iService, iProxy, uiObject and clientProxy null, so readers see null
        /// until something assigns them.
        /// </summary>
        public IService iService;
        public IService iProxy;
        public object uiObject;
        public IService clientProxy;
        public object lockObj;

        public ServiceModule()
        {
            // Each module gets its own fresh object, so lock statements on different modules use
            // separate monitors.
            lockObj = new object( );
        }
    }

    /// <summary>
    /// Six independent maps, one per XML section, keyed by the Name attribute; a name may repeat
    /// across maps but not within one, because Parse uses Dictionary.Add.
    /// </summary>
    class ModuleConfigInfo
    {
        public Dictionary<string, ServiceModule> serverObject = new Dictionary<string, ServiceModule>();
        public Dictionary<string, ServiceModule> clientObject = new Dictionary<string, ServiceModule>();
        public Dictionary<string, ServiceModule> uiObject = new Dictionary<string, ServiceModule>();
        public Dictionary<string, ServiceModule> adapterObject = new Dictionary<string, ServiceModule>();
        public Dictionary<string, ServiceModule> daoObject = new Dictionary<string, ServiceModule>();
        public Dictionary<string, ServiceModule> directLoadObject = new Dictionary<string, ServiceModule>();
    }

    public class ModuleConfig
    {
        /// <summary>
        /// The single instance is created on first access to Instance; this static lockObj is a
        /// different monitor from ServiceModule.lockObj.
        /// </summary>
        private static ModuleConfig instance = null;
        private static Object lockObj = new object( );
        private ModuleConfigInfo info = new ModuleConfigInfo();

        public static ModuleConfig Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops a second thread that also saw null from building and
                // loading another configuration.
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new ModuleConfig( );
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Loading happens inside the constructor. A missing file, malformed XML, a Module without
        /// an attribute or a duplicate name therefore surfaces as an exception from Instance,
        /// instance stays null, and the next access tries the load again.
        /// </summary>
        private ModuleConfig()
        {
            LoadConfig( );
        }

        /// <summary>
        /// Lookup uses the default case-sensitive string comparison; a null name makes TryGetValue
        /// throw ArgumentNullException instead of OperException, and the other single-name getters
        /// behave the same way.
        /// </summary>
        public ServiceModule GetServerObject(String name)
        {
            ServiceModule module=null;
            info.serverObject.TryGetValue( name, out module );
            if (module == null)
                throw new OperException( "ServiceObjectNotFind", name );
            return module;
        }

        /// <summary>
        /// Builds a new list on every call, so callers may change it without touching the map; the
        /// order is the dictionary's enumeration order.
        /// </summary>
        public List<ServiceModule> GetServerObject()
        {
            List<ServiceModule> list = new List<ServiceModule>();
            foreach (KeyValuePair<string, ServiceModule> item in info.serverObject)
                list.Add(item.Value);
            return list;
        }

        public ServiceModule GetClientObject(String name)
        {
            ServiceModule module = null;
            info.clientObject.TryGetValue( name, out module );
            if (module == null)
                throw new OperException( "ServiceObjectNotFind", name );
            return module;
        }

        public ServiceModule GetUIObject(String name)
        {
            ServiceModule module = null;
            info.uiObject.TryGetValue( name, out module );
            if (module == null)
                throw new OperException( "ServiceObjectNotFind", name );
            return module;
        }
        
        public ServiceModule GetAdapterObject(String name)
        {
            ServiceModule module = null;
            info.adapterObject.TryGetValue( name, out module );
            if (module == null)
                throw new OperException( "ServiceObjectNotFind", name );
            return module;
        }

        public ServiceModule GetDAOObject(String name)
        {
            ServiceModule module = null;
            info.daoObject.TryGetValue( name, out module );
            if (module == null)
                throw new OperException( "ServiceObjectNotFind", name );
            return module;
        }

        public ServiceModule GetDirectLoadObject(String name)
        {
            ServiceModule module = null;
            info.directLoadObject.TryGetValue( name, out module );
            if (module == null)
                throw new OperException( "ServiceObjectNotFind", name );
            return module;
        }

        public List<ServiceModule> GetDirectLoadObject()
        {
            List<ServiceModule> list = new List<ServiceModule>(  );
            foreach (KeyValuePair<string, ServiceModule> item in info.directLoadObject)
                list.Add(item.Value);
            return list;
        }

        /// <summary>
        /// The attribute indexer yields null for a missing attribute, so a Module element without
        /// Name, ClassName or DllName fails here with NullReferenceException.
        /// </summary>
        private ServiceModule ParseModule(XmlNode node)
        {
            ServiceModule module = new ServiceModule();
            module.name = node.Attributes["Name"].Value;
            module.className = node.Attributes["ClassName"].Value;
            module.dllName = node.Attributes["DllName"].Value;
            return module;
        }

        /// <summary>
        /// Only direct children named exactly "Module" are taken, and comments, text and other
        /// elements are skipped. A repeated Name within one section makes Add throw
        /// ArgumentException, which aborts the whole load.
        /// </summary>
        private void Parse(XmlNode node,Dictionary<string, ServiceModule> objMap)
        {
            foreach (Object obj in node.ChildNodes)
            {
                XmlNode subNode = obj as XmlNode;
                if (subNode == null)
                    continue;

                if (subNode.Name == "Module")
                {
                    ServiceModule module = ParseModule( subNode );
                    objMap.Add( module.name, module );
                }
            }
        }

        private void LoadConfig()
        {
            String fileName = AppDomain.CurrentDomain.BaseDirectory;
            fileName += "Config/ModuleCfg.xml";

            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources such as referenced DTDs or entities are not
            // fetched while the file loads.
            doc.XmlResolver = null;
            doc.Load( fileName );
            foreach (Object obj in doc.ChildNodes)
            {
                XmlNode node = obj as XmlNode;
                if (node == null)
                    continue;
                // Only a top-level element named ModuleConfig is read; inside it, sections are
                // matched by exact element name and any other child is ignored.
                if (node.Name == "ModuleConfig")
                {
                    foreach (Object obj1 in node.ChildNodes)
                    {
                        XmlNode subNode = obj1 as XmlNode;
                        if (subNode == null)
                            continue;

                        if (subNode.Name == "Server")
                            Parse(subNode, this.info.serverObject);
                        else if (subNode.Name == "Client")
                            Parse(subNode, this.info.clientObject);
                        else if (subNode.Name == "UI")
                            Parse( subNode, this.info.uiObject );
                        else if (subNode.Name == "Adapter")
                            Parse( subNode, this.info.adapterObject );
                        else if (subNode.Name == "DAO")
                            Parse( subNode, this.info.daoObject );
                        else if (subNode.Name == "DirectLoadModule")
                            Parse(subNode, this.info.directLoadObject);   
                    }
                }
            }
        }
    }
}
