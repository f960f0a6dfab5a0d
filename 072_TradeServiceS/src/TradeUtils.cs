// Written from its callers in 072 (the managers). The two members 028 ExpressUtils also has are taken from it;
// the rest read the current boss's trades that are not deleted, like ExpressUtils does.
using System;
using System.Collections.Generic;
using System.Linq;
using ExpressServiceS;
using KDGJTools;
using PriteLio.DbModel;
using Service;
using TradeServiceS.Model;

namespace TradeServiceS
{
    public static class TradeUtils
    {
        private static ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;

        /// <summary>
        /// The trades, or OperException naming the ids that are missing or deleted; no ids give an empty list.
        /// </summary>
        public static List<TradeFullInfo> GetTradeFullInfoAndCheckUnExist(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, List<long> tradeIdList)
        {
            if (tradeIdList == null || tradeIdList.Count < 1)
                return new List<TradeFullInfo>();
            return ExpressUtils.Instance.GetTradeFullInfoAndCheckUnExist(fieldNameList, tradeItemFieldList, queryTradeItem, tradeIdList);
        }

        /// <summary>
        /// The trades found, and the requested ids that were not.
        /// </summary>
        public static TradeFullIdListQueryResult GetTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, List<long> tradeIdList)
        {
            TradeFullIdListQueryResult result = new TradeFullIdListQueryResult { tradeFullList = new List<TradeFullInfo>(), failedIdList = new List<long>() };
            if (tradeIdList == null || tradeIdList.Count < 1)
                return result;
            result.tradeFullList = iTradeCommonDao.QueryTradeFullInfo(fieldNameList, tradeItemFieldList, queryTradeItem,
                new SQLCondAND(new SQLCondIN("tradeinfo.ID", tradeIdList), BossCond("tradeinfo."), new SQLCondEQ("tradeinfo.IsDelete", 0)));
            result.failedIdList = tradeIdList.Except(result.tradeFullList.Select(t => t.ID)).ToList();
            return result;
        }

        public static TradeFullInfo GetTradeFullInfoById(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, long tradeId)
        {
            return GetTradeFullInfo(fieldNameList, tradeItemFieldList, queryTradeItem, new List<long> { tradeId }).tradeFullList.FirstOrDefault();
        }

        /// <summary>
        /// The sub-orders of a merged order.
        /// </summary>
        public static List<TradeFullInfo> GetSubTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, long parentTradeId)
        {
            return iTradeCommonDao.QueryTradeFullInfo(fieldNameList, tradeItemFieldList, queryTradeItem,
                new SQLCondAND(new SQLCondEQ("tradeoperationinfo.FutherTradeID", parentTradeId), BossCond("tradeinfo."), new SQLCondEQ("tradeinfo.IsDelete", 0)));
        }

        /// <summary>
        /// The trades that came from a platform store (not imported), each once: the rule of 034 TradeHandleService.
        /// </summary>
        public static List<TradeFullInfo> GetNoImportTradeInfos(List<TradeFullInfo> tradeList)
        {
            return tradeList == null ? new List<TradeFullInfo>() : tradeList.Where(t => t.StoreID != 0 && t.MallID < 4).Distinct().ToList();
        }

        /// <summary>
        /// A stand-in SKU code for an item that has none, the same for items of the same goods and properties.
        /// </summary>
        public static string GenerateSelfTaobaoSkuCode(TradeItemInfo item)
        {
            return Tools.GetMD5(item.CommodityTaobaoCode, item.CommodityOuterID, item.CommodityTitle, item.SKUOuterID, item.SKUSalePropList);
        }

        public static Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> GatTaobaoWayBillAll(string expressCode, long type)
        {
            return ExpressUtils.Instance.GatTaobaoWayBillAll(expressCode, type);
        }

        /// <summary>
        /// The operation rows of the trades, or OperException naming the ids that are missing or deleted.
        /// </summary>
        public static List<TradeOperationInfo> GetTradeOperationInfoAndCheckUnExist(List<string> fieldNameList, List<long> tradeIdList)
        {
            return GetTradeFullInfoAndCheckUnExist(fieldNameList, null, false, tradeIdList).Select(t => t.GetTradeOperationInfo()).ToList();
        }

        public static List<TradeOperationInfo> GetSubTradeOperationInfo(List<string> fieldNameList, long parentTradeId)
        {
            return GetSubTradeFullInfo(fieldNameList, null, false, parentTradeId).Select(t => t.GetTradeOperationInfo()).ToList();
        }

        private static SQLCondition BossCond(string table)
        {
            return new SQLCondEQ(table + "BossID", ServiceUtil.Instance.BossID);
        }
    }
}
