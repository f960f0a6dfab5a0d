/*
 * Sets up the client side of the Ice connection in one lazily created instance. The constructor
 * reads the client config and writes each remote object's proxy property with a ServerAddr
 * placeholder, then initializes the communicator. It then tries the configured server addresses in
 * random order, putting each into the proxies until an ISystemMaintS Ping succeeds. Env packages
 * the current boss, employee and session IDs, and ConvertException returns the exception stored
 * inside a ServiceException.
 */
using System;
using System.Collections.Generic;
using Service;
using System.Security.Cryptography;

namespace ServerMgr
{
    public class ClientUtil
    {
        private static ClientUtil instance = null;
        private static object lockObj = new object();
        private Service.Environment _env = new Service.Environment();
        private Dictionary<string, string> _templateProperties = null;

        public static ClientUtil Instance
        {
            get
            {
                
                if (instance == null)
                {
                    lock (lockObj)
                        if (instance == null)
                            instance = new ClientUtil();
                }
                return instance;
            }
        }

        public Ice.Communicator ic = null;

        private ClientUtil()
        {
            Init();
        }

        /// <summary>
        /// Each read refreshes the shared _env from the current login and returns the same object,
        /// so a caller that keeps the reference also sees later values.
        /// </summary>
        public Service.Environment Env
        {
            get
            {
                _env.BossID = Service.ServiceUtil.Instance.BossID;
                _env.EmployeeID = Service.ServiceUtil.Instance.EmployeeID;
                _env.SesssionID = Service.UserLoginInfoHelper.sessionID;
                return _env;
            }
        }

        private void ResetProperties(Ice.Properties properties, string serverAddr)
        {
            if (_templateProperties == null)
                _templateProperties = properties.getPropertiesForPrefix("");
            Dictionary<string, string> dicProperties = _templateProperties;
            foreach (KeyValuePair<string, string> property in dicProperties)
            {
                string value = property.Value;
                if (value.IndexOf("ServerAddr") > 0)
                {
                    value = value.Replace("ServerAddr", serverAddr);
                    properties.setProperty(property.Key, value);
                }
            }
        }
        /// <summary>
        /// Returns true only when the ISystemMaintS proxy resolves and Ping completes; any
        /// exception counts as unreachable.
        /// </summary>
        private bool PingServer()
        {            
            try
            {
                ISystemMaintSPrx proxy = null;
                if (proxy == null)
                {
                    proxy = ISystemMaintSPrxHelper.checkedCast(ic.propertyToProxy("ISystemMaintS.Proxy"));
                    if (proxy == null)
                        return false;
                }
                proxy.Ping();
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Picks a random element; with an empty array Next(0) returns 0 and arr[0] throws.
        /// </summary>
        public string GetRandom(string[] arr)
        {   
            Random ran = new Random();
            int index = ran.Next(arr.Length);//随机抽取一个数组元素
            return arr[index];
        }
        /// <summary>
        /// Works on a copy, so the configured list stays unchanged, and drops each address whose
        /// ping fails. If no server answers, the loop ends with the last address tried still in the
        /// properties and raises no error.
        /// </summary>
        private void InitServer(List<string> serverAddr)
        {
            List<string> lst = new List<string>(serverAddr);
            while (lst.Count > 0)
            {
                Random ran = new Random();
                int index = ran.Next(lst.Count);//随机抽取一个数组元素
                string serAddr = lst[index];
                ResetProperties(ic.getProperties(), serAddr);
                if (PingServer())
                    return;
                else
                    lst.RemoveAt(index);
            }
        }

        private void Init()
        {
            try
            {
                Ice.InitializationData id = new Ice.InitializationData();
                id.properties = Ice.Util.createProperties();
                Service.ICEClientInfo iceInfo = Service.SystemConfig.Instance.GetICEClientInfo();
                foreach (KeyValuePair<string, string> param in iceInfo.paramInfo)
                {
                    id.properties.setProperty(param.Key, param.Value);
                }
                foreach (KeyValuePair<string, string> param in iceInfo.objectInfo)
                {
                    // ServerAddr is a placeholder that ResetProperties later replaces with a real
                    // host.
                    string endPoint = string.Format("{0}  -h ServerAddr -p {1}", param.Value, iceInfo.serverPort);
                    id.properties.setProperty(param.Key, endPoint);
                }
                ic = Ice.Util.initialize(id);

                InitServer(iceInfo.serverAddr);

            }
            catch (Exception ex)
            {
                // Failures are only written to standard error, so ic can remain null after
                // construction.
                Console.Error.WriteLine(ex);
            }
        }

        public Exception ConvertException(ServiceException ex)
        {           
            return ex.ex;
        }

    }
}
