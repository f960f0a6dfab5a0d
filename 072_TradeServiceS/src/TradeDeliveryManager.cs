/*
 * Marks trades as delivered and reports delivery results. BatchMarkDelivered loads the requested
 * trades and validates each one, throwing before any write if a trade is not ready. It expands
 * merged parent trades into their sub-trades. When not running as a service, it forwards plain
 * trades to the ITradeHandleServiceS proxy, then writes the delivery fields locally.
 * ClientDeliveryToServer and SyncMarkedDeliveryStatusFromServer act only when IsRunAsService is
 * true. The sync method reads stored delivery status and failure reasons back in batches of 100
 * IDs. All data access goes through DAO and service objects resolved by name from ServiceMgr when
 * the instance is constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IServer;
using Service;
using PriteLio.Service;
using PriteLio.DbModel;
using IAdapter;
using System.Collections;
using KDGJTools;
using PriteLio.Service.Trade;
using PriteLio.DbModel.Enums;


namespace TradeServiceS
{
    /// <summary>
    /// 交易发货管理器
    /// </summary>
    public class TradeDeliveryManager
    {
        /// <summary>
        /// Instance creates the manager on first access. The service fields below are resolved at
        /// that moment, so ServiceMgr must already have the named services registered.
        /// </summary>
        private static TradeDeliveryManager instance = null;
        public static TradeDeliveryManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TradeDeliveryManager();

                return instance;
            }
        }

        private readonly object padlock = new object();
        /// <summary>
        /// Each lookup uses "as", so it yields null if the registered service does not implement
        /// the expected interface.
        /// </summary>
        private ITaobaoTradeDeliveryAdapter iTaobaoTradeDeliveryAdapter = ServiceMgr.Instance.GetAdapterService("ITaobaoTradeDeliveryAdapter") as ITaobaoTradeDeliveryAdapter;
        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        private ITradeLogServiceS iTradeLogServiceS = ServiceMgr.Instance.GetServerService("ITradeLogServiceS") as ITradeLogServiceS;
        private static readonly string TAG = typeof(TradeDeliveryManager).Name;
        /// <summary>
        /// 交易主表查询字段
        /// </summary>
        private static readonly List<string> TRADE_DELIVERY_QUERY_FIELD = new List<string>() { "ID",
                                                                                               "ExpressCode",
                                                                                                "DeliverStatus",
                                                                                                "ExpressCompanyID", 
                                                                                                "OriginalTradeID"  ,
                                                                                                "DeciliterStatus",
                                                                                                "FutherTradeID",
                                                                                                "TradeStatus",
                                                                                                "StoreID",
                                                                                                "MallID"};
        /// <summary>
        /// 发货更新字段
        /// </summary>
        private static readonly List<string> TRADE_DELIVERY_UPDATE_CLIENT_TO_SERVER_FIELD = new List<string>() { 
                                                                                                "ExpressCode",
                                                                                                "ExpressCompanyID", 
                                                                                                "DeliverStatus",
                                                                                                "DeliverTime",
                                                                                                "DeliverOperator"};
        /// <summary>
        /// 发货结果
        /// </summary>
        private static readonly List<string> TRADE_SYNC_DELIVERY_QUERY_FIELD = new List<string>() { 
                                                                                                "ID",
                                                                                                "DeliverStatus",
                                                                                                "DeliverFailedReason"};

        /// <summary>
        /// 批量标记发货 操作订单表（订单和子订单）
        /// </summary>
        /// <param name="tradeIdList"></param>
        public List<long> BatchMarkDelivered(List<long> tradeIdList)
        {
            //所有订单需要修改数据
            List<TradeFullInfo> allTradeInfoList = TradeUtils.GetTradeFullInfoAndCheckUnExist(TRADE_DELIVERY_QUERY_FIELD, null, false, tradeIdList);
            // This list collects every requested trade plus the sub-trades of merged parents. It
            // drives both the local writes and the returned ID list.
            List<TradeFullInfo> allNeedModifyTrade = new List<TradeFullInfo>();
            foreach (TradeFullInfo tradeInfo in allTradeInfoList)
            {
                // The trade is added before it is checked, but every failed check throws
                // OperException. That aborts the whole batch before any write in this method takes
                // place.
                allNeedModifyTrade.Add(tradeInfo);
                // Merged parents skip this status test, and their sub-trades are checked inside
                // the merge branch instead. Any other trade must be in WaitForDeliver or
                // WaitForDeliverAndConsign.
                if (
                    (tradeInfo.DeciliterStatus != (int)DeciliterStatusEnum.DecilitedTrade) &&
                    (tradeInfo.TradeStatus != (int)TradeStatusEnum.WaitForDeliver &&
                     tradeInfo.TradeStatus != (int)TradeStatusEnum.WaitForDeliverAndConsign))
                {
                    Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 订单{3}中的交易状态不是待发货，不能发货", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeInfo.OriginalTradeID);
                    throw new OperException(string.Format("订单{0}中的交易状态不是待发货，不能发货", tradeInfo.OriginalTradeID));
                }

                // Only NoDeliver and AllDeliver pass. Any other delivery status is reported as
                // already delivered.
                if (tradeInfo.DeliverStatus != (int)DeliverStatusEnum.NoDeliver &&
                    tradeInfo.DeliverStatus != (int)DeliverStatusEnum.AllDeliver)
                {
                    Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 订单{3}已经发货，不能重复发货", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeInfo.OriginalTradeID);
                    throw new OperException(string.Format("订单{0}已经发货，不能重复发货", tradeInfo.OriginalTradeID));
                }

                // An express company ID of 0 is rejected as unset.
                if (tradeInfo.ExpressCompanyID == 0)
                {
                    Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 订单{3}未设置快递公司，不能发货", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeInfo.OriginalTradeID);
                    throw new OperException(string.Format("订单{0}未设置快递公司，不能发货", tradeInfo.OriginalTradeID));
                }

                if (string.IsNullOrEmpty(tradeInfo.ExpressCode))
                {
                    Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 订单{3}未设置快递单号，不能发货", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeInfo.OriginalTradeID);
                    throw new OperException(string.Format("订单{0}未设置快递单号，不能发货", tradeInfo.OriginalTradeID));
                }

                // A parent's sub-trades are loaded by the parent's ID and given the same two
                // status checks. They receive the parent's express code and company, and are
                // appended so they are marked along with the parent.
                if (tradeInfo.DeciliterStatus == (int)DeciliterStatusEnum.DecilitedTrade)    //如果是合并订单（父订单）
                {
                    List<TradeFullInfo> allSubTradeList = TradeUtils.GetSubTradeFullInfo(TRADE_DELIVERY_QUERY_FIELD, null, false, tradeInfo.ID);
                    foreach (TradeFullInfo subTradeInfo in allSubTradeList)
                    {
                        if (subTradeInfo.TradeStatus != (int)TradeStatusEnum.WaitForDeliver &&
                            subTradeInfo.TradeStatus != (int)TradeStatusEnum.WaitForDeliverAndConsign)
                        {
                            Log.TradeHandle.W("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 合并订单{3}中的子订单{4}的交易状态不是待发货，不能发货", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeInfo.ID, subTradeInfo.OriginalTradeID);
                            throw new OperException("合并订单{0}中的子订单{1}的交易状态不是待发货，不能发货", tradeInfo.ID, subTradeInfo.OriginalTradeID);
                        }

                        if (subTradeInfo.DeliverStatus != (int)DeliverStatusEnum.NoDeliver &&
                            subTradeInfo.DeliverStatus != (int)DeliverStatusEnum.AllDeliver)
                        {
                            Log.TradeHandle.W("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 合并订单{3}中的子订单{4}已经发货，不能重复发货", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeInfo.ID, subTradeInfo.OriginalTradeID);
                            throw new OperException("合并订单{0}中的子订单{1}已经发货，不能重复发货", tradeInfo.ID, subTradeInfo.OriginalTradeID);
                        }

                        subTradeInfo.ExpressCode = tradeInfo.ExpressCode;
                        subTradeInfo.ExpressCompanyID = tradeInfo.ExpressCompanyID;
                        allNeedModifyTrade.Add(subTradeInfo);
                    }

                    // Clearing the list only drops the local list; the sub-trades stay referenced
                    // from allNeedModifyTrade.
                    allSubTradeList.Clear();
                }
                else if (tradeInfo.DeciliterStatus == (int)DeciliterStatusEnum.SubTrade)   //子订单不处理
                {

                }
            }

            // Only a non-service client pushes the change to the server proxy. On the service
            // side, the local writes below are the only effect.
            if (!ServiceUtil.Instance.IsRunAsService)
            {
                ITradeHandleServiceS iTradeHandleServiceS = ServiceMgr.Instance.GetServerProxy("ITradeHandleServiceS") as ITradeHandleServiceS;

                List<TradeOperationInfo> tradeOperationInfoList = new List<TradeOperationInfo>();

                // Only trades returned by TradeUtils.GetNoImportTradeInfos are forwarded.
                List<TradeFullInfo> noImportTradeList = TradeUtils.GetNoImportTradeInfos(allNeedModifyTrade);
                foreach (TradeFullInfo tradeInfo in noImportTradeList)
                {
                    TradeFullInfo tmpTradeInfo = tradeInfo;

                    // Merged parents and sub-trades are skipped, so only plain trades reach the
                    // server call.
                    if (tmpTradeInfo.DeciliterStatus == (int)DeciliterStatusEnum.DecilitedTrade
                        || tmpTradeInfo.DeciliterStatus == (int)DeciliterStatusEnum.SubTrade)
                        continue;

                    // The delivery fields are set before GetTradeOperationInfo is called, so the
                    // operation record carries the new status, time and operator.
                    tmpTradeInfo.DeliverStatus = (int)DeliverStatusEnum.MarkDeliver;
                    tmpTradeInfo.DeliverTime = System.DateTime.Now;
                    tmpTradeInfo.DeliverOperator = ServiceUtil.Instance.EmployeeID;

                    TradeOperationInfo tmpTradeOper = tmpTradeInfo.GetTradeOperationInfo();
                    tradeOperationInfoList.Add(tmpTradeOper);
                }

                // The proxy is called only when at least one trade qualified.
                if (tradeOperationInfoList.Count > 0)
                {
                    iTradeHandleServiceS.ClientDeliveryToServer(tradeOperationInfoList);
                    Log.TradeHandle.D("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 标记订单ID：{3}", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, Tools.ToString<long>(tradeOperationInfoList.Select(t => t.ID).ToList()));
                }

                tradeOperationInfoList.Clear();
            }

            //修改客户端的交易（主交易、子交易）
            Dictionary<long, IDictionary<string, object>> modifyFieldInfoGroup = new Dictionary<long, IDictionary<string, object>>();

            List<TradeInfo> storeTradeInfoList = new List<TradeInfo>();
            foreach (TradeFullInfo tradeInfo in allNeedModifyTrade)
            {
                TradeFullInfo tmpTradeInfo = tradeInfo;              

                IDictionary<string, object> modifyFieldInfo = new Dictionary<string, object>();
                modifyFieldInfo["DeliverStatus"] = (int)DeliverStatusEnum.MarkDeliver;
                // DateTime.Now is read per trade, so delivery times can differ slightly between
                // trades and from the time sent to the server.
                modifyFieldInfo["DeliverTime"] = System.DateTime.Now;
                modifyFieldInfo["DeliverOperator"] = ServiceUtil.Instance.EmployeeID;

                modifyFieldInfoGroup[tmpTradeInfo.ID] = modifyFieldInfo;

                // Only trades with StoreID 0 have their trade status moved to HasSendGoods. The
                // other trades keep their status and change only the delivery fields.
                if (tradeInfo.StoreID == 0)      //只有自营店铺才修改交易状态
                {
                    TradeInfo tmpTradeInfo2 = tmpTradeInfo.GetTradeInfo();
                    tmpTradeInfo2.TradeStatus = (int)TradeStatusEnum.HasSendGoods;
                    storeTradeInfoList.Add(tmpTradeInfo2);
                }
            }


            // The returned IDs are treated as failures. They are logged at error level below and
            // removed from the success list.
            List<long> updateOperatorTids = iTradeCommonDao.UpdateTradeOpertionInfo(modifyFieldInfoGroup);

            // This update writes only TradeStatus, so the other TradeInfo fields taken from
            // GetTradeInfo are not written by it.
            iCommonDao.Update<TradeInfo>(storeTradeInfoList, new List<string>() { "TradeStatus" });

            if (allNeedModifyTrade.Count > 0)
                Log.TradeHandle.D("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 标记订单ID：{3}",
                         TAG,
                         ServiceUtil.Instance.BossID,
                         ServiceUtil.Instance.EmployeeID,
                         Tools.ToString<long>(allNeedModifyTrade.Select(t => t.ID).ToList()));


            if (updateOperatorTids.Count > 0)
                Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} BatchMarkDelivered 标记订单ID：{3}",
                         TAG,
                         ServiceUtil.Instance.BossID,
                         ServiceUtil.Instance.EmployeeID,
                         Tools.ToString<long>(updateOperatorTids));

            //返回所有成功的订单id列表（包括合并订单）
            List<long> allSuccessTid = allNeedModifyTrade.Select(t => t.ID).Except(updateOperatorTids).ToList();
            return allSuccessTid;
        }


        /// <summary>
        /// 修改本地发货状态（到服务端）
        /// </summary>
        /// <param name="tradeOperList"></param>
        public void ClientDeliveryToServer(List<TradeOperationInfo> tradeOperList)
        {
            // On a non-service client this call does nothing.
            if (!ServiceUtil.Instance.IsRunAsService)
                return;

            // The rows returned by this update are logged at error level, so they are taken as the
            // ones that failed to update.
            List<TradeOperationInfo> retTradeOperList = iCommonDao.Update<TradeOperationInfo>(tradeOperList, TRADE_DELIVERY_UPDATE_CLIENT_TO_SERVER_FIELD);

            if (retTradeOperList.Count > 0)
                Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} ClientDeliveryToServer 标记订单ID：{3}",
                      TAG,
                      ServiceUtil.Instance.BossID,
                      ServiceUtil.Instance.EmployeeID,
                      Tools.ToString<long>(retTradeOperList.Select(t => t.ID).ToList()));

            retTradeOperList.Clear();
        }

        /// <summary>
        /// 同步服务端发货失败信息
        /// </summary>
        /// <param name="tradeIdList"></param>
        public List<TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(List<long> tradeIdList)
        {
            // An empty list is returned, never null, when the call does not run as a service or
            // when no IDs are given.
            List<TradeSyncMarkedDelieryStatusResult> deliveryResultList = new List<TradeSyncMarkedDelieryStatusResult>();

            if (!ServiceUtil.Instance.IsRunAsService)
                return deliveryResultList;

            if (tradeIdList == null || tradeIdList.Count < 1)
                return deliveryResultList;

            if (tradeIdList.Count > 0)
            {

                //分批请求数据
                List<long> tmpTradeIdList = new List<long>();
                // IDs are sent in batches of 100. For example, 250 IDs produce queries of 100, 100
                // and 50. The same list is cleared and refilled for each batch.
                foreach (long tid in tradeIdList)
                {
                    tmpTradeIdList.Add(tid);
                    if (tmpTradeIdList.Count == 100)
                    {
                        deliveryResultList.AddRange(QueryMarkedDeliveryStatus(tmpTradeIdList));
                        tmpTradeIdList.Clear();
                    }
                }

                // This flushes the final partial batch. It is skipped when the count is an exact
                // multiple of 100.
                if (tmpTradeIdList.Count > 0)
                {
                    deliveryResultList.AddRange(QueryMarkedDeliveryStatus(tmpTradeIdList));
                    tmpTradeIdList.Clear();
                }
            }
           
            return deliveryResultList;
        }

        /// <summary>
        /// 执行同步服务器端发货标记结果
        /// </summary>
        /// <param name="tradeIdList"></param>
        /// <returns></returns>
        private List<TradeSyncMarkedDelieryStatusResult> QueryMarkedDeliveryStatus(List<long> tradeIdList)
        {
            // One IN query is made per batch. IDs with no stored row produce no result entry, so
            // the output can be shorter than the input.
            SQLCondition condition = new SQLCondIN("ID", tradeIdList);

            List<TradeOperationInfo> operationInfoList = iCommonDao.Get<TradeOperationInfo>(condition, TRADE_SYNC_DELIVERY_QUERY_FIELD);
            List<TradeSyncMarkedDelieryStatusResult> retValue = new List<TradeSyncMarkedDelieryStatusResult>();
            // A null result from Get is treated the same as no rows.
            if (operationInfoList != null && operationInfoList.Count > 0)
            {
                TradeSyncMarkedDelieryStatusResult deliveryResult;
                foreach (TradeOperationInfo operationInfo in operationInfoList)
                {
                    deliveryResult = new TradeSyncMarkedDelieryStatusResult();
                    deliveryResult.FailMsg = operationInfo.DeliverFailedReason;
                    deliveryResult.TradeID = operationInfo.ID;
                    deliveryResult.DeliveryStatus = operationInfo.DeliverStatus;
                    retValue.Add(deliveryResult);
                }
            }

            return retValue;
        }
    }
}
