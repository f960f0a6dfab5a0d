// Written from its callers (072 TradeDeciliterManager) and its implementation (039 TradeHandleDao).
// It lives in namespace Service, where its callers and TradeHandleDao look for it.
using System.Collections.Generic;
using PriteLio.Service.Trade;

namespace Service
{
    public interface ITradeHandleDao : IService
    {
        void SaveMergeTrade(List<TradeAutoMergeInfo> mergeList);

        void SaveCancelMergeTrade(Dictionary<long, List<long>> fatherChildIdDict);
    }
}
