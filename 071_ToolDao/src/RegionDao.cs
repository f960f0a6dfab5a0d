/*
 * Reads region and courier coverage data and writes such rows back one at a time. Query methods
 * build SQLCond conditions and pass them to CommonDao. The save methods open a transaction per
 * session and hand each entity to SaveData, which looks the row up by a table-specific key and
 * then updates or inserts it; DeleteData removes rows flagged as deleted. The table name is the
 * entity type's name, and SaveData and DeleteData set up key lookups for ExpressRange,
 * ExpressArrive, RegionInfo and ExpressInfo. LocalSaveExpressRegion repeats the writes on every
 * session from GetAllServerSession.
 */
using CommonDao;
using IDao;
using NHibernate;
using PriteLio.DbModel;
using Service;
using System;
using System.Collections.Generic;
using System.Data;

namespace ToolDao
{
    public class RegionDao : IRegionDao
    {
        #region IService 成员

        public string GetName()
        {
            return "IRegionDao";
        }

        #endregion
        /// <summary>
        /// Returns only rows with IsValid = 1 at the given level; the two equality conditions are
        /// joined with AND.
        /// </summary>
        public List<RegionInfo> GetRegionInfoByLevel(int level)
        {
            SQLCondAND AndCond = new SQLCondAND(new SQLCondEQ("Level", level),
                                                  new SQLCondEQ("IsValid", 1));
            return CommonDao.CommonDao.Instance.BaseConfigGet<RegionInfo>(AndCond);
        }

        /// <summary>
        /// Same IsValid filter as by level, but selecting the direct children of one parent ID.
        /// </summary>
        public List<RegionInfo> GetRegionInfoByParentID(string parentID)
        {
            SQLCondAND AndCond = new SQLCondAND(new SQLCondEQ("ParentID", parentID),
                                                  new SQLCondEQ("IsValid", 1));
            return CommonDao.CommonDao.Instance.BaseConfigGet<RegionInfo>(AndCond);
        }

        /// <summary>
        /// No IsValid filter here, so invalid regions are still found; if several rows share the ID
        /// only the first is returned, and null means no match.
        /// </summary>
        public RegionInfo GetRegionInfoByID(string ID)
        {
            SQLCondEQ EQCond = new SQLCondEQ("ID", ID);
            var infoList = CommonDao.CommonDao.Instance.BaseConfigGet<RegionInfo>(EQCond);
            if (infoList.Count > 0)
            {
                return infoList[0];
            }
            return null;
        }

        /// <summary>
        /// Excludes rows that are deleted or invalid; either flag alone is enough to drop a row.
        /// </summary>
        public List<RegionInfo> GetAllRegionInfo()
        {
            SQLCondAND cond = new SQLCondAND(new SQLCondEQ("IsDelete", 0),
                                                  new SQLCondEQ("IsValid", 1));
            return CommonDao.CommonDao.Instance.BaseConfigGet<RegionInfo>(cond);
        }

        /// <summary>
        /// A regionID or expressID of zero or less means no filter on that column; for example
        /// regionID 5 with expressID 0 filters on RegionID only, and both unset reads every row.
        /// </summary>
        public List<ExpressArrive> GetAllExpressArrive(long regionID, long expressID)
        {
            List<ExpressArrive> result = new List<ExpressArrive>();
            using (var session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                SQLCondEQ regionCond = null, expressCond = null;
                SQLCondAND cond = null;

                if (regionID > 0) regionCond = new SQLCondEQ("RegionID", regionID);
                if (expressID > 0) expressCond = new SQLCondEQ("ExpressID", expressID);
                // The AND wrapper is created only when at least one filter exists, so Get receives
                // null rather than an empty condition.
                if (regionCond != null || expressCond != null)
                {
                    cond = new SQLCondAND();
                    if (regionCond != null)
                    {
                        cond.Add(regionCond);
                    }
                    if (expressCond != null)
                    {
                        cond.Add(expressCond);
                    }
                }
                // Only these listed columns are passed to Get along with the condition.
                List<string> columns = new List<string>() { "ExpressID", "RegionID", "Status" };

                // The empty list created above is replaced by whatever Get returns.
                result = CommonDao.CommonDao.Instance.Get<ExpressArrive>(session, cond, columns, 0);
            }
            return result;
        }

