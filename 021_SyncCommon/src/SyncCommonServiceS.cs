/*
 * Caches sync groups and store records in memory and reads and writes per-group sync time marks
 * for the Trade, Commodity and Refund types. GetAllSyncGroup fills its list from the DAO first and
 * falls back to SyncGroup, which fetches groups through the adapter and saves any non-empty
 * result. Store records live in a dictionary keyed by Nickname, guarded by storeCacheLock and
 * rebuilt from the DAO at most once per second when a lookup misses. The group lookups by store or
 * seller match a nickname against each group's comma-delimited SellerNick text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IServer;
using Service;
using PriteLio.DbModel;
using IAdapter;
using IDao;
namespace SyncCommon
{
    //同步公共服务实现类
    public class SyncCommonServiceS : ISyncCommonServiceS, IService
    {
        //分组同步适配器实例
        ITaobaoGroupSyncAdapter GroupSyncAdapter = ServiceMgr.Instance.GetAdapterService("ITaobaoGroupSyncAdapter") as ITaobaoGroupSyncAdapter;
        /// <summary>
        /// Both services are resolved once per instance from ServiceMgr; the `as` cast leaves a
        /// field null if the registered service has a different type.
        /// </summary>
        ISyncCommonDao SyncCommonDao = ServiceMgr.Instance.GetDAOService("ISyncCommonDao") as ISyncCommonDao;

        /// <summary>
        /// 获取服务名称
        /// </summary>
        /// <returns>服务名称</returns>
        public string GetName()
        {
            return "ISyncCommonServiceS";
        }

        //缓存分组信息列表
        private List<SyncGroupInfo> SyncGroupList = null;
        /// <summary>
        /// 获得分组信息
        /// </summary>
        /// <returns>分组信息</returns>
        public List<SyncGroupInfo> SyncGroup()
        {
            //调用服务获得接口地址
            string uriName = "interactionHandlerGetInteractionGroup";
            // Resolves the interface address registered under this name; the adapter receives the
            // address, not the name.
            string result = DataHelper.Instance.InterfaceURL(uriName);
            //缓存获得的列表信息
            List<SyncGroupInfo> groupList = GroupSyncAdapter.SyncGroupInfo(result);
            // Replaces the cached list with whatever the adapter returned, including null or
            // empty; GetAllSyncGroup will then retry on its next call. Only a non-empty result is
            // written back through SaveSyncGroup.
            SyncGroupList = groupList;
            // An empty or null result is not saved, so the stored groups stay as they were.
            if (groupList != null && groupList.Count > 0)
            {
                SaveSyncGroup(groupList);
            }
            return groupList;
        }

        /// <summary>
        /// 获取同步分组
        /// </summary>
        /// <returns>同步分组</returns>
        public List<SyncGroupInfo> GetAllSyncGroup()
        {
            // Two-stage fill: the database is tried first, and the remote interface only if the
            // database also gives nothing.
            if (SyncGroupList == null || SyncGroupList.Count < 1)
            {
                SyncGroupList = SyncCommonDao.GetAllSyncGroup();
            }

            if (SyncGroupList == null || SyncGroupList.Count < 1)
            {
                // The return value is not needed because SyncGroup assigns SyncGroupList itself.
                SyncGroup();
            }
            return SyncGroupList;
        }

        /// <summary>
        /// 保存分组信息
        /// </summary>
        /// <param name="groupList">分组信息</param>
        private void SaveSyncGroup(List<SyncGroupInfo> groupList)
        {
            SyncCommonDao.SaveSyncGroup(groupList);
        }

        /// <summary>
        /// 获去同步分组信息
        /// </summary>
        /// <param name="storeId">商铺ID</param>
        /// <returns>同步分组信息</returns>
        public SyncGroupInfo GetSyncGroupByStoreId(long storeId)
        {

            // An unknown store ID returns null before any group data is loaded.
            StoreInfo store = GetStoreInfoById(storeId);

            if (store == null)
            {
                return null;
            }

            List<SyncGroupInfo> groupList = GetAllSyncGroup();

            if (groupList != null && groupList.Count > 0)
            {
                foreach (SyncGroupInfo item in groupList)
                {
                    // SellerNick must hold nicknames wrapped in commas, e.g. ",a,b,"; searching
                    // ",a," finds "a" but not "ab", and a list lacking the outer commas never
                    // matches its first or last name.
                    if (item.SellerNick.Contains("," + store.Nickname + ","))
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 根据卖方Nick获取分组信息
        /// </summary>
        /// <param name="sellerNick">卖方Nick</param>
        /// <returns>分组信息</returns>
        public SyncGroupInfo GetSyncGroupBySellerNick(string sellerNick)
        {
            List<SyncGroupInfo> groupList = GetAllSyncGroup();
            if (groupList != null && groupList.Count > 0)
            {
                foreach (SyncGroupInfo item in groupList)
                {
                    // Same comma-wrapped match as in GetSyncGroupByStoreId, but on a nickname
                    // supplied directly, with no store lookup.
                    if (item.SellerNick.Contains("," + sellerNick + ","))
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获得分组信息
        /// </summary>
        /// <param name="groupID">分组ID</param>
        /// <returns>分组info</returns>
        public SyncGroupInfo getSyncGroupIdInfoByID(long groupID)
        {
            List<SyncGroupInfo> groupList = GetAllSyncGroup();
            if (groupList != null && groupList.Count > 0)
            {
                foreach (SyncGroupInfo item in groupList)
                {
                    // Returns the first group whose GroupID matches (groups from the adapter carry
                    // no row ID); later duplicates are ignored.
                    if(item.GroupID == groupID)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Starts at DateTime.MinValue, so the first ReInitStoreInfo call always reloads.
        /// </summary>
        DateTime LastInitStoreDateTime;

        Dictionary<string, StoreInfo> SellerNickStoreInfoDict = null;

        /// <summary>
        /// Only these columns are loaded, so other StoreInfo properties of cached records keep
        /// their defaults.
        /// </summary>
        private static readonly List<string> QUERY_SELLER_STORE_FIELDS = new List<string>() { "ID", "BossID", "MallID", "Nickname" };

        /// <summary>
        /// Guards SellerNickStoreInfoDict and LastInitStoreDateTime; C# lock is reentrant, so
        /// InitStoreInfo can take it again while a caller already holds it.
        /// </summary>
        object storeCacheLock = new object();

        private void InitStoreInfo()
        {
            lock (storeCacheLock)
            {
                // The full store table is read on every rebuild, before the old entries are
                // cleared.
                List<StoreInfo> storeList = SyncCommonDao.GetAllStoreInfo(QUERY_SELLER_STORE_FIELDS);
                if (SellerNickStoreInfoDict == null)
                {
                    SellerNickStoreInfoDict = new Dictionary<string, StoreInfo>();
                }
                else
                {
                    SellerNickStoreInfoDict.Clear();
                }
                foreach (StoreInfo store in storeList)
                {
                    // The indexer overwrites, so when two stores share a nickname the later row
                    // wins without an exception.
                    SellerNickStoreInfoDict[store.Nickname] = store;
                }
                // Only the local list is emptied; the dictionary still holds the same StoreInfo
                // objects.
                storeList.Clear();
                LastInitStoreDateTime = DateTime.Now;
            }
        }

        private void ReInitStoreInfo()
        {
            // Throttles reloads: with the last load at 10:00:00.000, a miss at 10:00:00.800 (800
            // ms) skips the reload, while one at 10:00:01.500 reloads; a null dictionary always
            // reloads.
            if ((DateTime.Now - LastInitStoreDateTime).TotalMilliseconds <= 1000&&SellerNickStoreInfoDict!=null)
            {
                return;
            }
            InitStoreInfo();
        }


        public StoreInfo GetStoreInfoBySellerNick(string sellerNick)
        {
            if (string.IsNullOrEmpty(sellerNick))
            {
                return null;
            }
            lock (storeCacheLock)
            {
                // A miss triggers a possible reload, so a nickname added since the last load is
                // found once the one-second window has passed.
                if (SellerNickStoreInfoDict == null || !SellerNickStoreInfoDict.ContainsKey(sellerNick))
                {
                    ReInitStoreInfo();
                }
                // Checked again because the reload may have been throttled or may still lack the
                // nickname.
                if (SellerNickStoreInfoDict.ContainsKey(sellerNick))
                {
                    return SellerNickStoreInfoDict[sellerNick];
                }
            }
            return null;
        }

        public StoreInfo GetStoreInfoById(long storeId)
        {
            StoreInfo result=null;
            lock (storeCacheLock)
            {
                // A null dictionary bypasses the throttle, so the scan below has data to walk.
                if (SellerNickStoreInfoDict == null)
                {
                    ReInitStoreInfo();
                }
                // Lookup by ID is a linear scan of all cached stores, since the dictionary is
                // keyed by nickname.
                foreach (string key in SellerNickStoreInfoDict.Keys)
                {
                    if (SellerNickStoreInfoDict[key].ID == storeId)
                    {
                        result = SellerNickStoreInfoDict[key];
                        break;
                    }
                }
                if(result == null)
                {
                    // On a miss the cache is reloaded and scanned once more; if the throttle
                    // skipped the reload, the second scan repeats the first and null is returned.
                    ReInitStoreInfo();
                    foreach (string key in SellerNickStoreInfoDict.Keys)
                    {
                        if (SellerNickStoreInfoDict[key].ID == storeId)
                        {
                            result = SellerNickStoreInfoDict[key];
                            break;
                        }
                    }
                }
            }
            return result;
        }


        #region ISyncCommonServiceS 成员
        

        public SyncTimeMarkInfo GetMaxTradeSyncTimeMark(long groupId)
        {
            // Each sync type keeps its own mark per group, selected by the type string.
            SyncTimeMarkInfo result = SyncCommonDao.QuerySyncTimeMark(groupId, "Trade");

            // With no stored mark, a default with both times set to the fixed string "1980-01-01
            // 00:00:00" is returned; it is not saved until an update is called.
            if (result == null)
            {
                result = new SyncTimeMarkInfo();
                result.JdpModified = "1980-01-01 00:00:00";
                result.TopModified = "1980-01-01 00:00:00";
            }
            return result;
        }

        public void UpdateMaxTradeSyncTimeMark(SyncTimeMarkInfo info)
        {
            // The caller's object is changed in place, so any SyncType it carried is replaced
            // before the write.
            info.SyncType = "Trade";
            SyncCommonDao.UpdateSyncTimeMark(info);
        }


        #endregion

        #region ISyncCommonServiceS 成员


        public void UpdateMaxCommoditySyncTimeMark(SyncTimeMarkInfo info)
        {
            // Same pattern as the Trade update, stamping "Commodity" so the DAO writes that type's
            // mark.
            info.SyncType = "Commodity";
            SyncCommonDao.UpdateSyncTimeMark(info);
        }

        public SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(long groupId)
        {
            // Reads the Commodity mark for the group, falling back to the same fixed default as
            // Trade.
            SyncTimeMarkInfo result = SyncCommonDao.QuerySyncTimeMark(groupId, "Commodity");

            if (result == null)
            {
                result = new SyncTimeMarkInfo();
                result.JdpModified = "1980-01-01 00:00:00";
                result.TopModified = "1980-01-01 00:00:00";
            }
            return result;
        }

        
        #endregion

        #region ISyncCommonServiceS 成员


        public SyncTimeMarkInfo GetMaxRefundSyncTimeMark(long groupId)
        {
            // Reads the Refund mark for the group, with the same fixed default when none is
            // stored.
            SyncTimeMarkInfo result = SyncCommonDao.QuerySyncTimeMark(groupId, "Refund");

            if (result == null)
            {
                result = new SyncTimeMarkInfo();
                result.JdpModified = "1980-01-01 00:00:00";
                result.TopModified = "1980-01-01 00:00:00";
            }
            return result;
        }

        public void UpdateMaxRefundSyncTimeMark(SyncTimeMarkInfo info)
        {
            // Stamps "Refund" on the caller's object before the DAO writes it.
            info.SyncType = "Refund";
            SyncCommonDao.UpdateSyncTimeMark(info);
        }

        #endregion
    }
}
