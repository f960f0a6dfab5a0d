/*
 * Marks batches of trades as having their picking list or their express label printed, or resets
 * those marks. The four public methods share one pattern. Each loads the requested trades with
 * only the columns it needs and adds the sub-trades of each merged trade, so a merged trade and
 * its parts move together. It then builds one field map per trade ID and sends all the maps in one
 * UpdateTradeOpertionInfo call. Picking and express marks use separate columns and separate query
 * field lists. Failures are logged with the current boss and employee IDs rather than thrown.
 */
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using Service;
using KDGJTools;
using IAdapter;
using IServer;
using IDao;
using PriteLio.Service;
using PriteLio.DbModel.Enums;

namespace TradeServiceS
{
    public class TradePrintManager
    {
        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        private readonly object padlock = new object();
        /// <summary>
        /// Class name, put first in every log line so entries from this class can be told apart.
        /// </summary>
        private static readonly string TAG = typeof(TradePrintManager).Name;
        /// <summary>
        /// The print count column is loaded because marking a trade printed writes the stored count
        /// plus one; DeciliterStatus decides whether sub-trades are added.
        /// </summary>
        private static readonly List<string> EXPRESS_PRINT_QUERY_FIELD = new List<string>() { "ID", "DeciliterStatus", "FutherTradeID", "ExpressPrintCount" };
        private static readonly List<string> PICKING_PRINT_QUERY_FIELD = new List<string>() { "ID", "DeciliterStatus", "FutherTradeID", "PickingPrintCount" };