        /// <summary>
        /// Same optional filtering as GetAllExpressArrive, but with the two range description
        /// columns in place of Status.
        /// </summary>
        public List<ExpressRange> GetAllExpressRange(long regionID, long expressID)
        {
            List<ExpressRange> result = new List<ExpressRange>();
            using (var session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                SQLCondEQ regionCond = null, expressCond = null;
                SQLCondAND cond = null;

                if (regionID > 0) regionCond = new SQLCondEQ("RegionID", regionID);
                if (expressID > 0) expressCond = new SQLCondEQ("ExpressID", expressID);
                if (regionCond != null || expressCond != null)
                {
                    cond = new SQLCondAND();
                    if (regionCond != null)
                    {
                        cond.Add(regionCond);
                    }
                    if (expressCond != null)
                    {
                        cond.Add(expressCond);
                    }
                }
                List<string> columns = new List<string>() { "ExpressID", "RegionID", "CanArriveDesc", "CanNotArriveDesc" };

                result = CommonDao.CommonDao.Instance.Get<ExpressRange>(session, cond, columns, 0);
            }
            return result;
        }

        /// <summary>
        /// 保存快递公司数据范围
        /// </summary>
        public void LocalSaveExpressRange<T>(bool isExpress, List<T> datas) where T : BaseEntity
        {
            ISession session = null; ;
            // The session is opened before the using block so that block disposes it.
            session = NHDaoUtil.Instance.GetBaseConfigSession();
            using (session)
            {
                IDbConnection conn = session.Connection;
                // One transaction covers all rows and is committed once after the loop; an
                // exception from any row leaves the block without reaching Commit.
                using (IDbTransaction dbTran = conn.BeginTransaction())
                {
                    // A null list commits an empty transaction.
                    if (datas != null)
                    {
                        foreach (BaseEntity row in datas)
                        {
                            // IsDelete equal to 1 removes the row by its key; any other value
                            // updates or inserts it. typeof(T).Name picks which key SaveData and
                            // DeleteData use.
                            if (row.IsDelete == 1)
                                DeleteData<BaseEntity>(conn, typeof(T).Name, row);
                            else
                                SaveData(conn, typeof(T).Name, row, row.ID);

                        }
                    }
                    dbTran.Commit();
                }
            }
        }

