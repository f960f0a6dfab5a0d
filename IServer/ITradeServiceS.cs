/*
 * Declares three trade syncs returning SyncResult: by tid strings for one store, by SyncGroupInfo,
 * or by a start and end time passed as strings.
 */
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service;
using Service;

namespace IServer
{
    public interface ITradeServiceS : IService
    {
        SyncResult SyncTradeByID(List<string> tidList, long storeID);
        SyncResult SynOrder(SyncGroupInfo groupInfo);
        SyncResult SyncOrderByModifyTime(string startTime, string endTime, long storeID);
    }
}
