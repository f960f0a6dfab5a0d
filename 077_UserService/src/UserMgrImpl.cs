/*
 * Handles employee and user operations on the client: each call is forwarded to a server proxy
 * named "IUserMgrS", and employees are mirrored in a local EmployeeCache. Passwords are encrypted
 * with a key fetched from the server before they are sent. The cache is loaded lazily by Init
 * under a static lock, or is filled by InitData when InitClientData spreads one server download
 * across this service and the store and express services. Methods that change employees call the
 * server first and then update the cache. ResetInited clears the loaded flag here and on those two
 * services, so the next Init reloads the data.
 */
using System;
using System.Collections.Generic;
using IClient;
using IServer;
using Service;
using PriteLio.Service;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;

namespace UserService
{
    public class UserMgrImpl : IUserMgr, IService, IInit
    {
        private IUserMgrS _usrMgr = null;
        /// <summary>
        /// Resolves the proxy on first access and keeps it in _usrMgr, so later calls reuse the
        /// same proxy.
        /// </summary>
        private IUserMgrS UserMgrS
        {
            get
            {
                if (_usrMgr == null)
                    _usrMgr = ServiceMgr.Instance.GetServerProxy("IUserMgrS") as IUserMgrS;
                return _usrMgr;
            }
        }

        private string _EncKey = null;
        /// <summary>
        /// Every read asks the server for the key again instead of returning the stored _EncKey, so
        /// each password encryption below costs one GetServerKey call.
        /// </summary>
        private string EncKey
        {
            get 
            {
                _EncKey = UserMgrS.GetServerKey();
                return _EncKey;
            }
        }

        public string GetName()
        {
            return "IUserMgr";
        }

        /// <summary>
        /// One GetClientInitData call feeds three services: the employee list goes to this
        /// instance's InitData, the mall, store type, seller and store lists go to IStoreMgr, and
        /// the express lists go to IExpressMgr. It holds lockObj, the same lock Init uses, so a
        /// concurrent Init waits and then finds isInited already set.
        /// </summary>
        public void InitClientData()
        {
            lock (lockObj)
            {
                ClientInitData InitData = UserMgrS.GetClientInitData();

                this.InitData(InitData.EmployeeList);

                IStoreMgr StoreMgr = ServiceMgr.Instance.GetClientServiceNoInit("IStoreMgr") as IStoreMgr;
                ((IInit)StoreMgr).InitData(InitData.MallList, InitData.StoreTypeList, InitData.SellerList, InitData.StoreList); 

                IExpressMgr express = ServiceMgr.Instance.GetClientServiceNoInit("IExpressMgr") as IExpressMgr;
                ((IInit)express).InitData(InitData.ExpressList, InitData.EnableExpressList,
                    InitData.StoreDefExpressList, InitData.EWayBillAccountList); 
            }
        }

        public void RegisterUser(RegisterInfo user)
        {
            Log.Instance.LogService(this, "RegisterUser");

            // Overwrites the caller's RegisterInfo with the encrypted password before it is sent.
            user.Password = KeyEncrypt.EncrptKey(EncKey, user.Password);

            UserMgrS.RegisterUser(user);
        }

        public void Login(string name, string password)
        {
            Log.Instance.LogService(this, "Login", "name={0}", name);

            // Login IP and MAC become empty strings if their lookups fail, so the login itself is
            // not stopped by them.
            LoginEndpointInfo ep = new LoginEndpointInfo();
            ep.LoginIP = GetIPAddress();
            ep.LoginMac = GetMACAddress();
            ep.UIName = "ExpressManager for Win32";
            ep.UIVersion = ServiceUtil.Instance.UIVersion;

            password = KeyEncrypt.EncrptKey(EncKey, password);
            LoginResultInfo user = UserMgrS.Login(name, password, ep);
            // Nothing is returned; the server's result is kept in UserLoginInfoHelper.userinfo.
            UserLoginInfoHelper.userinfo = user;
        }

