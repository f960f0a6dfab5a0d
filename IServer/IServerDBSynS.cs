/*
 * Declares one GetTable call with the same signature as ITableSynDao.GetTable.
 */
using System.Collections.Generic;
using PriteLio.ServiceModel;
using Service;

namespace IServer
{
    public interface IServerDBSynS : IService
    {
        List<TableSynOut> GetTable(string dbVersion, List<TableSynIn> dat);
    }
}
