// NHibernate connection provider of the server databases (dbconf.xml connection.provider of the mysql types).
// MySql.Data 6.9 sets character_set_results=NULL on every connection; MariaDB then sends warnings and system
// values in utf8mb3, a character set MySql.Data 6.9 cannot read, so every statement that leaves a warning (e.g.
// the "insert ignore" of an existing row) fails. Each connection asks for its results in utf8mb4 instead.
using System.Data.Common;
using NHibernate.Connection;

namespace CommonDao
{
    public class MySqlConnectionProvider : DriverConnectionProvider
    {
        public override DbConnection GetConnection()
        {
            DbConnection conn = base.GetConnection();
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SET character_set_results=utf8mb4";
                cmd.ExecuteNonQuery();
            }
            return conn;
        }
    }
}
