/*
 * Makes the express-management client service usable through IExpressMgr, IService and IInit, and
 * sends every data call through MyCall.CallMethodWin instead of calling the service directly. The
 * service is looked up by the key "IExpressMgr" on first use and kept in _proxyObj once found.
 * Each public method boxes its arguments into an object array and passes a private *Proxy
 * companion to CallMethodWin. The companion unpacks the array by position, casts each element
 * back, calls the service and returns the result as object, which the public method casts to its
 * declared type. Exceptions from the service are rethrown to the caller by MyCall. Event
 * subscription and the IService/IInit members skip MyCall and call the service directly.
 */
using IClient;
using Service;
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Express;

namespace MyUICallProxy
{
    /// <summary>
    /// Holds no data apart from the service reference, so every result is fetched from the service
    /// on each call and nothing is kept between calls.
    /// </summary>
    public class IExpressMgrC : IExpressMgr,IService,IInit
    {
        /// <summary>
        /// Handlers are attached to the service's own event, so the service raises them, not this
        /// wrapper. If the service cannot be resolved, add and remove do nothing, and a handler
        /// added then is not attached later when the service appears.
        /// </summary>
        public event System.EventHandler<IClient.ExpressChangeArgs> ExpressChangeEvent
        {
            add
            {
                var obj = ProxyObj;
                if (null != obj)
                    obj.ExpressChangeEvent += value;
            }
            remove
            {
                var obj = ProxyObj;
                if (null != obj)
                    obj.ExpressChangeEvent -= value;
            }
        }
        /// <summary>
        /// Stays null until a lookup succeeds. A failed lookup leaves it null, so the next ProxyObj
        /// read tries again.
        /// </summary>
        private IClient.IExpressMgr _proxyObj = null;

        /// <summary>
        /// The `as` cast turns a missing registration or an object of another type into null rather
        /// than an exception. For example, the first read that finds the service stores it, and
        /// every later read returns the stored reference without another lookup.
        /// </summary>
        private IClient.IExpressMgr ProxyObj
        {
            get
            {
                if (null == _proxyObj)
                    _proxyObj = ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;
                return _proxyObj;
            }
        }

        /// <summary>
        /// A null list from the service passes the cast unchanged and reaches the caller as null.
        /// </summary>
        public List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo()
        {
            return (List<PriteLio.DbModel.ExpressInfo>)MyCall.CallMethodWin(GetAllExpressInfoProxy);
        }

        /// <summary>
        /// The params array is unused because this service call takes no arguments; the parameter
        /// exists only so the method fits the delegate that CallMethodWin expects.
        /// </summary>
        private object GetAllExpressInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetAllExpressInfo();
        }

        public List<PriteLio.DbModel.ExpressInfo> GetEnableExpressInfo()
        {
            return (List<PriteLio.DbModel.ExpressInfo>)MyCall.CallMethodWin(GetEnableExpressInfoProxy);
        }

