// Written from its callers (034 TradeDownloadService, 072 TradeDownloadServiceS) and its
// implementation (039 TradeDownloadDao).
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Trade;

namespace IDao
{
    public interface ITradeDownloadDao : Service.IService
    {
        /// <summary>
        /// Takes a list of store ids and returns a list of DateTime values.
        /// </summary>
        List<DateTime> GetStoreLastOperateTime(List<long> storeIDList);

        TradeDownloadResponse QueryTradeInfo(TradeDownloadRequest request);

        /// <summary>
        /// One call takes four lists: trades, their operation info, trade items and client sync
        /// time marks.
        /// </summary>
        void SaveOrUpdateDownloadTrade(List<TradeInfo> tradeList, List<TradeOperationInfo> tradeOperationInfoList, List<TradeItemInfo> tradeItemInfoList, List<ClientSyncTimeMarkInfo> dbSynTimeList);

        /// <summary>
        /// Takes no arguments and returns a list of longs.
        /// </summary>
        List<long> GetAllTradeOperationId();
    }
}