        public long AddEmployee(RegisterInfo user)
        {
            Log.Instance.LogService(this, "AddEmployee", "name={0}", user.NickName);

            // Init loads the cache if needed, and CheckExist then throws OperException for a
            // nickname already cached, before any server call is made.
            Init();
            eCache.CheckExist(user.NickName);

            user.Password = KeyEncrypt.EncrptKey(EncKey, user.Password);
            long ID = UserMgrS.AddEmployee(user);

            // Builds the cached record locally from the request and the ID the server assigned,
            // instead of fetching it again. CreateTime comes from the local clock.
            EmployeeData data = new EmployeeData()
            { 
                ID = ID,
                NickName = user.NickName,
                RoleID = user.RoleID,
                Name = user.Name,
                Mobile = user.Mobile,
                JobNumber = user.JobNumber,
                Telephone = user.Telephone,
                EMail = user.EMail,
                WangWang = user.WangWang,
                QQ = user.QQ,
                OtherContact = user.OtherContact,
                CreateTime = DateTime.Now,
                CreaterNickName = ServiceUtil.Instance.EmployeeName
            };
            eCache.Add(data);

            return ID;
        }

        public void RemoveEmployee(List<long> dataList)
        {
            Log.Instance.LogService(this, "RemoveEmployee");
            // The server call comes first, so if it throws, the cache is left unchanged. IDs that
            // are not in the cache are skipped by Remove.
            UserMgrS.RemoveEmployee(dataList);
            
            Init();
            dataList.ForEach(x =>
                {
                    eCache.Remove(x);
                });
        }

        public void ModifyEmployee(List<RegisterInfo> dataList)
        {
            Log.Instance.LogService(this, "ModifyEmployee");
            foreach (RegisterInfo data in dataList)
            {
                // Only entries that carry a password are encrypted; entries with a null or empty
                // password are sent as they are.
                if (!string.IsNullOrEmpty(data.Password))
                {
                    data.Password = KeyEncrypt.EncrptKey(EncKey, data.Password);
                }
            } 
            UserMgrS.ModifyEmployee(dataList);

            Init();
            // Set updates only entries already in the cache, matched by EmployeeID; unknown IDs
            // are not added.
            dataList.ForEach(x =>
            {
                eCache.Set(x);
            });
        }

        /// <summary>
        /// Null until Init, Refresh or InitData runs; every reader calls Init first.
        /// </summary>
        EmployeeCache eCache;
        public List<EmployeeData> GetAllEmployee()
        {
            Log.Instance.LogService(this, "GetAllEmployee");

            Init();
            // Returns the cache's own list, so any change the caller makes to it also changes the
            // cache.
            return eCache.GetAll();
        }

        private List<RoleData> allRole = null;  
        /// <summary>
        /// Fetched once per instance and kept; ResetInited does not clear it.
        /// </summary>
        public List<RoleData> GetAllRole()
        {
            Log.Instance.LogService(this, "GetAllRole");
            if (null != allRole)
                return allRole;

            allRole = UserMgrS.GetAllRole();
            return allRole;
        }



        /// <summary>
        /// Reads WMI adapter configurations and keeps the MAC of the last IP-enabled adapter in the
        /// enumeration. Returns "" if there is none or if WMI throws.
        /// </summary>
        private string GetMACAddress()
        {
            try
            {
                string mac = "";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"])
                        mac = mo["MacAddress"].ToString();
                    mo.Dispose();
                }
                return mac;
            }
            catch(Exception ex)
            {
                Log.Instance.LogException(ex);
                return "";
            }

        }
        private string GetIPAddress()
        {
            try
            {
                string hostName = Dns.GetHostName();
                IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(hostName);

                // Uses whichever address the resolver lists first for the local host name.
                return hostEntry.AddressList[0].ToString();
            }
            catch(Exception ex)
            {
                Log.Instance.LogException(ex);
                return "";
            }
        }


