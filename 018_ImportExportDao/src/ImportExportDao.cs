/*
 * Data access for a data import feature, covering two areas. The read methods open a
 * base-configuration session and run parameterized SQL over the import mapping and field tables,
 * skipping rows flagged IsDelete. SaveImportConfigInfo and SavePlat save field mappings and their
 * platform record in one NHibernate transaction, first creating or renaming the platform when its
 * name changes. SaveTradeFullinfo writes trades, then operations, then items through three helpers
 * that build INSERT statements from each entity's field/value dictionary. It reports rows that
 * affected nothing through failList instead of stopping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Service;
using IDao;
using NHibernate;
using System.Data;
using PriteLio.DbModel;
using CommonDao;



namespace ImportExportDao
{
    public class ImportExportDao : IImportExportDao
    {
        private static readonly string TAG = "ImportExportDao";
        private static readonly long DEFAUT_LOCAL_ID_START = 1152921504606846976L;

        /// <summary>
        /// Resolved once per instance from the service registry by name; the "as" cast leaves it
        /// null if the registered object is not an ICommonDao. SavePlat and GetAllImportPlatInfo
        /// both depend on it.
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        #region IService 成员

        public string GetName()
        {
            return "IImportExportDao";
        }

        #endregion

        /// <summary>
        /// 查询导入配置
        /// </summary>
        /// <param name="importType">类型</param>
        /// <returns>配置列表</returns>
        public List<ImportConfigInfo> GetImportConfigInfo(string importType)
        {
            // Reads use the base-configuration session, while the save methods use GetSession; the
            // two are opened separately.
            using (NHibernate.ISession session = NHDaoUtil.Instance.GetBaseConfigSession())
            {

                using (IDbCommand dbCmd = session.Connection.CreateCommand())
                {
                    // The type is bound as a parameter, and rows with IsDelete other than 0 are
                    // left out.
                    dbCmd.CommandText = "select TableName, FieldName, HeaderName from ImportConfigInfo where ImportType=@ImportType and IsDelete=0";

                    DBExt.AddParameter(dbCmd, "ImportType", importType);
                    using (IDataReader reader = dbCmd.ExecuteReader())
                    {
                        // Returning inside the nested usings still disposes the reader, command
                        // and session, but only after the parser has consumed the reader.
                        return ImportConfigInfo.DataReaderParser(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the distinct names of required fields for a table; the list is empty when none
        /// match, never null.
        /// </summary>
        public List<string> GetImportNecessaryField(string tableName)
        {
            using (NHibernate.ISession session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                List<string> result = new List<string>();
                using (IDbCommand dbCmd = session.Connection.CreateCommand())
                {
                    dbCmd.CommandText = "select distinct FieldName from TableFieldConfigInfo where TableName=@TableName and IsNecessary=1 and IsDelete=0";
                    DBExt.AddParameter(dbCmd, "TableName", tableName);
                    using (IDataReader reader = dbCmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Add(reader.GetString(0));
                        }
                    }
                }
                return result;
            }
        }

        public List<TableFieldConfigInfo> GetTableFieldConfigInfo(string tableName)
        {
            using (NHibernate.ISession session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (IDbCommand dbCmd = session.Connection.CreateCommand())
                {
                    // DISTINCT applies to all three columns, so one field with two different
                    // captions or flags yields two entries.
                    dbCmd.CommandText = "select distinct FieldName,FieldCaption,IsNecessary from TableFieldConfigInfo where TableName=@TableName and IsDelete=0";
                    DBExt.AddParameter(dbCmd, "TableName", tableName);
                    using (IDataReader reader = dbCmd.ExecuteReader())
                    {
                        return TableFieldConfigInfo.DataReaderParser(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Saves all mappings in one transaction. A null or empty list does nothing. Any failure
        /// rolls back every row and is thrown on to the caller.
        /// </summary>
        public void SaveImportConfigInfo(List<ImportConfigInfo> infos, string oldPlatName, string newPlatName)
        {
            // Starts as the first mapping's PlatID and is replaced by the saved platform's ID when
            // the name changed.
            long tmpPlatID = 0;
            using (NHibernate.ISession session = NHDaoUtil.Instance.GetSession())
            {
                using (NHibernate.ITransaction transaction = session.BeginTransaction())
                {
                    if (infos != null&&infos.Count>0)
                    {
                        try
                        {
                            tmpPlatID = infos[0].PlatID;
                            // A plain string compare: any difference, including case, goes down
                            // the create-or-rename path.
                            if (oldPlatName != newPlatName)
                            {
                                //更改平台，更新对应infos里面的PlatID
                                ImportPlatInfo platInfo = infos[0].PlatID != 0 ? session.Get<ImportPlatInfo>(infos[0].PlatID) : null;
                                // A PlatID of 0 or an ID with no stored row both lead to a fresh
                                // platform object.
                                if (platInfo == null)
                                {
                                    platInfo = new ImportPlatInfo();
                                }
                                platInfo.BossID = ServiceUtil.Instance.BossID;
                                platInfo.PlatName = newPlatName;
                                // Keeps the first mapping's ID on the platform, 0 for a new one,
                                // so SaveOrUpdate decides between insert and update.
                                platInfo.ID = infos[0].PlatID;
                                SavePlat(platInfo, session);
                                // Read back after SavePlat, so a newly inserted platform's
                                // generated ID is what the mappings receive.
                                tmpPlatID = platInfo.ID;
                            }
                            foreach (ImportConfigInfo info in infos)
                            {
                                // Only unassigned mappings are filled in. For example, with IDs
                                // [0, 0] and a new platform saved as 7, both become 7, while a
                                // mapping already set to 3 keeps 3.
                                if (info.PlatID == 0)
                                {
                                    info.PlatID = tmpPlatID;
                                }
                                // Runs inside the open transaction, so nothing is committed until
                                // every mapping has been handed to the session.
                                session.SaveOrUpdate(info);
                            }
                            transaction.Commit();
                        }
                        catch
                        {
                            transaction.Rollback();
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shares the caller's session, so the platform insert belongs to the caller's transaction.
        /// A null platform or session is ignored.
        /// </summary>
        private void SavePlat(ImportPlatInfo info, NHibernate.ISession isession)
        {
            if (info != null && isession != null)
            {
                Random rd = new Random();
                // A MallID below 4 counts as unassigned, and a new number is allocated. Any MallID
                // of 4 or more is kept.
                if (info.MallID < 4)
                {
                    //小于4才会执行此if语句
                    long count = iCommonDao.GetCount<ImportPlatInfo>(null);
                    if (count > 0)
                    {
                        //不是第一次，则获取最大编号加1更新编号
                        long maxid = (long)isession.CreateSQLQuery("select max(MallID) from ImportPlatInfo").UniqueResult();
                        // For example, if the largest stored MallID is 1500, this platform gets
                        // 1501.
                        info.MallID = maxid + 1;
                    }
                    else
                    {
                        // Random.Next excludes its upper bound, so the first number falls in 1024
                        // to 4095.
                        info.MallID = rd.Next((int)Math.Pow(2, 10), (int)Math.Pow(2, 12)); // 1k -4k
                    }
                }
                // Set again here, so callers other than SaveImportConfigInfo also get the current
                // boss's ID.
                info.BossID = ServiceUtil.Instance.BossID;
                isession.SaveOrUpdate(info);

            }
        }

        public List<ImportPlatInfo> GetAllImportPlatInfo()
        {
             // Only platforms owned by the current BossID are loaded from the business database.
             SQLCondition cond =new  SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
             List<ImportPlatInfo> platList = iCommonDao.Get<ImportPlatInfo>(cond);
             //增加基础配置中的平台导入配置,基础配置中的平台导入配置的BossID设置为-1
             List<DefImportPlatInfo> defImport = iCommonDao.BaseConfigGet<DefImportPlatInfo>(null);
             // Defaults come from base configuration with no filter; a null result just skips the
             // merge.
             if (defImport != null)
             {
                 foreach (DefImportPlatInfo defImportInfo in defImport)
                 {
                     ImportPlatInfo info = new ImportPlatInfo();
                     // -1 marks entries copied from the defaults, keeping them apart from the
                     // current boss's own platforms in the merged list.
                     info.BossID = -1;
                     info.ExtentionData = defImportInfo.ExtentionData;
                     info.ID = defImportInfo.ID;
                     info.MallID = defImportInfo.MallID;
                     info.PlatDesc = defImportInfo.PlatDesc;
                     info.PlatName = defImportInfo.PlatName;
                     // Defaults are appended after the boss's own platforms, so they always come
                     // last.
                     platList.Add(info);
                 }
             }
             return platList;
        }

        /// <summary>
        /// 保存完整订单信息，包括3个表数据： TradeInfo, TradeOperationInfo, TradeInfoItem 
        /// </summary>
        /// <param name="tuple">订单、操作、明细</param>
        /// <param name="failList">插入失败的ID及原因</param>
        /// <returns>成功保存的信息，如果TradeInfo没有插入成功，那么不会插入list</returns>
        public List<long> SaveTradeFullinfo(Tuple<List<TradeInfo>, List<TradeOperationInfo>, List<TradeItemInfo>> tuple, out Dictionary<long, string> failList)
        {
            List<long> saveSuccessTrade = new List<long>();
            // failList is always assigned, even when an exception is thrown later, because out
            // parameters must be set.
            failList = new Dictionary<long, string>();
            using (NHibernate.ISession session = NHDaoUtil.Instance.GetSession())
            {

                int insertRowCount = 0;
                try
                {
                 // All three tables are written in one transaction. An exception leaves it
                 // uncommitted and is wrapped below, so no success list is returned in that case.
                 using (NHibernate.ITransaction transaction = session.BeginTransaction())
                    {
                      foreach (TradeInfo trade in tuple.Item1)
                        {
                          // A return of 0 affected rows counts as failure without throwing. The
                          // loop goes on, and those rows are still part of the final commit.
                          insertRowCount = InsertTradeInfo(trade, session);
                          if (insertRowCount < 1)
                            {

                                // Keyed by ID, so only the first reason is kept when one ID fails
                                // more than once.
                                if (!failList.ContainsKey(trade.ID))
                                    failList.Add(trade.ID, "****插入订单表Tradeinfo失败");
                                Log.Instance.D("ImportEcportLog:" + trade.ID + "****插入订单表失败");
                            }
                                else
                            {
                                    if (!saveSuccessTrade.Contains(trade.ID))
                                    saveSuccessTrade.Add(trade.ID);
                            }
                        }
                            // Operations and items are inserted only after every trade, and their
                            // outcome does not change saveSuccessTrade.
                            foreach (TradeOperationInfo oper in tuple.Item2)
                            {
                                insertRowCount = InsertTradeOperationInfo(oper, session);
                                if (insertRowCount < 1)
                                {
                                if (!failList.ContainsKey(oper.ID))
                                    failList.Add(oper.ID, "插入操作表TradeOperationInfo失败");
                                    Log.Instance.D("ImportEcportLog:" + oper.ID + "****插入操作表失败");
                                }
                            }
                            foreach (TradeItemInfo item in tuple.Item3)
                            {
                                insertRowCount = InsertTradeItemInfo(item, session);
                                if (insertRowCount < 1)
                                {
                                // Item failures are keyed by TradeID. If that trade already
                                // failed, its earlier reason stays and this one is dropped.
                                if (!failList.ContainsKey(item.TradeID))
                                    failList.Add(item.TradeID, "插入商品表TradeItemInfo失败");
                                    Log.Instance.D("ImportEcportLog:" + item.TradeID + "****插入明细失败");
                                }
                            }
                        // Commits only if no insert threw. Zero-row failures listed in failList do
                        // not stop the commit.
                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    // Every exception gets the same duplicate-ID message, with the original
                    // message and inner exception attached.
                    throw new OperException(ex, "插入数据库失败,数据库已存在这些订单ID或者导入的数据中有相同的订单ID" + "****" + ex.Message);
                }
            }
            return saveSuccessTrade;
        }

        private int InsertTradeInfo(TradeInfo tradeInfo, NHibernate.ISession iSession)
        {
            IDbCommand cmd = iSession.Connection.CreateCommand();
            Dictionary<String, Object> fieldNameValueDict = tradeInfo.GetFieldNameValueDict();
            StringBuilder cmdtxtField = new StringBuilder();

            cmdtxtField.Append("insert into ");
            cmdtxtField.Append("TradeInfo");
            cmdtxtField.Append(" (");
            int fieldCount = 0;
            // The column list and the placeholder loop below both walk the same unmodified
            // dictionary, so columns and parameters stay in the same order.
            foreach (String fieldName in fieldNameValueDict.Keys)
            {
                if (fieldCount > 0)
                {
                    cmdtxtField.Append(",");
                }
                cmdtxtField.Append(fieldName);
                fieldCount++;
            }
            cmdtxtField.Append(") values (");
            fieldCount = 0;
            foreach (String fieldName in fieldNameValueDict.Keys)
            {
                if (fieldCount > 0)
                {
                    cmdtxtField.Append(",");
                }
                cmdtxtField.Append("@");
                cmdtxtField.Append(fieldName);
                // Each value is bound as a parameter named after its column, so values never go
                // into the SQL text.
                DBExt.AddParameter(cmd, fieldName, fieldNameValueDict[fieldName]);
                fieldCount++;
            }
            cmdtxtField.Append(");");

            cmd.CommandText = cmdtxtField.ToString();
            // Returns the affected-row count, which SaveTradeFullinfo treats as failure when it is
            // below 1.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same statement building as InsertTradeInfo, aimed at TradeItemInfo.
        /// </summary>
        private int InsertTradeItemInfo(TradeItemInfo item, NHibernate.ISession iSession)
        {
            IDbCommand cmd = iSession.Connection.CreateCommand();
            Dictionary<String, Object> fieldNameValueDict = item.GetFieldNameValueDict();
            StringBuilder cmdtxtField = new StringBuilder();

            cmdtxtField.Append("insert into ");
            cmdtxtField.Append("TradeItemInfo");
            cmdtxtField.Append(" (");
            int fieldCount = 0;
            foreach (String fieldName in fieldNameValueDict.Keys)
            {
                if (fieldCount > 0)
                {
                    cmdtxtField.Append(",");
                }
                cmdtxtField.Append(fieldName);
                fieldCount++;
            }
            cmdtxtField.Append(") values (");
            fieldCount = 0;
            foreach (String fieldName in fieldNameValueDict.Keys)
            {
                if (fieldCount > 0)
                {
                    cmdtxtField.Append(",");
                }
                cmdtxtField.Append("@");
                cmdtxtField.Append(fieldName);
                DBExt.AddParameter(cmd, fieldName, fieldNameValueDict[fieldName]);
                fieldCount++;
            }
            cmdtxtField.Append(");");

            cmd.CommandText = cmdtxtField.ToString();

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same statement building as InsertTradeInfo, aimed at TradeOperationInfo.
        /// </summary>
        private int InsertTradeOperationInfo(TradeOperationInfo item, NHibernate.ISession iSession)
        {
            IDbCommand cmd = iSession.Connection.CreateCommand();
            Dictionary<String, Object> fieldNameValueDict = item.GetFieldNameValueDict();
            StringBuilder cmdtxtField = new StringBuilder();

            cmdtxtField.Append("insert into ");
            cmdtxtField.Append("TradeOperationInfo");
            cmdtxtField.Append(" (");
            int fieldCount = 0;
            foreach (String fieldName in fieldNameValueDict.Keys)
            {
                if (fieldCount > 0)
                {
                    cmdtxtField.Append(",");
                }
                cmdtxtField.Append(fieldName);
                fieldCount++;
            }
            cmdtxtField.Append(") values (");
            fieldCount = 0;
            foreach (String fieldName in fieldNameValueDict.Keys)
            {
                if (fieldCount > 0)
                {
                    cmdtxtField.Append(",");
                }
                cmdtxtField.Append("@");
                cmdtxtField.Append(fieldName);
                DBExt.AddParameter(cmd, fieldName, fieldNameValueDict[fieldName]);
                fieldCount++;
            }
            cmdtxtField.Append(");");

            cmd.CommandText = cmdtxtField.ToString();
            return cmd.ExecuteNonQuery();
        }

    }

}
