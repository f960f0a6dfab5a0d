// Stand-in for System.Data.SQLite, written from this repo's calls (CopyDB: new
// SQLiteCommandBuilder(adapter), GetInsertCommand, adapter Update): the framework's
// DbCommandBuilder with SQLite's [name] quoting and @name parameters.
using System.Data.Common;

namespace System.Data.SQLite
{
    public class SQLiteCommandBuilder : DbCommandBuilder
    {
        public SQLiteCommandBuilder(SQLiteDataAdapter adapter)
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
            DataAdapter = adapter;
        }

        // SQLite binds each value by its own type, so the schema row adds nothing to the parameter.
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }

        protected override string GetParameterName(int parameterOrdinal) { return "@param" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return GetParameterName(parameterOrdinal); }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            SQLiteDataAdapter sqliteAdapter = (SQLiteDataAdapter)adapter;
            if (adapter == DataAdapter) sqliteAdapter.RowUpdating -= Updating;
            else sqliteAdapter.RowUpdating += Updating;
        }

        private void Updating(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }
    }
}
