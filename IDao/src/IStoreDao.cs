// Written from its callers (014, 023, 063, 072, 076) and its implementation (024 StoreDao).
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Address;
using PriteLio.Service.Store;

namespace IDao
{
    public interface IStoreDao : Service.IService
    {
        List<MallInfo> GetAllMallInfo();

        List<StoreInfo> GetAllStoreInfo();

        /// <summary>
        /// Unlike GetAllStoreInfo, this one takes an isBoss flag.
        /// </summary>
        List<StoreInfo> GetAllOperableStoreInfo(bool isBoss);

        List<StoreType> GetAllStoreType();

        List<SellerInfo> GetAllSellerInfo();

        /// <summary>
        /// Returns a long and also gives back sellerID through out, so one call yields two ids.
        /// </summary>
        long AddStoreSellerInfo(StoreInfo store, SellerInfo seller, out long sellerID);

        void UpdateStoreInfo(StoreInfo store);

        void UpdateStoreRemark(StoreInfo store);

        List<EmployeeStore> GetEmployeeStoreConfig(long employeeID);

        List<EmployeeStore> GetAllEmployeeStoreConfig();

        void SetEmployeeStoreConfig(long employeeID, List<EmployeeStore> list);

        /// <summary>
        /// Returns int here, while IStoreMgrS.GetStoreTerraceType returns long.
        /// </summary>
        int GetTerraceType(long storeid);

        List<StoreAddressData> GetStoreAddressData(long storeId);

        /// <summary>
        /// Takes the same AddrSelectResponseAdaptorData list type that
        /// ITaobaoStoreAddressAdapter.SynStoreAddressInfo returns.
        /// </summary>
        void AddStoreAddress(long storeID, List<AddrSelectResponseAdaptorData> list);

        /// <summary>
        /// Saving takes a store id and an address, while update and delete take only the address.
        /// </summary>
        void SaveSendAddress(long storeid, AddressInfo address);

        void UpdateSendAddress(AddressInfo address);

        void DelSendAddress(AddressInfo address);

        /// <summary>
        /// Takes a list of field names.
        /// </summary>
        List<StoreInfo> GetAllDbStoreInfo(List<string> fieldList);
    }
}
