/*
 * Sends trades that are ready for delivery to the web delivery endpoint and writes each outcome
 * back to the trade operation records. Request lists come either from a database query of trades
 * waiting for delivery or from a given list of trade IDs. Both paths go through
 * ConvertTradeTradeDeliveryRequest, which reads only the six columns in
 * DeliveryQueryTradeFieldNameList. DeliveryTrade hands the requests to the Taobao delivery adapter
 * and passes its responses to SaveToOrderSendStatus. That method maps each response to a delivery
 * status and updates only the two columns in DeliveryUpdateTradeFieldNameList. Collaborating
 * services and DAOs are looked up by name from ServiceMgr when an instance is built.
 */
using IAdapter;
using Model.Adapter.Taobao;
using PriteLio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using KDGJTools;
using IServer;
using PriteLio.DbModel;
using Service;

namespace TradeServiceS
{
    public class TradeDeliveryToWebManager : ITradeDeliveryServiceS, IService
    {
        /// <summary>
        /// Returns the interface name as a fixed string, the same style of name used for the
        /// ServiceMgr lookups below.
        /// </summary>
        public string GetName()
        {
            return "ITradeDeliveryServiceS";
        }

        #region

        private readonly object padlock = new object();

        /// <summary>
        /// Each dependency is resolved by name when the instance is created; because of the as
        /// cast, a field holds null if the looked-up object is not of the expected type.
        /// </summary>
        private IAdapter.ITaobaoTradeDeliveryAdapter iTaobaoTradeDeliveryAdapter =
            ServiceMgr.Instance.GetAdapterService("ITaobaoTradeDeliveryAdapter") as
                IAdapter.ITaobaoTradeDeliveryAdapter;

        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;

        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        private ITradeLogServiceS iTradeLogServiceS = ServiceMgr.Instance.GetServerService("ITradeLogServiceS") as ITradeLogServiceS;

        private IStoreMgrS iStoreMgrS = ServiceMgr.Instance.GetServerService("IStoreMgrS") as IStoreMgrS;

        private IExpressMgrS iExpressMgrS = ServiceMgr.Instance.GetServerService("IExpressMgrS") as IExpressMgrS;

        #endregion

        #region 静态

        private static TradeDeliveryToWebManager instance = null;
        private static readonly string TAG = typeof(TradeDeliveryToWebManager).Name;

        /// <summary>
        /// Columns loaded for each trade to be delivered; ConvertTradeTradeDeliveryRequest reads
        /// all six, so any further trade field used there must be listed here as well.
        /// </summary>
        private static readonly List<string> DeliveryQueryTradeFieldNameList = new List<string>() {
            "ID", "BossID", "OriginalTradeID", "ExpressCompanyID", "ExpressCode", "StoreID"
        };

        /// <summary>
        /// Passed as the field list of the status update, so the write covers just the delivery
        /// status and the failure text.
        /// </summary>
        private static readonly List<string> DeliveryUpdateTradeFieldNameList = new List<string>() {
            "DeliverStatus", "DeliverFailedReason"
        };

