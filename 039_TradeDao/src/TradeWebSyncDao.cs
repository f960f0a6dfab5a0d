/*
 * Saves trades received from web sync into the TradeInfo, TradeItemInfo and TradeOperationInfo
 * tables, using MySQL "replace into" and "insert ignore" statements on NHibernate session
 * connections. Trades are grouped by BossID, and each group is written through a session opened
 * for that boss. A group is first saved in one transaction; if that throws, each trade is retried
 * in its own transaction so one bad trade does not block the rest. Rows whose statement affected
 * nothing are collected by original ID and logged after the group finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using PriteLio.DbModel;
using NHibernate;
using NHibernate.Transform;
using Service;
using CommonDao;
using System.Data;
using KDGJTools;

namespace TradeDao
{
    /// <summary>
    /// 本层匹配的接口名称为:ITradeWebSyncDao
    /// </summary>
    public class TradeWebSyncDao : ITradeWebSyncDao
    {
        /// <summary>
        /// Prefix used in this class's log messages.
        /// </summary>
        private static string TAG = "TradeWebSyncDao";

        public string GetName()
        {
            return "ITradeWebSyncDao";
        }

        /// <summary>
        /// 先插入，如存在则更新订单(当主订单下无订单明细时不会报错，但不会则被插入，应省去更新)
        /// </summary>
        public void SaveOrUpdateTradeListForWebSync(List<TradeInfo> tradeList)
        {
            // Grouping by BossID lets each boss's trades use the session from GetSession(bossId);
            // groups are saved one after another.
            var dictList = tradeList.GroupBy(x => x.BossID);
            foreach(IGrouping<long, TradeInfo> up in dictList)
            {
                List<TradeInfo> list = up.ToList();
                SaveOrUpdateTradeListForWebSync(up.Key, list);
            }
        }

        private void SaveOrUpdateTradeListForWebSync(long bossId, List<TradeInfo> tradeList)
        {
            // Original trade IDs and item OrigSubTradeIDs whose statement affected no row; the
            // finally block logs them whichever save path ran.
            List<string> failedTradeList = new List<string>();
            List<string> failedTradeItemList = new List<string>();

            using (ISession iSession = NHDaoUtil.Instance.GetSession(bossId))
            {
                try
                {
                    // Records {ID,OriginalTradeID,TradeStatus} for each trade and is written to
                    // the download log only after the commit succeeds.
                    StringBuilder sbTrade = new StringBuilder();
                    using (ITransaction tx = iSession.BeginTransaction())
                    {
                        //批量保存订单策略：先统一保存，出现错误再分条保存
                        foreach (TradeInfo trade in tradeList)
                        {
                            sbTrade.Append("{").Append(trade.ID).Append(",").Append(trade.OriginalTradeID).Append(",");
                            sbTrade.Append(trade.TradeStatus).Append("}");
                            SaveOrUpdateTradeInfoForWebSync(iSession, trade, failedTradeList, failedTradeItemList);
                        }

                        tx.Commit();
                        Log.TradeDownload.W("批量记录订单同步明细：时间--" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + sbTrade.ToString());
                    }
                }
                catch (Exception ex)
                {
                    Log.TradeSync.E(ex, "{0} SaveOrUpdateTradeListForWebSync：批量保存订单失败", TAG);

                    //批量保存订单失败，进行逐条保存
                    failedTradeList.Clear();
                    failedTradeItemList.Clear();
                    StringBuilder sb = new StringBuilder();
                    foreach (TradeInfo trade in tradeList)
                    {
                        try
                        {
                            // Each retry opens a new transaction on the same session, so every
                            // trade that saves is committed alone, and a trade that throws is
                            // logged and skipped.
                            using (ITransaction tx = iSession.BeginTransaction())
                            {
                                // The trade is appended before it is saved, so this log lists
                                // every attempted trade, including any that threw.
                                sb.Append("{").Append(trade.ID).Append(",").Append(trade.OriginalTradeID).Append(",");
                                sb.Append(trade.TradeStatus).Append("}");
                                SaveOrUpdateTradeInfoForWebSync(iSession, trade, failedTradeList, failedTradeItemList);
                                tx.Commit();
                            }
                        }
                        catch (Exception ex1)
                        {
                            Log.TradeHandle.E(ex1, "{0} SaveOrUpdateTradeListForWebSync：保存订单：{1}失败", TAG, trade.OriginalTradeID);
                        }
                    }
                    Log.TradeDownload.W("单条记录订单同步明细：时间--" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + sb.ToString());
                }
                finally
                {
                    if (failedTradeList.Count > 0)
                    {
                        Log.TradeHandle.E("{0} SaveOrUpdateTradeListForWebSync：保存订单：{1}失败",
                            TAG, Tools.ToString(failedTradeList));
                    }
                    if (failedTradeItemList.Count > 0)
                    {
                        Log.TradeHandle.E("{0} SaveOrUpdateTradeListForWebSync：保存订单明细：{1}失败",
                            TAG, Tools.ToString(failedTradeItemList));
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the sync mark for a GroupID and SyncType pair by deleting the matching rows and
        /// then adding info; returns the result of Add.
        /// </summary>
        private int UpdateSyncTimeMark(ISession iSession, SyncTimeMarkInfo info)
        {
            SQLCondAND sqlCondAnd = new SQLCondAND(new SQLCondition[]{
                                    new SQLCondEQ("GroupID", info.GroupID),
                                    new SQLCondEQ("SyncType", info.SyncType)});
            CommonDao.CommonDao.Instance.Delete<SyncTimeMarkInfo>(iSession, sqlCondAnd);
            return CommonDao.CommonDao.Instance.Add<SyncTimeMarkInfo>(iSession, info);
        }

        /// <summary>
        /// Writes the trade row, then each item row. Zero-row results are recorded in the lists,
        /// while exceptions propagate to the caller's catch block.
        /// </summary>
        private void SaveOrUpdateTradeInfoForWebSync(ISession iSession, TradeInfo trade
            , List<string> failedTradeList, List<string> failedTradeItemList)
        {
            int insertTradeCount = ReplaceTradeInfo(trade, iSession);
            // A result below 1 records the trade as failed, but its items are still attempted.
            if (insertTradeCount < 1)
            {
                failedTradeList.Add(trade.OriginalTradeID);
            }

            foreach (TradeItemInfo tradeItem in trade.itemList)
            {
                insertTradeCount = ReplaceTradeItemInfo(tradeItem, iSession);
                if (insertTradeCount < 1)
                {
                    failedTradeItemList.Add(tradeItem.OrigSubTradeID);
                }
            }
        }

        /// <summary>
        /// 初期卖家订单Map表信息
        /// </summary>
        private int InsertTradeOperationInfo(TradeInfo tradeInfo, ISession iSession)
        {
            try
            {
                IDbCommand idbCmd = iSession.Connection.CreateCommand();
                idbCmd.AddParameter("ID", tradeInfo.ID);
                idbCmd.AddParameter("BossID", tradeInfo.BossID);
                idbCmd.AddParameter("StoreID", tradeInfo.StoreID);

                idbCmd.CommandText = "insert into TradeOperationInfo (ID, BossID, StoreID) values (@ID, @BossID, @StoreID)";
                return idbCmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private int ReplaceTradeInfo(TradeInfo tradeInfo, ISession iSession)
        {
            IDbCommand idbCmd = iSession.Connection.CreateCommand();
            Dictionary<string, object> dict = tradeInfo.GetFieldNameValueDict();
            if (dict.ContainsKey("LastOperateTime"))
            {
                dict.Remove("LastOperateTime");
            }
            if (dict.ContainsKey("IsDelete"))
            {
                dict.Remove("IsDelete");
            }
            
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.Append("replace into TradeInfo (");
            int cnt = 0;
            foreach (string keyName in dict.Keys)
            {
                if (cnt > 0)
                {
                    sqlCommand.Append(",");
                }
                sqlCommand.Append(keyName);

                cnt++;
            }
            sqlCommand.Append(") values (");
            cnt = 0;
            // This loop walks dict.Keys in the same order as the column loop, so each placeholder
            // lines up with its column.
            foreach (string keyName in dict.Keys)
            {
                if (cnt > 0)
                {
                    sqlCommand.Append(",");
                }
                sqlCommand.Append("@");
                sqlCommand.Append(keyName);

                idbCmd.AddParameter(keyName, dict[keyName]);
                cnt++;
            }

            sqlCommand.Append(");");

            // Reuses the @ID, @BossID and @StoreID parameters already added from the trade, so the
            // dictionary must contain those three keys. Insert ignore adds the operation row only
            // when it would not duplicate an existing key, so an existing operation row survives a
            // re-sync.
            sqlCommand.Append(" insert ignore TradeOperationInfo (ID, BossID, StoreID) values (@ID, @BossID, @StoreID);");

            idbCmd.CommandText = sqlCommand.ToString();

            return idbCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds the same statement as ReplaceTradeInfo for one TradeItemInfo, without the
        /// operation-row insert, and returns the number of rows affected.
        /// </summary>
        private int ReplaceTradeItemInfo(TradeItemInfo item, ISession iSession)
        {
            IDbCommand idbCmd = iSession.Connection.CreateCommand();
            Dictionary<string, object> dict = item.GetFieldNameValueDict();
            if (dict.ContainsKey("LastOperateTime"))
            {
                dict.Remove("LastOperateTime");
            }
            if (dict.ContainsKey("IsDelete"))
            {
                dict.Remove("IsDelete");
            }

            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.Append("replace into TradeItemInfo (");
            int cnt = 0;
            foreach (string keyName in dict.Keys)
            {
                if (cnt > 0)
                {
                    sqlCommand.Append(",");
                }
                sqlCommand.Append(keyName);

                cnt++;
            }
            sqlCommand.Append(") values (");
            cnt = 0;
            foreach (string keyName in dict.Keys)
            {
                if (cnt > 0)
                {
                    sqlCommand.Append(",");
                }
                sqlCommand.Append("@");
                sqlCommand.Append(keyName);

                idbCmd.AddParameter(keyName, dict[keyName]);
                cnt++;
            }
            sqlCommand.Append(");");
            idbCmd.CommandText = sqlCommand.ToString();
            return idbCmd.ExecuteNonQuery();
        }
    }
}
