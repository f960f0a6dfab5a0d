/*
 * Serves trade downloads to clients and saves trade data, using hand-built, parameterized
 * MySQL-style SQL on an NHibernate session's connection. GetStoreLastOperateTime gives one start
 * time per store, and QueryTradeInfo pairs each StoreIdList entry with the LastOperateTimeList
 * entry at the same index. QueryTradeInfo walks per-store time windows on a first request and uses
 * LIMIT offset paging on later ones. It then fetches the items of the found trades in batches of
 * 100 IDs and serializes both sets field by field into byte arrays, gzipped when there are more
 * than 30 trades. SaveOrUpdateDownloadTrade writes sync marks, trades, operation records and items
 * with REPLACE INTO in one transaction, and page sizes come from cached app settings.
 */
using IDao;
using NHibernate;
using PriteLio.DbModel;
using PriteLio.Enums;
using PriteLio.Service.Trade;
using Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace TradeDao
{
    /// <summary>
    /// The only instance state is three cached setting values. Every public method that reaches the
    /// database opens and disposes its own session, and the private query helpers run on the
    /// session they are handed.
    /// </summary>
    public class TradeDownloadDao : ITradeDownloadDao
    {
        /// <summary>
        /// The type's name, used as the prefix of the log messages written by
        /// SaveOrUpdateDownloadTrade.
        /// </summary>
        private static readonly string TAG = typeof(TradeDownloadDao).Name;
        /// <summary>
        /// Evaluated once, when the type is initialized, so it stays 20 days before that moment for
        /// the life of the process rather than moving with each call; GetStoreLastOperateTime
        /// returns it for stores that have no sync mark.
        /// </summary>
        private static readonly DateTime DefaultSyncTime = System.DateTime.Now.AddDays(-20);
        /// <summary>
        /// Zero means not loaded yet; GetTradeDownloadIncrementDays fills it from settings on first
        /// use and returns the cached value afterwards.
        /// </summary>
        private int TradeDownloadIncrementDays = 0;
        /// <summary>
        /// Number of trades one QueryTradeInfo response aims for, loaded lazily by
        /// GetTradeDownloadOnceCount, which reads the setting again while the value is below 100.
        /// </summary>
        private int TradeDownloadOnceCount = 0;
        /// <summary>
        /// Row limit of a single SQL page query, loaded lazily by GetTradeDownloadQueryOnceCount
        /// with a floor of 10.
        /// </summary>
        private int TradeDownloadQueryOnceCount = 0;
        #region 实现 IDao 基接口
        /// <summary>
        /// Returns the fixed interface name as a string, not the class name.
        /// </summary>
        public string GetName()
        {
            return "ITradeDownloadDao";
        }
        #endregion

        #region 实现 ITradeDownloadDao 接口

        /// <summary>
        /// Returns one time per requested store, in the order of storeIDList, so result[i] belongs
        /// to storeIDList[i], matching how QueryTradeInfo indexes StoreIdList and
        /// LastOperateTimeList together.
        /// </summary>
        public List<DateTime> GetStoreLastOperateTime(List<long> storeIDList)
        {
            using (ISession iSession = CommonDao.NHDaoUtil.Instance.GetSession())
            {
                List<DateTime> list = new List<DateTime>();

                // Null or empty input yields a one-element list rather than an empty one.
                if (storeIDList != null && storeIDList.Count > 0)
                {
                    // All Trade sync marks of the current BossID are loaded with one query and
                    // matched to stores in memory, instead of one query per store.
                    List<ClientSyncTimeMarkInfo> syncTimeList = CommonDao.CommonDao.Instance.Get<ClientSyncTimeMarkInfo>
                                                    (new SQLCondAND(new SQLCondEQ("BossID", ServiceUtil.Instance.BossID), new SQLCondEQ("SyncType", EnumClientSyncType.Trade.ToString())));
                    foreach (var storeId in storeIDList)
                    {
                        // If several marks share a StoreID, the first one returned is used; a
                        // store ID repeated in the input gets the same time at each position.
                        var syncTime = syncTimeList.FirstOrDefault(t => t.StoreID == storeId);
                        if (syncTime != null)
                        {
                            list.Add(syncTime.LastOperateTime);
                        }
                        else
                        {
                            // A store with no mark starts about 20 days before type
                            // initialization, so its first incremental download reaches back that
                            // far.
                            list.Add(DefaultSyncTime);
                        }
                    }
                }
                else
                {
                    // new DateTime(0) equals DateTime.MinValue, so an incremental query started
                    // from it matches every LastOperateTime.
                    list.Add(new DateTime(0));
                }
                return list;
            }
        }


        /// <summary>
        /// Builds one download response. A RecordOffset of -1 marks the first request and runs the
        /// per-store time-cursor walk, while any other offset reads the rows that follow that
        /// offset with LIMIT paging. The trades found and their items are then serialized into
        /// TradeInfoData and TradeItemData, together with matching field-name lists and counts.
        /// </summary>
        public TradeDownloadResponse QueryTradeInfo(TradeDownloadRequest request)
        {
            TradeDownloadResponse resp = new TradeDownloadResponse();
            int count = 0;
            // Rows per SQL query, 500 by default.
            int queryOnceCount = GetTradeDownloadQueryOnceCount();
            // Target number of trades per response, 5000 by default.
            int onceCount = GetTradeDownloadOnceCount();
            List<TradeInfo> tradeInfoList = new List<TradeInfo>();
            List<TradeInfo> queryTradeList;
            List<TradeItemInfo> tradeItemList = new List<TradeItemInfo>();
            // Collects trade IDs for the item lookups; it is flushed every 100 IDs so that each IN
            // list stays bounded.
            List<long> tradeIdList = new List<long>();

            using (ISession iSession = CommonDao.NHDaoUtil.Instance.GetSession())
            {
                //首次请求
                if (request.RecordOffset == -1)
                {
                    request.RecordOffset = 0;
                    // queryOnceCount is the page size and onceCount the total cap; the walk checks
                    // the cap before each page, so the list can exceed onceCount by less than one
                    // page.
                    tradeInfoList.AddRange(QueryTradeInfo(iSession, queryOnceCount, onceCount, request));
                    // HasMore is set from the size reached alone: with onceCount 5000, a first
                    // walk that collects 5000 or more trades sets it.
                    if (tradeInfoList.Count >= onceCount)
                    {
                        resp.HasMore = true;
                    }

                }
                else
                {
                    #region 分批查询，直至查到足够数据条数或者查完最后一条数据

                    // Each pass reads the next page at RecordOffset plus the rows gathered so far.
                    // Example with RecordOffset 1000 and page size 500: pages start at 1000, 1500,
                    // 2000 and so on, and the loop ends on a short page or once at least onceCount
                    // rows are gathered.
                    do
                    {
                        // 服务器时间
                        resp.DbTimestamp = GetDbCurTimestamp(iSession);

                        // In this overload limitCount comes before limitStart, unlike the argument
                        // order of the first-request overload.
                        queryTradeList = QueryTradeInfo(iSession, request, queryOnceCount, tradeInfoList.Count + request.RecordOffset);
                        tradeInfoList.AddRange(queryTradeList);
                        count = queryTradeList.Count; //一次查询的数据条数
                        queryTradeList.Clear();

                        // The offset the client should send next. Example: RecordOffset 1000 plus
                        // 1200 gathered rows gives 2200.
                        resp.RecordOffset = request.RecordOffset + tradeInfoList.Count;
                        // Calls the getter again instead of using onceCount; it returns the same
                        // cached number unless the configured value is under 100, in which case
                        // the setting is read again.
                        if (tradeInfoList.Count >= GetTradeDownloadOnceCount())
                        {
                            // HasMore is set only when the last page was full; a short last page
                            // means no rows follow at that offset, so HasMore stays unset.
                            if (count == queryOnceCount)
                            {
                                resp.HasMore = true;
                            }
                            break;
                        }

                    } while (count == queryOnceCount); //一直查询至满足规定条数（onceCount）  

                    #endregion
                }

                // With no trades, the data arrays, name lists and counts keep whatever the new
                // response object holds.
                if (tradeInfoList.Count > 0) //查到数据，组装响应体
                {
                    // A single IsCompressed flag covers both TradeInfoData and TradeItemData, so a
                    // reader decompresses both or neither. Example: 31 trades are compressed, 30
                    // are not.
                    if (tradeInfoList.Count > 30)
                    {
                        resp.IsCompressed = true;
                    }

                    #region TradeInfo数据
                    // Batches the item lookups. Example: 250 trades give IN lists of 100 and 100
                    // inside the loop, and one of 50 after it.
                    foreach (TradeInfo item in tradeInfoList)
                    {
                        tradeIdList.Add(item.ID);
                        if (tradeIdList.Count >= 100)
                        {
                            tradeItemList.AddRange(QueryTradeItemInfo(iSession, tradeIdList));
                            tradeIdList.Clear();
                        }
                    }
                    // Flushes the remainder of fewer than 100 IDs that the batch loop left.
                    if (tradeIdList.Count > 0)
                    {
                        tradeItemList.AddRange(QueryTradeItemInfo(iSession, tradeIdList));
                        tradeIdList.Clear();
                    }
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Each trade writes one value per name, in TradeInfo.GetAllFieldNameList
                        // order, so every record has the same number of entries and a reader can
                        // split the stream using the name list sent alongside.
                        foreach (var item in tradeInfoList)
                        {
                            //根据返回下载的记录字段名，逐个字段写入
                            List<string> colNameList = TradeInfo.GetAllFieldNameList();
                            foreach (var colName in colNameList)
                            {
                                var value = item.GetFieldValue(colName);
                                // A null is written as an explicit marker rather than skipped,
                                // which keeps the later fields of the record in place.
                                if (value == null)
                                {
                                    StreamHelper.WriteNull(ms);
                                }
                                else
                                {
                                    StreamHelper.Write(ms, value);
                                }
                            }
                        }
                        // The uncompressed bytes are stored first; when IsCompressed is set they
                        // are replaced by the gzip output below.
                        resp.TradeInfoData = ms.ToArray();
                        if (resp.IsCompressed) //压缩
                        {
                            #region
                            using (MemoryStream msZip = new MemoryStream())
                            {
                                // The inner using must close the GZipStream before
                                // msZip.ToArray(), because closing writes the final compressed
                                // block and the gzip trailer; MemoryStream.ToArray still works on
                                // a closed stream.
                                using (GZipStream zipStream = new GZipStream(msZip, CompressionMode.Compress))
                                {
                                    zipStream.Write(resp.TradeInfoData, 0, resp.TradeInfoData.Length);
                                }
                                resp.TradeInfoData = msZip.ToArray();
                            }
                            #endregion
                        }
                    }
                    // Tells the client the order of the values in each record; it must be the same
                    // list that was used while writing.
                    resp.TradeInfoFieldNameList = TradeInfo.GetAllFieldNameList();
                    resp.TradeInfoCount = tradeInfoList.Count; //下载的记录条数
                    tradeInfoList.Clear();
                    #endregion

                    #region TradeItemInfo数据
                    // Items use the same value-per-field layout, ordered by
                    // TradeItemInfo.GetAllFieldNameList and in the order the batch queries
                    // returned them.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        foreach (var item in tradeItemList)
                        {
                            //根据返回下载的记录字段名，逐个字段写入
                            List<string> colNameList = TradeItemInfo.GetAllFieldNameList();
                            foreach (var colName in colNameList)
                            {
                                var value = item.GetFieldValue(colName);
                                if (value == null)
                                {
                                    StreamHelper.WriteNull(ms);
                                }
                                else
                                {
                                    StreamHelper.Write(ms, value);
                                }
                            }
                        }
                        // Like the trade bytes, these are replaced by their gzip form when
                        // IsCompressed is set.
                        resp.TradeItemData = ms.ToArray();
                        if (resp.IsCompressed) //压缩
                        {
                            #region
                            using (MemoryStream msZip = new MemoryStream())
                            {
                                using (GZipStream zipStream = new GZipStream(msZip, CompressionMode.Compress))
                                {
                                    zipStream.Write(resp.TradeItemData, 0, resp.TradeItemData.Length);
                                }
                                resp.TradeItemData = msZip.ToArray();
                            }
                            #endregion
                        }
                    }
                    // Name list and count that pair with TradeItemData, just as the trade list and
                    // count pair with TradeInfoData.
                    resp.TradeItemFieldNameList = TradeItemInfo.GetAllFieldNameList();
                    resp.TradeItemCount = tradeItemList.Count; //下载的记录条数
                    tradeItemList.Clear();

                    #endregion
                }
            }
            return resp;
        }
        /// <summary>
        /// 根据请求参数，查询对应的交易记录
        /// </summary>
        /// <param name="iSession"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        private List<TradeInfo> QueryTradeInfo(NHibernate.ISession iSession, TradeDownloadRequest request, int limitCount, int limitStart)
        {
            // Only the store list is checked, and the check applies to every download type, so the
            // order-number branch below also runs only with a non-empty StoreIdList.
            if (request.StoreIdList == null || request.StoreIdList.Count <= 0)
            {
                // Returns an empty list when no store IDs are given.
                return new List<TradeInfo>();
            }
            // The command is created on the session's connection, and every value goes in as a
            // parameter added through DBExt.AddParameter.
            IDbCommand command = iSession.Connection.CreateCommand();
            StringBuilder cmdText = new StringBuilder();
            //增量下载
            if (request.DownloadType == EnumTradeDownloadType.增量下载)
            {
                // Incremental paging uses one OR group per store and orders by LastOperateTime, so
                // the offset the caller advances walks a fixed ordering.
                cmdText.Append("select * from TradeInfo where BossID=@BossID ");
                DBExt.AddParameter(command, "BossID", ServiceUtil.Instance.BossID);
                // Each store is read from its own LastOperateTime. As in QueryTradeByIncrement, a
                // store ID of 0 or less leaves out the StoreID filter.
                var storeCond = new SQLCondOR();
                for (int i = 0; i < request.StoreIdList.Count; i++)
                {
                    // LastOperateTimeList needs at least as many entries as StoreIdList for this
                    // indexing. Example: stores [5, 0] with times [t1, t2] give
                    // (LastOperateTime>=t1 AND StoreID=5) OR (LastOperateTime>=t2).
                    var cond = new SQLCondAND(new SQLCondGTE("LastOperateTime", request.LastOperateTimeList[i]));
                    if (request.StoreIdList[i] > 0)
                    {
                        cond.Add(new SQLCondEQ("StoreID", request.StoreIdList[i]));
                    }
                    storeCond.Add(cond);
                }
                // The condition's text goes into the SQL and its values are bound by BindSQLCond
                // on the same command, so both must come from the same condition object.
                cmdText.Append(" AND (" + storeCond + ")");
                command.BindSQLCond(storeCond);
                cmdText.Append(" ORDER BY LastOperateTime ASC ");
            }
            else if (request.DownloadType == EnumTradeDownloadType.根据订单号下载)//订单号下載
            {
                // Order-number mode puts one named parameter per ID (OriginalTradeID0,
                // OriginalTradeID1, ...) in an IN list; there is no ORDER BY, so paging follows
                // the database's row order.
                cmdText.Append("select * from TradeInfo where BossID=");
                cmdText.Append(ServiceUtil.ParameterFlag + "BossID");
                DBExt.AddParameter(command, "BossID", ServiceUtil.Instance.BossID);
                cmdText.Append(" AND OriginalTradeID in (");
                int j = 0;
                foreach (var value in request.OrigTradeIdList)
                {
                    if (j > 0)
                    {
                        cmdText.Append(",");
                    }
                    cmdText.Append(ServiceUtil.ParameterFlag + "OriginalTradeID" + j);
                    DBExt.AddParameter(command, "OriginalTradeID" + j, value);
                    j++;
                }
                cmdText.Append(")");
            }
            else if (request.DownloadType == EnumTradeDownloadType.全量下载) //订单时间段下载
            {
                cmdText.Append("select * from TradeInfo where BossID=@BossID ");
                DBExt.AddParameter(command, "BossID", ServiceUtil.Instance.BossID);
                if (request.StoreIdList != null && request.StoreIdList.Count > 0)
                {
                    // The check at the top of the method guarantees a non-empty store list, so
                    // this branch always adds the StoreID IN filter.
                    var storeIn = new SQLCondIN("StoreID", request.StoreIdList);
                    cmdText.Append(" AND " + storeIn);
                    command.BindSQLCond(storeIn);
                }
                // The CreateTime window runs from request.StartTime to request.EndTime, both ends
                // inclusive, in ascending CreateTime order.
                cmdText.Append(" AND CreateTime >= " + ServiceUtil.ParameterFlag + "StartTime AND CreateTime <= " + ServiceUtil.ParameterFlag + "EndTime  ORDER BY CreateTime ASC ");
                DBExt.AddParameter(command, "StartTime", request.StartTime);
                DBExt.AddParameter(command, "EndTime", request.EndTime);
            }
            // MySQL-style LIMIT offset,count is added for every download type. Example: limitStart
            // 1500 and limitCount 500 return rows 1501 to 2000 of the ordered result.
            cmdText.Append(" LIMIT " + ServiceUtil.ParameterFlag + "LimitStart," + ServiceUtil.ParameterFlag + "LimitCount ");
            DBExt.AddParameter(command, "LimitStart", limitStart);
            DBExt.AddParameter(command, "LimitCount", limitCount);

            command.CommandText = cmdText.ToString();
            using (IDataReader reader = command.ExecuteReader())
            {
                //处理输出
                return TradeInfo.DataReaderParser(reader);
            }
        }

        /// <summary>
        /// 根据请求参数，查询对应的交易记录
        /// </summary>
        /// <param name="iSession"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        private List<TradeInfo> QueryTradeInfo(ISession iSession, int onceLimitCount, int totalLimitCount, TradeDownloadRequest request)
        {
            // The first-request walk moves a time cursor per store instead of an offset. Each
            // query takes the first onceLimitCount rows at or after the cursor, and each full page
            // moves the cursor forward; the request itself is changed when it has no stores.
            List<TradeInfo> tradeList = new List<TradeInfo>();
            if (request.DownloadType == EnumTradeDownloadType.增量下载)//增量下載
            {
                // Substitutes store -1, which QueryTradeByIncrement treats as no StoreID filter;
                // LastOperateTimeList[0] must still exist.
                if (request.StoreIdList == null || request.StoreIdList.Count < 1)
                {
                    request.StoreIdList = new List<long>();
                    request.StoreIdList.Add(-1);
                }

                for (int i = 0; i < request.StoreIdList.Count; i++)
                {
                    // The cursor starts at the time stored at the same index as the store.
                    DateTime lastOperateTime = request.LastOperateTimeList[i];
                    bool hasMore = true;
                    do
                    {
                        // Checked before each page, so once the total cap is reached the current
                        // store stops and every later store stops immediately.
                        if (tradeList.Count >= totalLimitCount)
                        {
                            break;
                        }
                        // Always the first onceLimitCount rows from the cursor, in ascending
                        // LastOperateTime order.
                        List<TradeInfo> queryTradeList = QueryTradeByIncrement(iSession, request.StoreIdList[i], lastOperateTime, onceLimitCount);
                        tradeList.AddRange(queryTradeList);
                        // A page shorter than the limit means this store has no more rows.
                        hasMore = queryTradeList.Count >= onceLimitCount;
                        if (hasMore)//查询出的记录达到单次查询上限，则还有数据. 取查询结果中最大的lastOperateTime，然后在此时间基础上进行下次查询
                        {
                            // Finds the latest LastOperateTime in the page, starting from the
                            // cursor.
                            DateTime maxLastOperateTime = lastOperateTime;
                            foreach (var trade in queryTradeList)
                            {
                                if (DateTime.Compare(trade.LastOperateTime, maxLastOperateTime) > 0)
                                {
                                    maxLastOperateTime = trade.LastOperateTime;
                                }
                            }

                            if (DateTime.Compare(maxLastOperateTime, lastOperateTime) > 0)
                            {
                                lastOperateTime = maxLastOperateTime;
                            }
                            else if (DateTime.Compare(maxLastOperateTime, lastOperateTime) == 0)//有可能只是少量的数据刚好dataList消息的秒时间相等
                            {
                                // When every row of a full page has the cursor's own time, the
                                // cursor would not move, so one second is added. Example: 500 rows
                                // all at 10:00:00 with the cursor at 10:00:00 move the cursor to
                                // 10:00:01.
                                lastOperateTime = lastOperateTime.AddSeconds(1);
                            }
                        }
                    } while (hasMore);
                }
            }
            else if (request.DownloadType == EnumTradeDownloadType.根据订单号下载)//订单号下載
            {
                // No paging or cap applies here: every trade that matches the order numbers is
                // returned by one query.
                tradeList.AddRange(QueryTradeByTid(iSession, request.OrigTradeIdList));
            }
            else if (request.DownloadType == EnumTradeDownloadType.全量下载) //订单时间段下载
            {
                // The same store substitution as the incremental branch;
                // QueryTradeByCreateTimeSpan also drops the StoreID filter for -1.
                if (request.StoreIdList == null || request.StoreIdList.Count < 1)
                {
                    request.StoreIdList = new List<long>();
                    request.StoreIdList.Add(-1);
                }

                for (int i = 0; i < request.StoreIdList.Count; i++)
                {
                    // Each store's window starts at LastOperateTimeList[i], not at
                    // request.StartTime, and request.EndTime bounds every store.
                    DateTime startTime = request.LastOperateTimeList[i];
                    bool hasMore = true;
                    do
                    {
                        if (tradeList.Count >= totalLimitCount)
                        {
                            break;
                        }
                        List<TradeInfo> queryTradeList = QueryTradeByCreateTimeSpan(iSession, request.StoreIdList[i], startTime, request.EndTime, onceLimitCount);
                        tradeList.AddRange(queryTradeList);
                        hasMore = queryTradeList.Count >= onceLimitCount;
                        if (hasMore)//查询出的记录达到单次查询上限，则还有数据. 取查询结果中最大的CreateTime，然后在此时间基础上进行下次查询
                        {
                            DateTime maxTime = startTime;
                            foreach (var trade in queryTradeList)
                            {
                                if (DateTime.Compare(trade.CreateTime, maxTime) > 0)
                                {
                                    maxTime = trade.CreateTime;
                                }
                            }

                            // The same cursor rule as the incremental branch, applied to
                            // CreateTime: the cursor moves to the page's latest CreateTime, or one
                            // second ahead when it would not otherwise move.
                            if (DateTime.Compare(maxTime, startTime) > 0)
                            {
                                startTime = maxTime;
                            }
                            else if (DateTime.Compare(maxTime, startTime) == 0)//有可能只是少量的数据刚好dataList消息的秒时间相等
                            {
                                startTime = startTime.AddSeconds(1);
                            }
                        }
                    } while (hasMore);
                }
            }
            return tradeList;
        }
        /// <summary>
        /// 根据订单号，查询对应的交易记录
        /// </summary>
        /// <returns></returns>
        private List<TradeInfo> QueryTradeByTid(ISession iSession, List<string> tidList)
        {
            // Builds a single IN list with one named parameter per order number, under the current
            // BossID, and returns the rows in database order.
            IDbCommand command = iSession.Connection.CreateCommand();
            StringBuilder cmdText = new StringBuilder();

            cmdText.Append("select * from TradeInfo where BossID=");
            cmdText.Append(ServiceUtil.ParameterFlag + "BossID");
            DBExt.AddParameter(command, "BossID", ServiceUtil.Instance.BossID);
            cmdText.Append(" AND OriginalTradeID in (");
            int j = 0;
            foreach (var value in tidList)
            {
                if (j > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append(ServiceUtil.ParameterFlag + "OriginalTradeID" + j);
                DBExt.AddParameter(command, "OriginalTradeID" + j, value);
                j++;
            }
            cmdText.Append(")");

            command.CommandText = cmdText.ToString();
            using (IDataReader reader = command.ExecuteReader())
            {
                //处理输出
                return TradeInfo.DataReaderParser(reader);
            }
        }
        /// <summary>
        /// 增量查询
        /// </summary>
        /// <returns></returns>
        private List<TradeInfo> QueryTradeByIncrement(ISession iSession, long storeId, DateTime lastOperateTime, long limitCount)
        {
            // Filters by BossID, by StoreID only when storeId > 0, and by LastOperateTime >=
            // lastOperateTime, in ascending order. LIMIT always starts at 0 because the caller
            // moves the time cursor instead of an offset.
            IDbCommand command = iSession.Connection.CreateCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select * from TradeInfo where BossID=");
            cmdText.Append(ServiceUtil.ParameterFlag + "BossID");
            DBExt.AddParameter(command, "BossID", ServiceUtil.Instance.BossID);
            if (storeId > 0)
            {
                cmdText.Append(" AND StoreID=");
                cmdText.Append(ServiceUtil.ParameterFlag + "StoreID");
                DBExt.AddParameter(command, "StoreID", storeId);
            }
            cmdText.Append(" AND ");
            DateTime maxQueryDateTime = GetMaxQueryDateTime(lastOperateTime);
            cmdText.Append(" LastOperateTime>=");
            cmdText.Append(ServiceUtil.ParameterFlag + "LastOperateTime");
            DBExt.AddParameter(command, "LastOperateTime", lastOperateTime);
            cmdText.Append(" ORDER BY LastOperateTime ASC ");

            cmdText.Append(" LIMIT 0," + ServiceUtil.ParameterFlag + "LimitCount");
            DBExt.AddParameter(command, "LimitCount", limitCount);

            command.CommandText = cmdText.ToString();
            using (IDataReader reader = command.ExecuteReader())
            {
                //处理输出
                return TradeInfo.DataReaderParser(reader);
            }
        }
        /// <summary>
        /// 根据订单时间段查询对应的交易记录
        /// </summary>
        /// <returns></returns>
        private List<TradeInfo> QueryTradeByCreateTimeSpan(ISession iSession, long storeId, DateTime startTime, DateTime endTime, long limitCount)
        {
            // Works like QueryTradeByIncrement, but keeps CreateTime between startTime and endTime
            // inclusive and orders by CreateTime.
            IDbCommand command = iSession.Connection.CreateCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select * from TradeInfo where BossID=");
            cmdText.Append(ServiceUtil.ParameterFlag + "BossID");
            DBExt.AddParameter(command, "BossID", ServiceUtil.Instance.BossID);
            if (storeId > 0)
            {
                cmdText.Append(" AND StoreID=");
                cmdText.Append(ServiceUtil.ParameterFlag + "StoreID");
                DBExt.AddParameter(command, "StoreID", storeId);
            }
            cmdText.Append(" AND CreateTime >= ");
            cmdText.Append(ServiceUtil.ParameterFlag + "StartTime");
            DBExt.AddParameter(command, "StartTime", startTime);
            cmdText.Append(" AND CreateTime <= ");
            cmdText.Append(ServiceUtil.ParameterFlag + "EndTime");
            DBExt.AddParameter(command, "EndTime", endTime);
            cmdText.Append(" ORDER BY CreateTime ASC ");
            cmdText.Append(" LIMIT 0," + ServiceUtil.ParameterFlag + "LimitCount");
            DBExt.AddParameter(command, "LimitCount", limitCount);

            command.CommandText = cmdText.ToString();
            using (IDataReader reader = command.ExecuteReader())
            {
                //处理输出
                return TradeInfo.DataReaderParser(reader);
            }
        }
        /// <summary>
        /// 查询订单相关的订单细节
        /// </summary>
        /// <param name="iSession"></param>
        /// <param name="tradeIdList"></param>
        /// <returns></returns>
        private List<TradeItemInfo> QueryTradeItemInfo(NHibernate.ISession iSession, List<long> tradeIdList)
        {
            // Loads the items whose TradeID is in the list, with one named parameter per ID;
            // QueryTradeInfo passes at most 100 IDs per call.
            IDbCommand command = iSession.Connection.CreateCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select * from TradeItemInfo where ");
            cmdText.Append(" TradeID in (");
            int j = 0;
            foreach (var value in tradeIdList)
            {
                if (j > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append(ServiceUtil.ParameterFlag + "TradeID" + j);
                DBExt.AddParameter(command, "TradeID" + j, value);
                j++;
            }
            cmdText.Append(")");

            command.CommandText = cmdText.ToString();
            using (IDataReader reader = command.ExecuteReader())
            {
                //处理输出
                return TradeItemInfo.DataReaderParser(reader);
            }
        }
        /// <summary>
        /// Asks the database for its current time, so the response timestamp follows the database
        /// clock rather than this server's.
        /// </summary>
        private DateTime GetDbCurTimestamp(ISession iSession)
        {
            IDbCommand command = iSession.Connection.CreateCommand();
            command.CommandText = "select current_timestamp();";
            return Convert.ToDateTime(command.ExecuteScalar());
        }

        /// <summary>
        /// 同步订单，不存在则创建，存在则更新（暂时不生成操作记录）
        /// </summary>
        /// <param name="tradeList"></param>
        /// <param name="tradeOperationInfoList"></param>
        /// <param name="tradeItemInfoList"></param>
        /// <param name="dbSynTimeList"></param>
        public void SaveOrUpdateDownloadTrade(List<TradeInfo> tradeList, List<TradeOperationInfo> tradeOperationInfoList, List<TradeItemInfo> tradeItemInfoList, List<ClientSyncTimeMarkInfo> dbSynTimeList)
        {
            // IDs of rows whose REPLACE reported no affected row; they are logged after the
            // session closes.
            List<long> tradeInfoIDs = new List<long>();
            List<long> tradeItemInfoIDs = new List<long>();
            List<long> tradeOperationInfoIDs = new List<long>();

            using (ISession iSession = CommonDao.NHDaoUtil.Instance.GetSession())
            {
                try
                {
                    // Before the transaction, each sync mark takes the ID of an existing row with
                    // the same BossID, SyncType and StoreID, so the REPLACE below overwrites that
                    // row instead of adding a second one.
                    foreach (ClientSyncTimeMarkInfo syncTime in dbSynTimeList)
                    {
                        //根据唯一索引替换ID
                        List<ClientSyncTimeMarkInfo> dbSycnList = CommonDao.CommonDao.Instance.Get<ClientSyncTimeMarkInfo>(new SQLCondAND(new SQLCondEQ("BossID", syncTime.BossID)
                                , new SQLCondEQ("SyncType", syncTime.SyncType)
                                , new SQLCondEQ("StoreID", syncTime.StoreID)));
                        if (dbSycnList != null && dbSycnList.Count > 0)
                        {
                            syncTime.ID = dbSycnList[0].ID;
                        }
                        else
                        {
                            // A new mark gets a built ID: BossID shifted left 32 bits, plus
                            // StoreID shifted left 8 bits, plus the string hash of the Trade enum
                            // name. That hash is used whatever syncTime.SyncType holds. Example:
                            // StoreID 5 contributes 5 << 8 = 1280.
                            syncTime.ID = (ServiceUtil.Instance.BossID << 32) + (syncTime.StoreID << 8) + EnumClientSyncType.Trade.ToString().GetHashCode();
                        }
                    }
                    int insertCount = 0;

                    // Writes sync marks first, then trades, operation records and items, all in
                    // one transaction; the commit runs only if every statement finishes without an
                    // exception.
                    using (ITransaction trans = iSession.BeginTransaction())
                    {
                        foreach (ClientSyncTimeMarkInfo syncTime in dbSynTimeList)
                        {
                            insertCount = ReplaceTradeSyncTime(syncTime, iSession);
                        }

                        foreach (TradeInfo tradeInfo in tradeList)
                        {
                            insertCount = ReplaceTradeInfo(tradeInfo, iSession);
                            // MySQL REPLACE INTO reports at least one affected row when it writes,
                            // so only a result below 1 is recorded as a failure; such rows do not
                            // stop the commit.
                            if (insertCount < 1) //插入有问题
                            {
                                tradeInfoIDs.Add(tradeInfo.ID);
                            }
                        }
                        foreach (var tradeOperation in tradeOperationInfoList)
                        {
                            insertCount = ReplaceTradeOperationInfo(tradeOperation, iSession);
                            if (insertCount < 1) //插入有问题
                            {
                                tradeOperationInfoIDs.Add(tradeOperation.ID);
                            }
                        }
                        foreach (TradeItemInfo tradeItem in tradeItemInfoList)
                        {
                            insertCount = ReplaceTradeItemInfo(tradeItem, iSession);
                            if (insertCount < 1) //插入有问题
                            {
                                tradeItemInfoIDs.Add(tradeItem.ID);
                            }
                        }

                        trans.Commit();
                    }
                }
                catch (Exception e)
                {
                    Log.TradeDownload.E(e, "{0} SaveOrUpdateDownloadTrade 保存订单失败", TAG);
                    // Any exception skips the commit. It is logged with TAG and thrown again
                    // wrapped in OperException, and the per-row failure logs below are not
                    // written.
                    throw new OperException(e, "保存订单失败");
                }
            }

            // Runs after the session is disposed, and only when the save path finished without an
            // exception.
            if (tradeInfoIDs.Count > 0)
            {
                Log.TradeDownload.E("{0} SaveOrUpdateDownloadTrade 保存订单失败, TradeInfo ID：{1}", TAG, KDGJTools.Tools.ToString(tradeInfoIDs));
            }
            if (tradeItemInfoIDs.Count > 0)
            {
                Log.TradeDownload.E("{0} SaveOrUpdateDownloadTrade 保存订单失败, TradeItemInfo ID：{1}", TAG, KDGJTools.Tools.ToString(tradeItemInfoIDs));
            }
            if (tradeOperationInfoIDs.Count > 0)
            {
                Log.TradeDownload.E("{0} SaveOrUpdateDownloadTrade 保存订单失败, TradeOperationInfo ID：{1}", TAG, KDGJTools.Tools.ToString(tradeOperationInfoIDs));
            }
        }

        /// <summary>
        /// 更新客户端下载时间时标
        /// </summary>
        /// <returns></returns>
        private int ReplaceTradeSyncTime(ClientSyncTimeMarkInfo syncTime, ISession iSession)
        {
            // Builds a REPLACE INTO statement from the entity's name/value dictionary. The column
            // list and the @-parameter list come from two passes over the same unchanged
            // dictionary, so columns and values line up by position. Example: keys ID and BossID
            // give "(ID,BossID) values (@ID,@BossID);".
            IDbCommand command = iSession.Connection.CreateCommand();
            Dictionary<string, object> fieldPairs = syncTime.GetFieldNameValueDict();
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("replace into ClientSyncTimeMarkInfo (");
            int i = 0;
            foreach (string key in fieldPairs.Keys)
            {
                if (i > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append(key);
                i++;
            }
            cmdText.Append(") values (");
            i = 0;
            foreach (string key in fieldPairs.Keys)
            {
                if (i > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append("@");
                cmdText.Append(key);
                DBExt.AddParameter(command, key, fieldPairs[key]);
                i++;
            }
            cmdText.Append(");");
            command.CommandText = cmdText.ToString();
            // Returns the affected-row count that SaveOrUpdateDownloadTrade compares against 1.
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// 保存交易记录
        /// </summary>
        /// <returns></returns>
        private int ReplaceTradeInfo(TradeInfo tradeInfo, ISession iSession)
        {
            // Same statement shape as ReplaceTradeSyncTime, against TradeInfo; the dictionary keys
            // go into the SQL text unquoted, so they must be TradeInfo column names.
            IDbCommand command = iSession.Connection.CreateCommand();
            Dictionary<string, object> fieldPairs = tradeInfo.GetFieldNameValueDict();
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("replace into TradeInfo (");
            int i = 0;
            foreach (string key in fieldPairs.Keys)
            {
                if (i > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append(key);
                i++;
            }
            cmdText.Append(") values (");
            i = 0;
            foreach (string key in fieldPairs.Keys)
            {
                if (i > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append("@");
                cmdText.Append(key);
                DBExt.AddParameter(command, key, fieldPairs[key]);
                i++;
            }
            cmdText.Append(");");
            command.CommandText = cmdText.ToString();
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// 保存交易子记录
        /// </summary>
        /// <returns></returns>
        private int ReplaceTradeItemInfo(TradeItemInfo item, ISession iSession)
        {
            // Same statement shape, against TradeItemInfo; the keys must be its column names.
            IDbCommand command = iSession.Connection.CreateCommand();
            Dictionary<string, object> fieldPairs = item.GetFieldNameValueDict();
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("replace into TradeItemInfo (");
            int i = 0;
            foreach (string key in fieldPairs.Keys)
            {
                if (i > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append(key);
                i++;
            }
            cmdText.Append(") values (");
            i = 0;
            foreach (string key in fieldPairs.Keys)
            {
                if (i > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append("@");
                cmdText.Append(key);
                DBExt.AddParameter(command, key, fieldPairs[key]);
                i++;
            }
            cmdText.Append(");");
            command.CommandText = cmdText.ToString();
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// 保存订单操作历史
        /// </summary>
        /// <param name="item"></param>
        /// <param name="iSession"></param>
        /// <returns></returns>
        private int ReplaceTradeOperationInfo(TradeOperationInfo item, ISession iSession)
        {
            // Same statement shape, against TradeOperationInfo; the keys must be its column names.
            IDbCommand command = iSession.Connection.CreateCommand();
            Dictionary<string, object> fieldPairs = item.GetFieldNameValueDict();
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("replace into TradeOperationInfo (");
            int i = 0;
            foreach (string key in fieldPairs.Keys)
            {
                if (i > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append(key);
                i++;
            }
            cmdText.Append(") values (");
            i = 0;
            foreach (string key in fieldPairs.Keys)
            {
                if (i > 0)
                {
                    cmdText.Append(",");
                }
                cmdText.Append("@");
                cmdText.Append(key);
                DBExt.AddParameter(command, key, fieldPairs[key]);
                i++;
            }
            cmdText.Append(");");
            command.CommandText = cmdText.ToString();
            return command.ExecuteNonQuery();
        }
        /// <summary>
        /// 获取所有的交易日志ID
        /// </summary>
        /// <returns></returns>
        public List<long> GetAllTradeOperationId()
        {
            // Reads column 0 of every TradeOperationInfo row as a 64-bit integer; the query has no
            // BossID or other filter, so it returns the IDs of all rows in the table.
            List<long> logIdList = new List<long>();
            using (ISession iSession = CommonDao.NHDaoUtil.Instance.GetSession())
            {
                IDbCommand command = iSession.Connection.CreateCommand();
                command.CommandText = "select ID from TradeOperationInfo";
                using (IDataReader reader = command.ExecuteReader())
                {
                    long logId = 0;
                    while (reader.Read())
                    {
                        logId = reader.GetInt64(0);
                        logIdList.Add(logId);
                    }
                }
            }

            return logIdList;
        }
        #endregion

        #region other

        /// <summary>
        /// 增量更新时，根据最后更新时间向前追溯的天数
        /// </summary>
        /// <returns></returns>
        private int GetTradeDownloadIncrementDays()
        {
            // Cached after the first load, and a setting of 0 or less becomes 7.
            if (TradeDownloadIncrementDays < 1)
            {
                TradeDownloadIncrementDays = ServiceUtil.Instance.GetAppSettingIntValue("TradeDownloadIncrementDays", 7);
            }
            if (TradeDownloadIncrementDays < 1)//设个默认值
            {
                TradeDownloadIncrementDays = 7;
            }
            return TradeDownloadIncrementDays;
        }

        /// <summary>
        /// 每次下载数据的数量
        /// </summary>
        /// <returns></returns>
        private int GetTradeDownloadQueryOnceCount()
        {
            // The setting is read while the cache is below 10, and any value below 10 is replaced
            // by 500, so after the first call the value is at least 10 and stays cached. Example:
            // a setting of 5 yields 500.
            if (TradeDownloadQueryOnceCount < 10)
            {
                TradeDownloadQueryOnceCount = ServiceUtil.Instance.GetAppSettingIntValue("TradeDownloadQueryOnceCount", 500);
            }
            if (TradeDownloadQueryOnceCount < 10)//设个默认值
            {
                TradeDownloadQueryOnceCount = 500;
            }
            return TradeDownloadQueryOnceCount;
        }

        /// <summary>
        /// 用于一次返回的数据的量
        /// </summary>
        /// <returns></returns>
        private int GetTradeDownloadOnceCount()
        {
            // The reload threshold (100) and the fallback threshold (1) differ. A setting from 1
            // to 99 is kept but read again on every call, for example 50 returns 50 each time. A
            // setting below 1 becomes 8000, not the 5000 default passed to the reader.
            if (TradeDownloadOnceCount < 100)
            {
                TradeDownloadOnceCount = ServiceUtil.Instance.GetAppSettingIntValue("TradeDownloadOnceCount", 5000);
            }
            if (TradeDownloadOnceCount < 1)//设个默认值
            {
                TradeDownloadOnceCount = 8000;
            }
            return TradeDownloadOnceCount;
        }

        private DateTime GetMaxQueryDateTime(DateTime LastOperateTime)
        {
            // Returns the later of LastOperateTime and now minus the increment days. Example with
            // 7 days: a LastOperateTime 9 days ago yields 7 days ago, while one from 5 days ago is
            // returned as is.
            DateTime maxQueryDateTime = DateTime.Now.AddDays(-1 * GetTradeDownloadIncrementDays());
            if ((maxQueryDateTime - LastOperateTime).TotalMilliseconds > 0)
            {
                return maxQueryDateTime;
            }
            else
            {
                return LastOperateTime;
            }
        }

        #endregion
    }
}
