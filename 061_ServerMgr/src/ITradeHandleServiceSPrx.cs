namespace ServerMgr
{
    using _System = global::System;
    using _Microsoft = global::Microsoft;

    [_System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeHandleServiceSPrx : Ice.ObjectPrx
    {
        void PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        void PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_PickingBatchMarkPrinted> begin_PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_PickingBatchMarkPrinted> begin_PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_PickingBatchMarkPrinted(Ice.AsyncResult r__);

        void PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        void PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_PickingBatchMarkUnPrinted> begin_PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_PickingBatchMarkUnPrinted> begin_PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_PickingBatchMarkUnPrinted(Ice.AsyncResult r__);

        void ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        void ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted> begin_ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted> begin_ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_ExpressBatchMarkPrinted(Ice.AsyncResult r__);

        void ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        void ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted> begin_ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted> begin_ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_ExpressBatchMarkUnPrinted(Ice.AsyncResult r__);

        void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam);
        void ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo> begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo> begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_ConfigDefaultExpressInfo(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList);
        System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus> begin_GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus> begin_GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> end_GetExpressAirArrivalStatus(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList);
        System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressArrivalStatus> begin_GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressArrivalStatus> begin_GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> end_GetExpressArrivalStatus(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList);
        System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirReachStatus> begin_GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirReachStatus> begin_GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> end_GetExpressAirReachStatus(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId);
        System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressGenerateInfo> begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressGenerateInfo> begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> end_GetExpressGenerateInfo(Ice.AsyncResult r__);

        bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList);
        bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity> begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity> begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        bool end_ValidateExpressCodeContinuity(Ice.AsyncResult r__);

        void ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList);
        void ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ModifyTradeExpressCode> begin_ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ModifyTradeExpressCode> begin_ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_ModifyTradeExpressCode(Ice.AsyncResult r__);

        void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList);
        void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_EditExpressCompanyInfo> begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_EditExpressCompanyInfo> begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_EditExpressCompanyInfo(Ice.AsyncResult r__);

        System.Collections.Generic.List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode);
        System.Collections.Generic.List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_RemoveExpressCode> begin_RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_RemoveExpressCode> begin_RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<long> end_RemoveExpressCode(Ice.AsyncResult r__);

        string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo);
        string AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_AllotTradeExpressCode> begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_AllotTradeExpressCode> begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        string end_AllotTradeExpressCode(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo);
        System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_RecycleTradeExpressCodeInterface> begin_RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_RecycleTradeExpressCodeInterface> begin_RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> end_RecycleTradeExpressCodeInterface(Ice.AsyncResult r__);

        System.Collections.Generic.List<long> BatchMarkDelivered(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        System.Collections.Generic.List<long> BatchMarkDelivered(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkDelivered> begin_BatchMarkDelivered(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkDelivered> begin_BatchMarkDelivered(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchMarkDelivered(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchMarkDelivered(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<long> end_BatchMarkDelivered(Ice.AsyncResult r__);

        void ClientDeliveryToServer(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList);
        void ClientDeliveryToServer(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ClientDeliveryToServer> begin_ClientDeliveryToServer(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_ClientDeliveryToServer> begin_ClientDeliveryToServer(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ClientDeliveryToServer(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ClientDeliveryToServer(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_ClientDeliveryToServer(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer> begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer> begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> end_SyncMarkedDeliveryStatusFromServer(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> end_DeliveryTrade(Ice.AsyncResult r__);

        void BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList);
        void BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchAddTradeItem> begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchAddTradeItem> begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_BatchAddTradeItem(Ice.AsyncResult r__);

        void BatchDeleteTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList);
        void BatchDeleteTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeItem> begin_BatchDeleteTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeItem> begin_BatchDeleteTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchDeleteTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchDeleteTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_BatchDeleteTradeItem(Ice.AsyncResult r__);

        void BatchModifyTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList);
        void BatchModifyTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyTradeItem> begin_BatchModifyTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyTradeItem> begin_BatchModifyTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchModifyTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchModifyTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_BatchModifyTradeItem(Ice.AsyncResult r__);

        void BatchMarkHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo);
        void BatchMarkHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkHangUp> begin_BatchMarkHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkHangUp> begin_BatchMarkHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchMarkHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchMarkHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_BatchMarkHangUp(Ice.AsyncResult r__);

        void BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        void BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchCancelHangUp> begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchCancelHangUp> begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_BatchCancelHangUp(Ice.AsyncResult r__);

        PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeInfo> begin_BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeInfo> begin_BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.Trade.TradeDeleteResult end_BatchDeleteTradeInfo(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address);
        System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyReceiverAddress> begin_BatchModifyReceiverAddress(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyReceiverAddress> begin_BatchModifyReceiverAddress(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchModifyReceiverAddress(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchModifyReceiverAddress(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> end_BatchModifyReceiverAddress(Ice.AsyncResult r__);

        System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag);
        System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifySellerMemo> begin_BatchModifySellerMemo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifySellerMemo> begin_BatchModifySellerMemo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_BatchModifySellerMemo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_BatchModifySellerMemo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> end_BatchModifySellerMemo(Ice.AsyncResult r__);

        void PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList);
        void PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_PreHandleModifyThirdPlatformTrade> begin_PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_PreHandleModifyThirdPlatformTrade> begin_PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_PreHandleModifyThirdPlatformTrade(Ice.AsyncResult r__);

        PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID);
        PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_MergeOrder> begin_MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_MergeOrder> begin_MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.TradeMergeResult end_MergeOrder(Ice.AsyncResult r__);

        PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env);
        PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoMerge> begin_AutoMerge(Service.Environment env);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoMerge> begin_AutoMerge(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_AutoMerge(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_AutoMerge(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.TradeMergeResult end_AutoMerge(Ice.AsyncResult r__);

        PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId);
        PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env, long tradeId, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_CancelMerge> begin_CancelMerge(Service.Environment env, long tradeId);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_CancelMerge> begin_CancelMerge(Service.Environment env, long tradeId, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_CancelMerge(Service.Environment env, long tradeId, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_CancelMerge(Service.Environment env, long tradeId, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        PriteLio.Service.TradeMergeResult end_CancelMerge(Ice.AsyncResult r__);

        System.Collections.Generic.List<long> AutoUpdateMergeTradeStatus(Service.Environment env);
        System.Collections.Generic.List<long> AutoUpdateMergeTradeStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus> begin_AutoUpdateMergeTradeStatus(Service.Environment env);
        Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus> begin_AutoUpdateMergeTradeStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_AutoUpdateMergeTradeStatus(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_AutoUpdateMergeTradeStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.List<long> end_AutoUpdateMergeTradeStatus(Ice.AsyncResult r__);
    }
}