        private static TradePrintManager instance = null;
        /// <summary>
        /// Created on first read with no lock around the null check.
        /// </summary>
        public static TradePrintManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TradePrintManager();
                return instance;
            }
        }

        #region 批量标记打印

        public void PickingBatchMarkPrinted(List<long> tradeIdList)
        {
            List<TradeOperationInfo> tradeOpInfoList = TradeUtils.GetTradeOperationInfoAndCheckUnExist(PICKING_PRINT_QUERY_FIELD, tradeIdList);
            List<TradeOperationInfo> updateTradeList = new List<TradeOperationInfo>();
            foreach (TradeOperationInfo tradeop in tradeOpInfoList)
            {
                updateTradeList.Add(tradeop);

                // Only trades from the request are expanded: sub-trades fetched here are not
                // checked for DeciliterStatus themselves, so expansion goes one level deep. A
                // merged trade with no sub-trades is still updated, and an error is logged.
                if (tradeop.DeciliterStatus == TradeDeciliterStatus.HasDelicated)
                {
                    // Sub-trades are asked for the same columns as their parents, so every row in
                    // updateTradeList carries PickingPrintCount.
                    List<TradeOperationInfo> subTradeList = TradeUtils.GetSubTradeOperationInfo(PICKING_PRINT_QUERY_FIELD, tradeop.ID);
                    if (subTradeList.Count > 0)
                        updateTradeList.AddRange(subTradeList);
                    else
                        Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} PickingBatchMarkPrinted 合并订单错误，{3}不存在子订单", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeop.ID);

                    // AddRange has already copied the references into updateTradeList, so clearing
                    // subTradeList leaves them there.
                    subTradeList.Clear();
                }
            }

            IDictionary<long, IDictionary<string, object>> updateTradeInfos = new Dictionary<long, IDictionary<string, object>>();
            // The map is keyed by trade ID, so a trade that was both passed in and found as a
            // sub-trade is written once. Example: ID 5 with PickingPrintCount 2 in both places
            // gives 3 either way, not 4.
            foreach (TradeOperationInfo tradeop in updateTradeList)
            {
                IDictionary<string, object> updateTradeOpInfo = new Dictionary<string, object>();
                updateTradeOpInfo["PickingPrintCount"] = tradeop.PickingPrintCount + 1;
                updateTradeOpInfo["PickingPrintTime"] = DateTime.Now;
                updateTradeOpInfo["PickingPrintOperator"] = ServiceUtil.Instance.EmployeeID;
                updateTradeInfos[tradeop.ID] = updateTradeOpInfo;
            }
            // updateTradeInfos now holds everything the write needs, so the list is no longer
            // read.
            updateTradeList.Clear();
            List<long> unUpdateTrades = iTradeCommonDao.UpdateTradeOpertionInfo(updateTradeInfos);
            // Failed IDs go into one log entry. The method does not throw, and the trades that did
            // update keep their new values.
            if (unUpdateTrades.Count > 0)
                Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} PickingBatchMarkPrinted 标记打印失败，订单明细：{3}", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, unUpdateTrades.ToString<long>());
        }

        /// <summary>
        /// Uses the same expansion as PickingBatchMarkPrinted, but sets the picking count to 0
        /// instead of incrementing it.
        /// </summary>
        public void PickingBatchMarkUnPrinted(List<long> tradeIdList)
        {
            List<TradeOperationInfo> tradeOpInfoList = TradeUtils.GetTradeOperationInfoAndCheckUnExist(PICKING_PRINT_QUERY_FIELD, tradeIdList);
            List<TradeOperationInfo> updateTradeList = new List<TradeOperationInfo>();
            foreach (TradeOperationInfo tradeop in tradeOpInfoList)
            {
                updateTradeList.Add(tradeop);

                if (tradeop.DeciliterStatus == TradeDeciliterStatus.HasDelicated)
                {
                    List<TradeOperationInfo> subTradeList = TradeUtils.GetSubTradeOperationInfo(PICKING_PRINT_QUERY_FIELD, tradeop.ID);
                    if (subTradeList.Count > 0)
                        updateTradeList.AddRange(subTradeList);
                    else
                        Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} PickingBatchMarkPrinted 合并订单错误，{3}不存在子订单", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeop.ID);
                }
            }

            IDictionary<long, IDictionary<string, object>> updateTradeInfos = new Dictionary<long, IDictionary<string, object>>();
            foreach (TradeOperationInfo tradeop in updateTradeList)
            {
                IDictionary<string, object> updateTradeOpInfo = new Dictionary<string, object>();
                // Setting 0 ignores the stored count, so the result is the same however many times
                // the trade was printed. Time and operator are still overwritten and now record
                // who reset the mark.
                updateTradeOpInfo["PickingPrintCount"] = 0;
                updateTradeOpInfo["PickingPrintTime"] = DateTime.Now;
                updateTradeOpInfo["PickingPrintOperator"] = ServiceUtil.Instance.EmployeeID;
                updateTradeInfos[tradeop.ID] = updateTradeOpInfo;
            }
            List<long> unUpdateTrades = iTradeCommonDao.UpdateTradeOpertionInfo(updateTradeInfos);
            if (unUpdateTrades.Count > 0)
                Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} PickingBatchMarkUnPrinted 标记未打印失败，订单明细：{3}", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, unUpdateTrades.ToString<long>());
        }

        #endregion
        /// <summary>
        /// Express-label counterpart of PickingBatchMarkPrinted, reading and writing the
        /// ExpressPrint columns.
        /// </summary>
        public void ExpressBatchMarkPrinted(List<long> tradeIdList)
        {

            List<TradeOperationInfo> tradeOpInfoList = TradeUtils.GetTradeOperationInfoAndCheckUnExist(EXPRESS_PRINT_QUERY_FIELD, tradeIdList);
            List<TradeOperationInfo> updateTradeList = new List<TradeOperationInfo>();
            foreach (TradeOperationInfo tradeop in tradeOpInfoList)
            {
                updateTradeList.Add(tradeop);

                if (tradeop.DeciliterStatus == TradeDeciliterStatus.HasDelicated)
                {
                    List<TradeOperationInfo> subTradeList = TradeUtils.GetSubTradeOperationInfo(EXPRESS_PRINT_QUERY_FIELD, tradeop.ID);
                    if (subTradeList.Count > 0)
                        updateTradeList.AddRange(subTradeList);
                    else
                        Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} ExpressBatchMarkPrinted 合并订单错误，{3}不存在子订单", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeop.ID);
                }
            }

            IDictionary<long, IDictionary<string, object>> updateTradeInfos = new Dictionary<long, IDictionary<string, object>>();
            foreach (TradeOperationInfo tradeop in updateTradeList)
            {
                IDictionary<string, object> updateTradeOpInfo = new Dictionary<string, object>();
                // Each call adds one to the count read at load time: a trade loaded with
                // ExpressPrintCount 0 is stored as 1, and a second call makes it 2.
                updateTradeOpInfo["ExpressPrintCount"] = tradeop.ExpressPrintCount + 1;
                updateTradeOpInfo["ExpressPrintTime"] = DateTime.Now;
                updateTradeOpInfo["ExpressPrintOperator"] = ServiceUtil.Instance.EmployeeID;
                updateTradeInfos[tradeop.ID] = updateTradeOpInfo;
            }
            // A single write covers all trades and sub-trades; the IDs it returns were not
            // updated.
            List<long> unUpdateTrades = iTradeCommonDao.UpdateTradeOpertionInfo(updateTradeInfos);
            if (unUpdateTrades.Count > 0)
                Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} ExpressBatchMarkPrinted 标记打印失败，订单明细：{3}", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, unUpdateTrades.ToString<long>());
        }

        /// <summary>
        /// Resets express print marks, expanding merged trades the same way as the other three
        /// methods.
        /// </summary>
        public void ExpressBatchMarkUnPrinted(List<long> tradeIdList)
        {
            List<TradeOperationInfo> tradeOpInfoList = TradeUtils.GetTradeOperationInfoAndCheckUnExist(EXPRESS_PRINT_QUERY_FIELD, tradeIdList);
            List<TradeOperationInfo> updateTradeList = new List<TradeOperationInfo>();
            foreach (TradeOperationInfo tradeop in tradeOpInfoList)
            {
                updateTradeList.Add(tradeop);

                if (tradeop.DeciliterStatus == TradeDeciliterStatus.HasDelicated)
                {
                    List<TradeOperationInfo> subTradeList = TradeUtils.GetSubTradeOperationInfo(EXPRESS_PRINT_QUERY_FIELD, tradeop.ID);
                    if (subTradeList.Count > 0)
                        updateTradeList.AddRange(subTradeList);
                    else
                        Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} ExpressBatchMarkUnPrinted 合并订单错误，{3}不存在子订单", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, tradeop.ID);

                }
            }

            IDictionary<long, IDictionary<string, object>> updateTradeInfos = new Dictionary<long, IDictionary<string, object>>();
            foreach (TradeOperationInfo tradeop in updateTradeList)
            {
                IDictionary<string, object> updateTradeOpInfo = new Dictionary<string, object>();
                // As with picking, 0 clears the count outright rather than subtracting one.
                updateTradeOpInfo["ExpressPrintCount"] = 0;
                updateTradeOpInfo["ExpressPrintTime"] = DateTime.Now;
                updateTradeOpInfo["ExpressPrintOperator"] = ServiceUtil.Instance.EmployeeID;
                updateTradeInfos[tradeop.ID] = updateTradeOpInfo;
            }
            List<long> unUpdateTrades = iTradeCommonDao.UpdateTradeOpertionInfo(updateTradeInfos);
            if (unUpdateTrades.Count > 0)
                Log.TradeHandle.E("{0} BossID:{1} EmployeeID:{2} ExpressBatchMarkUnPrinted 标记打印失败，订单明细：{3}", TAG, ServiceUtil.Instance.BossID, ServiceUtil.Instance.EmployeeID, unUpdateTrades.ToString<long>());
        }

    }
}
