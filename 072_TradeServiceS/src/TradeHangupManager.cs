/*
 * Puts batches of trades on hold and takes them off hold by rewriting their audit fields. Each
 * batch method loads the trades with the listed columns and checks every trade first. It throws
 * OperException on the first trade that fails, so nothing is written when any trade is rejected.
 * It then builds one field map per trade ID and writes them all in a single
 * UpdateTradeOpertionInfo call. Each ID that call returns is logged rather than thrown. The DAO
 * and service references are taken from ServiceMgr when the object is created.
 */
using System;
using System.Media;
using PriteLio.Service;
using IAdapter;
using IServer;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.DbModel.Enums;
using IDao;
using KDGJTools;
using Service;

namespace TradeServiceS
{
    public class TradeHangupManager
    {
        private readonly object padlock = new object();

        #region 服务调用成员

        private ITaobaoTradeDeliveryAdapter iTaobaoTradeDeliveryAdapter = ServiceMgr.Instance.GetAdapterService("ITaobaoTradeDeliveryAdapter") as ITaobaoTradeDeliveryAdapter;
        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        private ITradeLogServiceS iTradeLogServiceS = ServiceMgr.Instance.GetServerService("ITradeLogServiceS") as ITradeLogServiceS;
        #endregion

        private static TradeHangupManager instance = null;
        /// <summary>
        /// Created on first read; unlike EMSExpressCode.Instance, no lock is taken around the null
        /// check.
        /// </summary>
        public static TradeHangupManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TradeHangupManager();
                return instance;
            }
        }

        /// <summary>
        /// These columns are loaded for the hold checks and their messages.
        /// </summary>
        private static readonly List<string> HANGUP_QUERY_FIELD = new List<string>() { "ID", "ExpressCompanyID", "FutherTradeID", "TradeStatus", "AuditStatus", "DeciliterStatus", "DeliverStatus", "OriginalTradeID" };

        #region 批量挂起与取消

        /// <summary>
        /// 批量设置订单挂起
        /// </summary>
        /// <param name="tradeIdList"></param>
        /// <param name="hangUpInfo"></param>
        public void BatchMarkHangUp(List<long> tradeIdList, TradeHangUpInfo hangUpInfo)
        {
            List<TradeFullInfo> tradeFullInfoList = TradeUtils.GetTradeFullInfoAndCheckUnExist(HANGUP_QUERY_FIELD, null, false, tradeIdList);

            foreach (TradeFullInfo tradeFullInfo in tradeFullInfoList)
            {
                // A merged trade (DeciliterStatus HasDelicated) skips the trade-status test; any
                // other trade must be WaitSendGoods or WaitMatch. The delivery test applies to
                // every trade.
                if ((tradeFullInfo.DeciliterStatus != (int)TradeDeciliterStatus.HasDelicated) && tradeFullInfo.TradeStatus != (int)TradeStatusExType.WaitSendGoods && tradeFullInfo.TradeStatus != (int)TradeStatusExType.WaitMatch)
                    throw new OperException("订单{0}中的交易状态不是待发货，不能挂起", tradeFullInfo.OriginalTradeID);
                if (tradeFullInfo.DeliverStatus != (int)TradeDeliverStatusEx.NoSend && tradeFullInfo.DeliverStatus != (int)TradeDeliverStatusEx.ReadySend)
                    throw new OperException("订单{0}已经发货，不能挂起", tradeFullInfo.OriginalTradeID);
            }

            IDictionary<long, IDictionary<string, object>> updateTradeOperationInfo = new Dictionary<long, IDictionary<string, object>>();
            foreach (TradeFullInfo tradeFullInfo in tradeFullInfoList)
            {
                IDictionary<string, object> updateValues = new Dictionary<string, object>();
                // HangUpType and HangUpReason come from the one hangUpInfo, so every trade in the
                // batch gets the same values; AuditTime and AuditOperator record when the hold was
                // set and who set it.
                updateValues["AuditStatus"] = TradeAuditStatus.HangUp;
                updateValues["HangUpType"] = hangUpInfo.HangUpType;
                updateValues["HangUpReason"] = hangUpInfo.HangUpReason;
                updateValues["AuditTime"] = System.DateTime.Now;
                updateValues["AuditOperator"] = ServiceUtil.Instance.EmployeeID;
                updateTradeOperationInfo[tradeFullInfo.ID] = updateValues;
            }
            // The returned list holds the IDs whose update did not take. Those trades stay as they
            // were while the rest change, and the method still returns normally.
            List<long> unUpdateOpList = iTradeCommonDao.UpdateTradeOpertionInfo(updateTradeOperationInfo);
            foreach (long unUpdateOp in unUpdateOpList)
                Log.Instance.ErrorLog("BatchMarkHangUp 订单{0}挂起失败", unUpdateOp);
        }

        /// <summary>
        /// 批量订单取消挂起
        /// </summary>
        /// <param name="tradeIdList"></param>
        public void BatchCancelHangUp(List<long> tradeIdList)
        {
            List<TradeFullInfo> tradeFullInfoList = TradeUtils.GetTradeFullInfoAndCheckUnExist(HANGUP_QUERY_FIELD, null, false, tradeIdList);

            foreach (TradeFullInfo tradeFullInfo in tradeFullInfoList)
            {
                // Cancelling is all-or-nothing at the check stage: a single trade that is not on
                // hold rejects the whole batch before anything is written.
                if (tradeFullInfo.AuditStatus != TradeAuditStatus.HangUp)
                    throw new OperException("订单{0}未挂起", tradeFullInfo.OriginalTradeID);
            }

            IDictionary<long, IDictionary<string, object>> updateTradeOperationInfo = new Dictionary<long, IDictionary<string, object>>();
            foreach (TradeFullInfo tradeFullInfo in tradeFullInfoList)
            {
                IDictionary<string, object> updateValues = new Dictionary<string, object>();
                updateValues["AuditStatus"] = TradeAuditStatus.Normal;
                updateValues["AuditTime"] = System.DateTime.Now;
                updateValues["AuditOperator"] = ServiceUtil.Instance.EmployeeID;
                // Hold type and reason are reset along with AuditStatus, so no trace of the
                // previous hold stays on the trade.
                updateValues["HangUpType"] = HangUpType.NotHandUp;
                updateValues["HangUpReason"] = "";
                updateTradeOperationInfo[tradeFullInfo.ID] = updateValues;
            }
            List<long> unUpdateOpList = iTradeCommonDao.UpdateTradeOpertionInfo(updateTradeOperationInfo);
            foreach (long unUpdateOp in unUpdateOpList)
                Log.Instance.ErrorLog("BatchCancelHangUp 订单{0}取消挂起失败", unUpdateOp);
        }
        #endregion
    }
}