        /// <summary>
        /// Creates the shared instance on first access and returns that same object on later calls.
        /// </summary>
        public static TradeDeliveryToWebManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TradeDeliveryToWebManager();
                return instance;
            }
        }

        #endregion


        /// <summary>
        /// Takes a request list built elsewhere, for example by
        /// GetTaobaoOrderSenderRequest(limitedCount, dbIndex), and writes the results to the
        /// database at dbIndex; a null or empty list returns before anything is logged or sent.
        /// </summary>
        public void DeliveryTrade(List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex)
        {
            if (orderSenderParamslist == null || orderSenderParamslist.Count < 1)
            {
                return;
            }

            Log.TradeDelivery.E("{0} DeliveryTrade 开始发货 订单号：{1}", TAG,
                Tools.ToString(orderSenderParamslist.Select(t => t.tid).ToList()));
            // 发货到Web
            List<TaobaoTradeDeliveryResponse> reponseList = iTaobaoTradeDeliveryAdapter.SendToServer(orderSenderParamslist);
            Log.TradeDelivery.E("{0} DeliveryTrade 发货到Web完成", TAG);
            // 记录返回数据
            SaveToOrderSendStatus(reponseList, dbIndex);
        }


        /**
         * 发货订单
         */

        public void DeliveryTrade(List<long> tradeIdList)
        {
            // Trades whose express company has no code are dropped during conversion, so nothing
            // is sent when none remain; results go to the database of the current boss from
            // ServiceUtil.
            List<TaobaoTradeDeliveryRequest> orderSenderParamslist = GetTaobaoOrderSenderRequest(tradeIdList);
            if (orderSenderParamslist == null || orderSenderParamslist.Count < 1)
            {
                return;
            }

            Log.TradeDelivery.E("{0} BossID:{1} EmployeeID:{2} DeliveryTrade 开始发货 订单号：{3}", TAG,
                ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID,
                Tools.ToString(orderSenderParamslist.Select(t => t.tid).ToList()));
            // 发货到Web
            List<TaobaoTradeDeliveryResponse> reponseList = iTaobaoTradeDeliveryAdapter.SendToServer(orderSenderParamslist);
            Log.TradeDelivery.E("{0} BossID:{1} EmployeeID:{2} DeliveryTrade 发货到Web完成", TAG,
                ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID);
            // 记录返回数据
            SaveToOrderSendStatus(reponseList, iCommonDao.GetBossDbIndex(ServiceUtil.Instance.BossID));
        }

        /**
         * 保存返回数据
         */
        private void SaveToOrderSendStatus(List<TaobaoTradeDeliveryResponse> reponseList, int dbIndex)
        {
            // Nothing is written when the adapter returned no responses.
            if (reponseList == null || reponseList.Count < 1)
            {
                return;
            }

            List<TradeOperationInfo> updateList = new List<TradeOperationInfo>();
            StringBuilder sb = new StringBuilder();

            // Status per response: an empty errR means Delivered; errType "0" or "1" means
            // delivery failed and adds an entry to the warning text; "2" is also stored as
            // Delivered; any other errType with an error leaves DeliverStatus at its default.
            // Example: sId "57", errR "timeout", errType "1" appends "57:timeout; ".
            foreach (TaobaoTradeDeliveryResponse res in reponseList)
            {
                TradeOperationInfo delInfo = new TradeOperationInfo();
                // Convert.ToInt64 throws on a non-numeric sId, which stops the loop before any
                // update is made; a null sId becomes 0.
                delInfo.ID = Convert.ToInt64(res.sId);
                // The error text is stored even for errType "2", so a trade can be Delivered and
                // still carry a failure reason.
                delInfo.DeliverFailedReason = res.errR;
                if (!String.IsNullOrEmpty(res.errR))
                {
                    switch (res.errType)
                    {
                        case "0":
                        case "1":
                            delInfo.DeliverStatus = (int)PriteLio.Enums.EnumTradeDeliveryStatus.发货失败;
                            sb.Append(res.sId);
                            sb.Append(":");
                            sb.Append(res.errR);
                            sb.Append("; ");
                            break;
                        case "2":
                            //已发货，不再修改本地发货状态
                            delInfo.DeliverStatus = (int) eServerDeliveryStatus.Delivered;
                            break;
                    }
                }
                else
                {
                    delInfo.DeliverStatus = (int) eServerDeliveryStatus.Delivered;
                }
                updateList.Add(delInfo);
            }

            // One batched update covers all responses; the returned records are the ones whose
            // update failed, and they are only logged here, not retried.
            List<TradeOperationInfo> failedList = iCommonDao.Update(updateList, DeliveryUpdateTradeFieldNameList, dbIndex);
            updateList.Clear();

            if (sb.Length > 0)
            {
                Log.TradeDelivery.W("{0} SaveToOrderSendStatus 发货失败信息：{1}", TAG, sb.ToString());
            }

            if (failedList != null && failedList.Count > 0)
            {
                Log.TradeDelivery.W("{0} SaveToOrderSendStatus 更新发货状态失败，订单号：{1}", TAG,
                    Tools.ToString(failedList.Select(t => t.ID).ToList()));
                failedList.Clear();
            }
        }

        /**
         * 查询需要发货的订单
         */

        public List<TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(int limitedCount, int dbIndex)
        {
            // A trade is selected only if all four conditions hold: delivery is waiting, trade
            // status is waiting for delivery, it is not deleted, and it is not the result of a
            // merge.
            SQLCondEQ condFirst = new SQLCondEQ("tradeoperationinfo.DeliverStatus", (int) eDeliverStatus.Wait);
            SQLCondEQ condSecond = new SQLCondEQ("tradeinfo.TradeStatus", (int) eTradeStatus.WAIT_DELIVER);
            SQLCondEQ condThree = new SQLCondEQ("tradeinfo.IsDelete", (int) eTradeDeleteStatus.False);

            // 过滤掉合并后的订单
            SQLCondEQ condFour = new SQLCondEQ("tradeoperationinfo.DeciliterStatus", (int) eDeciliterStatus.NoDeciliter);

            SQLCondition cond = new SQLCondAND(new SQLCondition[]
            {
                condFirst,
                condSecond,
                condThree,
                condFour
            });

            // limitedCount and dbIndex are handed to the DAO together with the six-column field
            // list.
            List<TradeFullInfo> tradeFullInfoList = iTradeCommonDao.QueryTradeFullInfo(DeliveryQueryTradeFieldNameList, null, false, cond, limitedCount, dbIndex);
            Log.TradeDelivery.D(
                "{0} GetTaobaoOrderSenderRequest 查询待发货单的订单 limitedCount：{1}， dbIndex:{2}, queryCount:{3}",
                TAG, limitedCount, dbIndex, tradeFullInfoList == null ? 0 : tradeFullInfoList.Count);

            List<TaobaoTradeDeliveryRequest> orderSenderParamslist = ConvertTradeTradeDeliveryRequest(tradeFullInfoList);
            tradeFullInfoList.Clear();
            return orderSenderParamslist;
        }


        /**
         * 查询指定单据的待发货单
         */

        public List<TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(List<long> tradeIdList)
        {
            // No delivery-status or trade-status conditions are applied in this method; the IDs
            // and the same six-column field list are passed to TradeUtils.
            List<TradeFullInfo> tradeFullInfoList = TradeUtils.GetTradeFullInfoAndCheckUnExist(DeliveryQueryTradeFieldNameList, null, false, tradeIdList);

            Log.TradeDelivery.D(
                "{0} BossID:{1} EmployeeID:{2} GetTaobaoOrderSenderRequest 查询待发货单的订单 tradeIdList：{3}",
                TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, Tools.ToString(tradeIdList));

            List<TaobaoTradeDeliveryRequest> orderSenderParamslist = ConvertTradeTradeDeliveryRequest(tradeFullInfoList);
            tradeFullInfoList.Clear();
            return orderSenderParamslist;
        }

        /**
         * 将本地订单转化为待发货请求
         */

        private List<TaobaoTradeDeliveryRequest> ConvertTradeTradeDeliveryRequest(List<TradeFullInfo> tradeList)
        {
            // Returns an empty list rather than null for null or empty input, so callers only need
            // the Count check.
            List<TaobaoTradeDeliveryRequest> orderSenderParamslist = new List<TaobaoTradeDeliveryRequest>();

            if (tradeList == null || tradeList.Count < 1)
            {
                return orderSenderParamslist;
            }

            foreach (TradeFullInfo t in tradeList)
            {
                TaobaoTradeDeliveryRequest delInfo = new TaobaoTradeDeliveryRequest();
                // OriginalTradeID becomes tid, the ID printed in the delivery logs, and the
                // store's platform type is sent as a string.
                delInfo.tid = t.OriginalTradeID;
                delInfo.terraceType = Convert.ToString(iStoreMgrS.GetStoreTerraceType(t.StoreID));

                // 用不到的项
                delInfo.subTid = "";
                // submitType and isSplit are sent as the fixed values 1 and 0, along with an empty
                // subTid and feature.
                int submitType = 1;
                delInfo.submitType = submitType;

                delInfo.storeId = t.StoreID;
                delInfo.bossId = Convert.ToString(t.BossID);

                delInfo.outSid = Convert.ToString(t.ExpressCode);

                int isSplit = 0;
                delInfo.isSplit = isSplit;

                delInfo.feature = "";

                // 获取物流公司编号
                delInfo.companyCode = iExpressMgrS.GetExpressCompanyCode(t.ExpressCompanyID);
                // A trade whose express company has no code is skipped, so the result can hold
                // fewer entries than the input.
                if (delInfo.companyCode == null)
                {
                    continue;
                }

                // The local trade ID is sent as orderId, next to the platform ID in tid.
                delInfo.orderId = Convert.ToString(t.ID);

                orderSenderParamslist.Add(delInfo);
            }
            return orderSenderParamslist;
        }
    }
}
