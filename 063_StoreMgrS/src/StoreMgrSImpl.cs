/*
 * Store management service that hands store, mall, seller, store-type and employee-store requests
 * to a store DAO looked up by name from ServiceMgr. Most public methods pass their arguments
 * straight through and return the DAO's result. The class also keeps an in-memory map from store
 * ID to terrace type. GetStoreTerraceType loads that map from all stores when it is empty. It then
 * queries stores it has not found one at a time, keeping the IDs still missing in a list that
 * later misses retry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IDao;
using Service;
using PriteLio.DbModel;

namespace StoreMgrS
{
    public class StoreMgrSImpl : IServer.IStoreMgrS, Service.IService
    {
        /// <summary>
        /// Resolves the DAO by the name "IStoreDao" on first access and keeps it in _storeDao; if
        /// the lookup yields null or another type, `as` gives null and the next access looks it up
        /// again.
        /// </summary>
        private IDao.IStoreDao StoreDao
        {
            get
            {
                if (null == _storeDao)
                    _storeDao = ServiceMgr.Instance.GetDAOService("IStoreDao") as IDao.IStoreDao;

                return _storeDao;
            }
        }

        public string GetName()
        {
            return "IStoreMgrS";
        }

        /// <summary>
        /// Gets all operable store info.
        /// </summary>
        /// <param name="isBoss">if set to <c>true</c> [is boss].</param>
        /// <returns></returns> 
        public List<StoreInfo> GetAllOperableStoreInfo(bool isBoss)
        {
            return StoreDao.GetAllOperableStoreInfo(isBoss);
        }

        /// <summary>
        /// Gets all store info.
        /// </summary>
        /// <returns></returns>
        public List<StoreInfo> GetAllStoreInfo()
        {
            return StoreDao.GetAllStoreInfo();
        }

        /// <summary>
        /// Gets all mall info.
        /// </summary>
        /// <returns></returns>
        public List<MallInfo> GetAllMallInfo()
        {
            return StoreDao.GetAllMallInfo();
        }

        /// <summary>
        /// Gets all store type.
        /// </summary>
        /// <returns></returns>
        public List<StoreType> GetAllStoreType()
        {
            return StoreDao.GetAllStoreType();
        }

        /// <summary>
        /// Gets all seller info.
        /// </summary>
        /// <returns>List<SellerInfo></returns>
        public List<SellerInfo> GetAllSellerInfo()
        {
            return StoreDao.GetAllSellerInfo();
        }

        /// <summary>
        /// Updates the store info.
        /// </summary>
        /// <param name="store">info.</param>
        public void UpdateStoreInfo(StoreInfo store)
        {
            StoreDao.UpdateStoreInfo(store);
        }

        /// <summary>
        /// Updates the store remark.
        /// </summary>
        /// <param name="store">remark info.</param>
        public void UpdateStoreRemark(StoreInfo store)
        {
            StoreDao.UpdateStoreRemark(store);
        }

        /// <summary>
        /// Gets the employee store config.
        /// </summary>
        /// <param name="employeeID">The employee ID.</param>
        /// <returns></returns>
        public List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(long employeeID)
        {
            return StoreDao.GetEmployeeStoreConfig(employeeID);
        }

        public List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig()
        {
            return StoreDao.GetAllEmployeeStoreConfig();
        }

        /// <summary>
        /// Sets the employee store config.
        /// </summary>
        /// <param name="employeeID">The employee ID.</param>
        /// <param name="list">The list.</param>
        public void SetEmployeeStoreConfig(long employeeID, List<PriteLio.DbModel.EmployeeStore> list)
        {
            StoreDao.SetEmployeeStoreConfig(employeeID, list);
        }

        /// <summary>
        /// Builds a StoreInfo with only ID, AuthState and AuthOutOfDate set and sends it through
        /// the same UpdateStoreInfo used for full updates, so the other fields keep their defaults
        /// and the DAO decides how they are treated.
        /// </summary>
        public void UpdateStoreAuthState(long storeID, int authState, DateTime authOutOfDate)
        {
            StoreInfo dbStore = new StoreInfo();
            dbStore.ID = storeID;
            dbStore.AuthState = authState;
            dbStore.AuthOutOfDate = authOutOfDate;
            StoreDao.UpdateStoreInfo(dbStore);
        }

        /// <summary>
        /// Returns the DAO's result directly and passes the new seller's ID back through the out
        /// parameter.
        /// </summary>
        public long AddStoreSellerInfo(StoreInfo store, SellerInfo seller, out long sellerID)
        {
            return StoreDao.AddStoreSellerInfo(store, seller, out sellerID);
        }


        /// <summary>
        /// Resolved once when the instance is constructed, unlike StoreDao, which is resolved on
        /// first use.
        /// </summary>
        private Service.ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as Service.ICommonDao;
        private IStoreDao _storeDao = null;
        /// <summary>
        /// Store ID to terrace type, filled in bulk by InitStoreTerraceTypeDict and per store by
        /// GetStoreTerraceType.
        /// </summary>
        Dictionary<long, long> StoreTerraceTypeDict = new Dictionary<long, long>();
        /// <summary>
        /// Requested store IDs whose terrace type came back 0; every new miss queries all of them
        /// again.
        /// </summary>
        List<long> UnExsitStoreIDList = new List<long>();
        public long GetStoreTerraceType(long storeId)
        {
            // An empty map triggers a full reload, so if the store query returns no rows, every
            // call reloads.
            if (1 > StoreTerraceTypeDict.Count)
            {
                InitStoreTerraceTypeDict();
            }
            if (StoreTerraceTypeDict.ContainsKey(storeId))
            {
                return StoreTerraceTypeDict[storeId];
            }
            // A repeat request for a known-missing ID logs and returns 0 without querying until
            // some other new ID causes a retry pass.
            if(UnExsitStoreIDList.Contains(storeId))
            {
                Log.Instance.ErrorLog("店铺ID：{0} 不存在", storeId);
                return 0;
            }
            UnExsitStoreIDList.Add(storeId);
            // Matches are collected here and removed after the loop, because removing from
            // UnExsitStoreIDList while enumerating it would throw. Example: the list is {5} and 7
            // is requested, so the list becomes {5,7}; if 7 returns 3 and 5 returns 0, the map
            // gains 7→3, the list goes back to {5}, and the call returns 3.
            List<long> removeList = new List<long>();

            foreach(long TempStoreID in UnExsitStoreIDList)
            {


                int terraceType = StoreDao.GetTerraceType(TempStoreID);
                // A terrace type of 0 is taken to mean the store was not found.
                if (0 != terraceType)
                {
                    StoreTerraceTypeDict[TempStoreID] = terraceType;
                    removeList.Add(TempStoreID);
                }
                else
                {
                    Log.Instance.ErrorLog("店铺ID：{0} 不存在", TempStoreID);
                }
            }
            foreach (long TempStoreID in removeList)
                UnExsitStoreIDList.Remove(TempStoreID);
            removeList.Clear();
            if (StoreTerraceTypeDict.ContainsKey(storeId))
            {
                return StoreTerraceTypeDict[storeId];

            }
            // 0 is also the result for a store that is still not found after the retry pass.
            return 0;
        }
        /// <summary>
        /// Asks the DAO only for the ID and TerraceType properties of every store and rebuilds the
        /// map from them; if an ID appears twice, the last row wins.
        /// </summary>
        private void InitStoreTerraceTypeDict()
        {
            IDao.IStoreDao StoreDao = this.StoreDao;
            List<StoreInfo> allStore;
            List<string> properties = new List<string>();
            properties.Add("ID");
            properties.Add("TerraceType");
            allStore= StoreDao.GetAllDbStoreInfo(properties);
            StoreTerraceTypeDict.Clear();
            foreach (var storeInfo in allStore)
            {
                StoreTerraceTypeDict[storeInfo.ID] = storeInfo.TerraceType;
            }
        }
    }
}
