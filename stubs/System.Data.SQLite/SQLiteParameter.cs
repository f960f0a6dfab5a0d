// Stand-in for System.Data.SQLite, written from this repo's calls (CopyDB adds
// new SQLiteParameter(name, value) to SQLiteCommand.Parameters): it becomes the Mono.Data.Sqlite
// parameter that the command's collection holds.
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteParameter
    {
        private readonly SqliteParameter inner;

        public SQLiteParameter(string parameterName, object value) { inner = new SqliteParameter(parameterName, value); }

        public static implicit operator SqliteParameter(SQLiteParameter parameter) { return parameter.inner; }
    }
}
