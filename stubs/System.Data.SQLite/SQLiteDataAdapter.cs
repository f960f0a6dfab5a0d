// Stand-in for System.Data.SQLite, written from this repo's calls (CopyDB fills DataSets and
// updates tables through it): the framework's DbDataAdapter over SQLiteCommand, raising RowUpdating
// so that SQLiteCommandBuilder can supply the insert/update/delete commands.
using System.Data.Common;

namespace System.Data.SQLite
{
    public class SQLiteDataAdapter : DbDataAdapter
    {
        public SQLiteDataAdapter() { }

        public SQLiteDataAdapter(SQLiteCommand selectCommand) { SelectCommand = selectCommand; }

        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (RowUpdating != null) RowUpdating(this, value);
        }
    }
}
