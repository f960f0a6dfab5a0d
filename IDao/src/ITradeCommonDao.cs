// Written from its callers (008, 019, 028, 034, 072) and its implementation (039 TradeCommonDao).
// It lives in namespace Service, where its callers and TradeCommonDao look for it.
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Trade;

namespace Service
{
    public interface ITradeCommonDao : IService
    {
        /// <summary>
        /// The three QueryTradeFullInfo overloads share the field lists and the queryTradeItem flag
        /// and differ in how trades are picked: by SQLCondition, by condition plus limitCount and
        /// dbIndex, or by a list of trade ids.
        /// </summary>
        List<TradeFullInfo> QueryTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, SQLCondition condition);

        List<TradeFullInfo> QueryTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, SQLCondition condition, int limitCount, int dbIndex);

        List<TradeFullInfo> QueryTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, List<long> tradeIdList);

        /// <summary>
        /// Takes a map from long to a name-to-object map and returns a list of longs.
        /// </summary>
        List<long> UpdateTradeOpertionInfo(IDictionary<long, IDictionary<string, object>> updateParam);

        /// <summary>
        /// Takes a list of items and a list of item fields to update, and returns a list of items.
        /// </summary>
        List<TradeItemInfo> AddOrUpdateTradeItem(List<TradeItemInfo> itemList, List<string> updateItemFieldList);

        TradeDeleteResult DeleteTradeInfo(List<TradeFullInfo> tradeIdList);

        /// <summary>
        /// Takes a dbIndex and returns an int.
        /// </summary>
        int TradeBackup(int dbIndex);
    }
}
