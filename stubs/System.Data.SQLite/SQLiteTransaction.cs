// Stand-in for System.Data.SQLite, written from this repo's calls (BeginTransaction/Commit in the
// tools, NHibernate's transactions): wraps a Mono.Data.Sqlite transaction.
using System.Data.Common;

namespace System.Data.SQLite
{
    public class SQLiteTransaction : DbTransaction
    {
        internal readonly DbTransaction Inner;
        private readonly SQLiteConnection connection;

        internal SQLiteTransaction(SQLiteConnection connection, DbTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        protected override DbConnection DbConnection { get { return connection; } }

        public override void Commit() { SQLiteException.Run(() => { Inner.Commit(); return 0; }); }
        public override void Rollback() { SQLiteException.Run(() => { Inner.Rollback(); return 0; }); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