        #region IInit Members
        /// <summary>
        /// Static, so it is shared by all instances, while isInited belongs to each instance.
        /// </summary>
        private static readonly object lockObj = new object();
        private bool isInited = false;

        public string GetDesc()
        {
            return "下载员工信息";
        }

        public void Init()
        {
            lock (lockObj)
            {
                // Checked inside the lock so that concurrent first calls load the employee list
                // only once.
                if (isInited)
                {
                    return;
                }

                eCache = new EmployeeCache(UserMgrS.GetAllEmployee());
                isInited = true;            
            }
        }

        public void Refresh()
        {
            // Reloads from the server whether or not the cache was loaded, and does not take
            // lockObj.
            this.eCache = new EmployeeCache(UserMgrS.GetAllEmployee());
            isInited = true;
        }

        public void InitData(params object[] arg)
        {
            // arg[0] must be a List<EmployeeData>, otherwise the cast throws; any further
            // arguments are ignored. The cache wraps that list directly.
            eCache = new EmployeeCache((List<EmployeeData>)arg[0]);
            isInited = true;
        }

        public bool IsInited()
        {
            return isInited;
        }

        public void ResetInited()
        {
            // Only clears flags; the existing cache stays in use until the next Init replaces it.
            isInited = false;

            IStoreMgr storeMgr = ServiceMgr.Instance.GetClientServiceNoInit("IStoreMgr") as IStoreMgr;
            ((IInit)storeMgr).ResetInited();

            IExpressMgr express = ServiceMgr.Instance.GetClientServiceNoInit("IExpressMgr") as IExpressMgr;
            ((IInit)express).ResetInited(); 
        }


        #endregion

        public EmployeeData GetEmployeeByID(long ID)
        {
            Init();
            return eCache.GetByID(ID);
        }
    }

    /// <summary>
    /// Wraps the list it is given without copying it, and searches it linearly by nickname or ID.
    /// </summary>
    public class EmployeeCache
    {
        List<EmployeeData> cacheData;
        public EmployeeCache(List<EmployeeData> data)
        {
            cacheData = data; 
        }

        public void CheckExist(string nickName)
        {
            foreach (EmployeeData data in cacheData)
            {
                // An exact, case-sensitive string comparison, so "Tom" and "tom" count as
                // different nicknames.
                if (data.NickName == nickName)
                    throw new OperException("ParamRepeate", "用户名【" + nickName + "】");
            }
        }

        public void Add(EmployeeData data)
        {
            CheckExist(data.NickName);
            cacheData.Add(data);
        }
        public List<EmployeeData> GetAll()
        {
            return cacheData;
        }
        public EmployeeData GetByID(long id)
        {
            foreach (EmployeeData data in cacheData)
            {
                if (data.ID == id)
                    return data;
            }
            // Null when no cached entry has the ID.
            return null;
        }
        public void Remove(long id)
        {
            int index = 0;
            foreach (EmployeeData data in cacheData)
            {
                if (data.ID == id)
                {
                    // Returns straight after RemoveAt, so the foreach never continues over the
                    // changed list. Only the first match is removed.
                    cacheData.RemoveAt(index);
                    return;
                }
                index++;
            }
        }
        public void Set(RegisterInfo data)
        {
            foreach (EmployeeData data0 in cacheData)
            {
                if (data0.ID == data.EmployeeID)
                {
                    // The password is not copied; the cache holds only the contact and role fields
                    // listed here.
                    data0.ID = data.EmployeeID;
                    data0.NickName = data.NickName;
                    data0.RoleID = data.RoleID;
                    data0.Name = data.Name;
                    data0.Mobile = data.Mobile;
                    data0.JobNumber = data.JobNumber;
                    data0.Telephone = data.Telephone;
                    data0.EMail = data.EMail;
                    data0.WangWang = data.WangWang;
                    data0.QQ = data.QQ;
                    data0.OtherContact = data.OtherContact;
                    return;
                }
            }
        }
    }
}
