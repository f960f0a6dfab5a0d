/*
 * Synchronizes table rows between a server database and a local one in incremental batches keyed
 * on each table's LastOperateTime. GetTable calls GetTableData for each requested table, which
 * selects rows changed since the caller's last sync time and serializes them field by field. It
 * caps each table near 5 MiB and the whole reply near 6 MiB, and gzips large payloads. UpdateTable
 * decodes such a payload into REPLACE statements and purges rows flagged IsDelete, in one
 * transaction. The DBSynInfo methods keep each boss's per-table sync times, and GetAllTableName
 * lists tables not named in NotSynTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using IDao;
using CommonDao;
using System.Data;
using NHibernate;
using PriteLio.ServiceModel;
using System.Data.Common;
using Service;
using System.IO.Compression;
using System.IO;

namespace ToolDao
{
    public class TableSynDao : ITableSynDao, IService
    {
        /// <summary>
        /// Per-table soft cap of 5 MiB on serialized rows. Once it is exceeded, GetTableData stops
        /// at the next change of LastOperateTime rather than in the middle of a timestamp.
        /// </summary>
        private const int SIGNLE_MAX_LEN = 5242880; //5M 表的所有记录和大小
        /// <summary>
        /// Cap of 6 MiB across all tables in one GetTable reply. It is checked before each table,
        /// so the table that crosses it is still returned whole.
        /// </summary>
        private const int ALL_MAX_LEN = 1024 * 1024 * 6; //一次 查询的表内容的总大小

        public string GetName()
        {
            return "ITableSynDao";
        }

        /// <summary>
        /// Table and field names cannot be bound as parameters and are spliced into SQL text, so
        /// they are limited to one or more letters, digits and underscores. Null, empty or any
        /// other character throws ArgumentException.
        /// </summary>
        private static string SafeName(string name)
        {
            if (name == null || !Regex.IsMatch(name, "^[A-Za-z0-9_]+$"))
                throw new ArgumentException("Invalid identifier: " + name);
            return name;
        }

        public List<TableSynOut> GetTable(string dbVersion, List<TableSynIn> dat)
        {
            using (ISession hb = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = hb.Connection;
                List<TableSynOut> retDat = new List<TableSynOut>();
                int curSize = 0;
                foreach (TableSynIn onePeer in dat)
                {
                    // Past the reply cap, the table is answered with an empty placeholder. It
                    // echoes the caller's offset and sync time and sets hasData, telling the
                    // caller to ask for this table again.
                    if (curSize > ALL_MAX_LEN)
                    {
                        TableSynOut noDataOut = new TableSynOut();
                        noDataOut.name = onePeer.name;
                        noDataOut.recordCount = 0;
                        noDataOut.recordOffset = onePeer.recordOffset;
                        noDataOut.lastSynTime = onePeer.lastSynTime;
                        noDataOut.tableRows = new byte[0];
                        noDataOut.hasData = true;
                        retDat.Add(noDataOut);
                        continue;
                    }

                    TableSynOut oneData;
                    // Employees are kept with the bosses in the BossInfo database (UserDao), not in
                    // the boss's own database.
                    if (onePeer.name == "EmployeeInfo")
                        using (ISession bossDb = NHDaoUtil.Instance.GetBossInfoDB())
                            oneData = GetTableData(bossDb.Connection, dbVersion, onePeer);
                    else
                        oneData = GetTableData(conn, dbVersion, onePeer);
                    // A null result means the table has no LastOperateTime field or no changed
                    // rows; such tables are left out of the reply entirely.
                    if(oneData == null)
                        continue;

                    curSize += oneData.tableRows.Length;
                    retDat.Add(oneData);
                }
                return retDat;
            }
        }

        /// <summary>
        /// Ignores both arguments and selects every column, so rows come back in the table's own
        /// column order.
        /// </summary>
        private string GetAllField(string dbVersion, string tblName)
        {
            return "*";
        }

        //////根据连接从数据库读取一个表中的数据
        private TableSynOut GetTableData(System.Data.IDbConnection conn, string dbVersion, TableSynIn dat)
        {
            // Reads the rows of one table changed in the window (lastSynTime minus 1 s, database
            // now]. When the table has a BossID field, only the current boss's rows are read.
            Log.Instance.InfoLog("Syn Table: {0}", dat.name);

            TableSynOut retRow = new TableSynOut();
            retRow.name = dat.name;

            long bossID = ServiceUtil.Instance.BossID;

            IDbCommand cmd = conn.CreateCommand();
            // Field indices from FieldIndexMgr are read as one-based (hence the -1 when reading
            // the time column below) and are negative when the field is absent. A table without
            // LastOperateTime cannot be synced incrementally, so it yields null.
            int nFieldIndexBossID = FieldIndexMgr.Instance().GetFieldIndex(dat.name, "BossID");
            int nFieldIndexOpTime = FieldIndexMgr.Instance().GetFieldIndex(dat.name, "LastOperateTime");
            if (nFieldIndexOpTime < 0)
                return null;

            string orderBy = "";

            string fieldList = GetAllField(dbVersion, dat.name);
            // The upper bound comes from the database clock rather than the local one, so it lines
            // up with the LastOperateTime values the database wrote.
            DateTime nowTime = NHDaoUtil.Instance.GetCurTimestamp(conn);
            if (nFieldIndexBossID >= 0)
            {
                cmd.CommandText = string.Format("select {0} from {1} where BossID={2} AND LastOperateTime > @StartTime and  LastOperateTime <= @EndTime order by LastOperateTime {3}",
                    fieldList, SafeName(dat.name), bossID, orderBy);
            }
            else
                cmd.CommandText = string.Format("select {0} from {1} where LastOperateTime > @StartTime  and  LastOperateTime <= @EndTime  order by LastOperateTime {2}", fieldList, SafeName(dat.name), orderBy);
            
           // Steps the start back one second so rows stamped exactly at the previous boundary are
           // sent again, because the query's lower bound is strict.
           dat.lastSynTime -= new TimeSpan(0, 0, 1);
            DBExt.AddParameter(cmd, "StartTime", dat.lastSynTime);
            DBExt.AddParameter(cmd, "EndTime", nowTime);

            DateTime timestamp = new DateTime();
            int nCount = 0;
            using (MemoryStream ms = new MemoryStream())
            {
                retRow.hasData = false;
                DateTime lastTime = new DateTime();
                bool isNewTime = false;
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Once the stream passes the per-table cap, reading continues only while
                        // rows share the previous row's LastOperateTime; the first row with a new
                        // time ends the batch and sets hasData. Keeping a whole timestamp group
                        // together lets the next request, which resumes from that timestamp, skip
                        // no rows. Example: the cap is passed at a row stamped 10:00:05, the
                        // remaining 10:00:05 rows are still written, and the first 10:00:06 row
                        // stops the loop.
                        if (ms.Length > SIGNLE_MAX_LEN)
                            isNewTime = true;

                        DateTime opTime = (DateTime)reader.GetValue(nFieldIndexOpTime - 1);

                        if (isNewTime && opTime != lastTime)
                        {
                            retRow.hasData = true;
                            break; //大于5M 且 是新时间
                        }
                        lastTime = opTime;

                        for (int i = 0; i < reader.FieldCount; ++i)
                        {
                            // Nulls get their own marker so that UpdateTable reads exactly one
                            // value per field.
                            if (reader.IsDBNull(i))
                            {
                                StreamHelper.WriteNull(ms);
                                continue;
                            }

                            object onRec = reader.GetValue(i);
                            StreamHelper.Write(ms, onRec);
                        }
                        // Rows arrive in ascending LastOperateTime, so this tracks the newest time
                        // written.
                        if (opTime > timestamp)
                            timestamp = opTime;

                        nCount++;
                    }
                }

                if (nCount == 0)
                    return null;

                retRow.recordCount = nCount;

                // A truncated batch reports the newest written time so the next call continues
                // from there. A complete batch reports the query's upper bound, so the next window
                // starts where this one ended.
                if (retRow.hasData)
                    retRow.lastSynTime = timestamp;
                else
                    retRow.lastSynTime = nowTime;

                retRow.recordOffset = dat.recordOffset;
                using (ms)
                {
                    retRow.tableRows = ms.ToArray();
                    
                    // Payloads over 2000 bytes are gzipped and flagged with IsCompressed, which
                    // GetUnCompressedStream checks on the receiving side; smaller payloads are
                    // sent raw.
                    if (ms.Position > 2000)
                    {
                        using (MemoryStream outStream = new MemoryStream())
                        {
                            using (GZipStream dfStream
                                = new GZipStream(outStream, CompressionMode.Compress))
                            {
                                // The GZipStream is disposed before outStream.ToArray is called,
                                // because disposing it flushes the final compressed block.
                                dfStream.Write(retRow.tableRows, 0, retRow.tableRows.Length);
                            }
                            retRow.tableRows = outStream.ToArray();
                            retRow.IsCompressed = true;
                        }
                    }
                }

                // UpdateTable reads values back in this list's order, so the list has to match the
                // column order of select *.
                retRow.fieldNameList = FieldIndexMgr.Instance().GetAllField(retRow.name);

                return retRow;
            }
        }

        /////返回数据库中全部已经记录完成同步的表
        public List<TableSynIn> GetDBSynInfo()
        {
            // Returns each table name and its recorded sync time stored in DBSynInfo for the
            // current boss; recordOffset is left at its default.
            List<TableSynIn> dat = new List<TableSynIn>();

            using (ISession hb = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = hb.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select TableName, LastOperateTime from DBSynInfo where BossID=@BossID ;";
                DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);

                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string tblName = (string)reader[0];
                        DateTime timeInfo = (DateTime)reader[1];

                        TableSynIn onePeer = new TableSynIn();
                        onePeer.name = tblName;
                        onePeer.lastSynTime = timeInfo;
                        dat.Add(onePeer);
                    }
                }
                return dat;
            }
        }

        public List<TableSynIn> GetTableSynInfo(List<string> tableName)
        {
            List<TableSynIn> dat = new List<TableSynIn>();
            using (ISession hb = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = hb.Connection;
                // Builds BossID = current boss AND (TableName = t1 OR TableName = t2 ...). The
                // condition is rendered into the WHERE text, and its values are then bound through
                // DBExt.BindSQLCond.
                SQLCondOR orCond = new SQLCondOR();
                foreach (var onetbl in tableName)
                {
                    orCond.Add(new SQLCondEQ("TableName", onetbl));
                }

                SQLCondAND condAND = new SQLCondAND(
                    new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                    orCond);

                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select TableName, LastOperateTime from DBSynInfo where " + condAND;
                DBExt.BindSQLCond(cmd, condAND);

                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string tblName = (string)reader[0];
                        DateTime timeInfo = (DateTime)reader[1];

                        TableSynIn onePeer = new TableSynIn();
                        onePeer.name = tblName;
                        onePeer.lastSynTime = timeInfo;
                        dat.Add(onePeer);
                    }
                }
                return dat;
            }
        }

        /////向在数据库中增加新的 同步记录 记录表的同步起子ID
        public void AddDBSynInfo(List<TableSynIn> added)
        {
            // Inserts one DBSynInfo row per table, with Type and GroupID fixed at 0. All inserts
            // commit together; if one fails before Commit, disposing the transaction rolls it
            // back.
            using (ISession hb = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = hb.Connection;
                using (IDbTransaction tsn = conn.BeginTransaction())
                {
                    foreach (TableSynIn one in added)
                    {
                        IDbCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "insert into DBSynInfo(BossID,TableName,Type,GroupID, LastOperateTime) values(@BossID,@TableName,0,0, @LastOperateTime)";
                        DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                        DBExt.AddParameter(cmd, "TableName", one.name);
                        DBExt.AddParameter(cmd, "LastOperateTime", one.lastSynTime);
                        cmd.ExecuteNonQuery();
                    }
                    tsn.Commit();
                }
            }
        }
        //////更新 数据库中 已经存在的 同步 记录
        public void UpdateDBSynInfo(List<TableSynIn> updated)
        {
            // Overwrites the stored sync time of each listed table for the current boss, in one
            // transaction. A table with no existing row is left without one, since the update
            // matches nothing.
            using (ISession hb = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = hb.Connection;
                using (IDbTransaction tsn = conn.BeginTransaction())
                {
                    foreach (TableSynIn one in updated)
                    {
                        IDbCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "update DBSynInfo set LastOperateTime=@LastOperateTime where BossID=@BossID and TableName=@TableName";
                        DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                        DBExt.AddParameter(cmd, "TableName", one.name);
                        DBExt.AddParameter(cmd, "LastOperateTime", one.lastSynTime);
                        cmd.ExecuteNonQuery();
                    }
                    tsn.Commit();
                }
            }
        }
        //////返回可以同步的数据库中的 表

        private Dictionary<string, int> notSynTable = null;
        /// <summary>
        /// Guards the one-time load of notSynTable, the per-instance set of table names excluded
        /// from sync. Only the dictionary's keys matter; its values are unused.
        /// </summary>
        private static object lockObj = new object();

        public List<string> GetAllTableName()
        {
            using (ISession hb = NHDaoUtil.Instance.GetSession())
            {
                DbConnection conn = hb.Connection;
                List<string> retList = new List<string>();
                // Walks the connection's table schema, dropping entries typed SYSTEM_TABLE and
                // tables listed in NotSynTable.
                using (DataTable schemaTbl = conn.GetSchema("Tables"))
                {
                    foreach (DataRow row in schemaTbl.Rows)
                    {
                        string tableName = (string)row["TABLE_NAME"];
                        string tableType = (string)row["TABLE_TYPE"];
                        if (tableType == "SYSTEM_TABLE")
                            continue;

                        if (!IsTableSyn(conn, tableName))
                            continue;

                        retList.Add(tableName);
                    }
                    return retList;
                }
            }
        }

        public bool IsTableSyn(DbConnection conn, string name)
        {
            // Double-checked lazy load: the NotSynTable query runs on the first call only, using
            // whatever connection that call supplies. The result is kept for the life of this
            // instance, so later edits to NotSynTable are not seen.
            if (notSynTable == null)
            {
                lock (lockObj)
                {
                    if (notSynTable == null)
                    {
                        notSynTable = new Dictionary<string, int>();
                        LoadNotSynTable(conn);
                    }
                }
            }

            if (notSynTable.ContainsKey(name))
                return false;

            return true;
        }

        private void LoadNotSynTable(DbConnection conn)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select Name from NotSynTable";
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = (string)reader[0];
                    // Duplicate names in NotSynTable are skipped instead of making Add throw.
                    if (!notSynTable.ContainsKey(name))
                    {
                        notSynTable.Add(name, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the newest LastOperateTime in a table, per boss when the table has a BossID
        /// field. isRegion selects the base-config database instead of the per-boss one.
        /// </summary>
        public DateTime GetTableSynInfo(string tblName, bool isRegion=false)
        {
            ISession hb = null;
            if (isRegion)
            {
                hb = NHDaoUtil.Instance.GetBaseConfigSession();
            }
            else
                hb = NHDaoUtil.Instance.GetSession();

            using (hb)
            {
                DbConnection conn = hb.Connection;
                DbCommand cmd = conn.CreateCommand();

                DateTime endT=new DateTime();
                int nFieldIndex = FieldIndexMgr.Instance().GetFieldIndex(tblName, "BossID");
                if (nFieldIndex > 0)
                    cmd.CommandText = string.Format("select max(LastOperateTime) from {0} where BossID={1};", SafeName(tblName), ServiceUtil.Instance.BossID);
                else
                    cmd.CommandText = string.Format("select max(LastOperateTime) from {0};", SafeName(tblName));

                using(DbDataReader reader=cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        if (!reader.IsDBNull(0))
                        {
                            string endTime = reader[0].ToString();
                            endT = DateTime.Parse(endTime);
                        }
                        else
                        {
                            // A null max, as from an empty table or one with no rows for this
                            // boss, gives a start 3000 days back, so every row counts as new.
                            endT = DateTime.Now.AddDays(-3000);
                        }
                    }
                    else
                    {
                        endT = DateTime.Now.AddDays(-3000);
                    }
                }
                return endT;
            }
        }

        public string GetDBVersion()
        {
            using (ISession hb = NHDaoUtil.Instance.GetSession())
            {
                DbConnection conn = hb.Connection;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select Version from DBVersion";

                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return (string)reader["Version"];
                    }
                }
            }
            // Falls back to version 1.0 when DBVersion has no rows.
            return "1.0";
        }

        /// <summary>
        /// Returns a stream positioned at the start of the decoded rows; the caller owns and
        /// disposes it. Compressed input is fully copied into a new stream first, so the input
        /// streams can be disposed here.
        /// </summary>
        private MemoryStream GetUnCompressedStream(byte[] data, bool isCompressed)
        {
            if (isCompressed)
            {
                using (MemoryStream inStream = new MemoryStream(data))
                using (GZipStream dfStream = new GZipStream(inStream, CompressionMode.Decompress))
                {
                    MemoryStream outStream = new MemoryStream();
                    dfStream.CopyTo(outStream);
                    outStream.Position = 0;
                    return outStream;
                }
            }
            return new MemoryStream(data);
        }

        /////更新本机数据库中表的数据
        public void UpdateTable(TableSynOut synOut)
        {
            Log.Instance.InfoLog("UpdateTable name " + synOut.name + "  count = " + synOut.recordCount);
            long start = DateTime.Now.Ticks; 

            List<CommandData> sqlList = new List<CommandData>();

            using (MemoryStream msDecompressed = GetUnCompressedStream(synOut.tableRows, synOut.IsCompressed))
            {
                // Decodes recordCount rows, each holding one value per entry of fieldNameList in
                // that order. A count or field list that does not match the sender's stream
                // misaligns every following value.
                for (int i = 0; i < synOut.recordCount; ++i)
                {
                    Dictionary<string, object> dicName2Value = new Dictionary<string, object>();

                    foreach (string fieldName in synOut.fieldNameList)
                    {
                        object objValue = null;
                        StreamHelper.Read(msDecompressed, ref objValue);
                        dicName2Value.Add(fieldName, objValue);
                    }

                    // REPLACE inserts the row or overwrites the one with the same key, so rows
                    // re-sent from the one-second overlap simply overwrite themselves.
                    string sqlString = "replace into " + SafeName(synOut.name);

                    string fieldString = "(";
                    string valueString = " values(";

                    List<KeyValuePair<string, object>> valueList = new List<KeyValuePair<string, object>>();

                    foreach (string fieldName in synOut.fieldNameList.ToArray<string>())
                    {
                        fieldString += SafeName(fieldName);
                        valueString += "@" + fieldName;

                        object value=null;
                        if (dicName2Value.ContainsKey(fieldName))
                        {
                            value = dicName2Value[fieldName];
                        }
                        else continue;

                        valueList.Add(new KeyValuePair<string, object>(fieldName, value));
                        fieldString += ",";
                        valueString += ",";
                    }

                    // Drops the trailing comma before closing each list. Example: fields ID and
                    // Name give (ID,Name) and values(@ID,@Name).
                    fieldString = fieldString.Substring(0, fieldString.Length - 1) + ")";
                    valueString = valueString.Substring(0, valueString.Length - 1) + ")";

                    sqlString += fieldString + valueString;

                    CommandData cmdData = new CommandData();
                    cmdData.sql = sqlString;
                    cmdData.parameters = valueList.ToArray();
                    sqlList.Add(cmdData);
                }
            }

            // Ticks are 100 ns, so dividing by 10^6 logs tenths of a second: 25,000,000 ticks (2.5
            // s) logs 25.
            Log.Instance.InfoLog("UpdateTable memoryStream parse = " + ((DateTime.Now.Ticks - start) / 1000 / 1000));

            ISession hb = null;
            // These four tables are written to the base-config database; every other table goes to
            // the current session's database.
            if (synOut.name == "ExpressArrive" || synOut.name == "ExpressRange" || synOut.name=="ErrorInfo" || synOut.name=="RegionInfo")
            {
                hb = NHDaoUtil.Instance.GetBaseConfigSession();
            }
            else
            {
                hb = NHDaoUtil.Instance.GetSession();
            }
            using (hb)
            {
                using (ITransaction tran = hb.BeginTransaction())
                {
                    start = DateTime.Now.Ticks;

                    // One command is reused for all rows, and its parameters are cleared each time
                    // so values from the previous row do not carry over.
                    IDbCommand dbCmd = hb.Connection.CreateCommand();

                    foreach (CommandData cmdData in sqlList)
                    {
                        dbCmd.CommandText = cmdData.sql;
                        dbCmd.Parameters.Clear();

                        foreach (KeyValuePair<string, object> valuePair in cmdData.parameters)
                        {
                            DBExt.AddParameter(dbCmd, valuePair.Key, valuePair.Value);
                        }
                        dbCmd.ExecuteNonQuery();
                    }

                    // After the rows are applied, any row whose IsDelete is non-zero is removed,
                    // so deletions arrive as flagged rows and become physical deletes here. The
                    // table must have an IsDelete column, or this statement fails and the
                    // transaction is not committed.
                    string deleteSql = "delete from " + SafeName(synOut.name) + " where IsDelete != 0"; 
                    dbCmd.CommandText = deleteSql;
                    dbCmd.Parameters.Clear();
                    dbCmd.ExecuteNonQuery();

                    tran.Commit();
                    Log.Instance.InfoLog("UpdateTable save = " + ((DateTime.Now.Ticks - start) / 1000 / 1000));
                }
                // Clears the session's first-level cache after the raw SQL writes.
                hb.Clear();
            }
        }

    }

    /// <summary>
    /// One REPLACE statement: its SQL text with @-named placeholders, and the name/value pairs that
    /// UpdateTable binds to it.
    /// </summary>
    public class CommandData
    {
        public string sql;
        public KeyValuePair<string, object>[] parameters;
    }
}
