/*
 * Eleven of its thirteen members match IStoreDao signatures; the other two are
 * UpdateStoreAuthState and GetStoreTerraceType.
 */
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using Service;

namespace IServer
{
    public interface IStoreMgrS : IService
    {
        List<StoreInfo> GetAllOperableStoreInfo(bool isBoss);
        List<StoreInfo> GetAllStoreInfo();
        List<MallInfo> GetAllMallInfo();
        List<StoreType> GetAllStoreType();
        List<SellerInfo> GetAllSellerInfo();
        void UpdateStoreInfo(StoreInfo store);
        void UpdateStoreRemark(StoreInfo store);
        /// <summary>
        /// Takes a store id, an auth state int and an expiry DateTime.
        /// </summary>
        void UpdateStoreAuthState(long storeID, int authState, DateTime authOutOfDate);
        long AddStoreSellerInfo(StoreInfo store, SellerInfo seller, out long sellerID);
        List<EmployeeStore> GetEmployeeStoreConfig(long employeeID);
        List<EmployeeStore> GetAllEmployeeStoreConfig();
        void SetEmployeeStoreConfig(long employeeID, List<EmployeeStore> list);
        /// <summary>
        /// Returns long, unlike IStoreDao.GetTerraceType, which returns int.
        /// </summary>
        long GetStoreTerraceType(long storeId);
    }
}
