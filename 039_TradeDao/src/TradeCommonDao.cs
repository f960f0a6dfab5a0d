/*
 * Persists and queries trade data across the TradeInfo, TradeOperationInfo and TradeItemInfo
 * tables through NHibernate sessions, mostly by building SQL text on the session's raw connection
 * and binding the values as parameters. Each public write method opens its own session and, where
 * it uses one, a single transaction that spans the whole batch. Rows whose statement affected
 * fewer than one row are returned to the caller as failed ids or objects instead of raising an
 * error. Reads go through one core QueryTradeFullInfo that joins trade and operation rows and then
 * attaches item rows in batches; thinner overloads only choose the session and the row limit.
 * TradeBackup copies trades with selected status values, and their related rows, into ZZ_ history
 * tables and then deletes those trades, up to 200 per call.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NHibernate;
using NHibernate.Criterion;
using PriteLio.DbModel;
using CommonDao;
using Service;
using PriteLio;
using System.Data;
using PriteLio.Service.Trade;

namespace TradeDao
{
    /// <summary>
    /// Implements ITradeCommonDao. Apart from the static ItemID counter it keeps no per-call state,
    /// and every database method works on a session it opens itself or is given.
    /// </summary>
    public class TradeCommonDao : ITradeCommonDao
    {
        /// <summary>
        /// Prefix written into the log lines of the batch update fallbacks.
        /// </summary>
        private static readonly string TAG = "TradeCommonDao";

        private static readonly long DEFAUT_LOCAL_ID_START = 1152921504606846976L;//2的60次方
        /// <summary>
        /// Static, so it is shared by every instance. GetInsertId increments it before use, so the
        /// first id it builds ends in 2.
        /// </summary>
        private static int ItemID = 1;

        /// <summary>
        /// Resolved by name from ServiceMgr when an instance is constructed. It is used only for
        /// the ID lookups in DeleteTradeInfo, and those calls are not passed the transaction's
        /// session. All writes go through CommonDao.CommonDao.Instance with an explicit session
        /// instead.
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        public string GetName()
        {
            return "ITradeCommonDao";
        }

        static TradeCommonDao instance = null;
        /// <summary>
        /// Created on first read and reused after that. The constructor is public, so callers can
        /// also build separate instances, and those still share ItemID.
        /// </summary>
        public static TradeCommonDao Instance
        {
            get
            {
                if (instance == null)
                    instance = new TradeCommonDao();

                return instance;
            }
        }

        public TradeCommonDao()
        {

        }
        /// <summary>
        /// 批量更新订单操作信息
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="keyValDict"></param>
        /// <returns>操作失败的id</returns>
        public List<long> UpdateTradeOpertionInfo(List<long> idList, IDictionary<String, Object> keyValDict)
        {
            List<long> list = new List<long>();

            // The whole batch first runs inside one transaction. An id counts as failed when its
            // UPDATE reports fewer than one affected row, for example an ID that has no
            // TradeOperationInfo row.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                long id = 0l;
                int flag = 0;
                try
                {
                    using (ITransaction transation = iSession.BeginTransaction())
                    {
                        foreach (long tId in idList)
                        {
                            id = tId;
                            flag = UpdateTradeOpertionInfo(iSession, id, keyValDict);
                            if (flag < 1)
                            {
                                list.Add(id);
                            }
                        }

                        transation.Commit();
                    }
                }
                catch (Exception ex)
                {
                    Service.Log.TradeHandle.E(ex, "{0} UpdateTradeOpertionInfo", TAG);

                    // If any statement throws, the transaction is never committed and the partial
                    // failure list is discarded. Every id is then retried one by one on the same
                    // session without a transaction, so the ids that can be updated still get
                    // updated.
                    list.Clear();
                    foreach (long tId in idList)
                    {
                        id = tId;
                        // Each retry has its own try, so an exception is logged together with its
                        // id and the loop moves on to the next id.
                        try
                        {
                            flag = UpdateTradeOpertionInfo(iSession, id, keyValDict);
                            if (flag < 1)
                            {
                                list.Add(id);
                            }
                        }
                        catch (Exception e1)
                        {
                            Service.Log.TradeHandle.E(e1, "{0}  UpdateTradeOpertionInfo {1} ", TAG, id);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// 批量更新订单操作信息
        /// </summary>
        /// <param name="updateParam"></param>
        /// <returns>操作失败的id</returns>
        public List<long> UpdateTradeOpertionInfo(IDictionary<long, IDictionary<String, Object>> updateParam)
        {
            // Same transaction-then-retry flow as the list overload. Here each id carries its own
            // column-to-value map, so different trades can have different fields updated in one
            // call.
            List<long> list = new List<long>();

            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                long id = 0l;
                int flag = 0;
                try
                {
                    using (ITransaction transation = iSession.BeginTransaction())
                    {
                        foreach (long tId in updateParam.Keys)
                        {
                            id = tId;
                            flag = UpdateTradeOpertionInfo(iSession, id, updateParam[id]);
                            if (flag < 1)
                            {
                                list.Add(id);
                            }
                        }

                        transation.Commit();
                    }
                }
                catch (Exception ex)
                {
                    Service.Log.TradeHandle.E(ex, "{0} UpdateTradeOpertionInfo", TAG);

                    list.Clear();
                    foreach (long tId in updateParam.Keys)
                    {
                        id = tId;
                        try
                        {
                            flag = UpdateTradeOpertionInfo(iSession, id, updateParam[id]);
                            if (flag < 1)
                            {
                                list.Add(id);
                            }
                        }
                        catch (Exception e1)
                        {
                            Service.Log.TradeHandle.E(e1, "{0} UpdateTradeOpertionInfo {1} ", TAG, id);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// 更新订单操作信息
        /// </summary>
        /// <param name="iSession"></param>
        /// <param name="id"></param>
        /// <param name="keyValDict"></param>
        /// <returns></returns>
        private int UpdateTradeOpertionInfo(ISession iSession, long id, IDictionary<String, Object> keyValDict)
        {
            // Builds one parameterized UPDATE from the map. Each key serves as both the column
            // name and the parameter name, so keys must be TradeOperationInfo column names. For
            // the map {Remark: "x", Flag: 1} the text becomes "update TradeOperationInfo set
            // Remark = @Remark,Flag = @Flag where ID = @ID".
            StringBuilder sb = new StringBuilder();
            sb.Append("update TradeOperationInfo set ");
            int index = 0;
            String key;
            foreach (String tKey in keyValDict.Keys)
            {
                key = tKey;
                // A comma goes before every assignment except the first.
                if (index > 0)
                {
                    sb.Append(",");
                }
                sb.Append(key);
                sb.Append(" = @");
                sb.Append(key);
                index++;
            }
            sb.Append(" where ID = @ID");
            IDbCommand cmd = iSession.Connection.CreateCommand();
            cmd.CommandText = sb.ToString();

            // Values are bound by iterating the same Keys collection the text was built from, so
            // each @name gets its value. ID is bound last, for the WHERE clause.
            foreach (String tKey in keyValDict.Keys)
            {
                key = tKey;
                DBExt.AddParameter(cmd, key, keyValDict[key]);
            }
            DBExt.AddParameter(cmd, "ID", id);

            // Returns the affected-row count, which the batch callers compare against 1.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 删除订单相关的所有操作信息
        /// </summary>
        /// <param name="tradeIdList"></param>
        /// <returns>删除操作失败的订单，删除后其他的一些相关的信息需要发生变更的订单</returns>
        public TradeDeleteResult DeleteTradeInfo(List<TradeFullInfo> tradeIdList)//本来是对基本订单表的操作，但是有一些关联订单对应的订单操作表，所以写在这里统一操作
        {
            // Deletes each given trade and unlinks the trades grouped with it, all in one
            // transaction. Failed ids and unlinked ids are collected along the way and copied into
            // the result only after Commit. An exception propagates out without a commit and
            // without a returned result.
            TradeDeleteResult result = new TradeDeleteResult();

            List<long> faildDelList = new List<long>();
            List<long> modifyTradeIdList = new List<long>();
            List<long> deleteTradeIdList = new List<long>();
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transation = iSession.BeginTransaction())
                {
                    foreach (var tTradeFull in tradeIdList)
                    {
                        // tList collects the TradeOperationInfo ids linked to the group being
                        // removed. mainTradeId is the TradeInfo row that is deleted first.
                        List<long> tList = new List<long>();
                        long mainTradeId = 0L;
                        //如果是合并子订单，则将子订单直接删除
                        if (tTradeFull.DeciliterStatus == 1)
                        {
                            // Finds the rows of the current BossID, with IsDelete 0, whose
                            // FutherTradeID equals this trade's FutherTradeID. These are all
                            // members of its group, this trade included. Only ID is read.
                            SQLCondition sqlCondBossID = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                            SQLCondition sqlCondIsDelete = new SQLCondEQ("IsDelete", 0);
                            SQLCondition sqlCondFutherTradeId = new SQLCondEQ("FutherTradeID", tTradeFull.FutherTradeID);
                            SQLCondition sqlCond = new SQLCondAND(sqlCondFutherTradeId, sqlCondBossID, sqlCondIsDelete);
                            List<string> queryColumnList = new List<string>();
                            queryColumnList.Add("ID");
                            List<TradeOperationInfo> modifyTradeList = iCommonDao.Get<TradeOperationInfo>(sqlCond, queryColumnList);
                            if (modifyTradeList != null && modifyTradeList.Count > 0)
                            {
                                foreach (var tInfo in modifyTradeList)
                                {
                                    tList.Add(tInfo.ID);
                                }
                            }

                            mainTradeId = tTradeFull.FutherTradeID;
                            // The group's parent trade is deleted before this trade. If that
                            // delete fails, this trade is reported as failed, nothing else is
                            // deleted, and its group stays linked.
                            int tResult = CommonDao.CommonDao.Instance.Delete<TradeInfo>(iSession, mainTradeId);
                            if (tResult < 1)
                            {
                                faildDelList.Add(tTradeFull.ID);
                                continue;
                            }

                            // A failure here is recorded, but the unlinking below still runs.
                            int resultTemp = CommonDao.CommonDao.Instance.Delete<TradeInfo>(iSession, tTradeFull.ID);
                            if (resultTemp < 1)
                            {
                                faildDelList.Add(tTradeFull.ID);
                            }

                            //更新相关订单，将其解除绑定关系
                            List<string> fieldNameList = new List<string>();
                            fieldNameList.Add("FutherTradeID");
                            fieldNameList.Add("DeciliterStatus");
                            // One instance is reused for every linked id, and only its ID changes
                            // between calls. Update writes just the two listed fields, and both
                            // are reset to 0.
                            TradeOperationInfo tempTrade = new TradeOperationInfo();
                            tempTrade.FutherTradeID = 0;
                            tempTrade.DeciliterStatus = 0;
                            // Example: parent 100 has members A, B and C, and A is being deleted.
                            // Trades 100 and A are deleted, B and C get FutherTradeID 0 and
                            // DeciliterStatus 0, and B and C are added to ModifiedTradeIdList.
                            foreach (long tId in tList)
                            {
                                if (tId != tTradeFull.ID)//合并子订单不用更新
                                {
                                    tempTrade.ID = tId;
                                    CommonDao.CommonDao.Instance.Update<TradeOperationInfo>(iSession, tempTrade, fieldNameList);
                                    modifyTradeIdList.Add(tId);
                                }
                            }
                        }//合并主订单，则需先判断此订单是否已经绑定在合并子订单了，如果已经绑定了，则直接删除主订单即可
                        else
                        {
                            // Here the trade is treated as a group parent: the rows whose
                            // FutherTradeID equals this trade's own ID are its members.
                            SQLCondition sqlCondBossID = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                            SQLCondition sqlCondIsDelete = new SQLCondEQ("IsDelete", 0);
                            SQLCondition sqlCondFutherTradeId = new SQLCondEQ("FutherTradeID", tTradeFull.ID);
                            SQLCondition sqlCond = new SQLCondAND(sqlCondFutherTradeId, sqlCondBossID, sqlCondIsDelete);
                            List<string> queryColumnList = new List<string>();
                            queryColumnList.Add("ID");
                            List<TradeOperationInfo> modifyTradeList = iCommonDao.Get<TradeOperationInfo>(sqlCond, queryColumnList);
                            if (modifyTradeList != null && modifyTradeList.Count > 0)
                            {
                                foreach (var tInfo in modifyTradeList)
                                {
                                    tList.Add(tInfo.ID);
                                }
                            }

                            mainTradeId = tTradeFull.ID;
                            // Only the parent's TradeInfo row is deleted. If that fails, the loop
                            // moves on and the members keep their link.
                            int tResult = CommonDao.CommonDao.Instance.Delete<TradeInfo>(iSession, mainTradeId);
                            if (tResult < 1)
                            {
                                faildDelList.Add(tTradeFull.ID);
                                continue;
                            }

                            //更新相关订单，将其解除绑定关系
                            List<string> fieldNameList = new List<string>();
                            fieldNameList.Add("FutherTradeID");
                            fieldNameList.Add("DeciliterStatus");
                            TradeOperationInfo tempTrade = new TradeOperationInfo();
                            tempTrade.FutherTradeID = 0;
                            tempTrade.DeciliterStatus = 0;
                            if (tList.Count > 0)
                            {
                                foreach (long tId in tList)
                                {
                                    tempTrade.ID = tId;
                                    CommonDao.CommonDao.Instance.Update<TradeOperationInfo>(iSession, tempTrade, fieldNameList);
                                    modifyTradeIdList.Add(tId);
                                }
                            }
                        }
                    }

                    transation.Commit();

                    result.ModifiedTradeIdList = modifyTradeIdList;
                    result.FaildDelList = faildDelList;
                }
            }

            return result;
        }

        /// <summary>
        /// 添加或者更新订单商品信息
        /// </summary>
        /// <param name="itemList"></param>
        /// <param name="updateItemFieldList"></param>
        /// <returns></returns>
        public List<TradeItemInfo> AddOrUpdateTradeItem(List<TradeItemInfo> itemList, List<string> updateItemFieldList)
        {
            // Failed items are returned as whole objects rather than ids, so the caller keeps
            // their data.
            List<TradeItemInfo> faildList = new List<TradeItemInfo>();

            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transation = iSession.BeginTransaction())
                {
                    foreach (var tInfo in itemList)
                    {
                        // A positive ID means an existing row, which is updated with only the
                        // listed fields. An ID of zero or below means a new row, which is added.
                        if (tInfo.ID > 0)
                        {
                            int result = CommonDao.CommonDao.Instance.Update<TradeItemInfo>(iSession, tInfo, updateItemFieldList);
                            if (result < 1)
                            {
                                faildList.Add(tInfo);
                            }
                        }
                        else
                        {
                            int result = CommonDao.CommonDao.Instance.Add<TradeItemInfo>(iSession, tInfo);
                            if (result < 1)
                            {
                                faildList.Add(tInfo);
                            }
                        }
                    }

                    // Commit runs even when some items failed, so the successful ones are kept.
                    transation.Commit();
                }
            }

            return faildList;
        }

        /// <summary>
        /// 更新订单商品信息
        /// </summary>
        /// <param name="itemList"></param>
        /// <param name="fieldNameList"></param>
        /// <returns></returns>
        public List<long> UpdateTradeItem(List<TradeItemInfo> itemList, List<string> fieldNameList)
        {
            // Same single-transaction update as AddOrUpdateTradeItem, without the add path.
            // Failures are reported by ID instead of by object.
            List<long> faildList = new List<long>();

            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transation = iSession.BeginTransaction())
                {
                    foreach (var tInfo in itemList)
                    {
                        int result = CommonDao.CommonDao.Instance.Update<TradeItemInfo>(iSession, tInfo, fieldNameList);
                        if (result < 1)
                        {
                            faildList.Add(tInfo.ID);
                        }
                    }

                    transation.Commit();
                }
            }

            return faildList;
        }

        /// <summary>
        /// 批量删除订单商品
        /// </summary>
        /// <param name="itemIdList">需要删除的订单商品ID</param>
        public List<long> DeleteTradeItem(List<long> itemIdList)
        {
            // Deletes by item ID in one transaction and returns the ids whose delete affected
            // fewer than one row.
            List<long> faildList = new List<long>();

            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transation = iSession.BeginTransaction())
                {
                    foreach (var tItemId in itemIdList)
                    {
                        int result = CommonDao.CommonDao.Instance.Delete<TradeItemInfo>(iSession, tItemId);
                        if (result < 1)
                        {
                            faildList.Add(tItemId);
                        }
                    }

                    transation.Commit();
                }
            }

            return faildList;
        }

        /// <summary>
        /// 更新订单商品信息
        /// </summary>
        /// <param name="newItem"></param>
        /// <param name="fieldNameList"></param>
        /// <returns></returns>
        public int TradeItemModify(TradeItemInfo newItem, List<string> fieldNameList)
        {
            // A single update without an explicit transaction. Update's result is returned
            // directly for the caller to check.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return CommonDao.CommonDao.Instance.Update<TradeItemInfo>(iSession, newItem, fieldNameList);
            }
        }

        /// <summary>
        /// 查询指定订单ID的订单相关联的两个数据库表信息
        /// </summary>
        /// <param name="tradeIdList"></param>
        /// <returns></returns>
        public List<TradeFullInfo> QueryTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, List<long> tradeIdList)
        {
            // The column is qualified with the tradeinfo alias because the core query joins two
            // tables that both have an ID column.
            SQLCondition sqlCond = new SQLCondIN("tradeinfo.ID", tradeIdList);

            return QueryTradeFullInfo(fieldNameList, tradeItemFieldList, queryTradeItem, sqlCond);
        }

        /// <summary>
        /// 指定条件查询订单相关信息
        /// </summary>
        /// <param name="fieldNameList">需要查询的字段列表</param>
        /// <param name="queryTradeItem">是否查询子订单</param>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public List<TradeFullInfo> QueryTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, SQLCondition condition)
        {
            // Uses the default session and limit 0, which means no LIMIT clause is added.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return QueryTradeFullInfo(iSession, fieldNameList, tradeItemFieldList, queryTradeItem, condition, 0);
            }
        }

        /// <summary>
        /// 指定条件查询订单相关信息
        /// </summary>
        /// <param name="fieldNameList">需要查询的字段列表</param>
        /// <param name="queryTradeItem">是否查询子订单</param>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public List<TradeFullInfo> QueryTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, SQLCondition condition, int limitCount)
        {
            // Uses the default session with the given limit.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return QueryTradeFullInfo(iSession, fieldNameList, tradeItemFieldList, queryTradeItem, condition, limitCount);
            }
        }

        /// <summary>
        /// 指定条件查询订单相关信息
        /// </summary>
        /// <param name="fieldNameList">需要查询的字段列表</param>
        /// <param name="queryTradeItem">是否查询子订单</param>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public List<TradeFullInfo> QueryTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, SQLCondition condition, int limitCount, int dbIndex)
        {
            // Same as the overload above, but against the database that dbIndex selects.
            using (ISession iSession = NHDaoUtil.Instance.GetSessionByDbIndex(dbIndex))
            {
                return QueryTradeFullInfo(iSession, fieldNameList, tradeItemFieldList, queryTradeItem, condition, limitCount);
            }
        }

        /// <summary>
        /// 指定条件查询订单相关联的两个数据库表信息
        /// </summary>
        /// <param name="iSession"></param>
        /// <param name="fieldNameList">需要查询的字段列表</param>
        /// <param name="queryTradeItem">是否查询子订单</param>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public List<TradeFullInfo> QueryTradeFullInfo(ISession iSession, List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, SQLCondition condition, int limitCount)
        {
            // Builds a SELECT in which each requested field is qualified by its table alias, joins
            // operation rows onto trade rows, and appends the condition's text. It then binds the
            // condition's values and, if asked, attaches item rows on the same session.
            IDbCommand cmd = iSession.Connection.CreateCommand();
            StringBuilder sbCommandText = new StringBuilder();
            sbCommandText.Append("SELECT ");
            // A null or empty list falls back to every field TradeFullInfo lists.
            if (fieldNameList == null || fieldNameList.Count < 1)
            {
                fieldNameList = TradeFullInfo.GetAllFieldNameList();
            }
            int index = 0;
            foreach (var tFieldName in fieldNameList)
            {
                if (index > 0)
                {
                    sbCommandText.Append(",");
                }
                // GetTableName gives the table that owns the field. Lowercasing it produces one of
                // the aliases tradeinfo or tradeoperationinfo declared in the FROM clause.
                sbCommandText.Append(TradeFullInfo.GetTableName(tFieldName).ToLower());
                sbCommandText.Append(".");
                sbCommandText.Append(tFieldName);
                index++;
            }

            // The left outer join keeps trades that have no TradeOperationInfo row; their
            // operation columns come back null.
            sbCommandText.Append(" FROM TradeInfo tradeinfo left outer join TradeOperationInfo tradeoperationinfo on tradeinfo.ID = tradeoperationinfo.ID");
            sbCommandText.Append(" WHERE ");
            // The condition supplies its SQL text here and its parameter values through
            // BindSQLCond below, so the text and the bindings come from the same object.
            sbCommandText.Append(condition);
            if (limitCount > 0)
            {
                // MySQL offset,count form; the result always starts at the first row.
                sbCommandText.Append(" LIMIT 0,@limitCount");
                DBExt.AddParameter(cmd, "limitCount", limitCount);
            }
            cmd.CommandText = sbCommandText.ToString();

            DBExt.BindSQLCond(cmd, condition);


            List<TradeFullInfo> localTradeList = null;
            using (IDataReader reader = cmd.ExecuteReader())
            {
                localTradeList = TradeFullInfo.DataReaderParser(reader);
            }

            //如果要查询订单子项，则需要查询订单子项
            if (queryTradeItem)
            {
                int index2 = 0;
                // Trades are keyed by ID so that fetched items can be attached to their trade. The
                // dictionary is flushed once it holds 201 trades, because index2 must exceed 200.
                // So 450 trades take item queries of 201, 201 and 48 ids.
                IDictionary<long, TradeFullInfo> tradeFullDict = new Dictionary<long, TradeFullInfo>();
                foreach (var tInfo in localTradeList)
                {
                    tradeFullDict[tInfo.ID] = tInfo;
                    index2++;
                    if (index2 > 200)
                    {
                        List<TradeItemInfo> itemList = QueryTradeItemInfo(iSession, tradeItemFieldList, tradeFullDict.Keys.ToList());
                        foreach (var tts in itemList)
                        {
                            // Relies on every item row carrying TradeID, which QueryTradeItemInfo
                            // adds when the caller did not request it.
                            tradeFullDict[tts.TradeID].AddTradeItem(tts);
                        }
                        tradeFullDict.Clear();
                        index2 = 0;
                    }
                }

                // Handles the final partial batch. It is skipped when the trade count is an exact
                // multiple of 201, so no item query ever runs with an empty id list.
                if (tradeFullDict.Count > 0)
                {
                    List<TradeItemInfo> itemList = QueryTradeItemInfo(iSession, tradeItemFieldList, tradeFullDict.Keys.ToList());
                    foreach (var tts in itemList)
                    {
                        tradeFullDict[tts.TradeID].AddTradeItem(tts);
                    }
                    tradeFullDict.Clear();
                    tradeFullDict.Clear();
                }
            }

            return localTradeList;
        }

        /// <summary>
        /// Selects the item rows for the given trade ids on the caller's session. An empty field
        /// list selects *; otherwise TradeID is appended when missing, so the caller can group
        /// items by trade.
        /// </summary>
        private List<TradeItemInfo> QueryTradeItemInfo(ISession iSession, List<string> fieldNameList, List<long> tradeIdList)
        {
            IDbCommand cmd = iSession.Connection.CreateCommand();

            StringBuilder sbCommandText = new StringBuilder();
            sbCommandText.Append("select ");
            if (fieldNameList == null || fieldNameList.Count < 1)
            {
                sbCommandText.Append(" *");
            }
            else
            {
                int index = 0;
                foreach (var tFieldName in fieldNameList)
                {
                    if (index > 0)
                    {
                        sbCommandText.Append(",");
                    }
                    sbCommandText.Append(tFieldName);
                    index++;
                }
                if (!fieldNameList.Contains("TradeID"))
                {
                    sbCommandText.Append(",");
                    sbCommandText.Append("TradeID");
                }
            }
            sbCommandText.Append(" from TradeItemInfo");

            // One id uses plain equality. Several ids become an IN list with numbered parameters:
            // ids 5 and 9 give "where TradeID in (@TradeID0,@TradeID1)". The only caller here
            // always passes at least one id.
            if (tradeIdList.Count == 1)
            {
                sbCommandText.Append(" where TradeID = @TradeID");
                DBExt.AddParameter(cmd, "TradeID", tradeIdList[0]);
            }
            else
            {
                sbCommandText.Append(" where TradeID in (");
                int index = 0;
                foreach (var tId in tradeIdList)
                {
                    if (index > 0)
                    {
                        sbCommandText.Append(",");
                    }
                    sbCommandText.Append("@TradeID" + index);
                    DBExt.AddParameter(cmd, "TradeID" + index, tId);
                    index++;
                }
                sbCommandText.Append(")");
            }

            cmd.CommandText = sbCommandText.ToString();

            using (IDataReader reader = cmd.ExecuteReader())
            {
                return TradeItemInfo.DataReaderParser(reader);
            }
        }

        /// <summary>
        /// The static counter increases on every call. The ID is the 12-digit local time
        /// (yyMMddHHmmss) followed by the counter's decimal digits, so counter 7 yields a 13-digit
        /// number. Once the counter reaches 8 digits, the string exceeds 19 digits and Int64.Parse
        /// throws an OverflowException.
        /// </summary>
        public long GetInsertId<T>(ISession iSession) where T : IEntity
        {
            ItemID++;
                return Int64.Parse(DateTime.Now.ToString("yyMMddHHmmss") + ItemID);
        }

        /// <summary>
        /// Column maps whose string form is spliced into the SELECTs in TradeBackup; each map is
        /// passed to ToList along with its command. The extra name arrays match the names passed to
        /// SQLCondInsert for the same table further down.
        /// </summary>
        SqlMapObject TradeInfoMap = new SqlMapObject("TradeInfo", typeof(TradeInfo), new string[] {"itemList", "JdpModified", "TopModified", "SellerNick"});
        SqlMapObject TradeItemInfoMap = new SqlMapObject("TradeItemInfo", typeof(TradeItemInfo));
        SqlMapObject TradeOperationInfoMap = new SqlMapObject("TradeOperationInfo", typeof(TradeOperationInfo), new string[] {"itemList" });

        /// <summary>
        /// 订单库备份
        /// </summary>
        /// <returns></returns>
        public int TradeBackup(int dbIndex)
        {
            // Moves one batch of up to 200 trades whose TradeStatus is 1, 2, 4 or 10 into history
            // tables and returns how many trades it read. A result of 200 means more matching rows
            // may remain, and 0 means none matched.
            using (ISession iSession = NHDaoUtil.Instance.GetSessionByDbIndex(dbIndex))
            {                
                var dbconn = iSession.Connection; 

                IDbCommand cmd = dbconn.CreateCommand();
                cmd.CommandText ="Select " + TradeInfoMap + " from TradeInfo where TradeStatus=1 OR TradeStatus=2 OR TradeStatus=4 OR TradeStatus=10 LIMIT 0,200";
                var TradeInfoList = cmd.ToList<TradeInfo>(TradeInfoMap);
                if (TradeInfoList.Count == 0) return 0;

                List<Int64> TradeIDList=new List<long>();
                foreach (var info in TradeInfoList)
                {
                    TradeIDList.Add(info.ID);
                }

                // cond selects by ID and is used for both the TradeOperationInfo read and the
                // final delete, so the delete targets the same trade ids that were read. itemCond
                // selects items by their TradeID.
                SQLCondIN cond = new SQLCondIN("ID", TradeIDList); 

                SQLCondIN itemCond = new SQLCondIN("TradeID", TradeIDList);
                cmd = dbconn.CreateCommand();
                // All three reads happen before the transaction begins; only the copies and the
                // delete run inside it.
                cmd.CommandText = "Select " + TradeItemInfoMap + " from TradeItemInfo where " + itemCond;
                cmd.BindSQLCond(itemCond);
                var TradeItemInfoList = cmd.ToList<TradeItemInfo>(TradeItemInfoMap);

                cmd = dbconn.CreateCommand();
                cmd.CommandText = "Select " + TradeOperationInfoMap + " from TradeOperationInfo where " + cond;
                cmd.BindSQLCond(cond);
                var TradeOperationInfoMapList = cmd.ToList<TradeOperationInfo>(TradeOperationInfoMap);

                using (ITransaction transation = iSession.BeginTransaction())
                {
                    //插入历史记录表
                    foreach (var TradeInfo in TradeInfoList)
                    {

                        var sqlinsert = new SQLCondInsert(TradeInfo, "itemList", "JdpModified", "TopModified", "SellerNick");
                        cmd = dbconn.CreateCommand();
                        // REPLACE INTO inserts the row, or overwrites an existing row with the
                        // same key, so copying a trade that is already in the history table does
                        // not fail.
                        cmd.CommandText = "replace into ZZ_TradeInfo" + sqlinsert;
                        cmd.BindSQLCond(sqlinsert);
                        cmd.ExecuteNonQuery();
                    }

                    foreach (var itemInfo in TradeItemInfoList)
                    {
                        var sqlinsert = new SQLCondInsert(itemInfo);
                        cmd = dbconn.CreateCommand();
                        cmd.CommandText = "replace into ZZ_TradeItemInfo" + sqlinsert;
                        cmd.BindSQLCond(sqlinsert);
                        cmd.ExecuteNonQuery();
                    }

                    foreach (var OperationInfo in TradeOperationInfoMapList)
                    {
                        var sqlinsert = new SQLCondInsert(OperationInfo, "itemList");
                        cmd = dbconn.CreateCommand();
                        cmd.CommandText = "replace into ZZ_TradeOperationInfo" + sqlinsert;
                        cmd.BindSQLCond(sqlinsert);
                        cmd.ExecuteNonQuery();
                    }
                    //删除数据
                    cmd = dbconn.CreateCommand();
                    // Only TradeInfo rows are deleted here, after all three kinds of copies have
                    // been written.
                    cmd.CommandText = "delete from TradeInfo where " + cond;
                    cmd.BindSQLCond(cond);
                    cmd.ExecuteNonQuery();
                    transation.Commit();
                }

                return TradeInfoList.Count;
            }
           
        }

    }
}
