// Written from its caller (072 TradeWebSynManager) and its implementation (039 TradeWebSyncDao).
// It lives in namespace Service, where its caller and TradeWebSyncDao look for it.
using System.Collections.Generic;
using PriteLio.DbModel;

namespace Service
{
    public interface ITradeWebSyncDao : IService
    {
        void SaveOrUpdateTradeListForWebSync(List<TradeInfo> tradeList);
    }
}
