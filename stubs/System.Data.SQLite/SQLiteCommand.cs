// Stand-in for System.Data.SQLite, written from this repo's calls (NHibernate's SQLite20Driver
// creates it by type; the tools build it with text and connection): wraps a Mono.Data.Sqlite
// command, whose parameters it uses as they are.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SQLiteConnection connection;
        private SQLiteTransaction transaction;

        public SQLiteCommand() { }

        public SQLiteCommand(string commandText, SQLiteConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get { return inner.DesignTimeVisible; } set { inner.DesignTimeVisible = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }

        public new SQLiteConnection Connection
        {
            get { return connection; }
            set { connection = value; inner.Connection = value == null ? null : value.Inner; }
        }

        /// <summary>
        /// Each read wraps the command's Mono.Data.Sqlite collection anew and offers only Add,
        /// unlike System.Data.SQLite, where Parameters is the command's own full
        /// DbParameterCollection.
        /// </summary>
        public new SQLiteParameterCollection Parameters { get { return new SQLiteParameterCollection(inner.Parameters); } }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SQLiteConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SQLiteTransaction)value;
                inner.Transaction = transaction == null ? null : (SqliteTransaction)transaction.Inner;
            }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { SQLiteException.Run(() => { inner.Prepare(); return 0; }); }
        /// <summary>
        /// Gives a Mono.Data.Sqlite SqliteParameter where System.Data.SQLite gives an
        /// SQLiteParameter; readers from ExecuteDbDataReader are likewise Mono's SqliteDataReader,
        /// not SQLiteDataReader.
        /// </summary>
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override int ExecuteNonQuery() { return SQLiteException.Run(inner.ExecuteNonQuery); }
        public override object ExecuteScalar() { return SQLiteException.Run(inner.ExecuteScalar); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return SQLiteException.Run(() => inner.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
