/*
 * Data access for electronic waybill codes, scoped to the current boss ID taken from ServiceUtil.
 * Each public method opens its own NHibernate session and issues raw SQL commands on that
 * session's connection instead of mapped queries. One group works on the EWayBillCode pool: it
 * counts unused codes, hands unused codes to trade IDs and returns codes to the pool with a result
 * for each one. The other group works on the ETaoBaoWayBill code, trade and item tables. It saves
 * downloaded records through three private insert builders and marks codes complete or failed
 * across all three tables. Calls share no state except the constant log tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using NHibernate;
using NHibernate.Mapping;
using NHibernate.Driver;
using NHibernate.Criterion;
using CommonDao;
using IDao;
using PriteLio.DbModel;
using Service;
using PriteLio.Service.Express;
using PriteLio.Enums;

namespace ExpressDao
{
    /// <summary>
    /// Implements IEWaybillDao; every query filters by ServiceUtil.Instance.BossID, so reads and
    /// writes only touch the current boss's rows.
    /// </summary>
    public class EWaybillDao : IEWaybillDao
    {
        /// <summary>
        /// Prefix written before the method name in log messages from SaveTaobaoWayBill.
        /// </summary>
        private static readonly string TAG = "EWaybillDao";
        public string GetName()
        {
            // Returns the interface name as a fixed string, not the class name.
            return "IEWaybillDao";
        }

        /// <summary>
        /// Takes up to one unused code per trade ID from the pool for the given express company and
        /// source, pairs them in list order, and returns a map from trade ID to code. Returns null
        /// when no unused code is found, including when tradeIdList is empty, because the query
        /// limit is then zero.
        /// </summary>
        public Dictionary<long, string> AllotEWaybill(long expressCompanyID, int sourceType, List<long> tradeIdList)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbCommand cmd = session.Connection.CreateCommand();

                //取得仍有剩余的该用户可用的指定来源淘宝电子面单列表
                cmd.CommandText = "select * from EWayBillCode where BossID=@BossID and Source=@Source and ExpressID=@ExpressID and UseState=0 limit 0,@count";
                DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                DBExt.AddParameter(cmd, "Source", sourceType);
                DBExt.AddParameter(cmd, "ExpressID", expressCompanyID);
                // The limit equals the number of trades, so at most one code is read per trade;
                // with 5 trades and 3 free codes, 3 rows come back.
                DBExt.AddParameter(cmd, "count", tradeIdList.Count);
                List<EWayBillCode> list = null;
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    list = EWayBillCode.DataReaderParser(reader);
                }

                if (list != null && list.Count > 0)
                {
                    // When fewer codes than trades come back, only the leading trades get a code:
                    // trades [11,12,13] with codes [A,B] give {11:A, 12:B}, and 13 is absent. A
                    // repeated trade ID keeps the later code in the dictionary, while both rows
                    // are still marked used with that trade.
                    Dictionary<long, string> dic = new Dictionary<long, string>();

                    //将剩余的淘宝电子面单号码与真实的订单号对应
                    for (int i = 0; i < list.Count && i < tradeIdList.Count; i++)
                    {
                        //一直保存到数据库，这样可以完整的查看所有订单的使用情况
                        dic[tradeIdList[i]] = list[i].Code;

                        // Setting UseState to 1 on these rows keeps them out of later
                        // AllotEWaybill and QueryUnUseCount results once the update below is
                        // saved.
                        list[i].TradeID = tradeIdList[i];
                        list[i].UseState = 1;
                        list[i].AllocateTime = DateTime.Now;
                    }

                    //将真实的订单号对应的电子面单号码存储到数据库中
                    CommonDao.CommonDao.Instance.Update<EWayBillCode>(session, list, null);
                    return dic;
                }
            }

            return null;
        }

        /// <summary>
        /// Counts the rows AllotEWaybill could still hand out for this express company and source,
        /// using the same filter without the limit.
        /// </summary>
        public int QueryUnUseCount(long expressCompanyID, int sourceType)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbCommand cmd = session.Connection.CreateCommand();

                //取得仍有剩余的该用户可用的指定来源淘宝电子面单列表
                cmd.CommandText = "select count(*) from EWayBillCode where BossID=@BossID and Source=@Source and ExpressID=@ExpressID and UseState=0";
                DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                DBExt.AddParameter(cmd, "Source", sourceType);
                DBExt.AddParameter(cmd, "ExpressID", expressCompanyID);

                // Convert.ToInt32 accepts whichever boxed numeric type the driver returns for
                // count(*).
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Marks each code in TrueCode as complete and each code in FalseCode as failed in the
        /// code, trade and trade item tables, inside one transaction. Returns false if any command
        /// throws, in which case Commit is not reached. Returns true otherwise, even when an update
        /// matched no row.
        /// </summary>
        public bool RecycleTaoBaoCodeC(List<string> TrueCode, List<string> FalseCode) 
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction trans = session.BeginTransaction())
                {
                    try
                    {
                        foreach (string sTrue in TrueCode)
                        {
                            string waybillcode = sTrue;
                            IDbCommand cmdCode = session.Connection.CreateCommand();
                            // The enum value goes into the SQL text as a number. The complete pass
                            // has no state condition, so it overwrites whatever OperationType the
                            // rows held.
                            cmdCode.CommandText = "update ETaoBaoWayBillCode set OperationType=" + (long)EnumTaoBaoOperationType.e_Complete + " where BossID=@BossID and WaybillCode=@WaybillCode";
                            DBExt.AddParameter(cmdCode, "BossID", ServiceUtil.Instance.BossID);
                            DBExt.AddParameter(cmdCode, "WaybillCode", waybillcode);
                            cmdCode.ExecuteNonQuery();
                            IDbCommand cmdTrade = session.Connection.CreateCommand();
                            cmdTrade.CommandText = "update ETaoBaoWayBillTrade set OperationType=" + (long)EnumTaoBaoOperationType.e_Complete + " where BossID=@BossID and WaybillCode=@WaybillCode";
                            DBExt.AddParameter(cmdTrade, "BossID", ServiceUtil.Instance.BossID);
                            DBExt.AddParameter(cmdTrade, "WaybillCode", waybillcode);
                            cmdTrade.ExecuteNonQuery();
                            IDbCommand cmdTradeItem = session.Connection.CreateCommand();
                            cmdTradeItem.CommandText = "update ETaoBaoWayBillTradeItem set OperationType=" + (long)EnumTaoBaoOperationType.e_Complete + " where BossID=@BossID and WaybillCode=@WaybillCode";
                            DBExt.AddParameter(cmdTradeItem, "BossID", ServiceUtil.Instance.BossID);
                            DBExt.AddParameter(cmdTradeItem, "WaybillCode", waybillcode);
                            cmdTradeItem.ExecuteNonQuery();
                        }
                        foreach (string sFalse in FalseCode)
                        {
                            string waybillcode = sFalse;
                            IDbCommand cmdCode = session.Connection.CreateCommand();
                            // The code row changes only while OperationType is 0 or already
                            // failed, and each such call adds one to OperationNum. For example, a
                            // row at 0 with OperationNum 0 that is reported as false twice ends as
                            // failed with OperationNum 2.
                            cmdCode.CommandText = "update ETaoBaoWayBillCode set OperationType=" + (long)EnumTaoBaoOperationType.e_Failed + ",OperationNum=OperationNum+1" + " where BossID=@BossID and WaybillCode=@WaybillCode and (OperationType=@OperationType or OperationType=@OperationType1)";
                            DBExt.AddParameter(cmdCode, "BossID", ServiceUtil.Instance.BossID);
                            DBExt.AddParameter(cmdCode, "WaybillCode", waybillcode);
                            DBExt.AddParameter(cmdCode, "OperationType", 0L);
                            DBExt.AddParameter(cmdCode, "OperationType1", (long)EnumTaoBaoOperationType.e_Failed);
                            cmdCode.ExecuteNonQuery();
                            IDbCommand cmdTrade = session.Connection.CreateCommand();
                            // Trade and item rows move to failed only from 0, so repeated failure
                            // reports leave them unchanged, and they carry no counter.
                            cmdTrade.CommandText = "update ETaoBaoWayBillTrade set OperationType=" + (long)EnumTaoBaoOperationType.e_Failed + " where BossID=@BossID and WaybillCode=@WaybillCode and OperationType=@OperationType";
                            DBExt.AddParameter(cmdTrade, "BossID", ServiceUtil.Instance.BossID);
                            DBExt.AddParameter(cmdTrade, "WaybillCode", waybillcode);
                            DBExt.AddParameter(cmdTrade, "OperationType", 0L);
                            cmdTrade.ExecuteNonQuery();
                            IDbCommand cmdTradeItem = session.Connection.CreateCommand();
                            cmdTradeItem.CommandText = "update ETaoBaoWayBillTradeItem set OperationType=" + (long)EnumTaoBaoOperationType.e_Failed + " where BossID=@BossID and WaybillCode=@WaybillCode and OperationType=@OperationType";
                            DBExt.AddParameter(cmdTradeItem, "BossID", ServiceUtil.Instance.BossID);
                            DBExt.AddParameter(cmdTradeItem, "WaybillCode", waybillcode);
                            DBExt.AddParameter(cmdTradeItem, "OperationType", 0L);
                            cmdTradeItem.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                    catch
                    {
                        // The exception is swallowed. The transaction is disposed uncommitted,
                        // which NHibernate rolls back, and the caller only sees false.
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns each given code to the unused pool if it is currently in use. Reports one result
        /// per input, in input order, echoing the input's Code, ExpressID and Source.
        /// </summary>
        public List<EWaybillRecycleResult> RecycleEWaybillCode(List<EWaybillRecycleParam> dataList)
        {
            List<EWaybillRecycleResult> resaultList = new List<EWaybillRecycleResult>();
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction trans = session.BeginTransaction())
                {
                    foreach (EWaybillRecycleParam data in dataList)
					{
                        IDbCommand cmd = session.Connection.CreateCommand();
                        // The UseState=1 condition limits the reset to allocated codes. TradeID
                        // and AllocateTime are set back to 0 and the epoch date, so the row
                        // matches an unallocated one.
                        cmd.CommandText = "update EWayBillCode set UseState=0, TradeID=0, AllocateTime='1970-01-01' where Code=@Code and BossID=@BossID and Source=@Source and ExpressID=@ExpressID and UseState=1";
                        DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                        DBExt.AddParameter(cmd, "Source", data.Source);
                        DBExt.AddParameter(cmd, "ExpressID", data.ExpressID);
                        DBExt.AddParameter(cmd, "Code", data.Code);

                        EWaybillRecycleResult resault = new EWaybillRecycleResult();
                        // Success is judged only by affected rows. Zero means either the code was
                        // not in use or no such row exists, and the second pass below tells these
                        // apart.
                        int effnum = cmd.ExecuteNonQuery();
                        if (effnum > 0)
                        {
                            resault.ResultType = EnumOperationResultType.e_Success;
                        }
                        else
                        {
                            resault.ResultType = EnumOperationResultType.e_Failed;
                        }
                        resault.Code = data.Code;
                        resault.ExpressID = data.ExpressID;
                        //资源类型，指代不同的电子面单
                        resault.Source = data.Source;
                        resaultList.Add(resault);
                    }
                    // No exception handling here: a failing command propagates to the caller, and
                    // the transaction is disposed without commit.
                    trans.Commit();
                }
                // Runs after the commit, outside the transaction, and only for failed results. It
                // sets FailMsg according to whether an unused row with the same keys exists.
                foreach (EWaybillRecycleResult result in resaultList) 
                {
                    if(result.ResultType!=EnumOperationResultType.e_Success)
                    {
                        
                        IDbCommand cmd = session.Connection.CreateCommand();
                        cmd.CommandText = "select count(*) from EWayBillCode where Code=@Code and BossID=@BossID and Source=@Source and ExpressID=@ExpressID and UseState=0";
                        DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                        DBExt.AddParameter(cmd, "Source", result.Source);
                        DBExt.AddParameter(cmd, "ExpressID", result.ExpressID);
                        DBExt.AddParameter(cmd, "Code", result.Code);
                        int num =Convert.ToInt32(cmd.ExecuteScalar());
                        if (num > 0)
                        {
                            result.FailMsg = "单号未使用，无需回收";
                        }
                        else
                        {
                            // Every other case, including a row whose UseState is neither 0 nor 1,
                            // gets the not-found message.
                            result.FailMsg = "单号不存在";
                        }
                    }

                }
                return resaultList;
            }
        }

        /// <summary>
        /// Stores downloaded code, trade and item records in one transaction. The return value
        /// lists the code-record IDs that were inserted. failList gathers IDs from all three kinds
        /// whose insert affected no row, or all of them when an insert throws and nothing is saved.
        /// </summary>
        public List<long> SaveTaobaoWayBill(Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> tuple, out List<long> failList)
        {
            // Only code records are reported as successes; trades and items can appear only in
            // failList.
            List<long> okList = new List<long>();
            failList = new List<long>();
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                try
                {
                    int result = 0;

                    using (ITransaction trans = session.BeginTransaction())
                    {
                        foreach (ETaoBaoWayBillCode waybillcode in tuple.Item1)
                        {
                            result = InsertETaoBaoWayBillCode(waybillcode, session);
                            if (result < 1)
                            {
                                // Contains keeps IDs unique. Because all three kinds share
                                // failList, a trade ID equal to a code ID is listed once.
                                if (!failList.Contains(waybillcode.ID))
                                    failList.Add(waybillcode.ID);
                            }
                            else
                            {
                                if (!okList.Contains(waybillcode.ID))
                                    okList.Add(waybillcode.ID);
                            }
                        }

                        foreach (ETaoBaoWayBillTrade trade in tuple.Item2)
                        {
                            result = InsertETaoBaoWayBillTrade(trade, session);
                            if (result < 1)
                            {
                                if (!failList.Contains(trade.ID))
                                {
                                    failList.Add(trade.ID);
                                }
                            }
                        }

                        foreach (ETaoBaoWayBillTradeItem item in tuple.Item3)
                        {
                            result = InsertETaoBaoWayBillTradeItem(item, session);
                            if (result < 1)
                            {
                                if (!failList.Contains(item.ID))
                                {
                                    failList.Add(item.ID);
                                }
                            }
                        }

                        trans.Commit();
                    }
                }
                catch (Exception e)
                {
                    // Logged through the CaiNiao logger with TAG as prefix; only the exception
                    // message is kept, not the stack trace.
                    Log.CaiNiao.E("{0} SaveTaobaoWayBill 插入数据库失败{1}", TAG, e.Message.ToString());
                    // The transaction was not committed, so no record of any kind was saved.
                    okList.Clear();
                    // Rebuilt from the inputs in tuple order with duplicates removed, replacing
                    // any IDs gathered before the exception.
                    failList = tuple.Item1.Select(x => x.ID).Concat(tuple.Item2.Select(x => x.ID)).Concat(tuple.Item3.Select(x => x.ID)).Distinct().ToList();
                }
            }
            // These are the IDs of the caller's objects, since the insert leaves the ID column
            // out.
            return okList;
        }

        private int InsertETaoBaoWayBillCode(ETaoBaoWayBillCode eTaoBaoWayBillCode, ISession iSession)
        {
            IDbCommand cmd = iSession.Connection.CreateCommand();
            Dictionary<string, object> pairList = eTaoBaoWayBillCode.GetFieldNameValueDict();
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into ETaoBaoWayBillCode (");
            int count = 0;
            foreach (string key in pairList.Keys)
            {
                // ID is skipped in both passes so the column list and the value list stay the same
                // length.
                if (key == "ID")
                    continue;
                // The count variable, not the loop position, decides the comma, so skipping a
                // leading ID leaves no leading comma.
                if (count > 0)
                {
                    sb.Append(",");
                }
                sb.Append(key);
                count++;
            }
            sb.Append(") values (");
            count = 0;
            // The second pass walks the same unchanged dictionary, so the placeholders come out in
            // the same order as the columns.
            foreach (string key in pairList.Keys)
            {
                if (key == "ID")
                {
                    continue;
                }
                if (count > 0) { sb.Append(","); }
                sb.Append("@"); sb.Append(key);
                //添加参数时会根据值的类型自动添加对应的类型
                DBExt.AddParameter(cmd, key, pairList[key]);
                count++;
            }
            sb.Append(");");
            cmd.CommandText = sb.ToString();
            // Runs on the caller's session connection; SaveTaobaoWayBill passes in the session
            // inside its open transaction.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same builder as InsertETaoBaoWayBillCode, aimed at the ETaoBaoWayBillTradeItem table
        /// with the item's field dictionary.
        /// </summary>
        private int InsertETaoBaoWayBillTradeItem(ETaoBaoWayBillTradeItem item,ISession iSession)
        {
            IDbCommand cmd = iSession.Connection.CreateCommand();
            Dictionary<string, object> pairList = item.GetFieldNameValueDict();
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into ETaoBaoWayBillTradeItem (");
            int count = 0;
            foreach (string key in pairList.Keys)
            {
                if (key == "ID")
                    continue;
                if (count > 0)
                {
                    sb.Append(",");
                }
                sb.Append(key);
                count++;
            }

            sb.Append(") values (");
            count = 0;
            foreach (string key in pairList.Keys)
            {
                if (key == "ID")
                {
                    continue;
                }
                if (count > 0) { sb.Append(","); }
                sb.Append("@"); sb.Append(key);
                //添加参数时会根据值的类型自动添加对应的类型
                DBExt.AddParameter(cmd, key, pairList[key]);
                count++;
            }
            sb.Append(");");
            cmd.CommandText = sb.ToString();
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same builder again, for ETaoBaoWayBillTrade; a change to the statement's shape has to be
        /// made in all three insert methods.
        /// </summary>
        private int InsertETaoBaoWayBillTrade(ETaoBaoWayBillTrade item, ISession iSession)
        {
            IDbCommand cmd = iSession.Connection.CreateCommand();
            Dictionary<string, object> pairList = item.GetFieldNameValueDict();
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into ETaoBaoWayBillTrade (");
            int count = 0;
            foreach (string key in pairList.Keys)
            {
                if (key == "ID")
                    continue;
                if (count > 0)
                {
                    sb.Append(",");
                }
                sb.Append(key);
                count++;
            }

            sb.Append(") values (");
            count = 0;
            foreach (string key in pairList.Keys)
            {
                if (key == "ID")
                {
                    continue;
                }
                if (count > 0) { sb.Append(","); }
                sb.Append("@"); sb.Append(key);
                //添加参数时会根据值的类型自动添加对应的类型
                DBExt.AddParameter(cmd, key, pairList[key]);
                count++;
            }
            sb.Append(");");
            cmd.CommandText = sb.ToString();
            return cmd.ExecuteNonQuery();
        }
    }
    
}
