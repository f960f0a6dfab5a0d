/*
 * Declares three table-level members; tables are named by plain strings, and one member lists
 * those names.
 */
using System.Collections.Generic;

namespace IClient
{
    public interface IDBSynInfo
    {
        void SyncAllTable();
        void SyncTable(List<string> tableNameList);
        List<string> GetAllTableName();
    }
}
