/*
 * Bundles a merged trade record with two id lists; the constructor starts both lists empty, while
 * MergedTradeFullInfo stays null until assigned.
 */
using System.Collections.Generic;
using PriteLio.DbModel;

namespace PriteLio.Service.Trade
{
    public class TradeAutoMergeInfo
    {
        public TradeFullInfo MergedTradeFullInfo;
        public List<long> NeedDeleteList;
        public List<long> ChildTradeIdList;

        public TradeAutoMergeInfo()
        {
            NeedDeleteList = new List<long>();
            ChildTradeIdList = new List<long>();
        }
    }
}
