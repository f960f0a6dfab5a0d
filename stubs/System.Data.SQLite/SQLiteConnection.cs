// Stand-in for System.Data.SQLite, written from this repo's calls (NHibernate's SQLite20Driver,
// CommonDao, the SQLite tools): a DbConnection handing the work on to Mono.Data.Sqlite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection : DbConnection
    {
        internal readonly SqliteConnection Inner;

        // NHibernate's driver creates the connection by type, then sets ConnectionString.
        public SQLiteConnection() : this((string)null) { }

        public SQLiteConnection(string connectionString)
        {
            Inner = new SqliteConnection(connectionString);
            Inner.StateChange += (s, e) => OnStateChange(e);
        }

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { SQLiteException.Run(() => { Inner.Open(); return 0; }); }
        public override void Close() { Inner.Close(); }
        public override DataTable GetSchema(string collectionName) { return Inner.GetSchema(collectionName); }
        public void ChangePassword(string newPassword) { Inner.ChangePassword(newPassword); }
        public void SetPassword(string password) { Inner.SetPassword(password); }

        public new SQLiteTransaction BeginTransaction() { return (SQLiteTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }
        public new SQLiteCommand CreateCommand() { return new SQLiteCommand(null, this); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SQLiteTransaction(this, SQLiteException.Run(() => Inner.BeginTransaction(isolationLevel)));
        }

        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
