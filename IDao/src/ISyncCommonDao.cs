// Written from its caller (021 SyncCommonServiceS) and its implementation (020 SyncCommonDao),
// which looks for it in namespace Service.
using System.Collections.Generic;
using PriteLio.DbModel;

namespace Service
{
    public interface ISyncCommonDao : IService
    {
        List<SyncGroupInfo> GetAllSyncGroup();

        void SaveSyncGroup(List<SyncGroupInfo> groupList);

        List<StoreInfo> GetAllStoreInfo(List<string> fieldNameList);

        SyncTimeMarkInfo QuerySyncTimeMark(long groupId, string SyncType);

        void UpdateSyncTimeMark(SyncTimeMarkInfo info);
    }
}
