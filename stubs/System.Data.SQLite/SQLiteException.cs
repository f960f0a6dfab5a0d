// Stand-in for System.Data.SQLite, written from this repo's calls (Service.MyExeNonQuery catches
// SQLiteException and reads ErrorCode); the SQLite work itself is done by Mono.Data.Sqlite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    [Serializable]
    public class SQLiteException : DbException
    {
        // Carries a Mono.Data.Sqlite error over with its SQLite result code (19 = constraint).
        internal SQLiteException(SqliteException inner) : base(inner.Message, (int)inner.ErrorCode) { }

        // Runs a Mono.Data.Sqlite call, giving its errors as SQLiteException (Mono's own exception
        // reports ExternalException.ErrorCode as E_FAIL for every result code).
        internal static T Run<T>(Func<T> call)
        {
            try { return call(); }
            catch (SqliteException e) { throw new SQLiteException(e); }
            catch (EntryPointNotFoundException) { throw new NotSupportedException("This SQLite build has no encryption (sqlite3_key/sqlite3_rekey): a database password can't be set or cleared here."); }
        }
    }
}
