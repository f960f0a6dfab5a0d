/*
 * Reads table and column metadata from an SQLite database file under the application base
 * directory and turns it into DbTableInfo objects. GetTableInfo opens the connection.
 * GetDbTableInfo lists user tables through GetAllTable, runs a schema-only query per table, and
 * maps each schema row to a DbField. Column types are converted to C# keyword names, and datetime
 * and blob columns are overridden by their declared database type.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Collections.Generic;

namespace ModelConvert
{
    class TableSchema
    {
        DataTable GetTableSchema(string tableName, SQLiteConnection connection)
        {
            DataTable schema = null;
            IDbCommand dbCommand = new SQLiteCommand();
            // Wrapping the name in brackets and doubling any ']' lets names with spaces or
            // brackets be queried.
            dbCommand.CommandText = string.Format("select * from [{0}]", tableName.Replace("]", "]]"));
            dbCommand.Connection = connection;

            // SchemaOnly with KeyInfo returns column metadata without reading any rows.
            using (IDataReader reader = dbCommand.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
            {
                schema = reader.GetSchemaTable();
            }

            return schema;
        }

        /// <summary>
        /// Works like GetTableSchema, but runs any SQL text as given and does not request KeyInfo.
        /// </summary>
        DataTable GetSqlSchema(string sql, SQLiteConnection connection)
        {
            DataTable schema = null;
            IDbCommand dbCommand = new SQLiteCommand();
            dbCommand.CommandText = sql;
            dbCommand.Connection = connection;

            using (IDataReader reader = dbCommand.ExecuteReader(CommandBehavior.SchemaOnly))
            {
                schema = reader.GetSchemaTable();
            }

            return schema;
        }

        //取得数据库中所有表的名称
        public List<string> GetAllTable(SQLiteConnection connection)
        {
            List<string> tableList = new List<string>();
            DataTable tables = connection.GetSchema("Tables");
            foreach (DataRow table in tables.Rows)
            {
                string tableName = (string)table["TABLE_NAME"];
                string type = (string)table["TABLE_TYPE"];

                // Skips SQLite's internal tables and the DBVersion table, so neither gets a model.
                if (type == "SYSTEM_TABLE")
                    continue;
                if (tableName == "DBVersion")
                    continue;

                tableList.Add(tableName);
            }
            return  tableList;
        }

        string GetTypeName(System.Type typ)
        {
            string type = typ.FullName;
            // Full names are shortened by substring replacement, qualified form first and then
            // bare, so System.Int32 becomes int. Types without a rule, such as System.Byte[], keep
            // their full name.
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

        DbTableInfo[] GetDbTableInfo(SQLiteConnection connection)
        {
            List<string> tableList = GetAllTable(connection);
            DbTableInfo[] dbTable = new DbTableInfo[tableList.Count];

            int typeIndex = 0;
            foreach (string tableName in tableList)
            {
                DbTableInfo info = new DbTableInfo();
                DataTable fields = GetTableSchema(tableName, connection);
                DataRowCollection frows = fields.Rows;

                info.Name = tableName;
                // Sized from the schema row count, with one DbField per column in schema order.
                info.fields = new DbField[frows.Count];
                int columnIndex = 0;
                foreach (DataRow fld in fields.Rows)
                {
                    DbField field = new DbField();
                    field.Name = (string)fld["ColumnName"];
                    field.ordinal = (int)fld["ColumnOrdinal"];
                    field.size = (int)fld["ColumnSize"];

                    object type = fld["DataType"];
                    field.type = GetTypeName((System.Type)type);
                    string dbType = (string)fld["DataTypeName"];
                    field.dbType = dbType;
                    // timestamp and datetime match case-sensitively and are forced to DateTime
                    // with size 8. The blob check lowercases first, so BLOB also becomes byte[].
                    if (dbType == "timestamp" || dbType == "datetime")
                    {
                        field.type = "DateTime";
                        field.size = 8;
                    }
                    else if (dbType.ToLower() == "mediumblob" || dbType.ToLower() == "blob")
                    {
                        field.type = "byte[]";
                    }

                    info.fields[columnIndex] = field;
                    columnIndex++;
                }

                dbTable[typeIndex] = info;
                typeIndex++;
            }
            return dbTable;
        }

        public DbTableInfo[] GetTableInfo(string dbName)
        {
            string appCodeDir = System.AppDomain.CurrentDomain.BaseDirectory;

            appCodeDir += dbName;
            SQLiteConnection connection;

            // BinaryGUID=0 makes System.Data.SQLite store GUIDs as text rather than as binary.
            string connStr = "Data Source=" + appCodeDir + ";BinaryGUID=0";
            connection = new SQLiteConnection(connStr);
            connection.Open();

            DbTableInfo[] result  = GetDbTableInfo(connection);  

            connection.Close();
            return result;
        }
    }
}