        private object GetEnableExpressInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetEnableExpressInfo();
        }

        public List<PriteLio.DbModel.ExpressInfo> GetEnableSupplyEWayBillExpressInfo()
        {
            return (List<PriteLio.DbModel.ExpressInfo>)MyCall.CallMethodWin(GetEnableSupplyEWayBillExpressInfoProxy);
        }

        private object GetEnableSupplyEWayBillExpressInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetEnableSupplyEWayBillExpressInfo();
        }

        /// <summary>
        /// id is boxed as a long into the params array; GetExpressInfoByIDProxy must unbox it as
        /// exactly that type.
        /// </summary>
        public PriteLio.DbModel.ExpressInfo GetExpressInfoByID(long id)
        {
            return (PriteLio.DbModel.ExpressInfo)MyCall.CallMethodWin(GetExpressInfoByIDProxy, id);
        }

        private object GetExpressInfoByIDProxy(params object[] values)
        {
            // Unboxing needs the exact boxed type. values[0] holds a boxed long, so casting it to
            // int here would throw InvalidCastException.
            return this.ProxyObj.GetExpressInfoByID((System.Int64)values[0]);
        }

        public string GetExpressNameByID(long id)
        {
            return (string)MyCall.CallMethodWin(GetExpressNameByIDProxy, id);
        }

        private object GetExpressNameByIDProxy(params object[] values)
        {
            return this.ProxyObj.GetExpressNameByID((System.Int64)values[0]);
        }

        /// <summary>
        /// Void service calls still go through CallMethodWin, which needs an object result. The
        /// proxy returns null and this method discards it, but an exception from the service is
        /// still rethrown here.
        /// </summary>
        public void SetExpressEnable(List<PriteLio.Service.Express.ExpressEnableInfo> list)
        {
            MyCall.CallMethodWin(SetExpressEnableProxy, list);
        }

        private object SetExpressEnableProxy(params object[] values)
        {
            this.ProxyObj.SetExpressEnable((List<PriteLio.Service.Express.ExpressEnableInfo>)values[0]);
            // Returned only to satisfy the object-returning delegate; callers of the void wrapper
            // never see it.
            return null;
        }

        public List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress()
        {
            return (List<PriteLio.DbModel.StoreDefExpress>)MyCall.CallMethodWin(GetStoreDefExpressProxy);
        }

        private object GetStoreDefExpressProxy(params object[] values)
        {
            return this.ProxyObj.GetStoreDefExpress();
        }

        public void SetStoreDefExpress(List<PriteLio.DbModel.StoreDefExpress> list)
        {
            MyCall.CallMethodWin(SetStoreDefExpressProxy, list);
        }

        private object SetStoreDefExpressProxy(params object[] values)
        {
            this.ProxyObj.SetStoreDefExpress((List<PriteLio.DbModel.StoreDefExpress>)values[0]);
            return null;
        }

        public List<PriteLio.Service.Express.ExpressArrivalCheckResult> CheckExpressArrival(List<PriteLio.Service.Express.ExpressArrivalCheckCond> list)
        {
            return (List<PriteLio.Service.Express.ExpressArrivalCheckResult>)MyCall.CallMethodWin(CheckExpressArrivalProxy, list);
        }

        private object CheckExpressArrivalProxy(params object[] values)
        {
            return this.ProxyObj.CheckExpressArrival((List<PriteLio.Service.Express.ExpressArrivalCheckCond>)values[0]);
        }

        public List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(List<PriteLio.Service.Express.DefExpressQueryCond> list)
        {
            return (List<PriteLio.Service.Express.DefExpressQueryResult>)MyCall.CallMethodWin(GetDefExpressProxy, list);
        }

        private object GetDefExpressProxy(params object[] values)
        {
            return this.ProxyObj.GetDefExpress((List<PriteLio.Service.Express.DefExpressQueryCond>)values[0]);
        }

        /// <summary>
        /// The long result is unboxed from the object that MyCall returns. If the service throws,
        /// MyCall rethrows before this cast is reached.
        /// </summary>
        public long GetDefExpress1(long storeId, string regionId)
        {
            return (long)MyCall.CallMethodWin(GetDefExpress1Proxy, storeId, regionId);
        }

        private object GetDefExpress1Proxy(params object[] values)
        {
            // The arguments are matched by position: values[0] is storeId and values[1] is
            // regionId, in the order GetDefExpress1 passed them. Swapping them in either place
            // makes the long and string casts fail.
            return this.ProxyObj.GetDefExpress1((long)values[0], (string)values[1]);
        }

        public List<PriteLio.Service.Express.WaybillTraceInfo> GetWaybillTraceInfo(long expressID, string waybillCode)
        {
            return (List<PriteLio.Service.Express.WaybillTraceInfo>)MyCall.CallMethodWin(GetWaybillTraceInfoProxy, expressID, waybillCode);
        }

        private object GetWaybillTraceInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetWaybillTraceInfo((long)values[0], (string)values[1]);
        }

        public List<PriteLio.DbModel.EWayBillAccount> GetAllEWayBillAccount()
        {
            return (List<PriteLio.DbModel.EWayBillAccount>)MyCall.CallMethodWin(GetAllEWayBillAccountProxy);
        }

        private object GetAllEWayBillAccountProxy(params object[] values)
        {
            return this.ProxyObj.GetAllEWayBillAccount();
        }

        public PriteLio.DbModel.EWayBillAccount GetEWayBillAccountByExpressID(long expressID)
        {
            return (PriteLio.DbModel.EWayBillAccount)MyCall.CallMethodWin(GetEWayBillAccountByExpressIDProxy, expressID);
        }

        private object GetEWayBillAccountByExpressIDProxy(params object[] values)
        {
            return this.ProxyObj.GetEWayBillAccountByExpressID((long)values[0]);
        }

        /// <summary>
        /// The long id from the service is boxed by the proxy and unboxed here. It is never null,
        /// because the service method returns a value type.
        /// </summary>
        public long AddEWayBillAccount(PriteLio.DbModel.EWayBillAccount data)
        {
            return (long)MyCall.CallMethodWin(AddEWayBillAccountProxy, data);
        }

        private object AddEWayBillAccountProxy(params object[] values)
        {
            return this.ProxyObj.AddEWayBillAccount((PriteLio.DbModel.EWayBillAccount)values[0]);
        }

        public void SetEWayBillAccount(PriteLio.DbModel.EWayBillAccount data)
        {
            MyCall.CallMethodWin(SetEWayBillAccountProxy, data);
        }

        private object SetEWayBillAccountProxy(params object[] values)
        {
            this.ProxyObj.SetEWayBillAccount((PriteLio.DbModel.EWayBillAccount)values[0]);
            return null;
        }

        /// <summary>
        /// The caller's own List&lt;long&gt; instance is placed in the array and handed to the
        /// service's DeleteEWayBillAccount.
        /// </summary>
        public void DeleteEWayBillAccount(List<long> idList)
        {
            MyCall.CallMethodWin(DeleteEWayBillAccountProxy, idList);
        }

        private object DeleteEWayBillAccountProxy(params object[] values)
        {
            this.ProxyObj.DeleteEWayBillAccount((List<long>)values[0]);
            return null;
        }

        /// <summary>
        /// Three arguments travel as values[0] to values[2], and both DateTime structs are boxed
        /// separately. Order matters: values[1] is the start and values[2] the end, and swapping
        /// them would still pass the casts.
        /// </summary>
        public List<EWayBillCodeData> GetAllEWayBillByExpressID(long expressId, DateTime startTime, DateTime endTime)
        {
            return (List<EWayBillCodeData>)MyCall.CallMethodWin(GetAllEWayBillByExpressIDProxy, expressId, startTime, endTime);
        }

        private object GetAllEWayBillByExpressIDProxy(params object[] values)
        {
            return this.ProxyObj.GetAllEWayBillByExpressID((long)values[0], (DateTime)values[1], (DateTime)values[2]);
        }

        /// <summary>
        /// Both strings go through the array as references, so a null wayBillCode or orderId
        /// reaches the service as null.
        /// </summary>
        public List<PriteLio.Service.Express.EWayBillRetrieveData> GetAllWayBill(string wayBillCode, string orderId)
        {
            return (List<PriteLio.Service.Express.EWayBillRetrieveData>)MyCall.CallMethodWin(GetAllWayBillProxy, wayBillCode, orderId);
        }

        private object GetAllWayBillProxy(params object[] values)
        {
            return this.ProxyObj.GetAllWayBill((string)values[0], (string)values[1]);
        }

        public void RetriveEWayBill(List<PriteLio.Service.Express.EWayBillRetrieveData> datas)
        {
            MyCall.CallMethodWin(RetriveEWayBillProxy, datas);
        }

        private object RetriveEWayBillProxy(params object[] values)
        {
            this.ProxyObj.RetriveEWayBill((List<PriteLio.Service.Express.EWayBillRetrieveData>)values[0]);
            return null;
        }

        /// <summary>
        /// forceRecycle is boxed as a bool and read back from values[1] next to the recycle list.
        /// </summary>
        public List<EWaybillRecycleResult> RecycleEWayBill(List<EWaybillRecycleParam> dataList, bool forceRecycle)
        {
            return (List<EWaybillRecycleResult>)MyCall.CallMethodWin(RecycleEWayBillProxy, dataList, forceRecycle);
        }

        private object RecycleEWayBillProxy(params object[] values)
        {
            return this.ProxyObj.RecycleEWayBill((List<PriteLio.Service.Express.EWaybillRecycleParam>)values[0], (bool)values[1]);
        }

        public List<PriteLio.DbModel.TradeFullInfo> GetTradeFullInfo(string keywords)
        {
            return (List<PriteLio.DbModel.TradeFullInfo>)MyCall.CallMethodWin(GetTradeFullInfoProxy, keywords);
        }

        private object GetTradeFullInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetTradeFullInfo((string)values[0]);
        }

        /// <summary>
        /// Four arguments are packed: bossId and storeId as boxed longs, terraceType as a boxed int
        /// and idInMall as a string. The proxy must unbox values[2] as int, not long, even though
        /// its neighbours are longs.
        /// </summary>
        public List<PriteLio.DbModel.UserEWayBillInfo> GetAccountInfo(long bossId, long storeId, int terraceType, string idInMall)
        {
            return (List<PriteLio.DbModel.UserEWayBillInfo>)MyCall.CallMethodWin(GetAccountInfoProxy, bossId, storeId, terraceType, idInMall);
        }

        private object GetAccountInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetAccountInfo((long)values[0], (long)values[1], (int)values[2], (string)values[3]);
        }

        public List<PriteLio.DbModel.AddressInfo> GetAddressList(List<string> addressIdList)
        {
            return (List<PriteLio.DbModel.AddressInfo>)MyCall.CallMethodWin(GetAddressListProxy, addressIdList);
        }

        private object GetAddressListProxy(params object[] values)
        {
            return this.ProxyObj.GetAddressList((List<System.String>)values[0]);
        }

        /// <summary>
        /// Uses the same argument layout and casts as GetAccountInfo; only the service method
        /// called is different.
        /// </summary>
        public List<PriteLio.DbModel.UserEWayBillInfo> RefreshAccountInfo(long bossId, long storeId, int terraceType, string idInMall)
        {
            return (List<PriteLio.DbModel.UserEWayBillInfo>)MyCall.CallMethodWin(RefreshAccountInfoProxy, bossId, storeId, terraceType, idInMall);
        }

        private object RefreshAccountInfoProxy(params object[] values)
        {
            return this.ProxyObj.RefreshAccountInfo((long)values[0], (long)values[1], (int)values[2], (string)values[3]);
        }

        /// <summary>
        /// The lifecycle members run on the calling thread without MyCall. When the service is
        /// missing or does not implement IInit, they do nothing.
        /// </summary>
        public void Init()
        {
            var obj = ProxyObj as IInit;
            if (null != obj)
                obj.Init();
        }

        public void Refresh()
        {
            var obj = ProxyObj as IInit;
            if (null != obj)
                obj.Refresh();
        }

        /// <summary>
        /// Returns null when no IInit service is available.
        /// </summary>
        public string GetDesc()
        {
            var obj = ProxyObj as IInit;
            if (null != obj)
                return obj.GetDesc();

            return null;
        }

        /// <summary>
        /// This member casts directly with no fallback. A missing service leads to a
        /// NullReferenceException, and a service that is not an IService leads to an
        /// InvalidCastException.
        /// </summary>
        public string GetName()
        {
            return ((IService)ProxyObj).GetName();
        }                

        /// <summary>
        /// arg is passed on as the same array, so the service receives the original elements rather
        /// than a nested array.
        /// </summary>
        public void InitData(params object[] arg)
        {
            var obj = ProxyObj as IInit;
            if (null != obj)
                obj.InitData(arg);
        }

        /// <summary>
        /// Returns true when no IInit service is available, so callers that check it treat a
        /// missing service as already initialized.
        /// </summary>
        public bool IsInited()
        {
            var obj = ProxyObj as IInit;
            if (null != obj)
                return obj.IsInited();

            return true;
        }

        public void ResetInited()
        {
            var obj = ProxyObj as IInit;
            if (null != obj)
                obj.ResetInited();
        }
    }
}
