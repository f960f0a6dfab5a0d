/*
 * Pulls Taobao trades through the trade sync adapter and stores them through the web-sync
 * data-access object. There are three entry points, each building a different request: one by
 * trade ID, one from the group's stored time mark, and one for an explicit modification-time
 * range. All three pass the adapter result to SaveOrder. SaveOrder resolves each trade's store by
 * seller nick, turns original trade IDs into numeric IDs and saves the accepted trades in one
 * batch. Only SynOrder asks SaveOrder to advance the group's sync time mark.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Model.Adapter.Taobao;
using PriteLio.DbModel;
using Service;
using PriteLio.Service;
using KDGJTools;

namespace TradeServiceS
{
    public class TradeWebSynManager : IServer.ITradeServiceS, IService
    {
        public TradeWebSynManager() { }

        public string GetName()
        {
            return "ITradeServiceS";
        }

        private static TradeWebSynManager instance = null;

        /// <summary>
        /// The instance is created on first read without a lock, unlike DecreaseExpressCode. The
        /// constructor is public, so other instances can also be made directly.
        /// </summary>
        public static TradeWebSynManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TradeWebSynManager();
                return instance;
            }
        }

        private readonly object padlock = new object();

        private readonly static string TAG = "TradeWebSynManager";

        /// <summary>
        /// These three services are looked up from ServiceMgr when an instance is built. Each
        /// as-cast gives null if the registered service has a different type.
        /// </summary>
        private IAdapter.ITaobaoTradeSyncAdapter TradeSyncAdapter = ServiceMgr.Instance.GetAdapterService("ITaobaoTradeSyncAdapter") as IAdapter.ITaobaoTradeSyncAdapter;
        private IServer.ISyncCommonServiceS SyncCommonServiceS = ServiceMgr.Instance.GetServerService("ISyncCommonServiceS") as IServer.ISyncCommonServiceS;
        private ITradeWebSyncDao iTradeDao = ServiceMgr.Instance.GetDAOService("ITradeWebSyncDao") as ITradeWebSyncDao;

        /// <summary>
        /// 通过ID拉取订单，并保存
        /// </summary>
        /// <param name="tidList"></param>
        /// <param name="storeID"></param>
        /// <returns></returns>
        public SyncResult SyncTradeByID(List<string> tidList, long storeID)
        {
            Log.TradeSync.I("{0} SyncTradeByID Tid:{1}, storeID:{2}", TAG, Tools.ToString(tidList), storeID);
            // The store's sync group supplies the terrace parameter for every request. The same
            // group is later passed to SaveOrder for logging.
            var syncGroupInfo = SyncCommonServiceS.GetSyncGroupByStoreId(storeID);

            //获取淘宝订单详细信息
            var TaobaoRequestList = new List<TaobaoTradeGetByIDRequest>();
            foreach (var tid in tidList)
            {
                var request = new global::Model.Adapter.Taobao.TaobaoTradeGetByIDRequest();
                request.storeId = storeID;
                request.bossId = ServiceUtil.Instance.BossID;
                request.terraceParam = syncGroupInfo.TerraceID;
                // Convert.ToInt64 throws for a tid that is not numeric or is outside the long
                // range. One bad ID therefore ends the whole call before any request is sent.
                request.tid = Convert.ToInt64(tid);
                TaobaoRequestList.Add(request);
            }

            var serviceName = "interactionHandlerGetTradeFullInfo";
            var serviceURL = DataHelper.Instance.InterfaceURL(serviceName);

            var taobaoTradeSyncResult = TradeSyncAdapter.SynOrderByID(TaobaoRequestList, serviceURL);

            var tradeListCount = taobaoTradeSyncResult != null && taobaoTradeSyncResult.TradeList != null ? taobaoTradeSyncResult.TradeList.Count : 0;

            Log.TradeSync.I("{0} SyncTradeByID ：Tid:{1}, storeID:{2}, 同步到:{3}条",
                TAG, Tools.ToString(tidList), storeID, tradeListCount);

            // On a version error, the groups are refreshed with SyncGroup and the whole fetch is
            // retried by calling this method again. The retry repeats until the adapter reports no
            // version error, and this method sets no limit on the number of attempts.
            if (taobaoTradeSyncResult != null && taobaoTradeSyncResult.IsVerionError)
            {
                //先更新分组
                SyncCommonServiceS.SyncGroup();
                //再次调用自身
                return SyncTradeByID(tidList, storeID);
            }

            // Passing false means that fetching specific trades does not move the group's
            // incremental time mark.
            return SaveOrder(taobaoTradeSyncResult, syncGroupInfo, false);
        }

        /// <summary>
        /// 同步普通订单
        /// </summary>
        /// <param name="groupInfo"></param>
        /// <returns></returns>
        public SyncResult SynOrder(SyncGroupInfo groupInfo)
        {
            Log.TradeSync.I("{0} 订单同步开始,groupInfo:{1}", TAG, groupInfo);

            //初始化日期
            SyncTimeMarkInfo syncTimeInfo = SyncCommonServiceS.GetMaxTradeSyncTimeMark(groupInfo.GroupID);

            Log.TradeSync.I("{0},订单同步，查询时间戳 {1}", TAG, syncTimeInfo);

            TaobaoTradeBatchSyncRequest tradeRequest = new TaobaoTradeBatchSyncRequest
            {
                jdpStartModified = syncTimeInfo.JdpModified,
                startTime = syncTimeInfo.TopModified,
                serverKey = Convert.ToInt64(ServiceUtil.Instance.ServerID),
                serverVersion = groupInfo.GroupVersion, //版本控制
                groupId = groupInfo.GroupID
            };

            var serviceName = "getTradeList";
            var serviceURL = DataHelper.Instance.InterfaceURL(serviceName);

            TaobaoTradeSyncResult taobaoTradeSyncResult = TradeSyncAdapter.SynOrder(tradeRequest, serviceURL);
            var tradeListCount = taobaoTradeSyncResult != null && taobaoTradeSyncResult.TradeList != null ? taobaoTradeSyncResult.TradeList.Count : 0;

            // Passing true lets SaveOrder advance the time mark. hasMore and versionError are
            // returned for the caller to act on; unlike SyncTradeByID, this method does not retry
            // by itself.
            var syncResult = SaveOrder(taobaoTradeSyncResult, groupInfo, true);

            Log.TradeSync.I("{0} 订单同步结束,groupID:{1}", TAG, groupInfo.GroupID);

            return syncResult;
        }

        /// <summary>
        /// Pulls the store's trades modified between startTime and endTime and saves them like SynOrder, without
        /// moving the group's time mark; a version error is returned to the caller, as SynOrder does.
        /// </summary>
        public SyncResult SyncOrderByModifyTime(string startTime, string endTime, long storeID)
        {
            Log.TradeSync.I("{0} SyncOrderByModifyTime startTime:{1}, endTime:{2}, storeID:{3}", TAG, startTime, endTime, storeID);
            var syncGroupInfo = SyncCommonServiceS.GetSyncGroupByStoreId(storeID);
            TaobaoTradeBatchSyncRequest tradeRequest = new TaobaoTradeBatchSyncRequest
            {
                startTime = startTime,
                endTime = endTime,
                sellerNick = SyncCommonServiceS.GetStoreInfoById(storeID).Nickname,
                serverKey = Convert.ToInt64(ServiceUtil.Instance.ServerID),
                serverVersion = syncGroupInfo.GroupVersion,
                groupId = syncGroupInfo.GroupID
            };
            var taobaoTradeSyncResult = TradeSyncAdapter.SynOrder(tradeRequest, DataHelper.Instance.InterfaceURL("getTradeList"));
            // Passing false leaves the group's time mark untouched, so pulling a manual range
            // never shifts where SynOrder resumes.
            return SaveOrder(taobaoTradeSyncResult, syncGroupInfo, false);
        }

        /// <summary>
        /// Builds a SyncResult that copies HasMore and the version-error flag from the adapter
        /// result. If the result is null, the new SyncResult is returned untouched. Trades with no
        /// seller nick or an unknown store are skipped. All other trades get store, mall and boss
        /// IDs, an address hash and numeric IDs, and are saved together in one DAO call.
        /// </summary>
        private SyncResult SaveOrder(TaobaoTradeSyncResult taobaoTradeSyncResult, SyncGroupInfo groupInfo, bool modifyIncrementTime)
        {
            SyncResult syncResult = new SyncResult();

            if (taobaoTradeSyncResult == null)
            {
                Log.TradeSync.I("{0} 订单同步失败，taobaoTradeSyncResult=null, groupId:{1}", TAG, groupInfo.GroupID);
                return syncResult;
            }
            else
            {
                syncResult.hasMore = taobaoTradeSyncResult.HasMore;
                syncResult.versionError = taobaoTradeSyncResult.IsVerionError;

                //检查是否有需要同步的数据
                if (taobaoTradeSyncResult.TradeList == null || taobaoTradeSyncResult.TradeList.Count < 1)
                {
                    Log.TradeSync.I("{0} 订单同步未同步到任何订单, GroupID:{1}，Count:0 hasMore：{2}, syncResult.versionError:{3}",
                        TAG, groupInfo.GroupID, syncResult.hasMore, syncResult.versionError);
                    return syncResult;
                }

                Log.TradeSync.I("{0} 订单同步结果： GroupID:{1}, Count:{2} hasMore：{3}, syncResult.versionError:{4}， detailIDS：{5}",
                        TAG, groupInfo.GroupID, taobaoTradeSyncResult.TradeList.Count, syncResult.hasMore,
                        syncResult.versionError, Tools.ToString(taobaoTradeSyncResult.TradeList.Select(t => t.OriginalTradeID).ToList()));

                //保存同步失败详细
                StringBuilder syncFailDetail = new StringBuilder();

                //修改增量同步时间
                SyncTimeMarkInfo newSyncTimeInfo = null;
                // A new mark is built only when the caller asks for one. It carries the group ID
                // and, after the loop, the largest stamps among the fetched trades.
                if (modifyIncrementTime)
                {
                    newSyncTimeInfo = new SyncTimeMarkInfo();
                    newSyncTimeInfo.GroupID = groupInfo.GroupID;
                }

                //保存成功列表
                List<TradeInfo> successList = new List<TradeInfo>();

                //遍历订单
                foreach (var tradeInfo in taobaoTradeSyncResult.TradeList)
                {
                    //更新时间戳
                    if (newSyncTimeInfo != null)
                    {
                        // Stamps are updated before the store checks below. Trades later skipped
                        // for a missing nick or an unknown store still advance the mark.
                        if (string.Compare(tradeInfo.JdpModified, newSyncTimeInfo.JdpModified)>0)
                        {
                            newSyncTimeInfo.JdpModified = tradeInfo.JdpModified;
                        }

                        // Stamps are compared as text with culture-sensitive string.Compare, and
                        // null sorts below any string. The larger text wins, which matches time
                        // order for fixed-width text such as yyyy-MM-dd HH:mm:ss.
                        if (string.Compare(tradeInfo.TopModified, newSyncTimeInfo.TopModified) > 0)
                        {
                            newSyncTimeInfo.TopModified = tradeInfo.TopModified;
                        }
                    }

                    //查找storeID和MallId和BossID
                    if (string.IsNullOrEmpty(tradeInfo.SellerNick))
                    {
                        Log.TradeSync.W("{0} 订单同步 tradeInfo.SellerNick为空 GroupID:{1},  订单 {2}", TAG, groupInfo.GroupID, tradeInfo.OriginalTradeID);
                        continue;
                    }
                    // The store found by seller nick supplies StoreID, MallID and BossID. If no
                    // store is found, "tid,nick; " is appended to the failure text, for example
                    // "123,shopA; ". That text is logged after the save, and the trade is left out
                    // of it.
                    var modelStore = SyncCommonServiceS.GetStoreInfoBySellerNick(tradeInfo.SellerNick);
                    if (modelStore == null)
                    {
                        //没找到该店铺，同步失败。
                        syncFailDetail.Append(tradeInfo.OriginalTradeID);
                        syncFailDetail.Append(",");
                        syncFailDetail.Append(tradeInfo.SellerNick);
                        syncFailDetail.Append("; ");
                        continue;
                    }
                    tradeInfo.StoreID = modelStore.ID;
                    tradeInfo.MallID = modelStore.MallID;
                    tradeInfo.BossID = modelStore.BossID;
                    // The hash is computed by Tools.GetMD5 from the buyer's name, phone, mobile
                    // and the four address parts.
                    tradeInfo.AddressMD5 = Tools.GetMD5(tradeInfo.BuyerName, tradeInfo.BuyerPhoneNumber, tradeInfo.BuyerMobile, tradeInfo.BuyerProvince, tradeInfo.BuyerCity, tradeInfo.BuyerArea, tradeInfo.BuyerAddress);

                    //tradeId特殊处理
                    tradeInfo.ID = GetTradeIdByOrigId(tradeInfo.OriginalTradeID);
                    // The trade ID above, and each item ID here, is the original ID parsed as a
                    // long; for example "1234567890" becomes 1234567890. A value that cannot be
                    // parsed throws and ends the whole save before the DAO call. Each item's
                    // TradeID is set to its parent's new ID.
                    if (tradeInfo.itemList != null)
                    {
                        foreach (var ti in tradeInfo.itemList)
                        {
                            ti.ID = GetTradeItemIdBySubOrigId(ti.OrigSubTradeID);
                            ti.TradeID = tradeInfo.ID;
                        }
                    }

                    successList.Add(tradeInfo);
                }//END foreach

                //保存订单信息
                iTradeDao.SaveOrUpdateTradeListForWebSync(successList);

                //如果是增量同步则更新增量同步的开始日期
                if (newSyncTimeInfo != null)
                {
                    // The mark is written only after the save call returns. If the save throws,
                    // the old mark stays and the same batch is fetched again on the next run.
                    SyncCommonServiceS.UpdateMaxTradeSyncTimeMark(newSyncTimeInfo);
                    Log.TradeSync.I("{0},订单同步，更新时间戳 {1}", TAG, newSyncTimeInfo);
                }

                if (syncFailDetail.Length > 0)
                {
                    Log.TradeSync.W("{0} 订单同步未找到店铺保存失败详情，groupID：{1}，订单号：{2}", TAG, groupInfo.GroupID, syncFailDetail.ToString());
                }
                Log.TradeSync.I("{0} 订单同步成功保存详情:groupID:{1}, {2}条，订单号:{3}",
                    TAG, groupInfo.GroupID, successList.Count, Tools.ToString(successList.Select(t => t.OriginalTradeID).ToList()));

                // Clearing both lists also empties the adapter result's list, so the caller
                // receives only the flags, not the trades.
                taobaoTradeSyncResult.TradeList.Clear();
                successList.Clear();

                return syncResult;
            }//END if
        }


        private void updateTradeIdCache(List<TradeInfo> tradeList)
        {
            foreach (var tradeInfo in tradeList)
            {
                if (tradeInfo.TradeStatus == (int)ServiceConstants.TradeTaobaoStatus.TRADE_CLOSED || tradeInfo.TradeStatus == (int)ServiceConstants.TradeTaobaoStatus.TRADE_CLOSED_BY_TAOBAO || tradeInfo.TradeStatus == (int)ServiceConstants.TradeTaobaoStatus.TRADE_FINISHED || tradeInfo.TradeStatus == (int)ServiceConstants.TradeTaobaoStatus.RECV_EXPIRED)
                {
                    //完成或关闭订单，删除缓存
                    TradeCacheS.Instance.RemoveTradeId(tradeInfo.OriginalTradeID);
                    //删除细单缓存
                    foreach (var itemInfo in tradeInfo.itemList)
                    {
                        TradeCacheS.Instance.RemoveTradeItemId(itemInfo.OrigSubTradeID);
                    }
                    continue;
                }
                else
                {
                    //tradeId特殊处理
                    TradeCacheS.Instance.AddTradeId(tradeInfo.OriginalTradeID, tradeInfo.ID);
                    //细单
                    foreach (var itemInfo in tradeInfo.itemList)
                    {
                        TradeCacheS.Instance.AddTradeItemId(itemInfo.OrigSubTradeID, itemInfo.ID);
                    }
                }
            }
        }

        /// <summary>
        /// tradeId特殊处理更新处理
        /// 客户要求tradeId使用淘宝原始订单号转成数字
        /// </summary>
        /// <param name="origId"></param>
        /// <returns></returns>
        public long GetTradeIdByOrigId(string origId)
        {
            // Convert.ToInt64 returns 0 for null and throws FormatException or OverflowException
            // for text that is not a valid long.
            return Convert.ToInt64(origId);
        }

        /// <summary>
        /// 细单tradeId特殊处理更新处理
        /// 客户要求tradeId使用淘宝原始订单号转成数字
        /// </summary>
        /// <param name="SubOrigId"></param>
        /// <returns></returns>
        public long GetTradeItemIdBySubOrigId(string SubOrigId)
        {
            // Item IDs use the same conversion, so "98765" becomes 98765.
            return Convert.ToInt64(SubOrigId);
        }
    }
}
