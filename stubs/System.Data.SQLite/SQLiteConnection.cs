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
        }

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }

        // StateChange is raised once Open has finished: NHibernate's driver runs a PRAGMA from its
        // handler, which Mono.Data.Sqlite aborts while still inside its own Open.
        public override void Open()
        {
            SQLiteException.Run(() => { Inner.Open(); return 0; });
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            ConnectionState was = Inner.State;
            Inner.Close();
            if (was != ConnectionState.Closed) OnStateChange(new StateChangeEventArgs(was, ConnectionState.Closed));
        }

        public override DataTable GetSchema(string collectionName) { return Inner.GetSchema(collectionName); }
        public void ChangePassword(string newPassword) { SQLiteException.Run(() => { Inner.ChangePassword(newPassword); return 0; }); }
        public void SetPassword(string password) { SQLiteException.Run(() => { Inner.SetPassword(password); return 0; }); }

        public new SQLiteTransaction BeginTransaction() { return (SQLiteTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }
        public new SQLiteCommand CreateCommand() { return new SQLiteCommand(null, this); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SQLiteTransaction(this, SQLiteException.Run(() => Inner.BeginTransaction(isolationLevel)));
        }

        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Close(); Inner.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
