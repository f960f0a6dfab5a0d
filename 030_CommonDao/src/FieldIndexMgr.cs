/*
 * Caches, for each table, the column names and their ordinals, read from the schema of a
 * SchemaOnly select * query. Table and column names are stored lowercased, so lookups ignore case.
 * Every public lookup goes through GetTableFieldIndex. It holds one lock while it checks the cache
 * and, on a miss, opens a session, reads the schema and stores the result. The tables
 * expressarrive and expressrange are read through the base-config session, and all others through
 * the current boss session.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using NHibernate;
using System.Data;

namespace CommonDao
{
    /// <summary>
    /// fieldMap maps each lowercased column name to its ordinal; fieldArray keeps the same names in
    /// schema order.
    /// </summary>
    class TableFieldIndex
    {
        public string tableName;
        public Dictionary<string, int> fieldMap = new Dictionary<string, int>();
        public List<string> fieldArray = new List<string>();
    }

    public class FieldIndexMgr
    {
        private static FieldIndexMgr instance = null;
        private static Object lockObj = new Object();

        public static FieldIndexMgr Instance()
        {
            if (instance == null)
            {
                lock (lockObj)
                {
                    if (instance == null)
                    {
                        instance = new FieldIndexMgr();
                    }
                }
            }
            return instance;
        }

        private Dictionary<string, TableFieldIndex> tableMap = new Dictionary<string,TableFieldIndex>();

        private FieldIndexMgr()
        {
        }

        /// <summary>
        /// Lists table names from the connection's Tables schema collection, skipping rows whose
        /// TABLE_TYPE is SYSTEM_TABLE.
        /// </summary>
        private List<string> GetAllTable(DbConnection connection)
        {
            List<string> tableList = new List<string>();
            DbConnection conn = connection;
            using (DataTable schemaTable = conn.GetSchema("Tables"))
            {
                foreach (DataRow row in schemaTable.Rows)
                {
                    string tableName = (string)row["TABLE_NAME"];
                    string tableType = (string)row["TABLE_TYPE"];
                    //TABLE_TYPE = "SYSTEM_TABLE"时，是系统表
                    if (tableType == "SYSTEM_TABLE")
                    {
                        continue;
                    }

                    tableList.Add(tableName);
                }
                return tableList;
            }

        }

        /// <summary>
        /// Returns -1 for an unknown column or when the table schema could not be read. For
        /// example, a column UserName is found as USERNAME or as username.
        /// </summary>
        public int GetFieldIndex(string tableName, string fieldName)
        {
            TableFieldIndex info = GetTableFieldIndex(tableName);

            if (info.fieldMap.ContainsKey(fieldName.ToLower()))
            {
                return info.fieldMap[fieldName.ToLower()]; 
            }

            return -1;
        }

        /// <summary>
        /// ToArray returns a new array, so callers cannot change the cached list. It is empty when
        /// the schema read failed.
        /// </summary>
        public string[] GetAllField(string tableName)
        {
            TableFieldIndex info = GetTableFieldIndex(tableName);
            return info.fieldArray.ToArray();
        }

        public int GetFieldCount(string tableName)
        {
            TableFieldIndex info = GetTableFieldIndex(tableName);
            return info.fieldArray.Count;
        }


        private TableFieldIndex GetTableFieldIndex(string tableName)
        {
            // This is the same lock that guards instance creation, and it is held across the
            // database read, so concurrent misses on different tables wait for each other.
            lock (lockObj)
            {
                TableFieldIndex ret = null;

                tableName = tableName.ToLower();
                if (tableMap.ContainsKey(tableName))
                {
                    ret = tableMap[tableName];
                }
                else
                {
                    ISession sess = null;
                    if (tableName == "expressarrive" || tableName == "expressrange")
                    {
                        //这两张表是基础配置表
                        sess = NHDaoUtil.Instance.GetBaseConfigSession();
                    }
                    else
                    {
                        sess = NHDaoUtil.Instance.GetSession();
                    }
                    
                    // The session lives only for this one schema read.
                    using (sess)
                    {
                        IDbConnection conn = sess.Connection;
                        ret = new TableFieldIndex();
                        ret.tableName = tableName;
                        DataTable schema = GetReaderSchema(tableName, conn);
                        // A rejected name or failed schema read returns an empty entry that is not
                        // cached, so the next call reads the schema again.
                        if (schema != null)
                        {
                            foreach (DataRow row in schema.Rows)
                            {
                                string columnName = ((string)row["ColumnName"]).ToLower();
                                int ordinal = Convert.ToInt32(row["ColumnOrdinal"]);
                                // Two columns whose names differ only in case would make Add
                                // throw.
                                ret.fieldMap.Add(columnName, ordinal);
                                ret.fieldArray.Add(columnName);
                            }
                        }

                        if (schema != null)
                        {
                            tableMap.Add(tableName, ret);
                        }
                    }
                }

                return ret;
            }
        }

        private DataTable GetReaderSchema(string tableName, IDbConnection connection)
        {
            DataTable ret = null;

            // The name is already lowercased here. Anything outside letters, digits, underscore
            // and dot returns null without a query.
            if (!CommDBExt.IsSafeIdentifier(tableName))
            {
                return ret;
            }

            IDbCommand command = connection.CreateCommand();
            command.CommandText = string.Format("select * from {0}", tableName);
            command.Connection = connection;

            try
            {
                // SchemaOnly returns column metadata without fetching rows. Any failure while
                // executing or reading leaves ret null.
                using (IDataReader dr = command.ExecuteReader(System.Data.CommandBehavior.SchemaOnly))
                {
                    ret = dr.GetSchemaTable();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            return ret;
        }

    }
}
