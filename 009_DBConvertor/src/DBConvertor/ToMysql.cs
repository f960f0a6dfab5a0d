/*
 * Copies table contents between SQLite files and MySQL databases in any of four directions,
 * empties the tables of a MySQL database, or copies one named table, as picked from a console
 * menu. Each copy asks for its source and destination settings through the BaseTool prompts, opens
 * both connections, and takes either the given names or the list GetAllTable reads. Inside one
 * transaction on the destination, each table is read whole into a DataSet, the destination table
 * is emptied, and the rows are inserted by column position with InsertToMysql1 or InsertToSqlite1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.SQLite;

namespace DBConvertor
{
    /// <summary>
    /// Keeps no state of its own: each public operation opens its own connections from fresh
    /// answers to the prompts, so two operations in one run ask for every setting again.
    /// </summary>
    public class ToMysql : BaseTool
    {

        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it, so a`b becomes `a``b`.
        /// MySQL reads this as an identifier, and SQLite accepts the same backtick form, which is
        /// why the SQLite paths use it too.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>
        /// Only the TABLE_NAME and TABLE_TYPE columns of the provider's "Tables" schema are used.
        /// Rows typed SYSTEM_TABLE and the DBVersion table are skipped, so neither is ever copied
        /// or cleared (MySQL may report it as dbversion). On MySQL the list is restricted to the
        /// connection's own database.
        /// </summary>
        private List<string> GetAllTable(DbConnection connection)
        {
            List<string> list = new List<string>();
            // MySql.Data 6.9 knows no "utf8mb3", the name newer MySQL/MariaDB give information_schema's
            // text: the session gets its results as utf8mb4.
            if (connection is MySqlConnection) new MySqlCommand("set character_set_results = utf8mb4", (MySqlConnection)connection).ExecuteNonQuery();
            // For MySQL the restriction array is catalog and then schema, so null leaves the
            // catalog open and connection.Database limits the rows to the schema named in the
            // connection string; SQLite gets no restrictions and lists the tables the provider
            // reports.
            DataTable dt = connection is MySqlConnection ? connection.GetSchema("Tables", new string[] { null, connection.Database }) : connection.GetSchema("Tables");
            foreach (DataRow row in dt.Rows)
            {
                string tableName = (string)row["TABLE_NAME"];
                string type = (string)row["TABLE_TYPE"];

                if (type == "SYSTEM_TABLE") continue;

                if (string.Equals(tableName, "DBVersion", StringComparison.OrdinalIgnoreCase)) continue;

                // Names keep the case and order the provider reported; the copies later use each
                // one both as the SQL table name and as the DataSet table name.
                list.Add(tableName);
            }

            return list;
        }

        /// <summary>
        /// Inserts every row of dt into the MySQL table of the same name through an adapter. The
        /// command builder derives the INSERT from the columns that the select on the destination
        /// returns, so those column names need to match dt's.
        /// </summary>
        private void InsertToMysql(MySqlConnection mysql, DataTable dt)
        {
            //MySql数据适配器  
            string sql = "select * from " + QuoteName(dt.TableName);
            MySqlCommand mysqlComm = new MySqlCommand(sql, mysql);
            //MySql数据适器
            MySqlDataAdapter mda = new MySqlDataAdapter(mysqlComm);
            //MySql自动生成命令  
            MySqlCommandBuilder msb = new MySqlCommandBuilder(mda);

            //自动生成insert命令  
            msb.GetInsertCommand();

            // Rows copied into a fresh table with Rows.Add are in the Added state, so Update turns
            // each one into an INSERT; rows loaded by Fill would be Unchanged, and Update would
            // send nothing for them.
            DataTable dt2 = new DataTable();
            foreach (DataColumn col in dt.Columns)
            {
                dt2.Columns.Add(col.ColumnName, col.DataType);
            }

            foreach (DataRow row in dt.Rows)
            {
                dt2.Rows.Add(row.ItemArray);
            }

            mda.Update(dt2);//更新数据到MySql
        }

        /// <summary>
        /// Same steps as InsertToMysql, using the SQLite adapter and command builder on the SQLite
        /// connection.
        /// </summary>
        private void InsertToSqlite(SQLiteConnection sqlite, DataTable dt)
        {
            //SQLite数据适配器  
            string sql = "select * from " + QuoteName(dt.TableName);
            SQLiteCommand sqlite_comm = new SQLiteCommand(sql, sqlite);
            //SQLite数据适器
            SQLiteDataAdapter da = new SQLiteDataAdapter(sqlite_comm);
            //SQLite自动生成命令  
            SQLiteCommandBuilder msb = new SQLiteCommandBuilder(da);

            //自动生成insert命令  
            msb.GetInsertCommand();

            DataTable dt2 = new DataTable();
            foreach (DataColumn col in dt.Columns)
            {
                dt2.Columns.Add(col.ColumnName, col.DataType);
            }

            foreach (DataRow row in dt.Rows)
            {
                dt2.Rows.Add(row.ItemArray);
            }

            da.Update(dt2);//更新数据到SQLite
        }

        private void InsertToMysql1(MySqlConnection mysql, DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into ");
            sb.Append(QuoteName(dt.TableName));
            sb.Append(" values(");

            // cols keeps the column names in dt.Columns order, which is the order ItemArray uses,
            // so cols[i] and row.ItemArray[i] refer to the same column.
            string[] cols = new string[dt.Columns.Count];

            int index = 0;
            foreach (DataColumn col in dt.Columns)
            {
                // The first placeholder gets no leading comma.
                if (index == 0)
                    sb.Append("@" + col.ColumnName);
                else
                    sb.Append(",@" + col.ColumnName);

                cols[index++] = col.ColumnName;
            }

            sb.Append(")");

            string sqlInsert = sb.ToString ();

             // A new command is built for each row, so parameters from one row never carry over to
             // the next; an exception on any row stops the loop and goes up to the caller.
             foreach (DataRow row in dt.Rows)
             {
                 MySqlCommand comm = mysql.CreateCommand();
                 comm.CommandText = sqlInsert;
                 for (int i = 0; i < cols.Length; ++i)
                 {
                     comm.Parameters.Add(new MySqlParameter(cols[i], row.ItemArray[i]));
                 }
                 comm.ExecuteNonQuery();
             }
        }

        /// <summary>
        /// SQLite counterpart of InsertToMysql1: the same positional INSERT text and one command
        /// per row, with SQLiteParameter values.
        /// </summary>
        private void InsertToSqlite1(SQLiteConnection sqlite, DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into ");
            sb.Append(QuoteName(dt.TableName));
            sb.Append(" values(");

            string[] cols = new string[dt.Columns.Count];

            int index = 0;
            foreach (DataColumn col in dt.Columns)
            {
                if (index == 0)
                    sb.Append("@" + col.ColumnName);
                else
                    sb.Append(",@" + col.ColumnName);

                cols[index++] = col.ColumnName;
            }

            sb.Append(")");

            string sqlInsert = sb.ToString();

            foreach (DataRow row in dt.Rows)
            {
                SQLiteCommand comm = sqlite.CreateCommand();
                comm.CommandText = sqlInsert;
                for (int i = 0; i < cols.Length; ++i)
                {
                    comm.Parameters.Add(new SQLiteParameter(cols[i], row.ItemArray[i]));
                }
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Copies tables from a SQLite file into a MySQL database; with no list given, every table
        /// GetAllTable finds in the SQLite file is copied. Destination tables must already exist,
        /// since only delete and insert statements are sent.
        /// </summary>
        public void Sqlite2Mysql(List<string> tables = null)
        {
            Console.WriteLine("Sqlite Copy to Mysql");

            //创建SQLite数据库连接  
            string sqliteCon = "Data Source=" + GetSqliteFile() + ";BinaryGUID=0";
            SQLiteConnection sqlite = new SQLiteConnection(sqliteCon);
            Console.WriteLine(sqliteCon);
            sqlite.Open();

            //创建MySql数据库连接
            string mySqlCon = "server=" + GetServerIP() + ";user=" + GetServerUser() +
                ";database=" + GetDatabaseName() +
                ";port=" + GetServerPort() + ";password=" + GetServerUserPass() + ";";
            // The pieces of the connection string are evaluated left to right, so the prompts come
            // as server address, user, database, port, then password, after the SQLite file name
            // asked above.
            MySqlConnection mysql = new MySqlConnection(mySqlCon);
            Console.WriteLine(mySqlCon);
            mysql.Open();

            if (tables == null)
                tables = GetAllTable(sqlite);


            // All deletes and inserts run in this one transaction. Leaving the using block without
            // reaching Commit, as when a Fill throws, rolls all of them back, and the exception
            // goes on to Main.
            using (MySqlTransaction tan = mysql.BeginTransaction())
            {
                //1.SQLite连接
                //2.读取指定的表.创建数据表.
                foreach (var table in tables)
                {
                    string sql = "select * from " + QuoteName(table);
                    Console.Write("{0}", table);
                    SQLiteDataAdapter sqliteAdapter = new SQLiteDataAdapter();
                    sqliteAdapter.SelectCommand = sqlite.CreateCommand();
                    sqliteAdapter.SelectCommand.CommandText = sql;

                    DataSet dataSet = new DataSet();
                    //3. 填充数据
                    sqliteAdapter.Fill(dataSet, table);
                    // Each table gets a new DataSet, so Tables[0] is the table just filled; the
                    // count is printed after the name written above.
                    Console.WriteLine(":{0}", dataSet.Tables[0].Rows.Count);

                    // An empty source table is skipped before the delete, so the destination keeps
                    // whatever rows it already had instead of being emptied.
                    if (dataSet.Tables[0].Rows.Count == 0)
                        continue;

                    // A failure in one table is only printed and the loop moves on. That table goes
                    // back to the savepoint taken before its delete, so it keeps its old rows, and
                    // the transaction commits the rest.
                    new MySqlCommand("savepoint copytable", mysql).ExecuteNonQuery();
                    try
                    {
                        // Deleting first makes the destination end with exactly the source rows,
                        // so old and new rows never meet on the same key.
                        MySqlCommand commd = mysql.CreateCommand();
                        commd.CommandText = "delete from " + QuoteName(table);
                        commd.ExecuteNonQuery();

                        InsertToMysql1(mysql, dataSet.Tables[0]);
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        // The savepoint name is reused for every table; MySQL replaces an older
                        // savepoint of the same name, so this goes back only to the one set for
                        // the current table.
                        new MySqlCommand("rollback to savepoint copytable", mysql).ExecuteNonQuery();
                    }
                }

                // Until this commit, no table's changes are permanent.
                tan.Commit();
            }
        }

        /// <summary>
        /// Copies tables from one SQLite file into another. The first name asked is the source and
        /// the second the destination, and both fall back to the same default name, so two empty
        /// answers open the same file twice.
        /// </summary>
        public void Sqlite2Sqlite(List<string> tables = null)
        {
            Console.WriteLine("Sqlite Copy to Sqlite");

            //创建SQLite数据库连接  
            string sqliteFile = GetSqliteFile () ;

            string sqliteCon = "Data Source=" + sqliteFile + ";BinaryGUID=0";
            SQLiteConnection sqlite = new SQLiteConnection(sqliteCon);
            Console.WriteLine(sqliteCon);
            sqlite.Open();

            string sqliteSCon = "Data Source=" + GetSqliteFile() + ";BinaryGUID=0";
            SQLiteConnection sqliteD = new SQLiteConnection(sqliteSCon);
            Console.WriteLine(sqliteSCon);
            sqliteD.Open();

            // The list comes from the source file; a table missing from the destination makes its
            // delete fail, and that failure is caught and rolled back below.
            if (tables == null)
                tables = GetAllTable(sqlite);

            // Only the destination takes part in the transaction; the source is only read.
            using (SQLiteTransaction tan = sqliteD.BeginTransaction())
            {
                //1.SQLite连接
                //2.读取指定的表.创建数据表.
                foreach (var table in tables)
                {
                    string sql = "select * from " + QuoteName(table);
                    SQLiteDataAdapter sqliteAdapter = new SQLiteDataAdapter();
                    sqliteAdapter.SelectCommand = sqlite.CreateCommand();
                    sqliteAdapter.SelectCommand.CommandText = sql;

                    DataSet dataSet = new DataSet();
                    //3. 填充数据
                    sqliteAdapter.Fill(dataSet, table);
                    // Empty source tables are skipped before anything is printed, so they are
                    // missing from the output and the destination keeps its rows.
                    if (dataSet.Tables[0].Rows.Count == 0)
                        continue;
                    Console.WriteLine("{0}:{1}", table, dataSet.Tables[0].Rows.Count);

                    // SQLite stacks savepoints of the same name inside the transaction, and
                    // rollback to goes to the most recent one, which is the one set for this
                    // table.
                    new SQLiteCommand("savepoint copytable", sqliteD).ExecuteNonQuery();
                    try 
                    {
                        SQLiteCommand commd = sqliteD.CreateCommand();
                        commd.CommandText = "delete from " + QuoteName(table);
                        commd.ExecuteNonQuery();

                        InsertToSqlite1(sqliteD, dataSet.Tables[0]);
                    }
                    catch(System.Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        // Returns the destination table to its state before this table's delete,
                        // and the loop goes on with the next name.
                        new SQLiteCommand("rollback to savepoint copytable", sqliteD).ExecuteNonQuery();
                    }
                }

                tan.Commit();
            }
        }

        /// <summary>
        /// Copies tables from a MySQL database into a SQLite file; the MySQL settings are asked
        /// first, then the file name.
        /// </summary>
        public void Mysql2Sqlite(List<string> tables = null)
        {
            Console.WriteLine("Mysql Copy to Sqlite");

            //创建MySql数据库连接
            string mySqlCon = "server=" + GetServerIP() + ";user=" + GetServerUser() +
                ";database=" + GetDatabaseName() +
                ";port=" + GetServerPort() + ";password=" + GetServerUserPass() + ";";
            MySqlConnection mysql = new MySqlConnection(mySqlCon);
            Console.WriteLine(mySqlCon);
            mysql.Open();

            //创建SQLite数据库连接  
            string sqliteCon = "Data Source=" + GetSqliteFile() + ";BinaryGUID=0";
            SQLiteConnection sqlite = new SQLiteConnection(sqliteCon);
            Console.WriteLine(sqliteCon);
            sqlite.Open();

            // With no list given, the names come from GetAllTable on the SQLite destination, not
            // on MySQL, so only tables already in the file are copied. A name that MySQL lacks
            // makes Fill throw outside the try, which rolls the whole transaction back.
            if (tables == null)
                tables = GetAllTable(sqlite);

            //读取指定的表.创建数据表.
            using (SQLiteTransaction tan = sqlite.BeginTransaction())
            {
                foreach (var table in tables)
                {
                    string sql = "select * from " + QuoteName(table);
                    // The select runs on the MySQL connection, outside the SQLite transaction.
                    MySqlCommand command = new MySqlCommand(sql, mysql);
                    MySqlDataAdapter mysqlAdapter = new MySqlDataAdapter(command);
                    mysqlAdapter.SelectCommand = mysql.CreateCommand();
                    mysqlAdapter.SelectCommand.CommandText = sql;

                    DataSet dataSet = new DataSet();
                    //3. 填充数据
                    mysqlAdapter.Fill(dataSet, table);
                    if (dataSet.Tables[0].Rows.Count == 0)
                        continue;

                    Console.WriteLine("{0}:{1}", table, dataSet.Tables[0].Rows.Count);

                    new SQLiteCommand("savepoint copytable", sqlite).ExecuteNonQuery();
                    try 
                    {
                        SQLiteCommand commd = sqlite.CreateCommand();
                        commd.CommandText = "delete from " + QuoteName(table);
                        commd.ExecuteNonQuery();

                        InsertToSqlite1(sqlite, dataSet.Tables[0]);
                    }
                    catch(System.Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        // Returns this table in the SQLite file to its rows from before the
                        // delete.
                        new SQLiteCommand("rollback to savepoint copytable", sqlite).ExecuteNonQuery();
                    }
                }

                tan.Commit();
            }
        }

        /// <summary>
        /// Copies tables between two MySQL databases, which may be on different servers. The five
        /// settings are asked twice: the first set opens the source and the second the destination.
        /// </summary>
        public void Mysql2Mysql(List<string> tables = null)
        {
            Console.WriteLine("Mysql Copy to Mysql");

            //创建MySql数据库连接
            string mySqlConSource = "server=" + GetServerIP() + ";user=" + GetServerUser() +
                ";database=" + GetDatabaseName() +
                ";port=" + GetServerPort() + ";password=" + GetServerUserPass() + ";";
            MySqlConnection mysqlSource = new MySqlConnection(mySqlConSource);
            Console.WriteLine(mySqlConSource);
            mysqlSource.Open();

            string mySqlCon = "server=" + GetServerIP() + ";user=" + GetServerUser() +
                ";database=" + GetDatabaseName() +
                ";port=" + GetServerPort() + ";password=" + GetServerUserPass() + ";";
            MySqlConnection mysql = new MySqlConnection(mySqlCon);
            Console.WriteLine(mySqlCon);
            mysql.Open();

            // The list comes from the source database and is limited to its schema by GetAllTable.
            if (tables == null)
                tables = GetAllTable(mysqlSource);

            // The transaction is on the destination connection only; reads from the source run
            // outside it.
            using (MySqlTransaction tan = mysql.BeginTransaction())
            {
                //读取指定的表.创建数据表.
                foreach (var table in tables)
                {
                    string sql = "select * from " + QuoteName(table);
                    MySqlCommand command = new MySqlCommand(sql, mysqlSource);
                    MySqlDataAdapter mysqlAdapter = new MySqlDataAdapter(command);
                    mysqlAdapter.SelectCommand = mysqlSource.CreateCommand();
                    mysqlAdapter.SelectCommand.CommandText = sql;

                    DataSet dataSet = new DataSet();
                    //3. 填充数据
                    mysqlAdapter.Fill(dataSet, table);
                    if (dataSet.Tables[0].Rows.Count == 0)
                        continue;
                    Console.WriteLine("{0}:{1}", table, dataSet.Tables[0].Rows.Count);

                    new MySqlCommand("savepoint copytable", mysql).ExecuteNonQuery();
                    try
                    {
                        MySqlCommand commd = mysql.CreateCommand();
                        commd.CommandText = "delete from " + QuoteName(table);
                        commd.ExecuteNonQuery();

                        InsertToMysql1(mysql, dataSet.Tables[0]);
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        new MySqlCommand("rollback to savepoint copytable", mysql).ExecuteNonQuery();
                    }
                }

                tan.Commit();
            }
        }


        /// <summary>
        /// Empties every table that GetAllTable lists for the prompted MySQL database, so DBVersion
        /// and system tables keep their rows.
        /// </summary>
        public void ClearMysqlTable()
        {
            string mySqlCon = "server=" + GetServerIP() + ";user=" + GetServerUser() +
                ";database=" + GetDatabaseName() +
                ";port=" + GetServerPort() + ";password=" + GetServerUserPass() + ";";
            MySqlConnection mysql = new MySqlConnection(mySqlCon);
            Console.WriteLine(mySqlCon);
            mysql.Open();

            List<string> tables = GetAllTable(mysql);
            foreach (var table in tables)
            {
                Console.WriteLine("Delete Table {0}", table);
                MySqlCommand comm = mysql.CreateCommand();
                // TRUNCATE runs outside any transaction here and MySQL commits it at once, so a
                // failure on one table stops the loop with the earlier tables already emptied.
                comm.CommandText = "truncate table " + QuoteName(table);
                comm.ExecuteNonQuery();
            }
        }

        //复制指定的Table
        private void TableCopy()
        {
            // Copies one named table in a direction chosen from a submenu, with the same prompts
            // as the full copies.
            Console.Write("Input Table Name:");
            var table = Console.ReadLine();

            // An empty name returns before the direction menu is shown.
            if (table.Length < 1)
                return;

            // A list with one name makes the copy methods skip GetAllTable, so the DBVersion
            // filter does not apply and that table can be copied by naming it.
            List<string> tables = new List<string>();
            tables.Add(table);

            Console.WriteLine("1, Sqlite -> Mysql");
            Console.WriteLine("2, Sqlite -> Sqlite");
            Console.WriteLine("3, Mysql -> Sqlite");
            Console.WriteLine("4, Mysql -> Mysql");

            Console.Write("Input:");
            // Answers other than 1 to 4 return without copying anything.
            var type = Console.ReadLine();
            if (type == "1")
                Sqlite2Mysql(tables);
            else if (type == "2")
                Sqlite2Sqlite(tables);
            else if (type == "3")
                Mysql2Sqlite(tables);
            else if (type == "4")
                Mysql2Mysql(tables);
        }


        /// <summary>
        /// Any answer not in the menu does nothing and falls through to the exit prompt; the hidden
        /// "password" answer opens the SQLite password submenu.
        /// </summary>
        public void DBTrans()
        {
            Console.WriteLine("1, Sqlite -> Mysql");
            Console.WriteLine("2, Sqlite -> Sqlite");
            Console.WriteLine("3, Mysql -> Sqlite");
            Console.WriteLine("4, Mysql -> Mysql");
            Console.WriteLine("5, ClearMysqlTable");
            Console.WriteLine("6, TableCopy");

            Console.Write("Input:");
            // Answers are compared exactly, so surrounding spaces or a different case match no
            // entry, including the password answer.
            var type = Console.ReadLine();
            if (type == "1")
                Sqlite2Mysql();
            else if (type == "2")
                Sqlite2Sqlite();
            else if (type == "3")
                Mysql2Sqlite();
            else if (type == "4")
                Mysql2Mysql();
            else if (type == "5")
                ClearMysqlTable();
            else if (type == "6")
                TableCopy();
            else if (type == "password")
                new ChangePassword().Pasword();

        }

    }
}
