/*
 * Reads and writes courier settings and electronic waybill data for the current BossID taken from
 * ServiceUtil.Instance. Most methods open an NHibernate session per call and run raw commands on
 * its connection. The SqlMapObject fields serve two roles: they are concatenated into SELECT text
 * as the column list, and they are passed to ToList to map rows back into objects. Courier master
 * data and access accounts come from the base-config session, while per-boss enable flags, store
 * defaults, accounts and waybill codes come from the regular session. Recycling has two parts:
 * readers that page out codes with UseState=0 in batches of RECYLE_COUNT, and RecycleEWayBill,
 * which issues grouped UPDATE statements.
 */
using IDao;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Express;
using Service;
using System;
using System.Collections.Generic;
using System.Linq;
using CommonDao;
using System.Text;
using NHibernate.Linq;
using System.Data;

namespace ExpressDao
{
    public class ExpressDao : IExpressDao
    {
        /// <summary>
        /// Serves both as the select list of the ExpressInfo query in GetAllEnableExpressInfo and
        /// as the row mapper for its ToList call.
        /// </summary>
        private SqlMapObject ExpressInfoMap = new SqlMapObject("ExpressInfo", typeof(ExpressInfo), new string[] {
            "LastOperateTime",
            "IsDelete"
        });

        private SqlMapObject ExpressEnableMap = new SqlMapObject("ExpressEnable", typeof(ExpressEnable), new string[] {
            "LastOperateTime",
            "IsDelete"
        });

        /// <summary>
        /// Maps ExpressEnable table rows onto ExpressEnableInfo objects; it is used for the
        /// enabled-courier query in GetAllEnableExpressInfo.
        /// </summary>
        private SqlMapObject ExpressEnableInfoMap = new SqlMapObject("ExpressEnable", typeof(ExpressEnableInfo), new string[] {
        });

        /// <summary>
        /// Maps the ExpressAccessAccount table onto ExpressAppKey objects; it is used only by
        /// GetExpressAccessAccount.
        /// </summary>
        private SqlMapObject ExpressAppKeyMap = new SqlMapObject("ExpressAccessAccount", typeof(ExpressAppKey), new string[] {
        });

        /// <summary>
        /// Gives the select list and row mapping for GetAllEWayBillAccount.
        /// </summary>
        private SqlMapObject EWayBillAccountMap = new SqlMapObject("EWayBillAccount", typeof(EWayBillAccount), new string[] {
            "LastOperateTime",
            "IsDelete"
        });

        /// <summary>
        /// The strings read as pairs: a table-qualified column followed by the EWayBillCodeData
        /// property it fills, so TradeOperationInfo.DeliverStatus lands in DealState. The table
        /// prefixes are needed because GetAllEWayBillByExpressID joins two tables, and both may
        /// have columns with the same names.
        /// </summary>
        private SqlMapObject EWayBillCodeDataMap = new SqlMapObject(typeof(EWayBillCodeData), new string[] {
            "EWayBillCode.ID",
            "ID",
            "EWayBillCode.BossID",
            "BossID",
            "EWayBillCode.Source",
            "Source",
            "EWayBillCode.ExpressID",
            "ExpressID",
            "EWayBillCode.Code",
            "Code",
            "EWayBillCode.CreateTime",
            "CreateTime",
            "EWayBillCode.UseState",
            "UseState",
            "EWayBillCode.TradeID",
            "TradeID",
            "TradeOperationInfo.DeliverStatus",
            "DealState"
        });

        /// <summary>
        /// Batch size for both ForRecycle readers. They request one extra row (501) only to find
        /// out whether more rows remain.
        /// </summary>
        private const int RECYLE_COUNT = 500;

        #region IDao Members

        public string GetName()
        {
            return "IExpressDao";
        }

        public List<ExpressInfo> GetAllExpressInfo()
        {
            return CommonDao.CommonDao.Instance.BaseConfigGetAll<ExpressInfo>();
        }

