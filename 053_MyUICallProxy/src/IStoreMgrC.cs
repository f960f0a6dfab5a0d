/*
 * Makes the store-management client service, found under the key "IStoreMgr", usable through
 * IStoreMgr, IService and IInit, using the same proxy pattern as IExpressMgrC. Its data methods
 * forward store, mall, store-type and seller lookups, authorization requests, store and seller
 * creation, employee-to-store settings and send-address changes. Each method packs its arguments
 * into an object array for MyCall.CallMethodWin, and a private *Proxy companion unpacks them by
 * position and calls the service. AddStoreSellerInfo has an out parameter, so it uses the
 * CallMethodWin overload that carries an extra out value back. Event handlers and lifecycle calls
 * go straight to the service.
 */
using IClient;
using Service;
using System;
using System.Collections.Generic;
using PriteLio.DbModel;

namespace MyUICallProxy
{
    /// <summary>
    /// Any method added here needs a public wrapper and a private *Proxy method whose casts follow
    /// the wrapper's parameter types and order exactly.
    /// </summary>
    public class IStoreMgrC : IStoreMgr,IService,IInit
    {
        /// <summary>
        /// Handlers subscribe on the service object itself. When the service is not resolved, add
        /// and remove are skipped without notice and the handler is not kept for later.
        /// </summary>
        public event System.EventHandler<IClient.StoreChangeArgs> StoreChangeEvent
        {
            add
            {
                var obj = ProxyObj;
                if (null != obj)
                    obj.StoreChangeEvent += value;
            }
            remove
            {
                var obj = ProxyObj;
                if (null != obj)
                    obj.StoreChangeEvent -= value;
            }
        }
        /// <summary>
        /// Stays null while lookups fail, so ProxyObj retries the lookup on each access until one
        /// succeeds.
        /// </summary>
        private IClient.IStoreMgr _proxyObj = null;

        /// <summary>
        /// Cached after the first successful lookup. The `as` cast gives null for a missing or
        /// mismatched service instead of throwing. With a null service, the data methods fail
        /// inside their proxy with a NullReferenceException, which MyCall rethrows to the caller.
        /// </summary>
        private IClient.IStoreMgr ProxyObj
        {
            get
            {
                if (null == _proxyObj)
                    _proxyObj = ServiceMgr.Instance.GetClientService("IStoreMgr") as IClient.IStoreMgr;
                return _proxyObj;
            }
        }

        /// <summary>
        /// The service result comes back as object and is cast here; a null list passes through as
        /// null.
        /// </summary>
        public List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo()
        {
            return (List<PriteLio.DbModel.StoreInfo>)MyCall.CallMethodWin(GetAllOperableStoreInfoProxy);
        }

        private object GetAllOperableStoreInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetAllOperableStoreInfo();
        }

        public List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo()
        {
            return (List<PriteLio.DbModel.StoreInfo>)MyCall.CallMethodWin(GetAllStoreInfoProxy);
        }

