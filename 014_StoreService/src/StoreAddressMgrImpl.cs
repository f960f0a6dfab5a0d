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
        /// Resolved on first use and then reused.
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

        /// <summary>
        /// Syncs the address book of every operable shop in turn; the first failure rethrows and
        /// stops the loop, so later shops are skipped.
        /// </summary>
        public void SynStoreAddress()
        {
            IStoreMgr storeMgr = ServiceMgr.Instance.GetClientService( ServiceDefine.Service.IStoreMgr ) as IStoreMgr;
            List<PriteLio.DbModel.StoreInfo> storeInfos = storeMgr.GetAllOperableStoreInfo();

            foreach ( PriteLio.DbModel.StoreInfo storeInfo in storeInfos )
            {
                try
                {
                    SynStore( storeInfo.ID );
                }
                catch ( Exception ex )
                {
                    // throw ex resets the stack trace to this line.
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Pulls the shop's address book from the marketplace using its platform type and hands the
        /// result to the DAO for storage.
        /// </summary>
        public void SynStore( long storeId )
        {
            ITaobaoStoreAddressAdapter adapter = ServiceMgr.Instance.GetAdapterService( ServiceDefine.Adapter.ITaobaoStoreAddressAdapter ) as ITaobaoStoreAddressAdapter;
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

        public void ModifyStoreAddressData( List<StoreAddressData> datas )
        {
            
        }

        #endregion
    }
}
