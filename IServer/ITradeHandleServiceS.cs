/*
 * Declares trade handling operations: print marks, express company and code handling, arrival
 * checks, delivery, item edits, hang-up, deletion, address and memo edits, and merging. Most take
 * a batch of trade ids as a List<long>. Many return nothing, so a caller learns no per-trade
 * outcome from those calls themselves; the rest return a list or a result object instead.
 */
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Express;
using PriteLio.Service.Trade;
using Service;

namespace IServer
{
    public interface ITradeHandleServiceS : IService
    {
        void PickingBatchMarkPrinted(List<long> tradeIdList);
        void PickingBatchMarkUnPrinted(List<long> tradeIdList);
        void ExpressBatchMarkPrinted(List<long> tradeIdList);
        void ExpressBatchMarkUnPrinted(List<long> tradeIdList);
        void ConfigDefaultExpressInfo(TradeInfo tradeInfo, TradeOperationInfo tradeOperationInfo);
        /// <summary>
        /// GetExpressAirArrivalStatus and GetExpressArrivalStatus share argument and result types,
        /// so only the name tells a caller which check it asks for; GetExpressAirReachStatus uses
        /// the DefExpressQueryCond and DefExpressQueryResult pair instead.
        /// </summary>
        List<ExpressArrivalCheckResult> GetExpressAirArrivalStatus(List<ExpressArrivalCheckCond> epressList);
        List<ExpressArrivalCheckResult> GetExpressArrivalStatus(List<ExpressArrivalCheckCond> epressList);
        List<DefExpressQueryResult> GetExpressAirReachStatus(List<DefExpressQueryCond> epressList);
        List<ExpressCodeGenerateType> GetExpressGenerateInfo(long expressCompanyId);
        bool ValidateExpressCodeContinuity(long expressCompanyId, List<string> expressCodeList);
        void ModifyTradeExpressCode(List<TradeEditExpressInfo> expressList);
        void EditExpressCompanyInfo(long expressCompanyId, List<long> tradeIdList);
        List<long> RemoveExpressCode(long expressCompanyId, string expressCode);
        string AllotTradeExpressCode(TradeExpressInfo expressInfo);
        List<TradeFullInfo> RecycleTradeExpressCodeInterface(List<RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo);
        List<long> BatchMarkDelivered(List<long> tradeIdList);
        void ClientDeliveryToServer(List<TradeOperationInfo> dataList);
        List<TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(List<long> tradeIdList);
        /// <summary>
        /// This DeliveryTrade takes trade ids, while ITradeDeliveryServiceS has a DeliveryTrade
        /// over Taobao delivery requests and a dbIndex, so one class implementing both interfaces
        /// carries two overloads.
        /// </summary>
        List<TradeSyncMarkedDelieryStatusResult> DeliveryTrade(List<long> tradeIdList);
        void BatchAddTradeItem(List<TradeItemInfo> addItemList);
        void BatchDeleteTradeItem(List<DeleteTradeItemInfo> deleteList);
        void BatchModifyTradeItem(List<TradeItemInfo> newItemList);
        void BatchMarkHangUp(List<long> tradeIdList, TradeHangUpInfo hangUpInfo);
        void BatchCancelHangUp(List<long> tradeIdList);
        TradeDeleteResult BatchDeleteTradeInfo(List<long> tradeIdList);
        /// <summary>
        /// These two batch edits return a TradeOperateCommonResponse list, unlike the void item and
        /// hang-up batches above them.
        /// </summary>
        List<TradeOperateCommonResponse> BatchModifyReceiverAddress(List<long> tradeIdList, ShippingAddress address);
        List<TradeOperateCommonResponse> BatchModifySellerMemo(List<long> tradeIdList, string memo, int memoFlag);
        void PreHandleModifyThirdPlatformTrade(List<long> tradeIdList, List<TradeFullInfo> modifyLocalList, List<TradeFullInfo> modifyThirdList);
        /// <summary>
        /// MergeOrder, AutoMerge and CancelMerge all return a TradeMergeResult, while
        /// AutoUpdateMergeTradeStatus returns trade ids as longs.
        /// </summary>
        TradeMergeResult MergeOrder(List<long> idList, long mainID);
        TradeMergeResult AutoMerge();
        TradeMergeResult CancelMerge(long tradeId);
        List<long> AutoUpdateMergeTradeStatus();
    }
}
