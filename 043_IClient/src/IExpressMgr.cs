/*
 * Declares the express contract: a change event, lookups of ExpressInfo by id or enabled state,
 * store default settings, arrival checks, waybill trace and retrieval, and EWayBillAccount records
 * that can be listed, fetched by express id, added, set and deleted by id. Enable, default and
 * arrival members take whole lists and, where they answer, return lists, so a caller sends a batch
 * in one call. GetAccountInfo and RefreshAccountInfo share the same four parameters and result
 * type, so a caller can swap one for the other without changing its arguments.
 */
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Express;

namespace IClient
{
    /// <summary>
    /// Has no members, so a handler of ExpressChangeEvent learns only that a change was raised and
    /// by which sender, not which express changed.
    /// </summary>
    public class ExpressChangeArgs : EventArgs
    {
    }
    public interface IExpressMgr
    {
        event EventHandler<ExpressChangeArgs> ExpressChangeEvent;
        String GetExpressNameByID(Int64 id);
        Int64 GetDefExpress1(Int64 storeId, String regionId);
        void DeleteEWayBillAccount(List<long> idList);
        List<ExpressInfo> GetAllExpressInfo();
        List<ExpressInfo> GetEnableExpressInfo();
        List<ExpressInfo> GetEnableSupplyEWayBillExpressInfo();
        ExpressInfo GetExpressInfoByID(long id);
        void SetExpressEnable(List<ExpressEnableInfo> list);
        void SetStoreDefExpress(List<StoreDefExpress> list);
        List<StoreDefExpress> GetStoreDefExpress();
        List<ExpressArrivalCheckResult> CheckExpressArrival(List<ExpressArrivalCheckCond> list);
        List<WaybillTraceInfo> GetWaybillTraceInfo(long expressID, string waybillCode);
        List<EWayBillAccount> GetAllEWayBillAccount();
        EWayBillAccount GetEWayBillAccountByExpressID(long expressID);
        /// <summary>
        /// Returns a long for the new account, while SetEWayBillAccount returns nothing; only the
        /// add path hands an id back.
        /// </summary>
        long AddEWayBillAccount(EWayBillAccount data);
        void SetEWayBillAccount(EWayBillAccount data);
        List<DefExpressQueryResult> GetDefExpress(List<DefExpressQueryCond> list);
        /// <summary>
        /// The start and end times bound the query; both must be supplied as DateTime values.
        /// </summary>
        List<EWayBillCodeData> GetAllEWayBillByExpressID(long expressId, DateTime startTime, DateTime endTime);
        List<EWayBillRetrieveData> GetAllWayBill(string wayBillCode, string orderId);
        void RetriveEWayBill(List<EWayBillRetrieveData> datas);
        /// <summary>
        /// forceRecycle travels with the whole list, so one flag applies to every item in that
        /// call.
        /// </summary>
        List<EWaybillRecycleResult> RecycleEWayBill(List<EWaybillRecycleParam> dataList, bool forceRecycle);
        List<TradeFullInfo> GetTradeFullInfo(string keywords);
        List<UserEWayBillInfo> GetAccountInfo(long bossId, long storeId, int terraceType, string idInMall);
        List<AddressInfo> GetAddressList(List<string> addressIdList);
        List<UserEWayBillInfo> RefreshAccountInfo(long bossId, long storeId, int terraceType, string idInMall);
    }
}
