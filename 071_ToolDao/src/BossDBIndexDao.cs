/*
 * Maps each boss ID to the index of the server database that holds its data, and pages through
 * bosses in the BossInfo database. GetBossIDIdx looks the mapping up in the BossDBIndex table of
 * the boss-info database. When no mapping exists, it calls AllocBossIDIdx, which scores every
 * server database with the three private count helpers and picks the lowest score; the new mapping
 * is then inserted. A static lock makes lookup and insert one step for all instances. GetBossInfo
 * reads BossInfo in ascending ID order.
 */
using System;
using System.Collections.Generic;
using IDao;
using CommonDao;
using PriteLio.Service;
using System.Data;
using NHibernate;
using Service;

namespace ToolDao
{
    public class BossDBIndexDao : IBossDBIndexDao, IService
    {
	    public string GetName()
	    {
            return "IBossDBIndexDao";
	    }

        /// <summary>
        /// Counts TradeInfo rows in server database idx whose LastOperateTime falls within the last
        /// 30 days, measured from the local clock; this is the order-load part of the allocation
        /// score. Returns 0 if the count query yields no row.
        /// </summary>
        private long GetOrderCount(int idx)
        {
            using (ISession hb = NHDaoUtil.Instance.GetSessionByDbIndex(idx))
            {
                IDbConnection conn = hb.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select count(*) from TradeInfo where LastOperateTime>@onemonth";
                DateTime datetime = DateTime.Now - new TimeSpan(30, 0, 0, 0);
                DBExt.AddParameter(cmd, "onemonth", datetime);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.GetInt64(0);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Counts bosses already mapped to database idx. Unlike the other two counts, it queries
        /// the BossDBIndex table in the boss-info database and uses idx only as a filter value.
        /// </summary>
        private long GetBossCount(int idx)
        {
            using (ISession hb = NHDaoUtil.Instance.GetBossInfoDB())
            {
                IDbConnection conn = hb.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select count(*) from BossDBIndex where DBIndex=@DBIndex";
                DBExt.AddParameter(cmd, "DBIndex", idx);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return (long)reader[0];
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Counts every StoreInfo row in database idx, with no time or boss filter.
        /// </summary>
        private long GetStoreCount(int idx)
        {
            using (ISession hb = NHDaoUtil.Instance.GetSessionByDbIndex(idx))
            {
                IDbConnection conn = hb.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select count(*) from StoreInfo";

                using (IDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.GetInt64(0);
                    }
                }
                return 0;
            }
        }
        
        //根据老板编号，得到新编号
        private int AllocBossIDIdx(long bossID)
        {
            // Scores each server database as (bosses + stores) * 10000 + recent orders and keeps
            // the lowest. Example: db 0 with 3 bosses, 5 stores and 100000 orders scores 180000;
            // db 1 with 10 bosses, 10 stores and 0 orders scores 200000, so index 0 is chosen.
            // Ties keep the lower index because the comparison is strict. With no databases the
            // result is 0, and bossID plays no part in the choice.
            int count = NHDaoUtil.Instance.getServerDbCount();
            long curMin = 0;
            int retIdx = 0;
            for (int i = 0; i < count; ++i)
            {
                long orderCount = this.GetOrderCount(i);
                long bossCount = GetBossCount(i);
                long storeCount = GetStoreCount(i);

                long tmpCount = bossCount * 10000 + storeCount * 10000 + orderCount;
                if (i == 0 || tmpCount < curMin)
                {
                    curMin = tmpCount;
                    retIdx = i;
                }
            }
	        return retIdx;
        }


        /// <summary>
        /// Static, so one process-wide lock covers every instance. The read-then-insert in
        /// GetBossIDIdx must not interleave, or two callers for the same new boss could each
        /// allocate and insert a row.
        /// </summary>
        static object lockObject = new object();

        public int GetBossIDIdx(long bossID)
        {
            lock (lockObject)
            {
                using (ISession hb = NHDaoUtil.Instance.GetBossInfoDB())
                {
                    IDbConnection conn = hb.Connection;
                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "select DBIndex from BossDBIndex where BossID=@BossID";
                    DBExt.AddParameter(cmd, "BossID", bossID);

                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        // An existing mapping wins; allocation runs only for a boss seen for the
                        // first time.
                        if (reader.Read())
                        {
                            return (int)reader[0];
                        }
                    }

                    // The insert runs on the same connection and still inside the lock, so the
                    // next call for this boss finds the row.
                    int index = AllocBossIDIdx(bossID);
                    cmd = conn.CreateCommand();
                    cmd.CommandText = "insert into BossDBIndex(BossID, DBIndex, LastOperateTime) values(@BossID, @DBIndex, @LastOperateTime)";
                    DBExt.AddParameter(cmd, "BossID", bossID);
                    DBExt.AddParameter(cmd, "DBIndex", index);
                    DBExt.AddParameter(cmd, "LastOperateTime", DateTime.Now);
                    cmd.ExecuteNonQuery();
                    return index;
                }
            }
        }

        public bool GetBossInfo(long startID, out List<BossIDInfo> dataList)
        {
            using (ISession hb = NHDaoUtil.Instance.GetBossInfoDB())
            {
                // Collects bosses with ID above startID in ascending ID order; the caller pages by
                // passing the last ID it received. A true result means a further row existed
                // beyond the returned ones, so more pages remain; false means the query ran out.
                dataList = new List<BossIDInfo>();
                IDbConnection conn = hb.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select ID,NickName from BossInfo where ID>@BossID order by ID";
                DBExt.AddParameter(cmd, "BossID", startID);

                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The check runs before adding, so the list stops at 201 entries: reading
                        // the 202nd row returns true without adding that row.
                        if (dataList.Count > 200)
                            return true;

                        BossIDInfo dataOne = new BossIDInfo();
                        dataOne.ID = (long)reader[0]; 
                        dataOne.Name=(string)reader[1];
                        dataList.Add(dataOne);
                    }
                }
                return false;
            }
        }
    }	
}
