/*
 * Reads column metadata from a SQLite database file in the program folder, and can empty its
 * tables. TableSchema lists user tables through the connection's Tables schema collection. For
 * each table it runs a schema-only select to get one metadata row per column, then maps each row
 * to a DbField with a C# type name, collecting them into one DbTableInfo per table. The public
 * entry points open their own connection, walk every table through GetDbTableInfo, and close the
 * connection before returning. ClearDbData reuses that walk to choose which tables to delete rows
 * from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Data.SqlClient;


namespace ModelConvert
{
    /// <summary>
    /// 数据表字段
    /// </summary>
    class DbField
    {
        /// <summary>
        /// type holds a C# type name such as int or byte[], dbType keeps the declared column type
        /// text, and size is forced to 8 for date columns.
        /// </summary>
        public string Name;
        
        /// <summary>
        /// 字段类型
        /// </summary>
        public string type;

        /// <summary>
        /// 数据库类型
        /// </summary>
        public string dbType;

        /// <summary>
        /// 字段顺序
        /// </summary>
        public int ordinal;

        /// <summary>
        /// 字段长度
        /// </summary>
        public int size;
    }

    /// <summary>
    /// 单个数据表的数据字段
    /// </summary>
    class DbTableInfo
    {
        public string Name;
        /// <summary>
        /// GetDbTableInfo assigns this array directly instead of calling AddField, so fieldList
        /// stays empty for the tables it builds.
        /// </summary>
        public DbField[] fields;

        List<DbField> fieldList = new List<DbField>();

        public void AddField(DbField field)
        {
            fieldList.Add(field);
            // The whole list is copied after each add, so fields matches fieldList in order and
            // count after every AddField call.
            fields = fieldList.ToArray();
        }
    }

    /// <summary>
    /// 表结构
    /// </summary>
    class TableSchema
    {
        /// <summary>
        /// 取得表结构（字段集合）
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        System.Data.DataTable GetTableSchema(string tableName, SQLiteConnection connection)
        {
            DataTable schemaTable = null;
            IDbCommand command = new SQLiteCommand();
            // Wrapping the name in brackets and doubling any ] lets names with spaces or brackets
            // through, e.g. a]b becomes [a]]b].
            string sql = string.Format("select * from [{0}]", tableName.Replace("]", "]]"));
            command.CommandText = sql;
            command.Connection = connection;

            // SchemaOnly returns column metadata without reading rows, and KeyInfo adds key
            // details; GetSchemaTable gives one row per result column.
            using (System.Data.IDataReader rd = command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
            {
                schemaTable = rd.GetSchemaTable();
            }
            return schemaTable;
        }

        /// <summary>
        /// 取得SQL结构（字段集合）
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        System.Data.DataTable GetSqlSchema(string sql, SQLiteConnection connection)
        {
            DataTable schemaTable = null;
            IDbCommand command = new SQLiteCommand();
            command.CommandText = sql;
            command.Connection = connection;

            // Unlike GetTableSchema, the caller's SQL runs unchanged and no key info is requested.
            using (System.Data.IDataReader rd = command.ExecuteReader(CommandBehavior.SchemaOnly))
            {
                schemaTable = rd.GetSchemaTable();
            }
            return schemaTable;
        }

        /// <summary>
        /// 取得所有数据表名称
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<string> GetAllTable(SQLiteConnection connection)
        {
            List<string> tables = new List<string>();

            // Each row of the provider's Tables collection carries TABLE_NAME and TABLE_TYPE,
            // which are cast straight to string below.
            DataTable schemaTable = connection.GetSchema("Tables");
            foreach (System.Data.DataRow row in schemaTable.Rows)
            {
                string tableName = (string)row["TABLE_NAME"];
                string tableType = (string)row["TABLE_TYPE"];
                if (tableType == "SYSTEM_TABLE")
                    continue;

                // Skipping DBVersion here means that ClearDbData neither describes it nor clears
                // it.
                if (tableName == "DBVersion")
                    continue;

                tables.Add(tableName);
            }

            return tables;
        }

        string GetTypeName(Type typ)
        {
            // Replacements run in order on the full name, so System.Int64 becomes long, while
            // unlisted types such as System.Byte[] keep their full name.
            string type = typ.FullName;
            type = type.Replace("System.String", "string");
            type = type.Replace("String", "string");
            type = type.Replace("System.Int32", "int");
            type = type.Replace("Int32", "int");
            type = type.Replace("System.Int64", "long");
            type = type.Replace("Int64", "long");
            type = type.Replace("System.Double", "double");
            type = type.Replace("Double", "double");
            type = type.Replace("System.DateTime", "DateTime");
            return type;
        }
        /// <summary>
        /// 获取数据库中全部的数据表结构
        /// </summary>
        /// <returns></returns>
        DbTableInfo[] GetDbTableInfo(SQLiteConnection connection)
        {
            List<string> tables = GetAllTable(connection);
            
            // The array is sized from the table list and filled in the same order, so its indexes
            // line up with the result of GetAllTable.
            DbTableInfo[] dbs = new DbTableInfo[tables.Count];
            int tableIndex = 0;
            foreach (var tableName in tables)
            {
                DbTableInfo tableInfo = new DbTableInfo();
                var schemaTable = GetTableSchema(tableName, connection);
                var rows = schemaTable.Rows;

                tableInfo.Name = tableName;
                tableInfo.fields = new DbField[rows.Count];

                int index=0;
                foreach (System.Data.DataRow row in schemaTable.Rows)
                {
                    DbField field = new DbField();
                    
                    field.Name = (string)row["ColumnName"];
                    field.ordinal = (int)row["ColumnOrdinal"];
                    field.size = (int)row["ColumnSize"];

                    var dtype = row["DataType"];
                    field.type = GetTypeName((Type)dtype);

                    var dbType = (string)row["DataTypeName"];
                    field.dbType = dbType;

                    // The declared type overrides the provider type: an exact lowercase timestamp
                    // or datetime becomes DateTime with size 8, and blob or mediumblob in any case
                    // becomes byte[].
                    if (dbType == "timestamp" || dbType== "datetime")
                    {
                        field.type = "DateTime";
                        field.size = 8;
                    }
                    else if (dbType.ToLower() == "mediumblob" || dbType.ToLower() == "blob")
                    {
                        field.type = "byte[]";
                    }

                    tableInfo.fields[index] = field;

                    index++;
                }

                
                dbs[tableIndex] = tableInfo;

                tableIndex ++;
            }
            return dbs;
        }

        /// <summary>
        /// 取出数据库里面的表结构
        /// </summary>
        public DbTableInfo[] GetTableInfo()
        {
            // BaseDirectory is the program folder, and the file name is appended to it directly.
            string dbPath = AppDomain.CurrentDomain.BaseDirectory;
            
            dbPath += "ClientData.db";

            SQLiteConnection connection;

            string str = "Data Source=" + dbPath + ";BinaryGUID=0";

            connection = new SQLiteConnection(str);
            connection.Open();

            // The connection must already be open when GetDbTableInfo runs, and it is closed only
            // after every table has been read.
            DbTableInfo[] bd = GetDbTableInfo(connection);

            connection.Close();

            return bd;
        }

        /// <summary>
        /// 取出指定数据库（程序目录下的dbName）里面的表结构
        /// </summary>
        public DbTableInfo[] GetTableInfo(string dbName)
        {
            string dbPath = AppDomain.CurrentDomain.BaseDirectory;
            dbPath += dbName;

            SQLiteConnection connection = new SQLiteConnection("Data Source=" + dbPath + ";BinaryGUID=0");
            connection.Open();

            DbTableInfo[] bd = GetDbTableInfo(connection);

            connection.Close();
            return bd;
        }
        
        // 清理数据数据库里面的数据==========================================
        public void ClearDbData(bool onlyBossTable)
        {
            string dbPath = AppDomain.CurrentDomain.BaseDirectory;
            dbPath += "ClientData.db";

            SQLiteConnection connection;
            string str = "Data Source=" + dbPath + ";BinaryGUID=0";

            connection = new SQLiteConnection(str);
            connection.Open();

            DbTableInfo[] bd = GetDbTableInfo(connection);

            foreach(var table in  bd)
            {
                // When onlyBossTable is false, every listed table is emptied; when it is true,
                // only tables with a column named exactly BossID are emptied.
                if((onlyBossTable == false) || (table.fields.ToList().Find(t=>t.Name =="BossID") != null))
                {
                    // 只清理包含BossID 的数据表
                    Console.WriteLine("开始清理"+table.Name+"....");

                    var command = connection.CreateCommand();
                    // This removes all rows but keeps the table and its columns, using the same
                    // bracket escaping as GetTableSchema.
                    command.CommandText = "delete from [" + table.Name.Replace("]", "]]") + "]";
                    command.ExecuteNonQuery();
                }
            }
            connection.Close();
            Console.WriteLine("清理完成");
        }
    }
}