        /// <summary>
        /// Returns the enabled couriers of the current boss, ordered by ShowOrder. If the boss has
        /// ExpressEnable rows but none of them is enabled, an empty list is returned. Only when the
        /// boss has no rows at all is a default list built from the enabled ExpressInfo rows. That
        /// default list is not saved here.
        /// </summary>
        public List<ExpressEnableInfo> GetAllEnableExpressInfo()
        {
            List<ExpressEnableInfo> list = null;
            List<ExpressInfo> expressList = null;
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var connect = session.Connection;
                var dbCmd = connect.CreateCommand();
                dbCmd.CommandText = "Select " + ExpressEnableInfoMap + " from ExpressEnable where Enable>0 and BossID=@BossID order by ShowOrder";
                dbCmd.AddParameter("BossID", ServiceUtil.Instance.BossID);
                list = dbCmd.ToList<ExpressEnableInfo>(ExpressEnableInfoMap);

                // An empty result is ambiguous: either nothing is enabled, or this boss has never
                // been set up. The count below tells the two cases apart.
                if (list.Count == 0)
                {
                    dbCmd = connect.CreateCommand();
                    dbCmd.CommandText = "Select count(*) from ExpressEnable where BossID=" + ServiceUtil.Instance.BossID;
                    using (var dr = dbCmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            int count = dr.GetInt32(0);
                            // Any row at all, enabled or not, means configuration already exists,
                            // so the empty list is returned as it is.
                            if (count > 0)
                                return list;
                        }
                    }
                }
            }

