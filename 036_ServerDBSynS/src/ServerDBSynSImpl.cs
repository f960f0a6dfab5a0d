/*
 * Answers table synchronization requests by fetching a data-access service by name from the
 * service manager and passing the database version and table list straight to it.
 */
using System.Collections.Generic;
using IServer;
using Service;
using IDao;
using PriteLio;
using PriteLio.ServiceModel;


namespace ServerDBSynS
{
    public class ServerDBSynSImpl : IServerDBSynS,IService
    {
        #region IService Members
        public string GetName()
        {
            return "IServerDBSynS";
        }
        #endregion
        #region IServerDBSynS Members
        public List<TableSynOut> GetTable(string dbVersion,List<TableSynIn> dat)
        {
            // The service is looked up again on every call instead of being stored in a field.
            ITableSynDao service = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
            return service.GetTable(dbVersion,dat);

        }
        #endregion



    }
}
