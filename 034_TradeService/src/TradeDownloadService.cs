/*
 * Downloads trades from the server in pages, turns each page's field-ordered value streams into
 * trade and trade-item records, adds local region, address hash, commodity and SKU data to them,
 * and saves each page before the next query. The three public download methods only build a
 * TradeDownloadRequest. TradeDownload runs the page loop under a lock and moves the request's
 * per-store time cursor forward after each page. After the loop it runs automatic merging, a
 * delivery-status sync and a merged-trade status update, and gathers every trade id they touch.
 * Those ids become the UI records in the out parameter, and the per-trade download results are the
 * return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;
using IClient;
using IDao;
using IServer;
using KDGJTools;
using PriteLio.DbModel;
using PriteLio.Enums;
using PriteLio.Service;
using PriteLio.Service.Trade;
using Service;

namespace TradeService
{
    /// <summary>
    /// Holds the download flow, plus the commodity and SKU lookup caches that one page's items
    /// share while they are being filled.
    /// </summary>
    public class TradeDownloadService : ITradeDownloadService, IService
    {
        /// <summary>
        /// The DAO, client and server-proxy dependencies are resolved through ServiceMgr when the
        /// object is built. Each "as" cast yields null if the registered object does not implement
        /// the interface.
        /// </summary>
        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        private ITradeDownloadDao iTradeDownloadDao = ServiceMgr.Instance.GetDAOService("ITradeDownloadDao") as ITradeDownloadDao;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        private IRegionService iRegionService = ServiceMgr.Instance.GetClientService("IRegionService") as IRegionService;
        private ITradeDownloadServiceS iTradeDownloadServiceS = ServiceMgr.Instance.GetServerProxy("ITradeDownloadServiceS") as ITradeDownloadServiceS;
        private ITradeHandleService iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
        private ITradeHandleServiceS iceTradeHandleServiceS = ServiceMgr.Instance.GetServerProxy("ITradeHandleServiceS") as ITradeHandleServiceS;
        /// <summary>
        /// Taken for the whole of TradeDownload, so only one download at a time runs the page loop
        /// and touches the shared caches below.
        /// </summary>
        private readonly object LockObj = new object();
        /// <summary>
        /// Maps a commodity's IDInMall to its record. It is filled in bulk by InitCommodityQuery or
        /// one entry at a time by ConfigCommodityInfo, and emptied after each page by
        /// RecyceCommodityQuery.
        /// </summary>
        private Dictionary<string, CommodityInfo> AllCommodityShortNameDict = new Dictionary<string, CommodityInfo>();
        /// <summary>
        /// Maps a SKU's TaobaoSKUCode to its record, with the same lifetime as
        /// AllCommodityShortNameDict.
        /// </summary>
        private Dictionary<string, SKUInfo> AllSkuInfoDict = new Dictionary<string, SKUInfo>();
        /// <summary>
        /// True only while a page with more than 10 items is being filled from fully preloaded
        /// dictionaries. In that mode a dictionary miss never falls back to a database query.
        /// </summary>
        private bool IsCommodityCacheMode = false;
        /// <summary>
        /// The labels written to OrderDownloadResult.OperateResult for a trade that is new locally
        /// and for one that already has an operation record.
        /// </summary>
        private const string AddResult = "新增";
        private const string UpadteResult = "更新";
        private static readonly string TAG = typeof(TradeDownloadService).Name;

        /// <summary>
        /// 获取本类的类名
        /// </summary>
        /// <returns></returns>
        public string GetName()
        {
            // Returns the interface name, not the class name.
            return "ITradeDownloadService";
        }

        /// <summary>
        /// 增量下载兼整体下载（第一次启动时触发）
        /// </summary>
        /// <param name="storeIdList">对应的店铺Id， StoreId = -1表示物流订单 </param>
        /// <param name="clientResult"> 需要回传的结果 </param>
        public List<OrderDownloadResult> OrderDownloadByIncrement(List<long> storeIdList, out TradeClientInterfaceResult clientResult)
        {
            var request = new TradeDownloadRequest();
            request.StoreIdList = storeIdList;
            request.DownloadType = EnumTradeDownloadType.Increament;
            // Each store resumes from its own last saved sync time, which the DAO returns in the
            // same order as storeIdList. Passing true below makes every page also save the
            // advanced times as sync marks.
            request.LastOperateTimeList = iTradeDownloadDao.GetStoreLastOperateTime(storeIdList);
            request.EndTime = DateTime.Now;
            Log.TradeDownload.D("{0} OrderDownloadByIncrement storeIdList:{1}; LastOperateTimeList:{2}", TAG, Tools.ToString(request.StoreIdList), Tools.ToString(request.LastOperateTimeList));
            return TradeDownload(request, true, out clientResult);
        }

        /// <summary>
        /// 用户主动下载
        /// </summary>
        /// <param name="storeIdList">对应的店铺Id，StoreId = -1表示物流订单</param>
        /// <param name="beginTime">起始下载时间</param>
        /// <param name="endTime">结束下载时间</param>
        /// <param name="clientResult">需要回传的结果</param>
        public List<OrderDownloadResult> OrderDownloadByTimeSpan(List<long> storeIdList, DateTime beginTime, DateTime endTime, out TradeClientInterfaceResult clientResult)
        {
            var request = new TradeDownloadRequest();
            request.StoreIdList = storeIdList;
            request.DownloadType = EnumTradeDownloadType.TimeSpan;
            request.StartTime = beginTime;
            request.EndTime = endTime;

            // Every store starts from the same beginTime. UpdateTradeDownloadRequest then moves
            // each store's entry forward separately, so stores are paged on their own cursors.
            if (request.StoreIdList != null && request.StoreIdList.Count > 0)
            {
                request.LastOperateTimeList = new List<DateTime>();
                foreach (var storeId in request.StoreIdList)
                {
                    request.LastOperateTimeList.Add(beginTime);
                }
            }
            else
            {
                // Without stores the server reads them all as the one store -1, which takes
                // this single entry.
                request.LastOperateTimeList = new List<DateTime> { beginTime };
            }
            Log.TradeDownload.D("{0} OrderDownloadByTimeSpan storeIdList:{1}; beginTime:{2}; endTime:{3}", TAG, Tools.ToString(request.StoreIdList), request.StartTime, request.EndTime);
            return TradeDownload(request, false, out clientResult);
        }

        /// <summary>
        /// 用户主动下载
        /// </summary>
        /// <param name="strList">要下载的订单号</param>
        /// <param name="storeIdList">对应的店铺Id，StoreId = -1表示物流订单</param>
        /// <param name="clientResult">需要回传的结果</param>
        public List<OrderDownloadResult> OrderDownloadByTidList(List<string> strList, List<long> storeIdList, out TradeClientInterfaceResult clientResult)
        {
            //create request
            var request = new TradeDownloadRequest();
            // LastOperateTimeList is left unset. UpdateTradeDownloadRequest ignores the
            // OrderIdList type, so the request sent for each page is the same.
            request.StoreIdList = storeIdList;
            request.DownloadType = EnumTradeDownloadType.OrderIdList;
            request.OrigTradeIdList = strList;
            Log.TradeDownload.D("{0} OrderDownloadByTidList storeIdList:{1}; OrigTradeIdList:{2};", TAG, Tools.ToString(request.StoreIdList), Tools.ToString(strList));
            return TradeDownload(request, false, out clientResult);
        }

        /// <summary>
        /// The paging loop. Each pass queries one page, decodes it, advances the request cursor,
        /// and saves the page with PreHandleAndSaveDownloadTrade. The loop stops when the server
        /// reports no more pages or a query fails. Only then do merging, delivery sync and
        /// merged-status update run once over everything the download touched. isIncrement decides
        /// whether per-store sync marks are saved along with each page.
        /// </summary>
        private List<OrderDownloadResult> TradeDownload(TradeDownloadRequest request, bool isIncrement, out TradeClientInterfaceResult clientResult)
        {
            lock (LockObj)
            {
                List<OrderDownloadResult> tradeDownloadResultList = new List<OrderDownloadResult>();
                List<long> modifiedTradeIdList = new List<long>();
                List<long> deletedTradeIdList = new List<long>();

                bool hasMore = false;
                TradeDownloadResponse response = null;
                do
                {
                    // The per-page lists are created anew on each pass.
                    // PreHandleAndSaveDownloadTrade empties them after saving, so no page's
                    // records carry into the next.
                    List<ClientSyncTimeMarkInfo> dbSynList = new List<ClientSyncTimeMarkInfo>();

                    List<TradeInfo> tradeInfoList = new List<TradeInfo>();
                    List<TradeItemInfo> tradeItemList = new List<TradeItemInfo>();

                    // Query
                    try
                    {
                        // The offset is reset before every query. Paging moves forward only
                        // through LastOperateTimeList, which UpdateTradeDownloadRequest advances
                        // after each page.
                        request.RecordOffset = -1;
                        response = iTradeDownloadServiceS.QueryTradeInfo(request);
                    }
                    catch (Exception ex)
                    {
                        Log.TradeDownload.E(ex, "{0} TradeDownload QueryTradeInfo Failed", TAG);
                        // A failed query is treated the same as an empty final page. hasMore
                        // becomes false below, and the save step still runs with empty lists.
                        response = null;
                    }
                    //Parse response
                    if (response != null)
                    {
                        Log.TradeDownload.D("{0} TradeDownload hasMore:{1}; TradeInfoCount:{2}; TradeItemCount:{3}", TAG, response.HasMore, response.TradeInfoCount, response.TradeItemCount);
                        var tmpTradeInfoList = new List<TradeInfo>();
                        var tmpTradeItemInfoList = new List<TradeItemInfo>();
                        ParseTradeDownloadResponse(response, tmpTradeInfoList, tmpTradeItemInfoList);
                        tradeInfoList.AddRange(tmpTradeInfoList);
                        tradeItemList.AddRange(tmpTradeItemInfoList);
                        hasMore = response.HasMore;

                        //update request
                        UpdateTradeDownloadRequest(tradeInfoList, request);


                        //增量下载需要更新时间戳
                        if (isIncrement)
                        {
                            dbSynList.Clear();
                            // IndexOf returns the first match, so a store id listed twice takes
                            // the time at its first position. The marks are saved in the same DAO
                            // call as the page's trades, so the stored cursor and the stored data
                            // move together.
                            foreach (var storeId in request.StoreIdList)
                            {
                                var index = request.StoreIdList.IndexOf(storeId);
                                var dbSyn = new ClientSyncTimeMarkInfo();
                                dbSyn.BossID = ServiceUtil.Instance.BossID;
                                dbSyn.StoreID = storeId;
                                dbSyn.SyncType = "Trade";
                                dbSyn.LastOperateTime = request.LastOperateTimeList[index];
                                dbSynList.Add(dbSyn);
                            }
                        }
                    }
                    else
                    {
                        Log.TradeDownload.W("{0} TradeDownload response = null", TAG);
                        hasMore = false;
                    }
                    //预处理并保存
                    PreHandleAndSaveDownloadTrade(tradeInfoList, tradeItemList, dbSynList, tradeDownloadResultList);
                }
                while (hasMore);

                //to client 
                modifiedTradeIdList.AddRange(tradeDownloadResultList.Select(t => t.TradeID).ToList());
                // Merging runs only if at least one trade was downloaded. The delivery sync and
                // merged-status update below run after every download, even an empty one.
                if (modifiedTradeIdList.Count > 0)
                {
                    var mergeResult = AutoMerge();
                    if (mergeResult != null)
                    {
                        if (mergeResult.AddedTradeIdList != null && mergeResult.AddedTradeIdList.Count > 0)
                        {
                            modifiedTradeIdList.AddRange(mergeResult.AddedTradeIdList);
                        }

                        if (mergeResult.ModifiedTradeIdList != null && mergeResult.ModifiedTradeIdList.Count > 0)
                        {
                            modifiedTradeIdList.AddRange(mergeResult.ModifiedTradeIdList);
                        }

                        // Trades removed by merging go to the deleted list so the UI can drop
                        // them, and merge-created or merge-changed trades join the modified list.
                        if (mergeResult.DeletedTradeIdList != null && mergeResult.DeletedTradeIdList.Count > 0)
                        {
                            deletedTradeIdList.AddRange(mergeResult.DeletedTradeIdList);
                        }
                    }
                }

                //同步物流状态
                modifiedTradeIdList.AddRange(SyncDeliveryStatus());

                //更新合并订单的交易状态， 注意只处理支付完成的。
                try {
                    // A failure here is logged and skipped, so the download still returns its
                    // results and the client result.
                    var updateResult = iTradeHandleService.AutoUpdateMergeTradeStatus();
                    modifiedTradeIdList.AddRange(updateResult);
                    Log.TradeDownload.D("{0} HandleAndSaveDownloadTrade 更新合并订单的交易状态， 订单明细：{1}", TAG, Tools.ToString(updateResult));
                    updateResult.Clear();
                } catch (Exception ex) {
                    Log.TradeHandle.E(ex, "{0} HandleAndSaveDownloadTrade AutoUpdateMergeTradeStatus", TAG);
                }

                //查询UI各自所需信息，然后重新发出去
                clientResult = new TradeClientInterfaceResult();
                // Built after all saving and merging, so the UI gets the final state of each
                // trade.
                clientResult.ModifiedList = iTradeHandleService.QueryTradeFullInfoForUI(modifiedTradeIdList);
                clientResult.DeletedList = iTradeHandleService.QueryTradeFullInfoForUI(deletedTradeIdList);
                return tradeDownloadResultList;
            }
        }

        /// <summary>
        /// 更新下载历史记录：  由于lastoperatetime 是状态+事务记录+备注日志时间，所以可能比订单的lastoperatetime要大 
        /// </summary>
        /// <param name="tradeList"></param>
        /// <param name="request"></param>
        private void UpdateTradeDownloadRequest(List<TradeInfo> tradeList, TradeDownloadRequest request)
        {
            // An empty page leaves the cursor unchanged. The next query repeats the same window,
            // but the loop only reaches it if the server reported HasMore.
            if (request == null || tradeList == null || tradeList.Count < 1)
            {
                return;
            }

            // Increment mode advances by LastOperateTime and TimeSpan mode by CreateTime, and both
            // only move forward. For stores [11, 12] with times [t0, t0], trades from store 12
            // with LastOperateTime 10:05 and 10:07 give [t0, 10:07]. Store 11 is untouched.
            if (request.DownloadType == EnumTradeDownloadType.Increament)
            {
                if (request.StoreIdList != null && request.StoreIdList.Count > 1) //多店铺情况下，遍历比较
                {
                    for (var i = 0; i < request.StoreIdList.Count; i++)
                    {
                        foreach (var iterator in tradeList)
                        {
                            var entry = iterator;
                            if (request.StoreIdList[i] == entry.StoreID)
                            {
                                if (DateTime.Compare(entry.LastOperateTime, request.LastOperateTimeList[i]) > 0)
                                {
                                    request.LastOperateTimeList[i] = entry.LastOperateTime;
                                }
                            }
                        }
                    }
                }
                else  // 单店铺情况
                {
                    // With one store, or none (the server-side store -1), every trade counts
                    // toward entry 0 whatever its StoreID. This relies on LastOperateTimeList
                    // having at least one entry.
                    foreach (var iterator in tradeList)
                    {
                        var entry = iterator;
                        if (DateTime.Compare(entry.LastOperateTime, request.LastOperateTimeList[0]) > 0)
                        {
                            request.LastOperateTimeList[0] = entry.LastOperateTime;
                        }
                    }
                }
            }
            else if (request.DownloadType == EnumTradeDownloadType.TimeSpan)
            {
                if (request.StoreIdList != null && request.StoreIdList.Count > 1) //多店铺情况下，遍历比较
                {
                    for (var i = 0; i < request.StoreIdList.Count; i++)
                    {
                        foreach (var iterator in tradeList)
                        {
                            var entry = iterator;
                            if (request.StoreIdList[i] == entry.StoreID)
                            {
                                if (DateTime.Compare(entry.CreateTime, request.LastOperateTimeList[i]) > 0)
                                {
                                    request.LastOperateTimeList[i] = entry.CreateTime;
                                }
                            }
                        }
                    }
                }
                else  // 单店铺情况
                {
                    foreach (var iterator in tradeList)
                    {
                        var entry = iterator;
                        if (DateTime.Compare(entry.CreateTime, request.LastOperateTimeList[0]) > 0)
                        {
                            request.LastOperateTimeList[0] = entry.CreateTime;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private MemoryStream GetUnCompressedStream(Byte[] data, Boolean isCompressed)
        {
            // The decompressed bytes are copied to a new MemoryStream, so the GZip and source
            // streams can be disposed here. The returned stream belongs to the caller.
            if (isCompressed)
            {
                using (var stream = new MemoryStream(data))
                {
                    using (var dstream = new GZipStream(stream, CompressionMode.Decompress))
                    {
                        var outStream = new MemoryStream();
                        dstream.CopyTo(outStream);
                        // Rewound so the reader starts at the first decompressed byte and not at
                        // the end left by CopyTo.
                        outStream.Position = 0;
                        return outStream;
                    }
                }
            }
            else
            {
                return new MemoryStream(data);
            }
        }

        /// <summary>
        /// response Stream -> 具体的对应的InfoList
        /// </summary>
        /// <param name="response"></param>
        /// <param name="tradeInfoList"></param>
        /// <param name="tradeItemList"></param>
        private void ParseTradeDownloadResponse(TradeDownloadResponse response, List<TradeInfo> tradeInfoList, List<TradeItemInfo> tradeItemList)
        {
            // Each data block is a flat run of values, record by record, in the order of the
            // field-name list. For 2 trades with fields [ID, StoreID] the stream holds ID1,
            // StoreID1, ID2, StoreID2. Each StreamHelper.Read consumes exactly one value, so the
            // count and field list must match the data exactly, or every later field shifts.
            MemoryStream stream = null;
            // TradeInfo
            if (response.TradeInfoCount > 0)
            {
                stream = GetUnCompressedStream(response.TradeInfoData, response.IsCompressed);
                // Disposes the decompressed stream once the records are read.
                using (stream)
                {
                    for (int i = 0; i < response.TradeInfoCount; i++)
                    {
                        TradeInfo tradeInfo = new TradeInfo();
                        foreach (String fieldName in response.TradeInfoFieldNameList)
                        {
                            String fn = fieldName;
                            object fieldValue = null;
                            StreamHelper.Read(stream, ref fieldValue);
                            tradeInfo.SetFieldValue(fn, fieldValue);
                        }
                        tradeInfoList.Add(tradeInfo);
                    }
                }
            }

            // TradeItem
            if (response.TradeItemCount > 0)
            {
                // Items sit in their own block with their own field list, decoded the same way.
                // They are not nested under trades here.
                stream = GetUnCompressedStream(response.TradeItemData, response.IsCompressed);
                using (stream)
                {
                    for (int i = 0; i < response.TradeItemCount; i++)
                    {
                        TradeItemInfo tradeItem = new TradeItemInfo();
                        foreach (String fieldName in response.TradeItemFieldNameList)
                        {
                            String fn = fieldName;
                            object fieldValue = null;
                            StreamHelper.Read(stream, ref fieldValue);
                            tradeItem.SetFieldValue(fn, fieldValue);
                        }
                        tradeItemList.Add(tradeItem);
                    }
                }
            }
        }

        /// <summary>
        /// 预处理：①时间②事务记录 ##  保存：①已经处理过的新订单②预处理后的订单③同步时间
        /// </summary>
        /// <param name="tradeInfoList"></param>
        /// <param name="tradeItemList"></param>
        /// <param name="dbSynList">需要更新的DBCLIENTSync模型</param>
        private void PreHandleAndSaveDownloadTrade(List<TradeInfo> tradeInfoList, List<TradeItemInfo> tradeItemList, List<ClientSyncTimeMarkInfo> dbSynList, List<OrderDownloadResult> tradeDownloadResultList)
        {

            // Collects operation records only for trades not yet present locally, so an existing
            // trade's operation data is never overwritten by a download.
            List<TradeOperationInfo> tradeOperationList = new List<TradeOperationInfo>();
            List<long> allTradeOperationIdList = null;
            // For more than 5 trades, all existing operation ids are loaded in one query and
            // searched in memory. Smaller pages ask the database once per trade.
            if (tradeInfoList.Count > 5)
            {
                //取出已存在数据库的订单id
                allTradeOperationIdList = iTradeDownloadDao.GetAllTradeOperationId();
            }
            foreach (var tradeInfo in tradeInfoList)
            {
                OrderDownloadResult tradeResult = new OrderDownloadResult();
                tradeResult.TradeID = tradeInfo.ID;
                tradeResult.BuyerNickName = tradeInfo.BuyerNickname;
                tradeResult.OriginalTradeID = tradeInfo.OriginalTradeID;
                tradeResult.TradeState = tradeInfo.TradeStatus;
                // Every trade on the page gets a result entry, new or existing, and these entries
                // are what TradeDownload returns and uses to decide whether to merge.
                tradeDownloadResultList.Add(tradeResult);
                bool existInDb = false;
                if (allTradeOperationIdList != null)
                {
                    existInDb = allTradeOperationIdList.Contains(tradeInfo.ID);
                }
                else
                {
                    existInDb = iCommonDao.Exist<TradeOperationInfo>(tradeInfo.ID);
                }
                if (existInDb)
                {
                    tradeResult.OperateResult = UpadteResult;
                }
                else
                {
                    tradeResult.OperateResult = AddResult;
                    tradeOperationList.Add(CreateOperationInfo(tradeInfo));
                }
                //设置订单的地址id
                RegionInfo regionInfo = iRegionService.GetRegionInfoByName
                    (tradeInfo.BuyerProvince, tradeInfo.BuyerCity, tradeInfo.BuyerArea, tradeInfo.BuyerStreet);

                if (regionInfo != null)
                {
                    tradeInfo.RegionID = regionInfo.ID;
                }
                // The hash covers name, both phone numbers, province, city, area and address, but
                // not the street. Two trades that differ only in BuyerStreet get the same
                // AddressMD5.
                tradeInfo.AddressMD5 = Tools.GetMD5(tradeInfo.BuyerName, tradeInfo.BuyerPhoneNumber, tradeInfo.BuyerMobile, tradeInfo.BuyerProvince, tradeInfo.BuyerCity, tradeInfo.BuyerArea, tradeInfo.BuyerAddress);
            }
            if (allTradeOperationIdList != null)
            {
                allTradeOperationIdList.Clear();
            }

            // The cache is built once per page, used by every item of that page, and then emptied.
            // Entries never outlive the page.
            if (tradeItemList != null && tradeItemList.Count > 0)
            {
                //init cache
                InitCommodityQuery(tradeItemList);
                //handle
                foreach (var item in tradeItemList)
                {
                    ConfigCommodityInfo(item);
                }
                //release cache
                RecyceCommodityQuery();
            }

            // Trades, new operation records, items and sync marks are passed together to one DAO
            // call.
            iTradeDownloadDao.SaveOrUpdateDownloadTrade(tradeInfoList, tradeOperationList, tradeItemList, dbSynList);
            Log.TradeDownload.D("{0} HandleAndSaveDownloadTrade 成功下载订单：{1}", TAG, Tools.ToString(tradeInfoList.Select(t=> t.OriginalTradeID ).ToList()));
            // Clearing empties the caller's per-page lists. TradeDownload builds fresh ones for
            // each pass.
            tradeInfoList.Clear();
            tradeOperationList.Clear();
            tradeItemList.Clear();
            if (dbSynList != null)
            {
                dbSynList.Clear();
            }
        }


        /// <summary>
        /// 自动合并订单
        /// </summary>
        private TradeMergeResult AutoMerge()
        {
            TradeMergeResult mergeResult = null;
            try
            {
                mergeResult = iTradeHandleService.AutoMerge();
                // Any exception, including one from reading the result, is logged and ends with
                // null or the result read so far. The caller checks each list for null before
                // using it.
                if (mergeResult != null && mergeResult.AddedTradeIdList.Count > 0)
                {
                    Log.TradeDownload.D("{0} HandleAndSaveDownloadTrade 自动合并订单， 新合并订单明细：{1}", TAG, Tools.ToString(mergeResult.AddedTradeIdList));
                }
                else
                {
                    Log.TradeDownload.D("{0} HandleAndSaveDownloadTrade 自动合并订单， 未合并任何订单", TAG);
                }
            }
            catch (Exception ex)
            {
                Log.TradeHandle.E(ex, "{0} HandleAndSaveDownloadTrade AutoMerge", TAG);
            }

            return mergeResult;
        }

        /// <summary>
        /// Wraps the delivery sync so a failure leaves the download's result intact. A null or
        /// failed sync gives an empty list, never null.
        /// </summary>
        private List<long> SyncDeliveryStatus()
        {
            List<long> modifiedTradeIdList = new List<long>();
            try
            {
                var result = SyncTradeDeliveryStatusP();
                modifiedTradeIdList = result ?? (new List<long>());
            }
            catch (Exception ex)
            {
                Log.TradeDownload.E("{0} SyncDeliveryStatus {1}", TAG, ex);
            }
            return modifiedTradeIdList;
        }

        private void InitCommodityQuery(List<TradeItemInfo> tradeItemList)
        {
            // Preloading is only done for pages with more than 10 items. Smaller pages query per
            // distinct code in ConfigCommodityInfo, with each answer remembered in the
            // dictionaries.
            if (tradeItemList != null && tradeItemList.Count > 10)
            {
                SQLCondition cond1 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                SQLCondition cond2 = new SQLCondEQ("IsDelete", 0);
                SQLCondition cond3 = new SQLCondAND(cond1, cond2);
                List<CommodityInfo> allCommodityList = iCommonDao.Get<CommodityInfo>(cond3, new List<String> { "ID", "IDInMall", "ShortName", "MainPicURL", "InputStr" });
                if (allCommodityList != null && allCommodityList.Count > 0)
                {
                    // A dictionary is only replaced when the query returns rows. With none, it
                    // keeps whatever it held, which RecyceCommodityQuery has already emptied after
                    // the previous page.
                    AllCommodityShortNameDict.Clear();
                    foreach (var entry in allCommodityList)
                    {
                        // A commodity without IDInMall gets a key made from the hash of its title,
                        // short name and property list, so it still has a dictionary slot. Such a
                        // key will only match an item code that happens to be the same string.
                        if (String.IsNullOrEmpty(entry.IDInMall))
                        {
                            entry.IDInMall = (entry.Title + entry.ShortName + entry.PropList).GetHashCode() + String.Empty;
                        }

                        AllCommodityShortNameDict[entry.IDInMall] = entry;
                    }
                }

                List<SKUInfo> allSkuInfoList = iCommonDao.Get<SKUInfo>(cond3, new List<String> { "ID", "WarehouseName", "PositionName", "TaobaoSKUCode", "Barcode" });
                if (allSkuInfoList != null && allSkuInfoList.Count > 0)
                {
                    AllSkuInfoDict.Clear();
                    foreach (var entry in allSkuInfoList)
                    {
                        // SKUs without a TaobaoSKUCode get a substitute key in the same way, from
                        // commodity id, sale properties and warehouse.
                        if (String.IsNullOrEmpty(entry.TaobaoSKUCode))
                        {
                            entry.TaobaoSKUCode = (entry.CommodityID + entry.SalePropList + entry.WarehouseName).GetHashCode() + String.Empty;
                        }

                        AllSkuInfoDict[entry.TaobaoSKUCode] = entry;
                    }
                }

                IsCommodityCacheMode = true;
            }
            else
            {
                IsCommodityCacheMode = false;
            }
        }

        /// <summary>
        /// Fills the commodity fields, then the SKU fields, of one item. Each half first tries the
        /// dictionary. Only outside cache mode, and only when warehouse or position is empty or a
        /// short name is already set, does it query the database by code and remember the answer.
        /// </summary>
        private void ConfigCommodityInfo(TradeItemInfo itemInfo)
        {
            if (!String.IsNullOrEmpty(itemInfo.CommodityTaobaoCode) && AllCommodityShortNameDict.ContainsKey(itemInfo.CommodityTaobaoCode))
            {
                itemInfo.CommodityID = AllCommodityShortNameDict[itemInfo.CommodityTaobaoCode].ID;
                itemInfo.ShortName = AllCommodityShortNameDict[itemInfo.CommodityTaobaoCode].ShortName;
                itemInfo.CommodityMainPicURL = AllCommodityShortNameDict[itemInfo.CommodityTaobaoCode].MainPicURL;
                itemInfo.InputStr = AllCommodityShortNameDict[itemInfo.CommodityTaobaoCode].InputStr;
            }
            else if (!IsCommodityCacheMode && !String.IsNullOrEmpty(itemInfo.CommodityTaobaoCode)
                && (String.IsNullOrEmpty(itemInfo.WarehouseName) || String.IsNullOrEmpty(itemInfo.PositionName) || !String.IsNullOrEmpty(itemInfo.ShortName))
                )
            {
                SQLCondition cond1 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                SQLCondition cond2 = new SQLCondEQ("IsDelete", 0);
                SQLCondition cond3 = new SQLCondEQ("IDInMall", itemInfo.CommodityTaobaoCode);
                SQLCondition cond = new SQLCondAND(cond1, cond2, cond3);
                List<CommodityInfo> commodityInfos = iCommonDao.Get<CommodityInfo>(cond, new List<String> { "ID", "IDInMall", "ShortName", "MainPicURL", "InputStr" });
                if (commodityInfos != null && commodityInfos.Count > 0)
                {
                    itemInfo.CommodityID = commodityInfos[0].ID;
                    itemInfo.ShortName = commodityInfos[0].ShortName;
                    itemInfo.CommodityMainPicURL = commodityInfos[0].MainPicURL;
                    itemInfo.InputStr = commodityInfos[0].InputStr;
                    AllCommodityShortNameDict[itemInfo.CommodityTaobaoCode] = commodityInfos[0];
                }
                else
                {
                    // A miss is stored as an empty record. A later item with the same code then
                    // takes that record's default values from the dictionary branch above instead
                    // of querying again.
                    AllCommodityShortNameDict[itemInfo.CommodityTaobaoCode] = new CommodityInfo();
                }
            }

            // The SKU step runs regardless of the commodity step, so an item can match a SKU
            // without matching a commodity or the other way round.
            if (!String.IsNullOrEmpty(itemInfo.SKUTaobaoCode) && AllSkuInfoDict.ContainsKey(itemInfo.SKUTaobaoCode))
            {
                itemInfo.PositionName = AllSkuInfoDict[itemInfo.SKUTaobaoCode].PositionName;
                itemInfo.WarehouseName = AllSkuInfoDict[itemInfo.SKUTaobaoCode].WarehouseName;
                itemInfo.SKUID = AllSkuInfoDict[itemInfo.SKUTaobaoCode].ID;
                itemInfo.SKUBarcode = AllSkuInfoDict[itemInfo.SKUTaobaoCode].Barcode;
            }
            else if (!IsCommodityCacheMode && !String.IsNullOrEmpty(itemInfo.SKUTaobaoCode) 
                && (String.IsNullOrEmpty(itemInfo.WarehouseName) || String.IsNullOrEmpty(itemInfo.PositionName) || !String.IsNullOrEmpty(itemInfo.ShortName))
                )
            {
                SQLCondition cond1 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                SQLCondition cond2 = new SQLCondEQ("IsDelete", 0);
                SQLCondition cond3 = new SQLCondEQ("TaobaoSKUCode", itemInfo.SKUTaobaoCode);
                SQLCondition cond = new SQLCondAND(cond1, cond2, cond3);
                List<SKUInfo> skuInfos = iCommonDao.Get<SKUInfo>(cond, new List<String> { "ID", "WarehouseName", "PositionName", "TaobaoSKUCode", "Barcode" });
                if (skuInfos != null && skuInfos.Count > 0)
                {
                    itemInfo.SKUID = skuInfos[0].ID;
                    itemInfo.WarehouseName = skuInfos[0].WarehouseName;
                    itemInfo.PositionName = skuInfos[0].PositionName;
                    itemInfo.SKUBarcode = skuInfos[0].Barcode;
                    AllSkuInfoDict[itemInfo.SKUTaobaoCode] = skuInfos[0];
                }
                else
                {
                    // An empty SKU record marks the miss, as for commodities, and later items with
                    // this code take its default values.
                    AllSkuInfoDict[itemInfo.SKUTaobaoCode] = new SKUInfo();
                }
            }
        }

        /// <summary>
        /// Must follow each page's item handling. Otherwise the next page would reuse stale
        /// entries, including the empty miss markers, and could stay in cache mode.
        /// </summary>
        private void RecyceCommodityQuery()
        {
            AllSkuInfoDict.Clear();
            AllCommodityShortNameDict.Clear();
            IsCommodityCacheMode = false;
        }

        /// <summary>
        /// 作用： 对即将入库的Operation 添加"必要"信息
        /// </summary>
        /// <param name="tradeInfo"></param>
        /// <returns></returns>
        private TradeOperationInfo CreateOperationInfo(TradeInfo tradeInfo)
        {
            TradeOperationInfo tradeOperationInfo = new TradeOperationInfo();
            tradeOperationInfo.ID = tradeInfo.ID;
            tradeOperationInfo.BossID = tradeInfo.BossID;
            tradeOperationInfo.StoreID = tradeInfo.StoreID;
            // 判断状态，需要确认物流信息
            if (tradeInfo.TradeStatus == 0 || tradeInfo.TradeStatus == 3)
            {
                iTradeHandleService.ConfigDefaultExpressInfo(tradeInfo, tradeOperationInfo);
            }
            return tradeOperationInfo;
        }


        /// <summary>
        /// 主动向服务器同步物流状态 
        /// </summary>
        /// <returns>需要通知客户端修改的订单id</returns>
        private List<long> SyncTradeDeliveryStatusP()
        {
            //限制本地待审核订单
            SQLCondition cond1 = new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID);
            // Selects local, non-deleted trades that are partly consigned or waiting for the
            // seller to ship and whose delivery is still PROCESSING. Only these are sent to the
            // server for their marked delivery status.
            SQLCondition cond2 = new SQLCondEQ("tradeinfo.IsDelete", 0);
            SQLCondition statusCond1 = new SQLCondEQ("tradeinfo.TradeStatus", (int)PriteLio.Enums.EnumTradeStatus.SELLER_CONSIGNED_PART);
            SQLCondition statusCond2 = new SQLCondEQ("tradeinfo.TradeStatus", (int)PriteLio.Enums.EnumTradeStatus.WAIT_SELLER_SEND_GOODS);
            SQLCondition statusCond = new SQLCondOR(statusCond1, statusCond2);
            SQLCondition operateColCond = new SQLCondEQ("tradeoperationinfo.DeliverStatus", (int)DeliveryStatusEnum.PROCESSING);
            SQLCondition cond = new SQLCondAND(cond1, cond2, statusCond, operateColCond);
            List<TradeFullInfo> tradeFullInfoList = iTradeCommonDao.QueryTradeFullInfo(new List<string>() { "ID" }, null, false, cond);
            if (tradeFullInfoList != null && tradeFullInfoList.Count > 0)
            {
                var tradeIdList = tradeFullInfoList.Select(t => t.ID).ToList();
                var deliveryStatusList = iceTradeHandleServiceS.SyncMarkedDeliveryStatusFromServer(tradeIdList);
                if (deliveryStatusList != null && deliveryStatusList.Count > 0)
                {
                    List<TradeOperationInfo> infoList = new List<TradeOperationInfo>();
                    foreach (var item in deliveryStatusList)
                    {
                        TradeOperationInfo info = new TradeOperationInfo();
                        // Each returned status becomes a partial operation record, and only
                        // DeliverStatus and DeliverFailedReason are written back.
                        info.ID = item.TradeID;
                        info.DeliverStatus = item.DeliveryStatus;
                        info.DeliverFailedReason = item.FailMsg;
                        infoList.Add(info);
                    }
                    iCommonDao.Update<TradeOperationInfo>(infoList, new List<string>() { "DeliverStatus", "DeliverFailedReason" });
                }
                // Returns every trade that was queried, not only those the server reported on.
                // Returns null when no local trade matches.
                return tradeIdList;
            }
            return null;
        }
        /// <summary>
        /// 主动向服务器同步标记物流状态方法  - UI调用
        /// </summary>
        /// <returns>返回订单变动信息</returns>
        public TradeClientInterfaceResult SyncTradeDeliveryStatus()
        {
            TradeClientInterfaceResult result = new TradeClientInterfaceResult();
            var tradeIdList = SyncTradeDeliveryStatusP();
            result.ModifiedList = iTradeHandleService.QueryTradeFullInfoForUI(tradeIdList);
            return result;
        }

    }
}
