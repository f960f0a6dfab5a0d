/*
 * Declares store management: a change event naming a store, name lookups by id for stores, malls,
 * store types and sellers, full record getters and lists, authorization requests and state
 * updates, per-employee store settings, and send-address editing. The interface also inherits
 * Service.IInit, so any implementer must meet that contract as well.
 */
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Store;

namespace IClient
{
    /// <summary>
    /// Carries the storeID, so a handler of StoreChangeEvent knows which store was affected.
    /// </summary>
    public class StoreChangeArgs : EventArgs
    {
        public Int64 storeID { get; set; }
    }
    public interface IStoreMgr : Service.IInit
    {
        event EventHandler<StoreChangeArgs> StoreChangeEvent;
        string GetStoreNameByID(Int64 id);
        String GetMallNameByID(long id);
        string GetStoreTypeNameByID(long id);
        string GetSellerNameByID(long id);
        /// <summary>
        /// Maps an int auth state to display text.
        /// </summary>
        string GetAuthStateString(int authState);
        List<StoreInfo> GetAllOperableStoreInfo();
        List<StoreInfo> GetAllStoreInfo();
        StoreInfo GetStoreInfoByID(long id);
        MallInfo GetMallInfoByID(long id);
        List<MallInfo> GetAllMallInfo();
        StoreType GetStoreTypeByID(long id);
        List<StoreType> GetAllStoreType();
        List<SellerInfo> GetAllSellerInfo();
        SellerInfo GetSellerInfoByID(long id);
        /// <summary>
        /// Returns a long for the request, while UpdateStoreAuthState returns nothing.
        /// </summary>
        long RequstAuthStore(StoreAuthorizationRequest requst);
        void UpdateStoreAuthState(UpdateAuthorizationRequest req);
        /// <summary>
        /// Yields two ids: the return value for the store and the out sellerID for the seller.
        /// </summary>
        long AddStoreSellerInfo(StoreInfo store, SellerInfo seller, out long sellerID);
        void UpdateStoreInfo(StoreInfo store);
        void UpdateStoreRemark(StoreInfo store);
        List<EmployeeStore> GetEmployeeStoreConfig(long employeeID);
        List<EmployeeStore> GetAllEmployeeStoreConfig();
        /// <summary>
        /// Takes the employee id apart from the list, so one call replaces that employee's settings
        /// as a whole list.
        /// </summary>
        void SetEmployeeStoreConfig(long employeeID, List<EmployeeStore> list);
        AddressInfo GetSendAddressByStoreID(long storeID);
        void SaveSendAddress(long storeid, AddressInfo address);
        void UpdateSendAddress(AddressInfo address);
        void DelSendAddress(AddressInfo address);
    }
}