            // The list is still empty here only when the count was zero or returned no row.
            if (list.Count == 0)
            {
                //初始化该卖家的express信息
                using (var session = NHDaoUtil.Instance.GetBaseConfigSession())
                {
                    var connect = session.Connection;
                    var dbCmd = connect.CreateCommand();
                    // ExpressInfo is read through the base-config session rather than the per-boss
                    // one.
                    dbCmd.CommandText = "Select " + ExpressInfoMap + " from ExpressInfo where Enable>0 order by ID";
                    expressList = dbCmd.ToList<ExpressInfo>(ExpressInfoMap);
                }

                list = new List<ExpressEnableInfo>();
                int index = 0;
                foreach (var express in expressList)
                {
                    // Example: enabled ExpressInfo IDs 3, 7 and 9, read in ID order, become
                    // entries with ShowOrder 0, 1 and 2. Each entry keeps the source Enable value.
                    ExpressEnableInfo info = new ExpressEnableInfo
                    {
                        ExpressID = express.ID,
                        Enable = express.Enable,
                        ShowOrder = index++
                    };

                    list.Add(info);
                }
            }
            return list;
        }


        /// <summary>
        /// Upserts one ExpressEnable row per list entry, keyed by the current BossID and the
        /// entry's ExpressID. Rows for couriers missing from the list are left untouched. Commit
        /// runs once, after the whole list has been written.
        /// </summary>
        public void SetExpressEnable(List<ExpressEnableInfo> list)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var connect = session.Connection;
                using (var trans = connect.BeginTransaction())
                {
                    foreach (var expInfo in list)
                    {


                        var dbCmd = connect.CreateCommand();
                        dbCmd.CommandText = "Select ID from ExpressEnable where BossID=@BossID and ExpressID=@ExpressID";
                        dbCmd.AddParameter("BossID", ServiceUtil.Instance.BossID);
                        dbCmd.AddParameter("ExpressID", expInfo.ExpressID);

                        // The value -1 marks "not found". A found ID is cast to long, so the ID
                        // column must read back as a 64-bit integer.
                        long sID = -1;
                        using (var dr = dbCmd.ExecuteReader())
                        {
                            if (dr.Read())
                                sID = (long)dr["ID"];
                        }

                        // 如果记录已存在，则 update
                        if (sID >= 0)
                        {
                            dbCmd.CommandText = "Update ExpressEnable set Enable=@Enable,ShowOrder=@ShowOrder where ID=@ID";
                            dbCmd.AddParameter("Enable", expInfo.Enable);
                            dbCmd.AddParameter("ShowOrder", expInfo.ShowOrder);
                            dbCmd.AddParameter("ID", sID);
                            dbCmd.MyExeNonQuery();
                        }
                        else
                        {
                            // 否则，insert
                            SQLCondInsert setCond = new SQLCondInsert();
                            setCond.Add("BossID", ServiceUtil.Instance.BossID);
                            setCond.Add("ExpressID", expInfo.ExpressID);
                            setCond.Add("Enable", expInfo.Enable);
                            setCond.Add("ShowOrder", expInfo.ShowOrder);
                            dbCmd.CommandText = string.Format("insert into ExpressEnable {0}", setCond);
                            dbCmd.BindSQLCond(setCond);
                            dbCmd.MyExeNonQuery();
                        }
                    }
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Lists every store of the current boss together with its default-courier row, if it has
        /// one. A store without a row gets ID -1, RegionID "-1" and DefExpressID -1.
        /// SetStoreDefExpress treats an ID of -1 as a request to insert.
        /// </summary>
        public List<StoreDefExpress> GetStoreDefExpress()
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var list = new List<StoreDefExpress>();
                var connect = session.Connection;
                var dbCmd = connect.CreateCommand();
                //left join
                SQLCondAND condAnd = new SQLCondAND(new SQLCondEQ("s.BossID", ServiceUtil.Instance.BossID));
                // The d.BossID test sits in ON, so stores without a default row are kept and take
                // the DBNull branch below.
                dbCmd.CommandText = "select s.ID as StoreID, d.ID, d.RegionID, d.DefExpressID from StoreInfo s left join StoreDefExpress d "
                    + "on s.ID = d.StoreID and d.BossID = s.BossID where " + condAnd;
                dbCmd.BindSQLCond(condAnd);
                using (var rd = dbCmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        StoreDefExpress store = new StoreDefExpress();

                        // Columns are read by position (0 StoreID, 1 d.ID, 2 RegionID, 3
                        // DefExpressID), so the select order must stay as written.
                        store.StoreID = (long)rd[0];
                        // A null d.ID means the join found no default row for this store.
                        if (rd[1] is DBNull)
                        {
                            store.ID = -1;
                            store.RegionID = "-1";
                            store.DefExpressID = -1;
                        }
                        else
                        {
                            store.ID = (long)rd[1];
                            store.RegionID = (string)rd[2];
                            store.DefExpressID = (long)rd[3];
                        }
                        list.Add(store);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Loads an ExpressInfo by primary key through NHibernate itself, using the regular
        /// session. NHibernate's Get returns null when no row has that key.
        /// </summary>
        public ExpressInfo GetExpByNH(long expID)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                return session.Get<ExpressInfo>(expID);
            }
        }
        #endregion

        /// <summary>
        /// Writes back entries shaped like the output of GetStoreDefExpress. An ID of -1 inserts a
        /// new row stamped with the current BossID. Any other ID updates StoreID, RegionID and
        /// DefExpressID on that row. Commit runs once, after the loop.
        /// </summary>
        public void SetStoreDefExpress(List<StoreDefExpress> list)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var connect = session.Connection;
                using (var trans = connect.BeginTransaction())
                {
                    foreach (var def in list)
                        if (def.ID == -1)
                        {
                            var dbCmd = connect.CreateCommand();
                            SQLCondInsert setCond = new SQLCondInsert();
                            setCond.Add("StoreID", def.StoreID);
                            setCond.Add("RegionID", def.RegionID);
                            setCond.Add("DefExpressID", def.DefExpressID);
                            setCond.Add("BossID", ServiceUtil.Instance.BossID);
                            dbCmd.CommandText = "Insert into StoreDefExpress " + setCond;
                            dbCmd.BindSQLCond(setCond);
                            dbCmd.MyExeNonQuery();
                        }
                        else
                        {
                            var dbCmd = connect.CreateCommand();
                            SQLCondSet setCond = new SQLCondSet();
                            setCond.Add("StoreID", def.StoreID);
                            setCond.Add("RegionID", def.RegionID);
                            setCond.Add("DefExpressID", def.DefExpressID);
                            // def.ID is a long and is formatted straight into the text; the new
                            // values are bound through SQLCondSet.
                            dbCmd.CommandText = string.Format("Update StoreDefExpress {0} where ID={1}", setCond, def.ID);
                            dbCmd.BindSQLCond(setCond);
                            dbCmd.MyExeNonQuery();
                        }
                    trans.Commit();
                }
            }
        }


        /// <summary>
        /// Each result pairs the caller's q.ID with the store's default courier (DefExpressID).
        /// Stores with no row add no entry, so the result can be shorter than the
        /// input.
        /// </summary>
        public List<DefExpressQueryResult> GetDefExpress(List<DefExpressQueryCond> list)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var result = new List<DefExpressQueryResult>();
                var connect = session.Connection;
                // A single command is reused for every query; each pass sets new text and binds
                // that query's BossID and StoreID conditions.
                var dbCmd = connect.CreateCommand();
                foreach (var q in list)
                {
                    var condAnd = new SQLCondAND(
                         new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                         new SQLCondEQ("StoreID", q.StoreID));
                    dbCmd.CommandText = "select DefExpressID from StoreDefExpress where " + condAnd;
                    dbCmd.BindSQLCond(condAnd);
                    using (var rd = dbCmd.ExecuteReader())
                    {
                        // Only the first row is read, so a store with several rows yields a single
                        // DefExpressID.
                        if (rd.Read())
                        {
                            var r = new DefExpressQueryResult();
                            r.DefExpressID = (long)rd["DefExpressID"];
                            r.ID = q.ID;
                            result.Add(r);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// First() throws InvalidOperationException when no account matches expressID. With several
        /// matches, the first row returned is used.
        /// </summary>
        public ExpressAppKey GetExpressAccessAccount(long expressID)
        {
            using (var session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                var connect = session.Connection;
                var dbCmd = connect.CreateCommand();
                dbCmd.CommandText = "Select " + ExpressAppKeyMap + " from ExpressAccessAccount where ExpressCompanyID=@ExpressCompanyID";
                dbCmd.AddParameter("ExpressCompanyID", expressID);
                var list = dbCmd.ToList<ExpressAppKey>(ExpressAppKeyMap);
                return list.First();
            }
        }

        public List<EWayBillAccount> GetAllEWayBillAccount()
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var connect = session.Connection;
                var dbCmd = connect.CreateCommand();
                dbCmd.CommandText = "Select " + EWayBillAccountMap + " from EWayBillAccount where BossId="
                    + ServiceUtil.Instance.BossID;
                return dbCmd.ToList<EWayBillAccount>(EWayBillAccountMap);
            }
        }

        /// <summary>
        /// Returns the ID that CommonDao.Add reports through its out argument.
        /// </summary>
        public long AddEWayBillAccount(EWayBillAccount data)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                long result = 0;
                CommonDao.CommonDao.Instance.Add(session, data, out result);
                return result;
            }
        }

        public void SetEWayBillAccount(EWayBillAccount data)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var connect = session.Connection;
                var dbCmd = connect.CreateCommand();
                // ID is bound separately below, for the WHERE clause.
                SQLCondSet setCond = new SQLCondSet(data, "ID", "LastOperateTime", "IsDelete");
                dbCmd.CommandText = string.Format("update EWayBillAccount {0} where ID=@ID", setCond);
                dbCmd.BindSQLCond(setCond);
                dbCmd.AddParameter("ID", data.ID);
                dbCmd.MyExeNonQuery();
            }
        }

        /// <summary>
        /// Removes every EWayBillAccount row whose ID appears in idList, using a single IN
        /// condition.
        /// </summary>
        public void DeleteEWayBillAccount(List<long> idList)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var connect = session.Connection;
                var dbCmd = connect.CreateCommand();
                var condIn = new SQLCondIN("ID", idList);
                dbCmd.CommandText = "delete from EWayBillAccount where " + condIn;
                dbCmd.BindSQLCond(condIn);
                dbCmd.MyExeNonQuery();
            }
        }

        /// <summary>
        /// Returns the boss's waybill codes for one courier whose CreateTime lies in the inclusive
        /// range startTime..endTime. Each code carries its trade's DeliverStatus. The left join
        /// keeps codes that have no matching TradeOperationInfo row.
        /// </summary>
        public List<EWayBillCodeData> GetAllEWayBillByExpressID
            (long expressId, DateTime startTime, DateTime endTime)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var connect = session.Connection;
                var dbCmd = connect.CreateCommand();
                SQLCondAND cond = new SQLCondAND(new SQLCondEQ("EWayBillCode.BossID", ServiceUtil.Instance.BossID),
                  new SQLCondEQ("EWayBillCode.ExpressID", expressId),
                  new SQLCondGTE("EWayBillCode.CreateTime", startTime),
                  new SQLCondLTE("EWayBillCode.CreateTime", endTime));

                dbCmd.CommandText = "select " + EWayBillCodeDataMap + " from EWayBillCode\r\n                            left join TradeOperationInfo on  EWayBillCode.TradeID=TradeOperationInfo.ID  where " + cond;
                dbCmd.BindSQLCond(cond);
                var list = dbCmd.ToList<EWayBillCodeData>(EWayBillCodeDataMap);
                return list;
            }
        }

        /// <summary>
        /// Groups the input by ExpressType and acts only on types 2 and 3; other types are ignored.
        /// For each courier within a type, an UPDATE sets UseState=0 on the boss's rows that have
        /// IsPreUsed=0 and match the listed codes. Type 2 targets EWayBillCode, matched by Code
        /// alone. Type 3 targets ETaoBaoWayBillCode, matched by Code and RegionID pairs. Every
        /// UPDATE opens its own session.
        /// </summary>
        public void RecycleEWayBill(List<ExpressCodeRecycle> dataList)
        {
            var dataGroup = dataList.GroupBy(x => x.ExpressType);
            foreach (var group in dataGroup)
            {
                var typedataList = group.ToList();
                if (group.Key == 2)   //电子面单
                {
                    var expressGroup = typedataList.GroupBy(x => x.ExpressCompanyID);
                    foreach (var item in expressGroup)
                    {
                        var expressData = item;
                        var list = expressData.ToList();

                        StringBuilder sb = new StringBuilder();
                        int index = 0;
                        foreach (var dataRecycle in list)
                        {
                            var ed = dataRecycle;
                            if (sb.Length > 0)
                            {
                                sb.Append(" or ");
                            }
                            // Example: three codes give "Code=@code0 or Code=@code1 or
                            // Code=@code2". This is wrapped in parentheses below so the ORs cannot
                            // escape the BossID and ExpressID filter.
                            sb.AppendFormat("  Code=@code{0} ", index);
                            index++;
                        }
                        using (var session = NHDaoUtil.Instance.GetSession())
                        {
                            var connect = session.Connection;
                            var dbCmd = connect.CreateCommand();
                            dbCmd.CommandText = string.Format(" update   EWayBillCode set UseState=0 where BossID={0} and ExpressID={1} and IsPreUsed=0  and ({2})",
                                                   ServiceUtil.Instance.BossID, item.Key, sb.ToString());
                            // The parameter names line up with the placeholders because both loops
                            // walk the same list in the same order.
                            for (int i = 0; i < list.Count; i++)
                            {
                                dbCmd.AddParameter("code" + i, list[i].ExpressCode);
                            }
                            dbCmd.MyExeNonQuery();
                        }
                    }

                }
                else if (group.Key == 3)  //cp的电子面单
                {
                    var expressGroup = typedataList.GroupBy(x => x.ExpressCompanyID);
                    foreach (var item in expressGroup)
                    {

                        var expressData = item;
                        var list = expressData.ToList();

                        var regionDataGroup = list.GroupBy(x => x.RegionID);
                        foreach (var regionData in regionDataGroup)
                        {
                            StringBuilder sb = new StringBuilder();
                            int index = 0;
                            foreach (var dataRecycle in list)
                            {
                                var ed = dataRecycle;
                                if (sb.Length > 0)
                                {
                                    sb.Append(" or ");
                                }
                                // Each placeholder pair shares one index; entry 0, for example,
                                // becomes "( Code=@code0 and RegionID=@region0 )".
                                sb.AppendFormat(" ( Code=@code{0} and RegionID=@region{0} )", index);
                                index++;
                            }
                            using (var session = NHDaoUtil.Instance.GetSession())
                            {
                                var connect = session.Connection;
                                var dbCmd = connect.CreateCommand();
                                dbCmd.CommandText = string.Format(" update   ETaoBaoWayBillCode set UseState=0 where BossID={0} and ExpressID={1} and IsPreUsed=0  and ({2})",
                                                       ServiceUtil.Instance.BossID, item.Key, sb.ToString());
                                // Binds the code and region values with the same index as the
                                // placeholders built above.
                                for (int i = 0; i < list.Count; i++)
                                {
                                    dbCmd.AddParameter("code" + i, list[i].ExpressCode);
                                    dbCmd.AddParameter("region" + i, list[i].RegionID);
                                }
                                dbCmd.MyExeNonQuery();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads up to RECYLE_COUNT of the boss's EWayBillCode rows with UseState=0. The query asks
        /// for one row more than that. If that extra row arrives, it is discarded and hasRemain is
        /// set. Example: 800 matching rows return 500 with hasRemain true; exactly 500 rows return
        /// 500 with hasRemain false.
        /// </summary>
        public List<EWayBillCode> GetEWayBillCodeForRecycle(out bool hasRemain)
        {
            hasRemain = false;
            var list = new List<EWayBillCode>();
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                System.Data.Common.DbConnection connect = session.Connection as System.Data.Common.DbConnection;
                System.Data.Common.DbCommand dbCmd = connect.CreateCommand();
                dbCmd.CommandText = string.Format(" select * from EWayBillCode where BossID={0} and UseState=0 limit @limit",
                                        ServiceUtil.Instance.BossID);
                dbCmd.AddParameter("limit", RECYLE_COUNT + 1);
                var i = 0;
                using (System.Data.Common.DbDataReader dr = dbCmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Reaching the extra row only proves that more data exists; it is never
                        // added to the list.
                        if (i >= RECYLE_COUNT)
                        {
                            hasRemain = true;
                            break;
                        }
                        var code = new EWayBillCode();
                        code.DataReaderRead(dr);
                        i++;
                        list.Add(code);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Uses the same batching as GetEWayBillCodeForRecycle, against ETaoBaoWayBillCode: at most
        /// 500 rows are returned, and hasRemain is set when a 501st exists.
        /// </summary>
        public List<ETaoBaoWayBillCode> GetETaoBaoWayBillCodeForRecycle(out bool hasRemain)
        {
            hasRemain = false;
            var list = new List<ETaoBaoWayBillCode>();
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                System.Data.Common.DbConnection connect = session.Connection as System.Data.Common.DbConnection;
                System.Data.Common.DbCommand dbCmd = connect.CreateCommand();
                dbCmd.CommandText = string.Format(" select * from ETaoBaoWayBillCode where BossID={0} and UseState=0 limit @limit",
                                        ServiceUtil.Instance.BossID);
                dbCmd.AddParameter("limit", RECYLE_COUNT + 1);
                var i = 0;
                using (System.Data.Common.DbDataReader dr = dbCmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (i >= RECYLE_COUNT)
                        {
                            hasRemain = true;
                            break;
                        }
                        var code = new ETaoBaoWayBillCode();
                        code.DataReaderRead(dr);
                        i++;
                        list.Add(code);
                    }
                }
            }
            return list;
        }
    }
}
