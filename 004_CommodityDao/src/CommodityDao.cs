/*
 * Moves commodity and SKU rows between a server database and a local copy. The server-side methods
 * read changed rows in time-ordered batches and apply field edits. The local-side methods replay
 * those batches as deletes or upserts and read commodities grouped with their SKUs. FillTable is
 * the paging core: SynCommodity calls it once per table with a shared database timestamp as the
 * upper bound, and gets back an end time and a has-more flag for each table. SynCommodity and the
 * Modify and Local methods open their own NHibernate session and use its raw connection, and the
 * write methods among them run all their statements under one transaction committed after the last
 * one. SQL text is built from the two SqlMapObject fields and the SQLCond helpers, whose
 * parameters are attached with BindSQLCond.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonDao;
using NHibernate;
using System.Data;
using Service;
using IDao;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio;
using PriteLio.Service.Commodity;

namespace CommodityDao
{
    public class CommodityDao : ICommodityDao, IService
    {
        /// <summary>
        /// Returns a fixed string as the IService name; the string is not derived from the class.
        /// </summary>
        public string GetName()
        {
            return "ICommodityDao";
        }

        /// <summary>
        /// Pairs the SKUInfo table with SKUData. Its string form is spliced into SELECT column
        /// lists, and the same map is passed to ReadSQLObject to turn a row into an SKUData.
        /// </summary>
        SqlMapObject SKUDataMap = new SqlMapObject("SKUInfo", typeof(SKUData));

        /// <summary>
        /// Pairs CommodityInfo with CommodityData. It is used in the same two ways as SKUDataMap,
        /// both by FillTable and by the joined query in LocalGetCommodity.
        /// </summary>
        SqlMapObject CommodityDataMap = new SqlMapObject("CommodityInfo", typeof(CommodityData));

        //填充数据表
        public List<T> FillTable<T>(IDbConnection conn, DateTime startTime, DateTime endTime,SqlMapObject map,string tblName,out DateTime lastTime,out bool hasLeftData)
        {
            // Selects rows where startTime < LastOperateTime <= endTime for the current boss.
            // Because the lower bound is exclusive, passing the previous call's lastTime as the
            // next startTime skips rows already returned.
            SQLCondAND and = new SQLCondAND(
                 new SQLCondGT("LastOperateTime", startTime),
                   new SQLCondLTE("LastOperateTime", endTime),
               new SQLCondEQ("BossID", ServiceUtil.Instance.BossID));
            IDbCommand cmd = conn.CreateCommand();
            // Ordering by LastOperateTime is what lets the cut-off below end a batch on a
            // timestamp boundary.
            cmd.CommandText = "select LastOperateTime,"+map+" from "+tblName+" where "+and+"  order by LastOperateTime";
            cmd.BindSQLCond(and);
            DateTime last = new DateTime();     //记录最后一个时间
            DateTime lastRead = new DateTime(); //记录当次读取的最后时间
            bool checkTime = false;             //检查时间是否相同
            hasLeftData = false;                //是否有剩余数据
            List<T> datas = new List<T>();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    DateTime time = (DateTime)reader["LastOperateTime"];

                    //检查时间是否超上限
                    if (checkTime && time != lastRead)
                    {
                        hasLeftData = true;
                        break;
                    }
                    lastRead = time;

                    // ReadSQLObject builds the row object from the map and it is cast to T, so T
                    // has to be the type the map was created with.
                    T data = (T)reader.ReadSQLObject(map);

                    //检查当前时间是否较晚，如果较晚保存下来
                    if (time > last)
                        last = time;

                    datas.Add(data);

                    //判断是否到达上限，定为2000条
                    if (datas.Count > 2000)
                        checkTime = true; //检查时间         
                }
            }
            //如果有剩余数据，使用最后时间保存。如果没有，则选择使用查询的时间
            if (hasLeftData)
                lastTime = lastRead;
            else lastTime = endTime;

            // When every row fit, lastTime is endTime rather than the newest row's time, so even
            // an empty window moves the caller forward to endTime.
            return datas;
        }

        //服务端查询
        public void SynCommodity(DateTime cStartTime, DateTime skuStartTime,out CommodityAndSKUDatas datas)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                datas = new CommodityAndSKUDatas();
                IDbConnection conn = session.Connection;
                //获取时间戳
                DateTime curTimestamp = NHDaoUtil.Instance.GetCurTimestamp(conn);
                // The database's current timestamp is the upper bound for both tables, so
                // commodity and SKU batches are cut at the same moment even though each starts
                // from its own start time.
                DateTime lastTime = cStartTime;
                bool hasLeftData = false;
                 datas.CommodityDatas = FillTable<CommodityData>(conn,cStartTime, curTimestamp, CommodityDataMap,"CommodityInfo",
                    out lastTime,out hasLeftData);

                 //保存记录时间
                 datas.CommodityEndTime = lastTime;
                 datas.HasCommodityRecord = hasLeftData;

                     // The SKU call reuses lastTime and hasLeftData; the commodity results were
                     // already copied into datas, so overwriting them here loses nothing.
                     datas.SKUDatas = FillTable<SKUData>(conn,skuStartTime, curTimestamp, SKUDataMap, "SKUInfo",
                    out lastTime, out hasLeftData);

                 //保存记录时间
                 datas.SkuEndTime = lastTime;
                 datas.HasSkuRecord = hasLeftData;
            }
        }

        //修改商品数据
        public void ModifyCommodityData(List<CommodityModifyData> datas)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                using (IDbTransaction tx = conn.BeginTransaction())
                {
                    foreach (CommodityModifyData data in datas)
                    {
                        CommodityModifyData modifyData = data;
                        //生成条件
                        SQLCondSet set = new SQLCondSet(modifyData, "ID");
                        //修改商品数据
                        IDbCommand commodityCmd = conn.CreateCommand();
                        // The ID is formatted into the statement text, while the SET values come
                        // from the parameters that BindSQLCond attaches.
                        commodityCmd.CommandText = string.Format("Update CommodityInfo {0} where ID={1}",set.ToString(),data.ID);
                        commodityCmd.BindSQLCond(set);
                        commodityCmd.ExecuteNonQuery();
                    }
                   
                    // Commit runs only after every update has executed; an exception before this
                    // point leaves the transaction uncommitted when it is disposed.
                    tx.Commit();
                }
            }
        }

        //修改sku数据
        public void ModifySKUData(List<SKUModifyData> datas)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                using (IDbTransaction tx = conn.BeginTransaction())
                {
                    foreach (SKUModifyData data in datas)
                    {
                        SKUModifyData modifyData = data;
                        //生成条件
                        SQLCondSet set = new SQLCondSet(modifyData, "ID");
                        //修改商品数据
                        IDbCommand commodityCmd = conn.CreateCommand();
                        // Mirrors ModifyCommodityData for SKUInfo, with the ID written into the
                        // text and the SET values bound as parameters.
                        commodityCmd.CommandText = string.Format("Update SKUInfo {0} where ID={1}", set.ToString(), data.ID);
                        commodityCmd.BindSQLCond(set);
                        commodityCmd.ExecuteNonQuery();
                    }

                    // As above, nothing is committed unless every SKU update in the list has run.
                    tx.Commit();
                }
            }
        }

        /////////////////////////// 服务端适配客户端  ////////////////

        public void AdaptorSaveCommodity(IDbConnection conn, List<CommodityInfo> datas, bool isUpdate)
        {
            // Uses the caller's connection and starts no transaction, so grouping these statements
            // with others is up to the caller. isUpdate applies the same action to every item:
            // update by ID or insert, with no existence check.
            if (isUpdate)
            {
                foreach (CommodityInfo info in datas)
                {
                    if (info != null)
                    {
                        // Every saved row gets the local clock time as its LastOperateTime, which
                        // is the column FillTable uses to pick rows for later sync windows.
                        info.LastOperateTime = DateTime.Now;
                    }
                    IDbCommand cmd = conn.CreateCommand();
                    SQLCondSet sql = new SQLCondSet(info, "ID");
                    cmd = conn.CreateCommand();
                    // @ID is bound on its own after BindSQLCond, so it does not depend on the SET
                    // parameters.
                    cmd.CommandText = string.Format("update CommodityInfo {0} where ID=@ID", sql.ToString());
                    cmd.BindSQLCond(sql);
                    cmd.AddParameter("ID", info.ID);
                    cmd.ExecuteNonQuery();
                }
            }
            else
            {
                foreach (CommodityInfo info in datas)
                {
                    if (info != null)
                    {
                        info.LastOperateTime = DateTime.Now;
                    }

                    IDbCommand cmd = conn.CreateCommand();
                    // The string form of SQLCondInsert supplies everything after the table name in
                    // the insert statement.
                    SQLCondInsert sql = new SQLCondInsert(info);
                    cmd = conn.CreateCommand();
                    cmd.CommandText = string.Format("insert into CommodityInfo {0}", sql.ToString());
                    cmd.BindSQLCond(sql);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        //保存数据
        private void SaveData(IDbConnection conn,string tblName,object data,long id)
        {
            //检查记录是否存在
            IDbCommand exist = conn.CreateCommand();
            // Checking for the ID first makes each call an upsert: an existing row is updated in
            // place, and a missing one is inserted.
            exist.CommandText = "Select 1 from "+tblName+" where ID=@ID";
            exist.AddParameter("ID", id);
            bool hasRecord = false;
            // The reader is disposed before the update or insert runs, so no reader is left open
            // on the connection when the next command executes.
            using (IDataReader reader = exist.ExecuteReader())
            {
                if (reader.Read())
                    hasRecord = true;
            }
            if (hasRecord)
            {

                SQLCondSet condDetail = new SQLCondSet(data, "ID");
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("update {0} {1} where ID=@ID", tblName, condDetail.ToString());
                cmd.BindSQLCond(condDetail);
                cmd.AddParameter("ID", id);
                cmd.ExecuteNonQuery();
            }
            else
            {
                SQLCondInsert insert = new SQLCondInsert(data);
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("insert into {0} {1}", tblName, insert.ToString());
                cmd.BindSQLCond(insert);
                cmd.ExecuteNonQuery();
            }
        }

        //删除数据
        private void DeleteData(IDbConnection conn,string tblName,long id)
        {
            // Deletes by ID alone; if no row matches, zero rows are affected and the statement
            // still succeeds.
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = string.Format("delete from {0} where ID=@ID", tblName);
            cmd.AddParameter("ID", id);
            cmd.ExecuteNonQuery();
        }

        //本地将服务端的数据表转化成本地数据
        public void LocalSaveCommodity(CommodityAndSKUDatas datas)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                // Both lists are applied in one transaction, commodities before SKUs, and a null
                // list is skipped.
                using (IDbTransaction tx = conn.BeginTransaction())
                {
                    //转换客户端商品信息
                    if (datas.CommodityDatas != null)
                    {
                        foreach (CommodityData data in datas.CommodityDatas)
                        {
                            // A row with IsDelete equal to 1 is removed from the local table; any
                            // other value goes through SaveData's update-or-insert.
                            if(data.IsDelete==1)
                                DeleteData(conn , "CommodityInfo",data.ID );
                            else
                                SaveData(conn, "CommodityInfo", data, data.ID);
                        }
                    }

                    if (datas.SKUDatas != null)
                    {
                        //转换客户端SKU信息
                        foreach (SKUData data in datas.SKUDatas)
                        {
                            // The same delete-or-upsert rule is applied to SKU rows against
                            // SKUInfo.
                            if(data.IsDelete==1)
                                DeleteData(conn , "SKUInfo",data.ID );
                            else
                            SaveData(conn, "SKUInfo", data, data.ID);
                        }
                    }


                    tx.Commit();
                }
            }
        }



        //本地修改商品数据
        public void LocalSaveModifyData(List<CommodityModifyData> datas)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                using (IDbTransaction tx = conn.BeginTransaction())
                {
                    foreach (CommodityModifyData data in datas)
                    {
                        CommodityModifyData modifyData = data;
                        //生成条件
                        SQLCondSet set = new SQLCondSet(modifyData, "ID");
                        //修改商品数据
                        IDbCommand commodityCmd = conn.CreateCommand();
                        // Works like ModifyCommodityData, except that the ID is bound as @ID
                        // instead of being written into the text.
                        commodityCmd.CommandText = string.Format("update CommodityInfo {0} where ID=@ID", set.ToString());
                        commodityCmd.BindSQLCond(set);
                        commodityCmd.AddParameter("ID", data.ID);
                        commodityCmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
            }
        }

        //本地保存sku数据
        public void LocalSaveModifySKUData(List<SKUModifyData> datas)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                using (IDbTransaction tx = conn.BeginTransaction())
                {
                    foreach (SKUModifyData data in datas)
                    {
                        SKUModifyData modifyData = data;
                        //生成条件
                        SQLCondSet set = new SQLCondSet(modifyData, "ID");
                        //修改商品数据
                        IDbCommand commodityCmd = conn.CreateCommand();
                        // Works like ModifySKUData, except that the ID is bound as @ID instead of
                        // being written into the text.
                        commodityCmd.CommandText = string.Format("update SKUInfo {0} where ID=@ID", set.ToString());
                        commodityCmd.BindSQLCond(set);
                        commodityCmd.AddParameter("ID", data.ID);
                        commodityCmd.ExecuteNonQuery();

                    }
                    tx.Commit();
                }
            }
        }

        public List<CommodityDatas> LocalGetCommodity(long storeId)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                List<CommodityDatas> datas = new List<CommodityDatas>();
                IDbConnection conn = session.Connection;
                IDbCommand cmd = conn.CreateCommand();
                // The inner join yields one row per SKU, so a commodity with no SKUs is absent
                // from the result. Column 0 is CommodityInfo.ID, which the loop reads to detect
                // where one commodity's rows end.
                cmd.CommandText = "Select CommodityInfo.ID, " + CommodityDataMap +","+ SKUDataMap + 
                    " from \r\n                    CommodityInfo inner join SKUInfo on CommodityInfo.ID=SKUInfo.CommodityID\r\n                    where CommodityInfo.BossID=@BossID ";
                // A storeId of zero or less means no store filter. In both branches, ordering by
                // CommodityInfo.ID keeps each commodity's rows together, which the grouping loop
                // depends on.
                if (storeId <= 0)
                {
                    cmd.CommandText += "order by CommodityInfo.ID";
                }
                else
                {
                    cmd.CommandText += "and CommodityInfo.StoreID=@StoreID order by CommodityInfo.ID";
                }
                cmd.AddParameter("BossID", ServiceUtil.Instance.BossID);
                if (storeId > 0)
                {
                    cmd.AddParameter("StoreID", storeId);
                }
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    CommodityDatas curData = null;
                    while (reader.Read())
                    {
                        // The cast to long requires the provider to return the ID column as Int64.
                        long id = (long)reader.GetValue(0);

                        //填充商品信息
                        if (curData != null)
                        {
                            // Rows are folded into groups: when the ID changes, the finished group
                            // is stored and a new one starts from the current row's commodity
                            // columns. Example: rows (1,A),(1,B),(2,C) give commodity 1 with SKUs
                            // A and B, then commodity 2 with C.
                            if (curData.data.ID != id)
                            {
                                datas.Add(curData);
                                curData = null;
                            }
                        }
                        if (curData == null)
                        {
                            curData = new CommodityDatas();
                            curData.data = (CommodityData)reader.ReadSQLObject(CommodityDataMap);
                            curData.SKUDatas = new List<SKUData>();
                        }

                        //填充SKU信息
                        SKUData skuData = (SKUData)reader.ReadSQLObject(SKUDataMap);
                        curData.SKUDatas.Add(skuData);
                    }
                    // The last group is never closed inside the loop, so it is added here; when no
                    // rows come back the list stays empty.
                    if (curData != null)
                        datas.Add(curData);
                }

                return datas;
            }
        }
    }
}
