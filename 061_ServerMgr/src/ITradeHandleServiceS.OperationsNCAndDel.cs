namespace ServerMgr
{
    using Ice;
    using System;
    using System.Collections.Generic;
    using PriteLio.DbModel;
    using PriteLio.Service;
    using PriteLio.Service.Express;
    using PriteLio.Service.Trade;

    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeHandleServiceSOperationsNC_
    {
        void PickingBatchMarkPrinted(Service.Environment env, List<long> tradeIdList);
        void PickingBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList);
        void ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList);
        void ExpressBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList);
        void ConfigDefaultExpressInfo(Service.Environment env, TradeInfo tradeInfoParam, TradeOperationInfo tradeOperationInfoParam);
        List<ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, List<ExpressArrivalCheckCond> epressList);
        List<ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, List<ExpressArrivalCheckCond> epressList);
        List<DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, List<DefExpressQueryCond> epressList);
        List<ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId);
        bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList);
        void ModifyTradeExpressCode(Service.Environment env, List<TradeEditExpressInfo> expressList);
        void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList);
        List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode);
        string AllotTradeExpressCode(Service.Environment env, TradeExpressInfo expressInfo);
        List<TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, List<RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo);
        List<long> BatchMarkDelivered(Service.Environment env, List<long> tradeIdList);
        void ClientDeliveryToServer(Service.Environment env, List<TradeOperationInfo> dataList);
        List<TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList);
        List<TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, List<long> tradeIdList);
        void BatchAddTradeItem(Service.Environment env, List<TradeItemInfo> addItemList);
        void BatchDeleteTradeItem(Service.Environment env, List<DeleteTradeItemInfo> deleteList);
        void BatchModifyTradeItem(Service.Environment env, List<TradeItemInfo> newItemList);
        void BatchMarkHangUp(Service.Environment env, List<long> tradeIdList, TradeHangUpInfo hangUpInfo);
        void BatchCancelHangUp(Service.Environment env, List<long> tradeIdList);
        TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, List<long> tradeIdList);
        List<TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, List<long> tradeIdList, ShippingAddress address);
        List<TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, List<long> tradeIdList, string memo, int memoFlag);
        void PreHandleModifyThirdPlatformTrade(Service.Environment env, List<long> tradeIdList, List<TradeFullInfo> modifyLocalList, List<TradeFullInfo> modifyThirdList);
        TradeMergeResult MergeOrder(Service.Environment env, List<long> idList, long mainID);
        TradeMergeResult AutoMerge(Service.Environment env);
        TradeMergeResult CancelMerge(Service.Environment env, long tradeId);
        List<long> AutoUpdateMergeTradeStatus(Service.Environment env);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeHandleServiceSDel_ : Ice.ObjectDel_
    {
        void PickingBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void PickingBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void ExpressBatchMarkUnPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void ConfigDefaultExpressInfo(Service.Environment env, TradeInfo tradeInfoParam, TradeOperationInfo tradeOperationInfoParam, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, List<ExpressArrivalCheckCond> epressList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, List<ExpressArrivalCheckCond> epressList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, List<DefExpressQueryCond> epressList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void ModifyTradeExpressCode(Service.Environment env, List<TradeEditExpressInfo> expressList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        string AllotTradeExpressCode(Service.Environment env, TradeExpressInfo expressInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, List<RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<long> BatchMarkDelivered(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void ClientDeliveryToServer(Service.Environment env, List<TradeOperationInfo> dataList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void BatchAddTradeItem(Service.Environment env, List<TradeItemInfo> addItemList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void BatchDeleteTradeItem(Service.Environment env, List<DeleteTradeItemInfo> deleteList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void BatchModifyTradeItem(Service.Environment env, List<TradeItemInfo> newItemList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void BatchMarkHangUp(Service.Environment env, List<long> tradeIdList, TradeHangUpInfo hangUpInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void BatchCancelHangUp(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, List<long> tradeIdList, ShippingAddress address, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, List<long> tradeIdList, string memo, int memoFlag, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void PreHandleModifyThirdPlatformTrade(Service.Environment env, List<long> tradeIdList, List<TradeFullInfo> modifyLocalList, List<TradeFullInfo> modifyThirdList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        TradeMergeResult MergeOrder(Service.Environment env, List<long> idList, long mainID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        TradeMergeResult AutoMerge(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        TradeMergeResult CancelMerge(Service.Environment env, long tradeId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        List<long> AutoUpdateMergeTradeStatus(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
