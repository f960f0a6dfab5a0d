/*
 * Keeps per-store address books. SynStore pulls one store's addresses through the Taobao address
 * adapter and saves them through the store DAO. SynStoreAddress repeats that for each store cached
 * by the store manager. The read and modify methods go straight to the DAO layer, and the store
 * DAO is looked up from ServiceMgr on first use and then reused.
 */
using System;
using System.Collections.Generic;
using Service;
using IClient;
using IAdapter.Taobao;
using PriteLio.Service.Address;
using PriteLio.Service.Store;
using IDao;
using KDGJTools;

namespace StoreService
{
    class StoreAddressMgrImpl : IStoreAddressMgr, IService
    {
        private IStoreDao _storeDao = null;
        /// <summary>
        /// Resolves the DAO on first access and keeps it; if the lookup yields null, the next
        /// access looks it up again.
        /// </summary>
        private IStoreDao StoreDao
        {
            get
            {
                if ( _storeDao == null ) _storeDao = ServiceMgr.Instance.GetDAOService( ServiceDefine.Dao.IStoreDao ) as IStoreDao;
                return _storeDao;
            }
        }


        #region IService 成员

        public string GetName()
        {
            return ServiceDefine.Service.IStoreAddressMgr;
        }

        public List<StoreAddressData> GetStoreAddressData( long storeId )
        {
            return StoreDao.GetStoreAddressData( storeId );
        }

        public void SynStoreAddress()
        {
            IStoreMgr storeMgr = ServiceMgr.Instance.GetClientService( ServiceDefine.Service.IStoreMgr ) as IStoreMgr;
            // Uses the store manager's cached operable stores, so stores it has not loaded are
            // skipped and an empty cache syncs nothing.
            List<PriteLio.DbModel.StoreInfo> storeInfos = storeMgr.GetAllOperableStoreInfo();

            foreach ( PriteLio.DbModel.StoreInfo storeInfo in storeInfos )
            {
                try
                {
                    SynStore( storeInfo.ID );
                }
                catch ( Exception ex )
                {
                    // Rethrowing ends the loop, so the stores after a failing one are not synced
                    // in this call.
                    throw ex;
                }
            }
        }

        public void SynStore( long storeId )
        {
            ITaobaoStoreAddressAdapter adapter = ServiceMgr.Instance.GetAdapterService( ServiceDefine.Adapter.ITaobaoStoreAddressAdapter ) as ITaobaoStoreAddressAdapter;
            // The adapter is fetched on every call, and whatever list it returns is handed
            // unchanged to AddStoreAddress.
            long terraceType = Tools.GetTerraceType( storeId );
            List<AddrSelectResponseAdaptorData> datas = adapter.SynStoreAddressInfo( storeId , terraceType);
            StoreDao.AddStoreAddress( storeId, datas );
        }

        #endregion

        #region IService 成员

        public string GetDesc()
        {
            return "同步地址库";
        }

        #endregion

        #region IStoreAddressMgr 成员

        /// <summary>
        /// Writes edited rows of GetStoreAddressData back: the flags and remark to StoreAddress (ID),
        /// the address fields to AddressInfo (AddressID).
        /// </summary>
        public void ModifyStoreAddressData( List<StoreAddressData> datas )
        {
            ICommonDao commonDao = ServiceMgr.Instance.GetDAOService( ServiceDefine.Dao.ICommonDao ) as ICommonDao;
            List<PriteLio.DbModel.StoreAddress> storeAddressList = new List<PriteLio.DbModel.StoreAddress>();
            List<PriteLio.DbModel.AddressInfo> addressList = new List<PriteLio.DbModel.AddressInfo>();
            foreach ( StoreAddressData data in datas )
            {
                // Each row becomes two models: ID keys the StoreAddress row and AddressID keys the
                // AddressInfo row. An empty list still makes both Update calls, with empty lists.
                storeAddressList.Add( new PriteLio.DbModel.StoreAddress() { ID = data.ID, IsDefaultSend = data.IsDefaultSend, IsDefaultRefund = data.IsDefaultRefund, Remark = data.Remark } );
                addressList.Add( new PriteLio.DbModel.AddressInfo() { ID = data.AddressID, ContactName = data.ContactName, Country = data.Country, Province = data.Province, City = data.City,
                    Area = data.Area, Street = data.Street, ZipCode = data.ZipCode, Address = data.Address, Telephone = data.Telephone, Mobile = data.Mobile, CompanyName = data.CompanyName } );
            }
            // Only the named columns are passed to Update; the other properties of these new
            // models are left at their defaults here.
            commonDao.Update<PriteLio.DbModel.StoreAddress>( storeAddressList, new List<string>() { "IsDefaultSend", "IsDefaultRefund", "Remark" } );
            commonDao.Update<PriteLio.DbModel.AddressInfo>( addressList, new List<string>() { "ContactName", "Country", "Province", "City", "Area", "Street", "ZipCode", "Address", "Telephone", "Mobile", "CompanyName" } );
        }

        #endregion
    }
}