        /// <summary>
        /// 保存快递公司数据范围
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="updated">传入类</param>
        public void LocalSaveExpressRegion<T>(string tableName, List<T> updated)
        {
            ISession[] sessions = NHDaoUtil.Instance.GetAllServerSession();
            if (sessions != null && sessions.Length > 0)
            {
                // Each server session gets its own transaction and commit, so an exception on a
                // later session leaves earlier commits in place.
                foreach (ISession session in sessions)
                {
                    using (session)
                    {
                        IDbConnection conn = session.Connection;
                        using (IDbTransaction dbTran = conn.BeginTransaction())
                        {
                            // The lowercased type name picks the branch; the list is then cast
                            // with as, and a null result skips every row of that branch.
                            if (typeof(T).Name.ToLower() == "expressarrive")
                            {
                                List<ExpressArrive> express = updated as List<ExpressArrive>;
                                if (express != null)
                                {
                                    foreach (ExpressArrive row in express)
                                    {
                                        SaveData(conn, typeof(T).Name, row, row.ID);
                                    }
                                }
                            }
                            else if (typeof(T).Name.ToLower() == "expressrange")
                            {
                                List<ExpressRange> express = updated as List<ExpressRange>;
                                if (express != null)
                                {
                                    foreach (ExpressRange row in express)
                                    {
                                        SaveData(conn, typeof(T).Name, row, row.ID);
                                    }
                                }
                            }
                            else if (typeof(T).Name.ToLower() == "regioninfo")
                            {
                                List<RegionInfo> express = updated as List<RegionInfo>;
                                if (express != null)
                                {
                                    foreach (RegionInfo row in express)
                                    {
                                        // RegionInfo IDs are strings; a value that does not parse
                                        // as long, such as A001, leaves id at 0 for the existence
                                        // check.
                                        long id = 0;
                                        long.TryParse(row.ID, out id);
                                        SaveData(conn, typeof(T).Name, row, id);
                                    }
                                }
                            }
                            else if (typeof(T).Name.ToLower() == "expressinfo")
                            {
                                List<ExpressInfo> express = updated as List<ExpressInfo>;
                                if (express != null)
                                {
                                    foreach (ExpressInfo row in express)
                                    {
                                        SaveData(conn, typeof(T).Name, row, row.ID);
                                    }
                                }
                            }
                            // Commit runs even when T matched no branch, committing an empty
                            // transaction.
                            dbTran.Commit();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="tblName">表名</param>
        /// <param name="dat">数据</param>
        private void SaveData(IDbConnection conn, string tblName, object dat, long id)
        {
            // Upserts one row: a select on the table's key decides between update and insert.
            // ExpressRange and ExpressArrive are keyed by ExpressID plus RegionID, RegionInfo by
            // the id argument and ExpressInfo by ShortName, so the entity's own ID is not used to
            // find rows of the other three tables.
            IDbCommand cmd = conn.CreateCommand();
            if (tblName == "ExpressRange")
            {
                ExpressRange data = dat as ExpressRange;
                cmd.CommandText = string.Format("select 1 from {0} where ExpressID=@ExpressID and RegionID=@RegionID", tblName);
                cmd.AddParameter("ExpressID", data.ExpressID);
                cmd.AddParameter("RegionID", data.RegionID);
            }
            else if (tblName == "ExpressArrive")
            {
                ExpressArrive data = dat as ExpressArrive;
                cmd.CommandText = string.Format("select 1 from {0} where ExpressID=@ExpressID and RegionID=@RegionID", tblName);
                cmd.AddParameter("ExpressID", data.ExpressID);
                cmd.AddParameter("RegionID", data.RegionID);
            }
            else if (tblName == "RegionInfo")
            {
                RegionInfo data = dat as RegionInfo;
                cmd.CommandText = "Select 1 from " + tblName + " where ID=@ID";
                cmd.AddParameter("ID", id);
            }
            else if (tblName == "ExpressInfo")
            {
                ExpressInfo data = dat as ExpressInfo;
                cmd.CommandText = "Select 1 from " + tblName + " where ShortName=@ShortName";
                cmd.AddParameter("ShortName", data.ShortName);
            }
            bool exists = false;
            using (IDataReader dr = cmd.ExecuteReader())
            {
                // Reading one row is enough to know that the key exists.
                if (dr.Read()) exists = true;
            }
            if (exists)
            {
                if (tblName == "ExpressRange")
                {
                    ExpressRange data = dat as ExpressRange;
                    // The columns listed after the entity are kept out of the SET list, so ID and
                    // the two key columns are never overwritten; the SET values are bound before
                    // the where parameters are added.
                    SQLCondSet condSet = new SQLCondSet(data, "ID", "ExpressID", "RegionID");
                    cmd = conn.CreateCommand();
                    cmd.CommandText = string.Format("update {0} {1} where ExpressID=@ExpressID and RegionID=@RegionID", tblName, condSet);
                    cmd.BindSQLCond(condSet);
                    cmd.AddParameter("ExpressID", data.ExpressID);
                    cmd.AddParameter("RegionID", data.RegionID);
                }
                else if (tblName == "ExpressArrive")
                {
                    ExpressArrive data = dat as ExpressArrive;
                    SQLCondSet condSet = new SQLCondSet(data, "ID", "ExpressID", "RegionID");
                    cmd = conn.CreateCommand();
                    cmd.CommandText = string.Format("update {0} {1} where ExpressID=@ExpressID and RegionID=@RegionID", tblName, condSet);
                    cmd.BindSQLCond(condSet);
                    cmd.AddParameter("ExpressID", data.ExpressID);
                    cmd.AddParameter("RegionID", data.RegionID);
                }
                else if (tblName == "RegionInfo")
                {
                    RegionInfo data = dat as RegionInfo;
                    // The update matches ID against the entity's string ID, while the existence
                    // check above used the parsed long id.
                    SQLCondSet condSet = new SQLCondSet(data, "ID");
                    cmd = conn.CreateCommand();
                    cmd.CommandText = string.Format("update {0} {1} where ID=@ID", tblName, condSet);
                    cmd.BindSQLCond(condSet);
                    cmd.AddParameter("ID", data.ID);
                }
                else if (tblName == "ExpressInfo")
                {
                    ExpressInfo data = dat as ExpressInfo;
                    // Most ExpressInfo columns are listed here and so left out of the SET list; an
                    // existing row keeps those values and only the remaining columns change.
                    SQLCondSet condSet = new SQLCondSet(data, "ID", "Remark", "Enable", "Type", "LogoURL", "QRCodeURL", "CompanyURL",
                        "Telephone", "IsSupplyEWayBill", "Name", "ShortName", "AssistCode", "NWayBillRule", "EWayBillRule",
                        "BussinessType", "IsSupplyTBEWayBill", "LastOperateTime", "IsDelete");
                    cmd = conn.CreateCommand();
                    cmd.CommandText = string.Format("update {0} {1} where ShortName=@ShortName", tblName, condSet);
                    cmd.BindSQLCond(condSet);
                    cmd.AddParameter("ShortName", data.ShortName);
                }
                // Runs whichever update command the branch above built on a fresh command object.
                cmd.ExecuteNonQuery();

            }
            else
            {
                // ID is left out of the insert, so the database assigns it, except for RegionInfo,
                // whose string ID is the region code and is written as given.
                SQLCondInsert condInsert = new SQLCondInsert(dat, tblName == "RegionInfo" ? null : "ID");
                cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("insert into {0} {1}", tblName, condInsert);
                cmd.BindSQLCond(condInsert);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Deletes by the same keys SaveData uses for its lookup; a delete that matches no row
        /// changes nothing.
        /// </summary>
        private void DeleteData<T>(IDbConnection conn, string tblName, T dat)
        {
            IDbCommand cmd = conn.CreateCommand();
            if (tblName == "ExpressRange")
            {
                ExpressRange data = dat as ExpressRange;
                cmd.CommandText = string.Format("delete from {0} where ExpressID=@ExpressID and RegionID=@RegionID", tblName);
                cmd.AddParameter("ExpressID", data.ExpressID);
                cmd.AddParameter("RegionID", data.RegionID);
            }
            else if (tblName == "ExpressArrive")
            {
                ExpressArrive data = dat as ExpressArrive;
                cmd.CommandText = string.Format("delete from {0} where ExpressID=@ExpressID and RegionID=@RegionID", tblName);
                cmd.AddParameter("ExpressID", data.ExpressID);
                cmd.AddParameter("RegionID", data.RegionID);
            }
            else if (tblName == "RegionInfo")
            {
                RegionInfo data = dat as RegionInfo;
                cmd.CommandText = string.Format("delete from {0} where ID=@ID", tblName);
                cmd.AddParameter("ID", data.ID);
            }
            else if (tblName == "ExpressInfo")
            {
                ExpressInfo data = dat as ExpressInfo;
                cmd.CommandText = string.Format("delete from {0} where ShortName=@ShortName", tblName);
                cmd.AddParameter("ShortName", data.ShortName);
            }
            // The command runs on the connection passed in, whose transaction the caller commits.
            cmd.ExecuteNonQuery();
        }
    }
}
