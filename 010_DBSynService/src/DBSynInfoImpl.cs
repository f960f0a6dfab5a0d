/*
 * Pulls table changes from a server and applies them to the local database in rounds. The public
 * SyncTable, under a lock, lazily loads each table's sync record and the database version. It
 * creates records for tables it has not seen, then repeatedly calls the private overload. That
 * overload asks the server proxy for changes, writes them through the DAO and copies the returned
 * sync time back. Tables whose reply still reports more data go into the next round, and the new
 * and advanced records are saved at the end.
 */
using System;
using System.Collections.Generic;
using IClient;
using IServer;
using IDao;
using Service;
using PriteLio.ServiceModel;


namespace DBSynService
{
    public class DBSynInfoImpl : IDBSynInfo, IService
    {
        /// <Doc>
        /// 用于标记表的最近更新时间
        /// </Doc>
        private Dictionary<string, TableSynIn> tableMap = null;
        /// <Doc>
        /// 确保任何时候只有一个任务在跑，保证自动同步与手动同步不会冲突。
        /// </Doc>
        private object lockObj = new object();
        /// <summary>
        /// Read once by Init and sent with every GetTable request; it stays null until the first
        /// SyncTable call.
        /// </summary>
        private string dbVersion = null;

        public string GetName()
        {
            return "IDBSynInfo";
        }

        /// <Doc>
        /// 获取所有表的名字。目前是手动在后台添加。
        /// </Doc>
        public List<string> GetAllTableName()
        {
            ITableSynDao dao = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
            return dao.GetAllTableName();
        }

        /// <summary>
        /// The non-null map check makes this load only once, so later changes to the stored records
        /// are not re-read. A duplicate table name in the stored list makes Dictionary.Add throw.
        /// </summary>
        private void Init()
        {
            if (tableMap != null)
                return;
            tableMap = new Dictionary<string, TableSynIn>();
            ITableSynDao dao = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
            List<TableSynIn> tableInfoList = dao.GetDBSynInfo();
            if ((tableInfoList != null) && (tableInfoList.Count > 0))
            {
                foreach (TableSynIn tableInfo in tableInfoList)
                {
                    tableMap.Add(tableInfo.name, tableInfo);
                }
            }
            dbVersion = dao.GetDBVersion();
        }

        private void AddInfo(List<TableSynIn> added)
        {
            ITableSynDao dao = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
            dao.AddDBSynInfo(added);
        }

        private void UpdateInfo(List<TableSynIn> updated)
        {
            ITableSynDao dao = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
            dao.UpdateDBSynInfo(updated);
        }

        /// <summary>
        /// Takes the same lock through SyncTable, so it cannot overlap a manual sync.
        /// </summary>
        public void SyncAllTable()
        {
            List<string> tableNameList = GetAllTableName();
            SyncTable(tableNameList);
        }

        /// <Doc>
        /// 同步有变动的表。
        /// 1、初始化同步库，一次同步一个字段。
        /// 2、如果返回结果表明上次同步和本地结果一致，将update/delete 操作放入本地。
        /// 3、如果返回结果表明上次同步和本地结果不一致，替换本地。
        /// 
        /// 注意：to 暂时用时间，如果是id，比如包裹流水id，则采用new Id最容易判断状态的方法。
        /// </Doc>
        public void SyncTable(List<string> tableNameList)
        {
            ITableSynDao dao = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
            lock (lockObj)
            {
                Init();
                Log.Instance.DebugLog("Prepare SyncTable");
                // This check comes after Init, so the stored records are loaded even when the
                // method then returns without syncing.
                if (ServiceUtil.Instance.IsRunAsService)
                    return;
                List<TableSynIn> pend = new List<TableSynIn>();//还没有完全同步完的表
                List<TableSynIn> added = new List<TableSynIn>();//新增的表
                foreach (string tableName in tableNameList)
                {
                    TableSynIn tableInfo;
                    if (tableMap.ContainsKey(tableName))//table exist
                    {
                        tableInfo = tableMap[tableName];
                        // For these four tables the stored time is re-read with the flag true on
                        // every call, replacing the in-memory value. Other known tables keep the
                        // time held in the map.
                        if (tableName == "ExpressRange" || tableName == "ExpressArrive" || tableName == "ErrorInfo" || tableName == "RegionInfo")
                        {
                            tableInfo.lastSynTime = dao.GetTableSynInfo(tableName, true);
                        }
                    }
                    else
                    {
                        tableInfo = new TableSynIn();
                        tableInfo.name = tableName;
                        if (tableName == "ExpressArrive" || tableName == "ExpressRange" || tableName == "ErrorInfo" ||
                            tableName == "RegionInfo")
                        {
                            tableInfo.lastSynTime = dao.GetTableSynInfo(tableName, true);
                        }
                        else
                        {
                            tableInfo.lastSynTime = dao.GetTableSynInfo(tableName, false);
                        }
                        // New tables go both into the map and into the added list, so their
                        // records are persisted before any server call.
                        tableMap.Add(tableName, tableInfo);
                        added.Add(tableInfo);
                    }

                    // Each call starts every requested table again from offset zero.
                    tableInfo.recordOffset = 0;
                    pend.Add(tableInfo);
                }
                if (added.Count > 0)
                    AddInfo(added);

                List<TableSynIn> updated = new List<TableSynIn>();
                // Each round sends only the tables the previous round left pending, and the loop
                // ends once a round leaves none.
                while (pend.Count > 0)
                {
                    pend = SyncTable(pend, updated);
                }
                // A table appears in updated once for each round it was answered in. If the proxy
                // throws, the lock is released and nothing is updated, but the added records are
                // already stored.
                if (updated.Count > 0)
                    UpdateInfo(updated);
            }
        }
        
        /// <Doc>
        /// 根据传回的信息，找到对应的tableInfo
        /// </Doc>
        private TableSynIn GetTableIn(string name, List<TableSynIn> tableNameList)
        {
            // Linear search that returns the first record with a matching name, or null if the
            // name was not in the request.
            foreach (TableSynIn tableIn in tableNameList)
            {
                if (tableIn.name == name)
                {
                    return tableIn;
                }
            }
            return null;
        }

        /// <Doc>
        /// 返回在同步过程中的表。
        /// 同步时间未知，可能实时变化。
        /// 区分update和delete。update会返回最新该行信息
        /// </Doc>
        private List<TableSynIn> SyncTable(List<TableSynIn> tableNameList, List<TableSynIn> updated)
        {
            ITableSynDao dao = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
            List<TableSynIn> pend = new List<TableSynIn>();
            IServerDBSynS proxy = ServiceMgr.Instance.GetServerProxy("IServerDBSynS") as IServerDBSynS;
            Log.Instance.DebugLog("Call GetTable {0}", tableNameList.Count);
            List<TableSynOut> tableSynOutList = proxy.GetTable(dbVersion, tableNameList);
            foreach (TableSynOut tableIn in tableSynOutList)
            {
                try
                {
                    // Rows are written only when the reply carries records. An empty reply still
                    // advances the sync time below.
                    if (tableIn.recordCount > 0)
                    {
                        dao.UpdateTable(tableIn);
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.LogException(ex);
                    continue;
                }
                TableSynIn full_tableIn = GetTableIn(tableIn.name, tableNameList);
                full_tableIn.lastSynTime = tableIn.lastSynTime;

                // hasData means the server has more for this table, so it is sent again next round
                // with its advanced time.
                if (tableIn.hasData)
                    pend.Add(full_tableIn);

                updated.Add(full_tableIn);
            }
            return pend;
        }
    }
}
