/*
 * Plain holders for one table's name and its column metadata: name, type names, ordinal and size.
 */
using System.Collections.Generic;
using System.Linq;

namespace ModelConvert
{
    class DbField
    {
        public string Name;
        public string type;
        public string dbType;
        public int ordinal;
        public int size;
    }

    class DbTableInfo
    {
        public string Name;
        public DbField[] fields;
        List<DbField> fieldList = new List<DbField>();

        public void AddField(DbField field)
        {
            fieldList.Add(field);
            // Rebuilds the array from the list, which discards any array that was assigned to
            // fields directly.
            fields = fieldList.ToArray();
        }
    }
}
