/*
 * Implements the user management interface on the client by forwarding every method to a remote
 * proxy resolved from the "IUserMgrS.Proxy" configuration property. The proxy is looked up through
 * the ServerMgr.ClientUtil singleton on first use and cached in the instance. The Environment is
 * read from the same singleton on each call and sent as the first remote argument. Each forwarding
 * method logs its name first and turns a ServerMgr.ServiceException into the exception
 * ClientUtil.ConvertException returns.
 */
using System;
using System.Collections.Generic;
using Service;
using IServer;

namespace ClientProxy
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public class IUserMgrSImpl : IServer.IUserMgrS, Service.IService
    {
        /// <summary>
        /// Per-instance cache; stays null until the getter's lookup succeeds.
        /// </summary>
        private ServerMgr.IUserMgrSPrx _proxObject = null;

        /// <summary>
        /// Resolves and casts the proxy only when the cache is empty; a null cast throws
        /// OperException("InvalidProxy") without storing anything, so the next call tries again.
        /// </summary>
        private ServerMgr.IUserMgrSPrx proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    _proxObject = ServerMgr.IUserMgrSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("IUserMgrS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        /// <summary>
        /// Not stored, so a change to ClientUtil's Environment reaches the next remote call.
        /// </summary>
        private Service.Environment Env
        {
            get
            {
                return ServerMgr.ClientUtil.Instance.Env;
            }
        }

        #region IService 成员

        /// <summary>
        /// Same text as the proxy property key prefix.
        /// </summary>
        public string GetName()
        {
            return "IUserMgrS";
        }

        #endregion

        /// <summary>
        /// 获取客户端初始化数据
        /// </summary>
        /// <returns></returns>
        public PriteLio.Service.ClientInitData GetClientInitData()
        {
            Log.Instance.DebugLog("Call IUserMgrS.GetClientInitData");
            
            try
            {
				// Takes nothing but Env and returns the init data exactly as received.
				return proxObject.GetClientInitData(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 获取服务器密钥
        /// </summary>
        /// <returns></returns>
        public string GetServerKey()
        {
            Log.Instance.DebugLog("Call IUserMgrS.GetServerKey");
            
            try
            {
				// The key string is fetched from the proxy on every call; this class keeps no copy
				// of it.
				return proxObject.GetServerKey(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 注册用户
        /// </summary>
        /// <param name="user"></param>
        public void RegisterUser(PriteLio.Service.RegisterInfo user)
        {
            Log.Instance.DebugLog("Call IUserMgrS.RegisterUser");
            
            try
            {
				// The RegisterInfo is forwarded whole, with no field checks here.
				proxObject.RegisterUser(Env, user);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="name"></param>
        /// <param name="password"></param>
        /// <param name="endPoint">登录端点信息</param>
        /// <returns></returns>
        public PriteLio.Service.LoginResultInfo Login(string name, string password, PriteLio.Service.LoginEndpointInfo endPoint)
        {
            Log.Instance.DebugLog("Call IUserMgrS.Login");
            
            try
            {
				// name, password and endPoint are passed to the remote Login unchanged, after Env;
				// the result is returned as is.
				return proxObject.Login(Env, name, password, endPoint);
            }
            catch (ServerMgr.ServiceException ex)
            {
                // Only ServiceException is converted; any other exception type reaches the caller
                // unchanged.
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 添加管理员账号
        /// </summary>
        /// <param name="user"></param>
        public long AddEmployee(PriteLio.Service.RegisterInfo user)
        {
            Log.Instance.DebugLog("Call IUserMgrS.AddEmployee");
            
            try
            {
				// Uses the same RegisterInfo type as RegisterUser but a separate remote operation,
				// and returns the long the proxy produces.
				return proxObject.AddEmployee(Env, user);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 移除管理员账户
        /// </summary>
        /// <param name="dataList"></param>
        public void RemoveEmployee(List<long> dataList)
        {
            Log.Instance.DebugLog("Call IUserMgrS.RemoveEmployee");
            
            try
            {
				// The whole ID list is sent in one call; empty or null lists are not filtered
				// here.
				proxObject.RemoveEmployee(Env, dataList);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 修改管理员账号
        /// </summary>
        /// <param name="dataList"></param>
        public void ModifyEmployee(List<PriteLio.Service.RegisterInfo> dataList)
        {
            Log.Instance.DebugLog("Call IUserMgrS.ModifyEmployee");
            
            try
            {
				// Sends all RegisterInfo entries in one remote call, unchanged.
				proxObject.ModifyEmployee(Env, dataList);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 获取所有管理员
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.Service.EmployeeData> GetAllEmployee()
        {
            Log.Instance.DebugLog("Call IUserMgrS.GetAllEmployee");
            
            try
            {
				// Returns the proxy's employee list without filtering or changing it.
				return proxObject.GetAllEmployee(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 获取所有角色
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.Service.RoleData> GetAllRole()
        {
            Log.Instance.DebugLog("Call IUserMgrS.GetAllRole");
            
            try
            {
				// Returns the role list as the proxy gives it, unchanged.
				return proxObject.GetAllRole(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
    }
}
