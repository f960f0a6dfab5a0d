/*
 * Collects the working state of a trade merge: the trades involved, the main trade, the resulting
 * merged trade and its operation record, plus the item, update and delete lists to apply and the
 * merge type.
 */
namespace PriteLio.Service
{
    using PriteLio.DbModel;
    using PriteLio.Enums;
    using System.Collections.Generic;

    public class TradeMergeInfo
    {
        private List<TradeFullInfo> mergeTradeFullList;
        private TradeFullInfo mainTradeFullInfo;
        private TradeInfo mergedTradeInfo;
        private TradeOperationInfo mergedTradeOperationInfo;
        private List<TradeItemInfo> tradeItemList;
        private List<TradeOperationInfo> updateTradeList;
        private List<long> deleteTradeIdList;
        private EnumTradeMergeType mergeType;

        /// <summary>
        /// The constructor creates all four list properties empty so callers can add to them at
        /// once; the main, merged and operation objects start null and MergeType starts at its
        /// enum's zero value.
        /// </summary>
        public TradeMergeInfo()
        {
            this.MergeTradeFullList = new List<TradeFullInfo>();
            this.TradeItemList = new List<TradeItemInfo>();
            this.UpdateTradeList = new List<TradeOperationInfo>();
            this.DeleteTradeIdList = new List<long>();
        }

        public List<TradeFullInfo> MergeTradeFullList { get => mergeTradeFullList; set => mergeTradeFullList = value; }
        public TradeFullInfo MainTradeFullInfo { get => mainTradeFullInfo; set => mainTradeFullInfo = value; }
        public TradeInfo MergedTradeInfo { get => mergedTradeInfo; set => mergedTradeInfo = value; }
        public TradeOperationInfo MergedTradeOperationInfo { get => mergedTradeOperationInfo; set => mergedTradeOperationInfo = value; }
        public List<TradeItemInfo> TradeItemList { get => tradeItemList; set => tradeItemList = value; }
        public List<TradeOperationInfo> UpdateTradeList { get => updateTradeList; set => updateTradeList = value; }
        public List<long> DeleteTradeIdList { get => deleteTradeIdList; set => deleteTradeIdList = value; }
        public EnumTradeMergeType MergeType { get => mergeType; set => mergeType = value; }
    }
}
