// Stand-in for System.Data.SQLite, written from this repo's calls (CopyDB adds
// new SQLiteParameter(name, value) to SQLiteCommand.Parameters): each becomes a Mono.Data.Sqlite
// parameter of the command's own collection, which NHibernate and IDbCommand callers use directly.
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteParameter
    {
        internal readonly SqliteParameter Inner;

        public SQLiteParameter(string parameterName, object value) { Inner = new SqliteParameter(parameterName, value); }
    }

    public class SQLiteParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SQLiteParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }

        public int Add(SQLiteParameter parameter) { return inner.Add(parameter.Inner); }
    }
}
