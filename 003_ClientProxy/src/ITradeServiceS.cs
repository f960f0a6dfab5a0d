/*
 * Holds four client proxies for the order, commodity, order-log and sync-common services, each
 * implementing its IServer interface plus Service.IService. They share one pattern: a private
 * field caches a remote proxy looked up on first use from a "<name>.Proxy" configuration property
 * through the ServerMgr.ClientUtil singleton. An Env property reads the current Environment from
 * the same singleton on every call. Each forwarding method logs its name, calls the proxy with Env
 * first, and converts a ServerMgr.ServiceException into the exception returned by
 * ClientUtil.ConvertException. The classes keep no state besides their own cached proxy and do not
 * call one another.
 */
using System;
using System.Collections.Generic;
using Service;
using IServer;

namespace ClientProxy
{
    /// <summary>
    /// 订单管理
    /// </summary>
    public class ITradeServiceSImpl : IServer.ITradeServiceS, Service.IService
    {
        /// <summary>
        /// Per-instance cache for the order proxy; null until the getter below succeeds once.
        /// </summary>
        private ServerMgr.ITradeServiceSPrx _proxObject = null;

        /// <summary>
        /// On a cache miss it resolves the "ITradeServiceS.Proxy" property and casts it; a null
        /// cast throws OperException("InvalidProxy") and leaves the field null, so the next call
        /// retries. On a hit it returns the stored proxy without repeating the lookup.
        /// </summary>
        private ServerMgr.ITradeServiceSPrx proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    _proxObject = ServerMgr.ITradeServiceSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("ITradeServiceS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        /// <summary>
        /// Fetched from ClientUtil on each access, so every call sends the Environment current at
        /// that moment.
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
        /// Returns the same text used as the prefix of this class's proxy property key.
        /// </summary>
        public string GetName()
        {
            return "ITradeServiceS";
        }

        #endregion

        /// <summary>
        /// 下载订单信息
        /// 2011-3-4
        /// </summary>
        /// <param name="tidList"></param>
        /// <param name="storeID"></param>
        /// <returns></returns>
        public PriteLio.Service.SyncResult SyncTradeByID(List<string> tidList, long storeID)
        {
            // Written before the proxy is resolved, so it is logged even if the lookup throws.
            Log.Instance.DebugLog("Call ITradeServiceS.SyncTradeByID");
            
            try
            {
                // tidList and storeID are sent unchanged; a null or empty list is not rejected
                // here, and the SyncResult comes straight from the proxy.
                return proxObject.SyncTradeByID(Env, tidList, storeID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                // Only ServerMgr.ServiceException is converted; other exception types leave the
                // method unchanged.
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        #region 调用中心同步服务
        /// <summary>
        /// 下载订单信息
        /// 2011-3-4
        /// </summary>
        /// <param name="groupInfo"></param>
        /// <returns></returns>
        public PriteLio.Service.SyncResult SynOrder(PriteLio.DbModel.SyncGroupInfo groupInfo)
        {
            // Logged before resolving the proxy, as in the other forwarding methods.
            Log.Instance.DebugLog("Call ITradeServiceS.SynOrder");

            try
            {
                // Forwards the whole SyncGroupInfo; like SyncTradeByID it returns a SyncResult,
                // but through a different remote operation and with no store argument.
                return proxObject.SynOrder(Env, groupInfo);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 同步店铺中时间区间内的订单
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="storeID"></param>
        public PriteLio.Service.SyncResult SyncOrderByModifyTime(string startTime, string endTime, long storeID)
        {
            Log.Instance.DebugLog("Call ITradeServiceS.SyncOrderByModifyTime");
            
            try
            {
				// Both times are strings and are sent unparsed, so this layer checks neither their
				// format nor that startTime precedes endTime; storeID is forwarded with them.
				return proxObject.SyncOrderByModifyTime(Env, startTime, endTime, storeID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
    }

    /// <summary>
    /// 商品管理
    /// </summary>
    public class ICommodityMgrSImpl : IServer.ICommodityMgrS, Service.IService
    {
        /// <summary>
        /// Cache for the commodity proxy, independent of the order proxy and resolved from its own
        /// property key.
        /// </summary>
        private ServerMgr.ICommodityMgrSPrx _proxObject = null;

        private ServerMgr.ICommodityMgrSPrx proxObject
        {
            get
            {
                // Same lazy pattern as the order proxy: a null cast throws
                // OperException("InvalidProxy") and a later access tries again.
                if (_proxObject == null)
                {
                    _proxObject = ServerMgr.ICommodityMgrSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("ICommodityMgrS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        private Service.Environment Env
        {
            get
            {
                return ServerMgr.ClientUtil.Instance.Env;
            }
        }

        #region IService 成员

        /// <summary>
        /// Matches the "ICommodityMgrS.Proxy" key prefix used by the getter.
        /// </summary>
        public string GetName()
        {
            return "ICommodityMgrS";
        }

        #endregion

        #region 
        /// <summary>
        /// 把中心商品信息同步给本地
        /// </summary>
        /// <param name="cStartTime"></param>
        /// <param name="skuStartTime"></param>
        public void SynCommodity(DateTime cStartTime, DateTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas)
        {
            Log.Instance.DebugLog("Call ICommodityMgrS.SynCommodity");

            // Assigns the out argument before anything can throw, so the caller's storage holds
            // null if the proxy lookup or the remote call fails before the proxy writes it.
            datas = null;
            try
            {
                // The proxy writes its result straight into datas; both start times are sent as
                // DateTime values, unchecked.
                proxObject.SynCommodity(Env, cStartTime, skuStartTime, out datas);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
        #endregion
        #region 修改商品信息类
        /// <summary>
        /// 管理本地商品 ---商品管理
        /// 修改商品数据
        /// </summary>
        /// <param name="datas"></param>
        public void ModifyCommodityData(List<PriteLio.Service.Commodity.CommodityModifyData> datas)
        {
            Log.Instance.DebugLog("Call ICommodityMgrS.ModifyCommodityData");
            
            try
            {
                // The modification list is sent whole in one remote call, with no per-item checks
                // here.
                proxObject.ModifyCommodityData(Env, datas);                
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 管理本地商品 ---商品管理
        /// 修改SKU数据
        /// </summary>
        /// <param name="datas"></param>
        public void ModifySKUData(List<PriteLio.Service.Commodity.SKUModifyData> datas)
        {
            Log.Instance.DebugLog("Call ICommodityMgrS.ModifySKUData");
            
            try
            {
				// Same shape as ModifyCommodityData but for SKU rows, using a separate remote
				// operation.
				proxObject.ModifySKUData(Env, datas);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }        
        #endregion
    }

    /// <summary>
    /// 日志
    /// </summary>
    public class ITradeLogServiceSImpl : IServer.ITradeLogServiceS, Service.IService
    {
        /// <summary>
        /// Cache for the order-log proxy, filled by the getter below.
        /// </summary>
        private ServerMgr.ITradeLogServiceSPrx _proxObject = null;

        /// <summary>
        /// Resolves "ITradeLogServiceS.Proxy" on first use; a null cast throws
        /// OperException("InvalidProxy") and leaves the cache empty.
        /// </summary>
        private ServerMgr.ITradeLogServiceSPrx proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    _proxObject = ServerMgr.ITradeLogServiceSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("ITradeLogServiceS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        /// <summary>
        /// Re-read on every call, like the other classes' Env properties.
        /// </summary>
        private Service.Environment Env
        {
            get
            {
                return ServerMgr.ClientUtil.Instance.Env;
            }
        }

        #region IService 成员

        public string GetName()
        {
            return "ITradeLogServiceS";
        }

        #endregion

        /// <summary>
        /// 添加订单日志
        /// </summary>
        /// <param name="log"></param>
        public void AddTradeOperationLog(PriteLio.DbModel.TradeOperLog log)
        {
            Log.Instance.DebugLog("Call ITradeLogServiceS.AddTradeOperationLog");

            try
            {
                // The TradeOperLog object is forwarded whole; nothing is filled in here.
                proxObject.AddTradeOperationLog(Env, log);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }


        /// <summary>
        /// Sends the four values to the remote AddTradeOperLog operation, which is separate from
        /// AddTradeOperationLog; this method neither builds a TradeOperLog nor calls the other
        /// method.
        /// </summary>
        public void AddTradeOperLog(long tradeId, string operation, bool operSuccss, string remark)
        {
            Log.Instance.DebugLog("Call ITradeLogServiceS.AddTradeOperLog");

            try
            {
                proxObject.AddTradeOperLog(Env, tradeId, operation, operSuccss, remark);
            }
            catch (ServerMgr.ServiceException ex)
            {
                // Same conversion as the other methods; other exception types pass through.
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

    }

    /// <summary>
    /// 同步通用服务,同步时间等
    /// </summary>
    public class ISyncCommonServiceSImpl : IServer.ISyncCommonServiceS, Service.IService
    {
        /// <summary>
        /// Cache for the sync-common proxy, null until the first successful lookup.
        /// </summary>
        private ServerMgr.ISyncCommonServiceSPrx _proxObject = null;

        /// <summary>
        /// On a miss it resolves "ISyncCommonServiceS.Proxy" and casts it; a null result throws
        /// OperException("InvalidProxy") and the next access retries.
        /// </summary>
        private ServerMgr.ISyncCommonServiceSPrx proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    _proxObject = ServerMgr.ISyncCommonServiceSPrxHelper.checkedCast(ServerMgr.ClientUtil.Instance.ic.propertyToProxy("ISyncCommonServiceS.Proxy"));

                    if (_proxObject == null)
                        throw new Service.OperException("InvalidProxy");
                }
                return _proxObject;
            }
        }

        /// <summary>
        /// Read fresh from ClientUtil for each remote call.
        /// </summary>
        private Service.Environment Env
        {
            get
            {
                return ServerMgr.ClientUtil.Instance.Env;
            }
        }

        #region IService 成员

        public string GetName()
        {
            return "ISyncCommonServiceS";
        }

        #endregion

        /// <summary>
        /// 查询店铺所属同步组中间表
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.DbModel.SyncGroupInfo> SyncGroup()
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.SyncGroup");
            
            try
            {
				// Only Env is sent; this client adds no filter or argument that would set it apart
				// from GetAllSyncGroup.
				return proxObject.SyncGroup(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 查询所有店铺所属同步组中间表
        /// </summary>
        /// <returns></returns>
        public List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup()
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.GetAllSyncGroup");
            
            try
            {
				// Only Env is sent, as in SyncGroup, but through GetAllSyncGroup's own remote
				// operation.
				return proxObject.GetAllSyncGroup(Env);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 根据storeID获取同步组信息
        /// </summary>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(long storeId)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.GetSyncGroupByStoreId");
            
            try
            {
				// storeId is forwarded unchecked and the proxy's SyncGroupInfo is returned as is.
				return proxObject.GetSyncGroupByStoreId(Env, storeId);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 根据sellerNick获取同步组信息
        /// </summary>
        /// <param name="sellerNick"></param>
        /// <returns></returns>
        public PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(string sellerNick)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.GetSyncGroupBySellerNick");
            
            try
            {
				// sellerNick is sent unchanged; no null or empty check is made on the client side.
				return proxObject.GetSyncGroupBySellerNick(Env, sellerNick);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 根据主键获取同步组信息
        /// </summary>
        /// <param name="groupID"></param>
        /// <returns></returns>
        public PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(long groupID)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.getSyncGroupIdInfoByID");
            
            try
            {
				// The lower-case method name matches both the interface and the remote operation
				// it calls.
				return proxObject.getSyncGroupIdInfoByID(Env, groupID);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 根据nick获取店铺信息
        /// </summary>
        /// <param name="sellerNick"></param>
        /// <returns></returns>
        public PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(string sellerNick)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.GetStoreInfoBySellerNick");
            
            try
            {
				// Looks up a StoreInfo by sellerNick through the sync-common service, passing the
				// nick unchanged.
				return proxObject.GetStoreInfoBySellerNick(Env, sellerNick);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 根据主键获取店铺信息
        /// </summary>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public PriteLio.DbModel.StoreInfo GetStoreInfoById(long storeId)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.GetStoreInfoById");
            
            try
            {
				// storeId goes out unchecked; the StoreInfo is returned as received.
				return proxObject.GetStoreInfoById(Env, storeId);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 获取订单最大时间记录
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(long groupId)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.GetMaxTradeSyncTimeMark");
            
            try
            {
				// Returns the trade time mark for groupId as the proxy gives it; no default is
				// substituted here.
				return proxObject.GetMaxTradeSyncTimeMark(Env, groupId);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 更新订单最大时间记录
        /// </summary>
        /// <param name="info"></param>
        public void UpdateMaxTradeSyncTimeMark(PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.UpdateMaxTradeSyncTimeMark");
            
            try
            {
				// Takes the same SyncTimeMarkInfo type that GetMaxTradeSyncTimeMark returns, so a
				// mark read there can be sent back here after changes.
				proxObject.UpdateMaxTradeSyncTimeMark(Env, info);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 更新商品记录时间
        /// </summary>
        /// <param name="info"></param>
        public void UpdateMaxCommoditySyncTimeMark(PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.UpdateMaxCommoditySyncTimeMark");
            
            try
            {
				// Commodity counterpart of UpdateMaxTradeSyncTimeMark; it calls its own remote
				// operation with the same info type.
				proxObject.UpdateMaxCommoditySyncTimeMark(Env, info);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 根据组ID获取最大商品时间
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(long groupId)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.GetMaxCommoditySyncTimeMark");
            
            try
            {
				// Reads the commodity time mark for groupId through a remote operation separate
				// from the trade one.
				return proxObject.GetMaxCommoditySyncTimeMark(Env, groupId);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 获取最大退单同步时间
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(long groupId)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.GetMaxRefundSyncTimeMark");
            
            try
            {
				// Refund counterpart of the trade and commodity time-mark getters.
				return proxObject.GetMaxRefundSyncTimeMark(Env, groupId);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }

        /// <summary>
        /// 更新退单最大同步时间信息
        /// </summary>
        /// <param name="info"></param>
        public void UpdateMaxRefundSyncTimeMark(PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            Log.Instance.DebugLog("Call ISyncCommonServiceS.UpdateMaxRefundSyncTimeMark");
            
            try
            {
				// Sends the refund time mark whole; it matches GetMaxRefundSyncTimeMark above in
				// type.
				proxObject.UpdateMaxRefundSyncTimeMark(Env, info);
            }
            catch (ServerMgr.ServiceException ex)
            {
                throw ServerMgr.ClientUtil.Instance.ConvertException(ex);
            }
        }
    }
}
