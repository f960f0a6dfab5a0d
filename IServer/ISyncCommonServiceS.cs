using System.Collections.Generic;
using PriteLio.DbModel;
using Service;

namespace IServer
{
    public interface ISyncCommonServiceS : IService
    {
        List<SyncGroupInfo> SyncGroup();
        List<SyncGroupInfo> GetAllSyncGroup();
        SyncGroupInfo GetSyncGroupByStoreId(long storeId);
        SyncGroupInfo GetSyncGroupBySellerNick(string sellerNick);
        SyncGroupInfo getSyncGroupIdInfoByID(long groupID);
        StoreInfo GetStoreInfoBySellerNick(string sellerNick);
        StoreInfo GetStoreInfoById(long storeId);
        SyncTimeMarkInfo GetMaxTradeSyncTimeMark(long groupId);
        void UpdateMaxTradeSyncTimeMark(SyncTimeMarkInfo info);
        void UpdateMaxCommoditySyncTimeMark(SyncTimeMarkInfo info);
        SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(long groupId);
        SyncTimeMarkInfo GetMaxRefundSyncTimeMark(long groupId);
        void UpdateMaxRefundSyncTimeMark(SyncTimeMarkInfo info);
    }
}
