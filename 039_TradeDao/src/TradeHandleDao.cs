/*
 * Writes trade changes to the database through NHibernate sessions from NHDaoUtil. It updates
 * delivery fields on trade operation rows and returns recycled waybill codes to their code tables,
 * builds merged trades from child trades and undoes merges, and applies per-trade column updates.
 * Each public method opens its own session and one transaction and commits only after every write
 * in its loop has run, so an exception leaves that batch uncommitted. The bulk column update is
 * the exception: when its batched transaction throws, it reruns each update one by one on the same
 * session, logging errors instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using PriteLio;
using PriteLio.DbModel;
using NHibernate;
using NHibernate.Transform;
using Service;
using CommonDao;
using PriteLio.Service;
using PriteLio.Service.Trade;

namespace TradeDao
{
    /// <summary>
    /// 本层匹配的接口名称为:ITradeHandleDao
    /// </summary>
    public class TradeHandleDao : ITradeHandleDao
    {
        /// <summary>
        /// Returns the name of the interface this class implements, as a fixed string.
        /// </summary>
        public string GetName()
        {
            return "ITradeHandleDao";
        }

        /// <summary>
        /// 更改订单物流信息和物流单号段信息
        /// </summary>
        public List<TradeOperationInfo> EditExpressCompany(List<TradeOperationInfo> tradeOperList, List<PriteLio.Service.ExpressCodeRecycle> recycleList)
        {
            List<TradeOperationInfo> ret = new List<TradeOperationInfo>();

            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                // Every delivery update and every recycled code shares this one transaction, so
                // all of them are committed together at the Commit call, or none are if any call
                // throws.
                using (ITransaction tx = iSession.BeginTransaction())
                {
                    //更新订单物流信息
                    foreach(TradeOperationInfo tradeOperInfo in tradeOperList)
                    {
                        // EditTradeDeliveryFieldNameList is passed as the field list, naming the
                        // five delivery columns to write for each trade.
                        CommonDao.CommonDao.Instance.Update <TradeOperationInfo>(iSession, tradeOperInfo,
                            EditTradeDeliveryFieldNameList);
                    }

                    //回收使用过的物流单号段信息
                    if (recycleList != null && recycleList.Count > 0)
                    {
                        // Recycled codes are split by express type into two lists because each
                        // kind is stored as a different entity; each new row gets the current
                        // BossID from ServiceUtil plus the recycled code string.
                        List<EWayBillCode> eWayBillCodeList = new List<EWayBillCode>();
                        List<ETaoBaoWayBillCode> eTaoBaoWayBillCodeList = new List<ETaoBaoWayBillCode>();
                        foreach(ExpressCodeRecycle info in recycleList)
                        {
                            // An entry whose ExpressType is neither EWayBill nor CainiaoEWayBill
                            // is skipped without error.
                            if (info.ExpressType == (int)EnumExpressType.EWayBill)
                            {
                                EWayBillCode eWayBillCode = new EWayBillCode();
                                eWayBillCode.BossID = ServiceUtil.Instance.BossID;
                                eWayBillCode.Code = info.ExpressCode;
                                eWayBillCodeList.Add(eWayBillCode);
                            }
                            else if (info.ExpressType == (int)EnumExpressType.CainiaoEWayBill)
                            {
                                ETaoBaoWayBillCode eTaoBaoWayBillCode = new ETaoBaoWayBillCode();
                                eTaoBaoWayBillCode.BossID = ServiceUtil.Instance.BossID;
                                // This entity stores the code in WaybillCode, whereas EWayBillCode
                                // uses Code.
                                eTaoBaoWayBillCode.WaybillCode = info.ExpressCode;
                                eTaoBaoWayBillCodeList.Add(eTaoBaoWayBillCode);
                            }
                        }
                        // Add runs only for a non-empty list, so a recycle list holding only other
                        // express types writes nothing.
                        if(eWayBillCodeList.Count > 0)
                        {
                            CommonDao.CommonDao.Instance.Add<EWayBillCode>(iSession, eWayBillCodeList);
                        }
                        if(eTaoBaoWayBillCodeList.Count > 0)
                        {
                            CommonDao.CommonDao.Instance.Add<ETaoBaoWayBillCode>(iSession, eTaoBaoWayBillCodeList);
                        }
                    }
                    tx.Commit();
                }
            }

            return ret;
        }

        /// <summary>
        /// 保存合并订单
        /// </summary>
        /// <param name="mergeList">合并订单信息列表</param>
        public void SaveMergeTrade(List<TradeAutoMergeInfo> mergeList)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                // One transaction covers every merge in mergeList, so a failure in any merge
                // leaves all of them uncommitted.
                using (ITransaction tx = iSession.BeginTransaction())
                {
                    foreach (TradeAutoMergeInfo tradeAutoMergeInfo in mergeList)
                    {
                        // The merged trade's TradeInfo and TradeOperationInfo come from the same
                        // full info object and are stored as two rows that share one ID.
                        TradeInfo mergedTradeInfo = tradeAutoMergeInfo.MergedTradeFullInfo.GetTradeInfo();
                        TradeOperationInfo mergedTradeOperInfo = tradeAutoMergeInfo.MergedTradeFullInfo.GetTradeOperationInfo();
                        //生成合并订单
                        mergedTradeInfo.ID = TradeCommonDao.Instance.GetInsertId<TradeInfo>(iSession);
                        // Both rows take the newly reserved ID, and OriginalTradeID is that ID as
                        // a string: ID 1024 gives OriginalTradeID "1024". The full info object is
                        // also updated, so the caller sees the new values.
                        mergedTradeOperInfo.ID = mergedTradeInfo.ID;
                        mergedTradeInfo.OriginalTradeID = Convert.ToString(mergedTradeInfo.ID);
                        tradeAutoMergeInfo.MergedTradeFullInfo.ID = mergedTradeInfo.ID;
                        tradeAutoMergeInfo.MergedTradeFullInfo.OriginalTradeID = mergedTradeInfo.OriginalTradeID;
                        // Inserts using the ID assigned above rather than one produced by the
                        // insert.
                        CommonDao.CommonDao.Instance.AddWithIDExpectLastOperateTime<TradeInfo>(iSession, mergedTradeInfo);
                        CommonDao.CommonDao.Instance.AddWithIDExpectLastOperateTime<TradeOperationInfo>(iSession, mergedTradeOperInfo);

                        // Every item is pointed at the merged trade and given a fresh ID, so items
                        // are inserted as new rows.
                        foreach (TradeItemInfo item in tradeAutoMergeInfo.MergedTradeFullInfo.itemList)
                        {
                            item.TradeID = mergedTradeInfo.ID;
                            item.ID = TradeCommonDao.Instance.GetInsertId<TradeItemInfo>(iSession);
                            CommonDao.CommonDao.Instance.AddWithIDExpectLastOperateTime<TradeItemInfo>(iSession, item);
                        }

                        //标记已合并的子订单
                        List<string> fieldNameList = new List<string> { "FutherTradeID", "DeciliterStatus" };
                        // One object is reused for all children and only its ID changes per
                        // update; the field list limits each update to FutherTradeID and
                        // DeciliterStatus, which SaveCancelMergeTrade resets to 0.
                        TradeOperationInfo tradeOperInfo = new TradeOperationInfo();
                        tradeOperInfo.FutherTradeID = mergedTradeInfo.ID;
                        tradeOperInfo.DeciliterStatus = 1;
                        foreach (long id in tradeAutoMergeInfo.ChildTradeIdList)
                        {
                            tradeOperInfo.ID = id;
                            CommonDao.CommonDao.Instance.Update<TradeOperationInfo>(iSession, tradeOperInfo, fieldNameList);
                        }

                        //删除已合并的主订单
                        foreach (long id in tradeAutoMergeInfo.NeedDeleteList)
                        {
                            // Only TradeInfo rows are deleted for the IDs in NeedDeleteList.
                            CommonDao.CommonDao.Instance.Delete<TradeInfo>(iSession, id);
                        }
                    }
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// 取消合并订单
        /// </summary>
        /// <param name="fatherChildIdDict">合并的父子订单信息</param>
        public void SaveCancelMergeTrade(Dictionary<long, List<long>> fatherChildIdDict)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction tx = iSession.BeginTransaction())
                {
                    // For each merged parent, the parent TradeInfo row is deleted, and each listed
                    // child has FutherTradeID and DeciliterStatus set back to 0, reversing what
                    // SaveMergeTrade set.
                    foreach(long fatherId in fatherChildIdDict.Keys)
                    {
                        CommonDao.CommonDao.Instance.Delete<TradeInfo>(iSession, fatherId);
                        List<string> fieldNameList = new List<string> { "FutherTradeID", "DeciliterStatus" };
                        TradeOperationInfo tradeOperInfo = new TradeOperationInfo();
                        tradeOperInfo.FutherTradeID = 0;
                        tradeOperInfo.DeciliterStatus = 0;
                        foreach (long childId in fatherChildIdDict[fatherId])
                        {
                            tradeOperInfo.ID = childId;
                            CommonDao.CommonDao.Instance.Update<TradeOperationInfo>(iSession, tradeOperInfo, fieldNameList);
                        }
                    }
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// 更新订单操作类信息
        /// </summary>
        public List<long> UpdateTradeOpertionInfo(IDictionary<long, IDictionary<string, object>> updateParam)
        {
            // Collects the IDs whose update matched no row. It is the only result returned, and
            // exceptions are logged rather than passed to the caller.
            List<long> failedIdList = new List<long>();
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {

                try
                {
                    using (ITransaction tx = iSession.BeginTransaction())
                    {
                        // updateParam maps each trade ID to a map of column name to value, and
                        // each entry becomes one UPDATE statement.
                        foreach (long id in updateParam.Keys)
                        {
                            int cnt = UpdateTradeOpertionInfo(iSession, id, updateParam[id]);
                            // A count below 1 means no row has that ID; for example, an unknown ID
                            // returns 0 and is reported as failed, while the other updates still
                            // commit.
                            if (cnt < 1)
                            {
                                failedIdList.Add(id);
                            }
                        }
                        tx.Commit();
                    }
                }
                catch (Exception e)
                {
                    // After a batch failure the list is rebuilt: every ID is retried alone on the
                    // same session with no new transaction begun. Each successful update then
                    // stands on its own, and an ID whose update throws is logged but not added to
                    // failedIdList.
                    Log.Instance.LogException(e);
                    failedIdList.Clear();
                    foreach (long id in updateParam.Keys)
                    {
                        try
                        {
                            int cnt = UpdateTradeOpertionInfo(iSession, id, updateParam[id]);
                            if (cnt < 1)
                            {
                                failedIdList.Add(id);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Instance.ErrorLog("UpdateTradeOpertionInfo Failed id = " + id);
                            Log.Instance.LogException(ex);
                        }
                    }
                }
            }

            return failedIdList;
        }

        private int UpdateTradeOpertionInfo(ISession iSession, long id, IDictionary<string, object> keyValDict)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update TradeOperationInfo set ");
            int cnt = 0;
            foreach (string name in keyValDict.Keys)
            {
                if (cnt > 0)
                {
                    sb.Append(",");
                }
                sb.Append(name);
                sb.Append(" = @");
                sb.Append(name);
                cnt++;
            }
            sb.Append(" where ID = @ID");
            // The command is created on the session's raw connection, outside NHibernate, so it
            // runs inside the active transaction only if it is enlisted here; when no transaction
            // is active, it runs on its own.
            IDbCommand idbCmd = iSession.Connection.CreateCommand();
            if (iSession.Transaction != null && iSession.Transaction.IsActive)
            {
                iSession.Transaction.Enlist((System.Data.Common.DbCommand)idbCmd);
            }
            idbCmd.CommandText = sb.ToString();
            foreach (string name in keyValDict.Keys)
            {
                idbCmd.AddParameter(name, keyValDict[name]);
            }
            idbCmd.AddParameter("ID", id);
            int ret = idbCmd.ExecuteNonQuery();
            return ret;
        }

        /// <summary>
        /// 修改订单物流信息、物流单号段信息时需要修改的数据库订单字段
        /// </summary>
        private static readonly List<string> EditTradeDeliveryFieldNameList = new List<string> { "ExpressCompanyID", "ExpressArrivalStatus", 
                "ExpressAirReachStatus", "ExpressType", "ExpressCode" };

    }
}
