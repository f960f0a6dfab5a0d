/*
 * Reads and writes sync bookkeeping data across the set of server sessions that NHDaoUtil returns.
 * Sync groups are read from one server, and each server's group table is wiped and refilled inside
 * its own transaction. Store lookups and store rows are built by querying each server in turn and
 * merging the results. Sync time marks live only in the boss info database and go through
 * CommonDao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Service;
using PriteLio.DbModel;
using CommonDao;
using NHibernate.Criterion;
using NHibernate;
using System.Data;
using PriteLio.Service;

namespace SyncCommonDao
{
    public class SyncCommonDao : ISyncCommonDao
    {
        private static DateTime DefaultDateTime = DateTime.Parse("1980-01-01");

        /// <summary>
        /// Accepts a letter or underscore followed by letters, digits or underscores. For example,
        /// "Store_ID" passes and "ID,Name" fails. GetAllStoreInfo uses it to drop names before
        /// pasting them into SQL text.
        /// </summary>
        private static readonly Regex FieldNamePattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$");

        public string GetName()
        {
            return "ISyncCommonDao";
        }

        public List<SyncGroupInfo> GetAllSyncGroup()
        {
            // This stays null if there are no sessions or if every query throws.
            List<SyncGroupInfo> groupList = null;
            ISession[] sessions = NHDaoUtil.Instance.GetAllServerSession();
            foreach (ISession session in sessions)
            {
                try
                {
                    // Once one server returns rows, later servers are not queried, but they are
                    // still closed.
                    if (groupList == null || groupList.Count < 1)
                    {
                        ICriteria dc = session.CreateCriteria<SyncGroupInfo>();
                        groupList = dc.List<SyncGroupInfo>() as List<SyncGroupInfo>;
                    }

                    session.Close();
                }
                catch (Exception e)
                {
                    // A failure on one server is logged and the loop moves on to the next server.
                    Log.Instance.LogException(e);
                }
            }

            return groupList;
        }

        public void SaveSyncGroup(List<SyncGroupInfo> groupList)
        {
            ISession[] sessions = NHDaoUtil.Instance.GetAllServerSession();
            foreach (ISession session in sessions)
            {
                // The delete and the saves share this transaction, so disposing it without a
                // commit leaves that server's old rows in place.
                using (ITransaction tran = session.BeginTransaction())
                {
                    // The delete must come before the saves, or the new rows would be wiped too.
                    DeleteAllGroupInfo(session);

                    foreach (SyncGroupInfo group in groupList)
                    {
                        session.Save(group);
                    }

                    tran.Commit();
                }
                    
                session.Close();
            }
        }

        public IDictionary<string, BossStoreID> GetAllBossStoreInfo(long mallID)
        {
            string hql = "select store.BossID, store.ID, seller.Nickname from StoreInfo as store, SellerInfo as seller where store.SellerID = seller.ID and store.IsDelete=0 and store.MallID = :MallID";
            IDictionary<string, BossStoreID> storeDict = new Dictionary<string, BossStoreID>();
            ISession[] iSessions = NHDaoUtil.Instance.GetAllServerSession();
            for (int i = 0; i < iSessions.Length; i++)
            {
                IQuery queryStoreSimple = iSessions[i].CreateQuery(hql);
                queryStoreSimple.SetParameter("MallID", mallID);
                // Columns arrive in select order: BossID, ID, Nickname. The key is the nickname,
                // so if "abc" exists on two servers, the later session's IDs overwrite the earlier
                // ones.
                foreach (object[] o in queryStoreSimple.List())
                {
                    BossStoreID bossStoreId = new BossStoreID();
                    bossStoreId.BossID = Convert.ToInt64(o[0]);
                    bossStoreId.StoreID = Convert.ToInt64(o[1]);
                    storeDict[Convert.ToString(o[2])] = bossStoreId;
                }
                iSessions[i].Close();
            }
            return storeDict;
        }

        /// <summary>
        /// Issues raw SQL against a table named after the class, "SyncGroupInfo". The session must
        /// already have an open transaction, since the command is enlisted in it.
        /// </summary>
        private void DeleteAllGroupInfo(ISession iSession)
        {
            IDbCommand dc = iSession.Connection.CreateCommand();
            // Enlisting ties the delete to the caller's commit or rollback; the cast requires the
            // provider's command to derive from DbCommand.
            iSession.Transaction.Enlist((System.Data.Common.DbCommand)dc);
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from ");
            sb.Append(typeof(SyncGroupInfo).Name);
            dc.CommandText = sb.ToString();
            dc.ExecuteNonQuery();
        }

        /// <summary>
        /// Matches on both group and type and returns the first match, or null when no row matches.
        /// </summary>
        public SyncTimeMarkInfo QuerySyncTimeMark(long groupId, string SyncType)
        {
            using (ISession session = NHDaoUtil.Instance.GetBossInfoDB())
            {
                SQLCondAND condition = new SQLCondAND(
                    new SQLCondEQ("GroupID", groupId),
                    new SQLCondEQ("SyncType", SyncType));
                List<SyncTimeMarkInfo> ret = CommonDao.CommonDao.Instance.Get<SyncTimeMarkInfo>(session, condition, null, 0);
                if (ret.Count > 0)
                {
                    return ret[0];
                }
            }
            return null;
        }

        public void UpdateSyncTimeMark(SyncTimeMarkInfo info)
        {
            using (ISession session = NHDaoUtil.Instance.GetBossInfoDB())
            {
                // Writes to the same boss info database that QuerySyncTimeMark reads from.
                CommonDao.CommonDao.Instance.Replace<SyncTimeMarkInfo>(session, info);
            }
        }

        public List<StoreInfo> GetAllStoreInfo(List<string> fieldNameList)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select ");
            // A null list, or one whose names all fail the pattern, falls back to "select *". For
            // example, ["ID", "bad name"] gives "select ID from StoreInfo".
            List<string> validFieldNames = fieldNameList == null
                ? null
                : fieldNameList.Where(name => name != null && FieldNamePattern.IsMatch(name)).ToList();
            if (validFieldNames == null || validFieldNames.Count < 1)
            {
                sb.Append(" *");
            }
            else
            {
                int index = 0;
                foreach (string fieldName in validFieldNames)
                {
                    // A comma goes before every name except the first.
                    if (index > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append(fieldName);
                    index++;
                }
            }
            sb.Append(" from StoreInfo");

            List<StoreInfo> storeList = new List<StoreInfo>();
            ISession[] sessions = NHDaoUtil.Instance.GetAllServerSession();
            foreach (ISession s in sessions)
            {
                IDbCommand dc = s.Connection.CreateCommand();
                dc.CommandText = sb.ToString();
                using (IDataReader dr = dc.ExecuteReader())
                {
                    // Rows from each server are appended in session order without removing
                    // duplicates.
                    List<StoreInfo> retList = StoreInfo.DataReaderParser(dr);
                    storeList.AddRange(retList);
                }
                s.Close();
            }
            return storeList;
        }
    }
}
