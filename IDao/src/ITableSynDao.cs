// Written from its callers (006, 010, 017, 028, 036) and its implementation (071 TableSynDao).
using System;
using System.Collections.Generic;
using PriteLio.ServiceModel;

namespace IDao
{
    public interface ITableSynDao : Service.IService
    {
        /// <summary>
        /// Same signature as IServerDBSynS.GetTable: a db version string and a TableSynIn list in,
        /// a TableSynOut list out.
        /// </summary>
        List<TableSynOut> GetTable(string dbVersion, List<TableSynIn> dat);

        List<TableSynIn> GetDBSynInfo();

        List<TableSynIn> GetTableSynInfo(List<string> tableName);

        /// <summary>
        /// This overload takes one table name and returns a DateTime; isRegion defaults to false.
        /// </summary>
        DateTime GetTableSynInfo(string tblName, bool isRegion = false);

        /// <summary>
        /// Add and Update take TableSynIn lists, the type GetDBSynInfo returns.
        /// </summary>
        void AddDBSynInfo(List<TableSynIn> added);

        void UpdateDBSynInfo(List<TableSynIn> updated);

        List<string> GetAllTableName();

        string GetDBVersion();

        void UpdateTable(TableSynOut synOut);
    }
}
