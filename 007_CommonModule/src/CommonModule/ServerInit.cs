/*
 * Starts the Ice server process. Process copies every configured Ice parameter into a fresh
 * property set and builds the adapter's endpoint list, then hands both to the nested App through
 * Ice.Application.main. The runtime calls App.run, which creates an adapter named after the
 * configured endpoint and registers servants loaded by reflection from the DLLs that ModuleConfig
 * lists. It then stores the communicator in ServerUtil, activates the adapter and blocks. Process
 * therefore does not return until the communicator is shut down, for example through
 * ServerUtil.Exit.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using Service;


namespace CommonModule
{
    public class ServerInit
    {
        public void Process()
        {
            App app = new App();
            // The starting value is replaced by the configured endpoint name before main runs, and
            // run reads that name back as args[0].
            string[] name = { "KDGJServer" };
            Service.ServiceUtil.Instance.IsRunAsService = true;
            Service.Log.Instance.DebugLog("*********Begin Kdjg Server****************************");

            Ice.InitializationData id = new Ice.InitializationData();
            id.properties = Ice.Util.createProperties();
            
            Service.ICEServerInfo iceInfo = Service.SystemConfig.Instance.GetICEServerInfo();
            foreach (KeyValuePair<string, string> param in iceInfo.paramInfo)
            {
                Service.Log.Instance.DebugLog("{0}={1}", param.Key, param.Value);
                id.properties.setProperty(param.Key, param.Value);
            }
            // run names its adapter iceInfo.endPoints.name, so this key is the property Ice reads
            // for that adapter's endpoints.
            string endpointsKey = iceInfo.endPoints.name + ".Endpoints";
            string endPoints;
            if (iceInfo.endPoints.ip == "ALL")
            {
                endPoints = string.Format("{0} -h {1} -p {2} {3}", iceInfo.endPoints.protocol, "localhost", iceInfo.endPoints.port, iceInfo.endPoints.other);

                string localname = System.Net.Dns.GetHostName();
                System.Net.IPAddress[] addressList = System.Net.Dns.GetHostAddresses(localname);
                foreach (System.Net.IPAddress ip in addressList)
                {
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        string endPoint = string.Format(":{0} -h {1} -p {2} {3}", iceInfo.endPoints.protocol, ip.ToString(), iceInfo.endPoints.port, iceInfo.endPoints.other);
                        endPoints += endPoint;
                    }
                }
            }
            else
            {
                endPoints = string.Format("{0} -h {1} -p {2} {3}", iceInfo.endPoints.protocol, iceInfo.endPoints.ip, iceInfo.endPoints.port, iceInfo.endPoints.other);
            }
            Service.Log.Instance.DebugLog("{0}={1}", endpointsKey, endPoints);
            id.properties.setProperty(endpointsKey, endPoints);
            name[0] = iceInfo.endPoints.name;
            // main initializes the communicator from id and calls run with name; the return code
            // is not used here.
            app.main(name, id);
        }

        /// <summary>
        /// Ice.Application subclass whose run builds and serves the object adapter on the
        /// communicator that main created.
        /// </summary>
        public class App : Ice.Application
        {
            /// <summary>
            /// Loads dllName from the application base directory, creates className and registers
            /// it under the identity intrfaceName. The instance must be an Ice.Object, and a
            /// servant that also implements ICommonTaskMgrS has its task started right after
            /// registration. Any failure, such as a missing file or class or the wrong type, is
            /// logged and swallowed, so one bad entry does not stop the rest from loading.
            /// </summary>
            private void CreateObject(Ice.ObjectAdapter adapter, Ice.Communicator ic, string dllName, string className, string intrfaceName)
            {
                try
                {
                    Log.Instance.DebugLog("Add ICE Service {0}", intrfaceName);
                    string strPath = AppDomain.CurrentDomain.BaseDirectory;
                    strPath += dllName;
                    Assembly assembly = Assembly.LoadFile(strPath);
                    object o = assembly.CreateInstance(className);
                    if (o == null)
                        throw new OperException("CreateObjFail");
                    Ice.Object ice_obj = o as Ice.Object;
                    if (ice_obj == null)
                        throw new OperException("CreateObjFail");
                    adapter.add(ice_obj, ic.stringToIdentity(intrfaceName));

                    ServerMgr.ICommonTaskMgrS task_s = o as ServerMgr.ICommonTaskMgrS;
                    if (task_s != null)
                    {
                        task_s.Start(null, null);//开启任务
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.LogException(ex);
                }
            }


            /// <summary>
            /// Returns the named attribute's value, or null when the node or the attribute is
            /// missing, because the resulting exception is caught.
            /// </summary>
            private string GetAttributes(XmlNode node, string name)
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

            //加载Common层共有的服务类
            private void LoadCommonService(Ice.ObjectAdapter adapter)
            {
                Log.Instance.DebugLog("LoadCommonService");
                // Every common module comes from Common\ServerProxy.dll under a fixed naming rule:
                // a module named IFoo is served by class ServerProxy.IFooI under the identity
                // IFoo.
                List<Service.ServiceModule> lst = Service.ModuleConfig.Instance.GetServerObject();
                foreach (Service.ServiceModule item in lst)
                {
                    string dllName = @"Common\ServerProxy.dll";
                    string className = "ServerProxy." + item.name + "I";
                    CreateObject(adapter, communicator(), dllName, className, item.name);
                }
            }

            //加载Common层特殊的服务类
            private void LoadPrivateService(Ice.ObjectAdapter adapter)
            {
                Log.Instance.DebugLog("LoadPrivateService");
                // Directly loaded modules name their own DLL and class, so an assembly under the
                // base directory can supply a servant.
                List<Service.ServiceModule> lst = Service.ModuleConfig.Instance.GetDirectLoadObject();
                foreach (Service.ServiceModule item in lst)
                {
                    string dllName = item.dllName;
                    string className = item.className;
                    string intrfaceName = item.name;
                    CreateObject(adapter, communicator(), dllName, className, intrfaceName);
                }
            }

            public override int run(string[] args)
            {
                // With no adapter name nothing is served and run returns 0 at once.
                if (args.Length <= 0)
                    return 0;
                try
                {
                    Log.Instance.InfoLog("Begin init ICE Server");
                    // The adapter takes its endpoints from the Endpoints property that Process set
                    // for this name.
                    Ice.ObjectAdapter adapter = communicator().createObjectAdapter(args[0]);
                    //加载通用服务
                    LoadCommonService(adapter);
                    //加载私有服务
                    LoadPrivateService(adapter);

                    // The communicator is stored before activation, so once requests are
                    // dispatched, code that goes through ServerUtil (the IBossIDMgrS proxy, Exit)
                    // finds it.
                    ServerUtil.Instance.ic = communicator();

                    // Activation comes only after all servants are added, so no request reaches an
                    // identity that is not yet registered.
                    adapter.activate();
                    Log.Instance.InfoLog("ICE Server Ready");
                    // This call blocks until shutdown. An error anywhere above is logged, and run
                    // still returns 0.
                    communicator().waitForShutdown();
                }
                catch (Exception ex)
                {
                    Log.Instance.LogException(ex);
                }
                return 0;
            }

        }
    }
}
