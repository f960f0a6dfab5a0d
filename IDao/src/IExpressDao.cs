// Written from its callers (017, 028, 076) and its implementation (027 ExpressDao).
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Express;

namespace IDao
{
    /// <summary>
    /// Each setter takes the same list type its getter returns, so a caller can read a list, edit
    /// it and write it back.
    /// </summary>
    public interface IExpressDao : Service.IService
    {
        List<ExpressInfo> GetAllExpressInfo();

        List<ExpressEnableInfo> GetAllEnableExpressInfo();

        void SetExpressEnable(List<ExpressEnableInfo> list);

        List<StoreDefExpress> GetStoreDefExpress();

        void SetStoreDefExpress(List<StoreDefExpress> list);

        List<DefExpressQueryResult> GetDefExpress(List<DefExpressQueryCond> list);

        /// <summary>
        /// Takes one express ID and returns that express's ExpressAppKey.
        /// </summary>
        ExpressAppKey GetExpressAccessAccount(long expressID);

        List<EWayBillAccount> GetAllEWayBillAccount();

        /// <summary>
        /// AddEWayBillAccount returns a long; SetEWayBillAccount takes one account and
        /// DeleteEWayBillAccount a list of long ids.
        /// </summary>
        long AddEWayBillAccount(EWayBillAccount data);

        void SetEWayBillAccount(EWayBillAccount data);

        void DeleteEWayBillAccount(List<long> idList);

        /// <summary>
        /// Takes an express id and a start and an end time.
        /// </summary>
        List<EWayBillCodeData> GetAllEWayBillByExpressID(long expressId, DateTime startTime, DateTime endTime);
    }
}