        private object GetAllStoreInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetAllStoreInfo();
        }

        public PriteLio.DbModel.StoreInfo GetStoreInfoByID(long id)
        {
            return (PriteLio.DbModel.StoreInfo)MyCall.CallMethodWin(GetStoreInfoByIDProxy, id);
        }

        private object GetStoreInfoByIDProxy(params object[] values)
        {
            // values[0] was boxed from a long in GetStoreInfoByID, so it must be unboxed as Int64.
            return this.ProxyObj.GetStoreInfoByID((System.Int64)values[0]);
        }

        public string GetStoreNameByID(long id)
        {
            return (string)MyCall.CallMethodWin(GetStoreNameByIDProxy, id);
        }

        private object GetStoreNameByIDProxy(params object[] values)
        {
            return this.ProxyObj.GetStoreNameByID((System.Int64)values[0]);
        }

        public PriteLio.DbModel.MallInfo GetMallInfoByID(long id)
        {
            return (PriteLio.DbModel.MallInfo)MyCall.CallMethodWin(GetMallInfoByIDProxy, id);
        }

        private object GetMallInfoByIDProxy(params object[] values)
        {
            return this.ProxyObj.GetMallInfoByID((System.Int64)values[0]);
        }

        public string GetMallNameByID(long id)
        {
            return (string)MyCall.CallMethodWin(GetMallNameByIDProxy, id);
        }

        private object GetMallNameByIDProxy(params object[] values)
        {
            return this.ProxyObj.GetMallNameByID((System.Int64)values[0]);
        }

        public List<PriteLio.DbModel.MallInfo> GetAllMallInfo()
        {
            return (List<PriteLio.DbModel.MallInfo>)MyCall.CallMethodWin(GetAllMallInfoProxy);
        }

        private object GetAllMallInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetAllMallInfo();
        }

        public PriteLio.DbModel.StoreType GetStoreTypeByID(long id)
        {
            return (PriteLio.DbModel.StoreType)MyCall.CallMethodWin(GetStoreTypeByIDProxy, id);
        }

        private object GetStoreTypeByIDProxy(params object[] values)
        {
            return this.ProxyObj.GetStoreTypeByID((System.Int64)values[0]);
        }

        public string GetStoreTypeNameByID(long id)
        {
            return (string)MyCall.CallMethodWin(GetStoreTypeNameByIDProxy, id);
        }

        private object GetStoreTypeNameByIDProxy(params object[] values)
        {
            return this.ProxyObj.GetStoreTypeNameByID((System.Int64)values[0]);
        }

        public List<PriteLio.DbModel.StoreType> GetAllStoreType()
        {
            return (List<PriteLio.DbModel.StoreType>)MyCall.CallMethodWin(GetAllStoreTypeProxy);
        }

        private object GetAllStoreTypeProxy(params object[] values)
        {
            return this.ProxyObj.GetAllStoreType();
        }

        public List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo()
        {
            return (List<PriteLio.DbModel.SellerInfo>)MyCall.CallMethodWin(GetAllSellerInfoProxy);
        }

        private object GetAllSellerInfoProxy(params object[] values)
        {
            return this.ProxyObj.GetAllSellerInfo();
        }

        public PriteLio.DbModel.SellerInfo GetSellerInfoByID(long id)
        {
            return (PriteLio.DbModel.SellerInfo)MyCall.CallMethodWin(GetSellerInfoByIDProxy, id);
        }

        private object GetSellerInfoByIDProxy(params object[] values)
        {
            return this.ProxyObj.GetSellerInfoByID((System.Int64)values[0]);
        }

        public string GetSellerNameByID(long id)
        {
            return (string)MyCall.CallMethodWin(GetSellerNameByIDProxy, id);
        }

        private object GetSellerNameByIDProxy(params object[] values)
        {
            return this.ProxyObj.GetSellerNameByID((System.Int64)values[0]);
        }

        /// <summary>
        /// authState is boxed as an int, so the proxy unboxes it as int. Casting it as long would
        /// throw InvalidCastException even though the value fits.
        /// </summary>
        public string GetAuthStateString(int authState)
        {
            return (string)MyCall.CallMethodWin(GetAuthStateStringProxy, authState);
        }

        private object GetAuthStateStringProxy(params object[] values)
        {
            return this.ProxyObj.GetAuthStateString((int)values[0]);
        }

        /// <summary>
        /// The request object is passed through unchanged. The long that the service returns is
        /// boxed by the proxy and unboxed here.
        /// </summary>
        public long RequstAuthStore(PriteLio.Service.Store.StoreAuthorizationRequest requst)
        {
            return (long)MyCall.CallMethodWin(RequstAuthStoreProxy, requst);
        }

        private object RequstAuthStoreProxy(params object[] values)
        {
            return this.ProxyObj.RequstAuthStore((PriteLio.Service.Store.StoreAuthorizationRequest)values[0]);
        }

        public void UpdateStoreInfo(PriteLio.DbModel.StoreInfo store)
        {
            MyCall.CallMethodWin(UpdateStoreInfoProxy, store);
        }

        private object UpdateStoreInfoProxy(params object[] values)
        {
            // The proxy returns null only because the delegate must return object; UpdateStoreInfo
            // ignores it.
            this.ProxyObj.UpdateStoreInfo((PriteLio.DbModel.StoreInfo)values[0]);
            return null;
        }

        public void UpdateStoreRemark(PriteLio.DbModel.StoreInfo store)
        {
            MyCall.CallMethodWin(UpdateStoreRemarkProxy, store);
        }

        private object UpdateStoreRemarkProxy(params object[] values)
        {
            this.ProxyObj.UpdateStoreRemark((PriteLio.DbModel.StoreInfo)values[0]);
            return null;
        }

        public void UpdateStoreAuthState(PriteLio.Service.Store.UpdateAuthorizationRequest req)
        {
            MyCall.CallMethodWin(UpdateStoreAuthStateProxy, req);
        }

        private object UpdateStoreAuthStateProxy(params object[] values)
        {
            this.ProxyObj.UpdateStoreAuthState((PriteLio.Service.Store.UpdateAuthorizationRequest)values[0]);
            return null;
        }

        /// <summary>
        /// The out value cannot travel in the params array, so MyCall's out overload returns it
        /// separately as object. Example: the service sets tmpSellerID to 42 and returns 7. The
        /// proxy boxes 42 into outVal, MyCall copies it into obj, and this method unboxes obj into
        /// sellerID and returns 7. If the service throws, CallMethodWin rethrows before sellerID is
        /// assigned.
        /// </summary>
        public long AddStoreSellerInfo(PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID)
        {
            object obj;
            var ret = (long)MyCall.CallMethodWin(AddStoreSellerInfoProxy, out obj, store, seller);
            // Unboxing requires obj to hold a boxed long, which the proxy always stores on a
            // normal return.
            sellerID = (long)obj;
            return ret;
        }

        /// <summary>
        /// The signature matches the out-delegate form: the out object comes first, then the packed
        /// arguments. The local tmpSellerID is needed because an out long argument cannot bind
        /// directly to an out object parameter.
        /// </summary>
        private object AddStoreSellerInfoProxy(out object outVal, params object[] values)
        {
            long tmpSellerID;
            var ret = this.ProxyObj.AddStoreSellerInfo((PriteLio.DbModel.StoreInfo)values[0], (PriteLio.DbModel.SellerInfo)values[1], out tmpSellerID);
            outVal = tmpSellerID;
            return ret;
        }

        public List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(long employeeID)
        {
            return (List<PriteLio.DbModel.EmployeeStore>)MyCall.CallMethodWin(GetEmployeeStoreConfigProxy, employeeID);
        }

        private object GetEmployeeStoreConfigProxy(params object[] values)
        {
            return this.ProxyObj.GetEmployeeStoreConfig((long)values[0]);
        }

        public List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig()
        {
            return (List<PriteLio.DbModel.EmployeeStore>)MyCall.CallMethodWin(GetAllEmployeeStoreConfigProxy);
        }

        private object GetAllEmployeeStoreConfigProxy(params object[] values)
        {
            return this.ProxyObj.GetAllEmployeeStoreConfig();
        }

        public void SetEmployeeStoreConfig(long employeeID, List<PriteLio.DbModel.EmployeeStore> list)
        {
            MyCall.CallMethodWin(SetEmployeeStoreConfigProxy, employeeID, list);
        }

        private object SetEmployeeStoreConfigProxy(params object[] values)
        {
            // values[0] is the employee id and values[1] the store list, in the order
            // SetEmployeeStoreConfig passed them.
            this.ProxyObj.SetEmployeeStoreConfig((long)values[0], (List<PriteLio.DbModel.EmployeeStore>)values[1]);
            return null;
        }

        public PriteLio.DbModel.AddressInfo GetSendAddressByStoreID(long storeID)
        {
            return (PriteLio.DbModel.AddressInfo)MyCall.CallMethodWin(GetSendAddressByStoreIDProxy, storeID);
        }

        private object GetSendAddressByStoreIDProxy(params object[] values)
        {
            return this.ProxyObj.GetSendAddressByStoreID((System.Int64)values[0]);
        }

        public void SaveSendAddress(long storeid, PriteLio.DbModel.AddressInfo address)
        {
            MyCall.CallMethodWin(SaveSendAddressProxy, storeid, address);
        }

        private object SaveSendAddressProxy(params object[] values)
        {
            // storeid travels as a boxed long next to the address reference and must be unboxed as
            // Int64.
            this.ProxyObj.SaveSendAddress((System.Int64)values[0], (PriteLio.DbModel.AddressInfo)values[1]);
            return null;
        }

        public void UpdateSendAddress(PriteLio.DbModel.AddressInfo address)
        {
            MyCall.CallMethodWin(UpdateSendAddressProxy, address);
        }

        private object UpdateSendAddressProxy(params object[] values)
        {
            this.ProxyObj.UpdateSendAddress((PriteLio.DbModel.AddressInfo)values[0]);
            return null;
        }

        /// <summary>
        /// No result comes back; the call counts as successful only when no exception is rethrown
        /// from MyCall.
        /// </summary>
        public void DelSendAddress(PriteLio.DbModel.AddressInfo address)
        {
            MyCall.CallMethodWin(DelSendAddressProxy, address);
        }

        private object DelSendAddressProxy(params object[] values)
        {
            this.ProxyObj.DelSendAddress((PriteLio.DbModel.AddressInfo)values[0]);
            return null;
        }

        /// <summary>
        /// The lifecycle methods bypass MyCall and run on the caller's thread. Each checks for
        /// IInit and does nothing when the service is absent or lacks it.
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
        /// Casts without a check, so it throws when the service is missing (NullReferenceException)
        /// or is not an IService (InvalidCastException).
        /// </summary>
        public string GetName()
        {
            return ((IService)ProxyObj).GetName();
        }                

        /// <summary>
        /// Passes the same arg array as the params argument, so the service sees the original
        /// elements.
        /// </summary>
        public void InitData(params object[] arg)
        {
            var obj = ProxyObj as IInit;
            if (null != obj)
                obj.InitData(arg);
        }

        /// <summary>
        /// A missing or non-IInit service counts as initialized.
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
