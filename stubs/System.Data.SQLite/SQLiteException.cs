// Stand-in for System.Data.SQLite, written from this repo's calls (Service.MyExeNonQuery catches
// SQLiteException and reads ErrorCode); the SQLite work itself is done by Mono.Data.Sqlite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    [Serializable]
    public class SQLiteException : DbException
    {
        public SQLiteException(int errorCode, string message) : base(message, errorCode) { }

        // Carries a Mono.Data.Sqlite error over with its SQLite result code (19 = constraint).
        public SQLiteException(SqliteException inner) : base(inner.Message, (int)inner.ErrorCode) { }
    }
}
