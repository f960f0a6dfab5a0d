/*
 * Implements the store management interface on the client by delegating each method to the
 * same-named operation on a remote proxy. The proxy is resolved on first use from the
 * "IStoreMgrS.Proxy" configuration property through the ServerMgr.ClientUtil singleton and kept in
 * the instance. The Environment is fetched from that singleton on every call and passed as the
 * first remote argument. Each delegating method writes a debug log line before the call and
 * converts a ServerMgr.ServiceException through ClientUtil.ConvertException; results are not
 * cached or altered on the way back.
 */
using System;
using System.Collections.Generic;
using Service;
using IServer;

namespace ClientProxy
{
    /// <summary>
    /// 店铺管理
    /// </summary>
    public class IStoreMgrSImpl : IServer.IStoreMgrS, Service.IService
    {
        /// <summary>
        /// Per-instance cache, so two IStoreMgrSImpl objects each perform their own proxy lookup.
        /// </summary>
        private ServerMgr.IStoreMgrSPrx _proxObject = null;

        /// <summary>
        /// Returns the cached proxy when present. Otherwise it resolves the property, casts the
        /// result, and throws OperException("InvalidProxy") on a null cast; the field stays null in
        /// that case and the next access tries again.
        /// </summary>
        private ServerMgr.IStoreMgrSPrx proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    _proxObject = ServerMgr.IStoreMgrSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("IStoreMgrS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        /// <summary>
        /// Not cached: a change to ClientUtil's Environment is seen by the very next remote call.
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
        /// Same text as the prefix of the "IStoreMgrS.Proxy" property key.
        /// </summary>
        public string GetName()
        {
            return "IStoreMgrS";
        }

        #endregion

        /// <summary>
        /// 返回所有可操作的店铺信息
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(bool isBoss)
        {
            // The log entry is written before the proxy lookup, so it appears even when resolution
            // fails.
            Log.Instance.DebugLog("Call IStoreMgrS.GetAllOperableStoreInfo");
            
            try
            {
				// isBoss is forwarded as is; this method applies no filtering of its own.
				return proxObject.GetAllOperableStoreInfo(Env, isBoss);
            }
            catch (ServerMgr.ServiceException ex)
            {
                // Only a ServiceException from the proxy is translated here; any other exception
                // type propagates unchanged to the caller.
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 返回所有店铺信息
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo()
        {
            Log.Instance.DebugLog("Call IStoreMgrS.GetAllStoreInfo");
            
            try
            {
				// Takes no arguments besides Env; the list returned is the proxy's own result.
				return proxObject.GetAllStoreInfo(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 返回所有淘宝平台信息
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.DbModel.MallInfo> GetAllMallInfo()
        {
            Log.Instance.DebugLog("Call IStoreMgrS.GetAllMallInfo");
            
            try
            {
				return proxObject.GetAllMallInfo(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 返回所有店铺类型
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.DbModel.StoreType> GetAllStoreType()
        {
            Log.Instance.DebugLog("Call IStoreMgrS.GetAllStoreType");
            
            try
            {
				return proxObject.GetAllStoreType(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 返回所有卖家信息
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo()
        {
            Log.Instance.DebugLog("Call IStoreMgrS.GetAllSellerInfo");
            
            try
            {
				// Returns the seller list exactly as the proxy hands it back.
				return proxObject.GetAllSellerInfo(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 修改店铺
        /// </summary>
        /// <param name="store"></param>
        public void UpdateStoreInfo(PriteLio.DbModel.StoreInfo store)
        {
            Log.Instance.DebugLog("Call IStoreMgrS.UpdateStoreInfo");
            
            try
            {
				// The whole StoreInfo object is sent; this method does not inspect or copy any
				// field.
				proxObject.UpdateStoreInfo(Env, store);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 修改店铺备注
        /// </summary>
        /// <param name="store"></param>
        public void UpdateStoreRemark(PriteLio.DbModel.StoreInfo store)
        {
            Log.Instance.DebugLog("Call IStoreMgrS.UpdateStoreRemark");
            
            try
            {
                // Sends the full StoreInfo just as UpdateStoreInfo does; the two differ only in
                // which remote operation they invoke.
                proxObject.UpdateStoreRemark(Env, store);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 修改店铺授权状态
        /// </summary>
        /// <param name="storeID"></param>
        /// <param name="authState"></param>
        public void UpdateStoreAuthState(long storeID, int authState, DateTime authOutOfDate)
        {
            Log.Instance.DebugLog("Call IStoreMgrS.UpdateStoreAuthState");
            
            try
            {
				// storeID, authState and authOutOfDate are passed through unchecked, so no range
				// test on authState is made here.
				proxObject.UpdateStoreAuthState(Env, storeID, authState, authOutOfDate);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 添加卖家信息和店铺信息
        /// </summary>
        /// <param name="store"></param>
        /// <param name="seller"></param>
        /// <returns></returns>
        public long AddStoreSellerInfo(PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID)
        {
            Log.Instance.DebugLog("Call IStoreMgrS.AddStoreSellerInfo");
            
            try
            {
				// The long result of the remote call is returned directly, and sellerID is filled
				// by the proxy through the out argument; if the call throws, neither value reaches
				// the caller.
				return proxObject.AddStoreSellerInfo(Env, store, seller, out sellerID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 获取店铺员工配置信息
        /// </summary>
        /// <param name="employeeID"></param>
        /// <returns></returns>
        public List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(long employeeID)
        {
            Log.Instance.DebugLog("Call IStoreMgrS.GetEmployeeStoreConfig");
            
            try
            {
				// Queries one employee's store configuration; GetAllEmployeeStoreConfig below uses
				// a separate remote operation with no employee argument.
				return proxObject.GetEmployeeStoreConfig(Env, employeeID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 获取所有店铺员工配置信息
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig()
        {
            Log.Instance.DebugLog("Call IStoreMgrS.GetAllEmployeeStoreConfig");
            
            try
            {
				return proxObject.GetAllEmployeeStoreConfig(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 设置店铺员工配置信息
        /// </summary>
        /// <param name="employeeID"></param>
        /// <param name="list"></param>
        public void SetEmployeeStoreConfig(long employeeID, List<PriteLio.DbModel.EmployeeStore> list)
        {
            Log.Instance.DebugLog("Call IStoreMgrS.SetEmployeeStoreConfig");
            
            try
            {
				// employeeID and the whole list go out in one remote call; the list is not
				// filtered or checked here.
				proxObject.SetEmployeeStoreConfig(Env, employeeID, list);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 调用服务返回店铺平台类型
        /// </summary>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public long GetStoreTerraceType(long storeId)
        {
            Log.Instance.DebugLog("Call IStoreMgrS.GetStoreTerraceType");
            
            try
            {
				// Returns the proxy's long result without conversion.
				return proxObject.GetStoreTerraceType(Env, storeId);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
    }
}
