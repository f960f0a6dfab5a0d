/*
 * Declares the optional log hooks, one interface per service and one method per operation, each
 * named after the operation with Log appended. Every hook returns bool and hands back a
 * description and a remark text. returnValue is typed Object, so a hook has to cast it back to the
 * operation's result type and be ready for it to hold an exception instead. The delivery,
 * download, trade handling, trade log, trade and user hook interfaces match the IServer interfaces
 * of the same names without Log, operation for operation and in the same order.
 */
using System;
using System.Collections.Generic;
using Model.Adapter.Taobao;
using PriteLio.Adpater.Express;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Commodity;
using PriteLio.Service.Express;
using PriteLio.Service.Trade;
using PriteLio.ServiceModel;

// The optional log hooks the ServerProxy servants probe for (shape as 064 CodeInterfaceLog.cs generates it:
// the op's parameters, out parameters as plain values, then the return value or exception, then two texts).
// IServerDBSynSLog, IStoreMgrSLog and ISyncCommonServiceSLog take the texts by ref, as their servants pass them.
namespace InterfaceLog
{
    /// <summary>
    /// The hooks in this interface take their texts as out parameters, so C# requires each
    /// implementation to assign both logDesc and logRemark on every path before it returns.
    /// </summary>
    public interface ICommodityMgrSLog
    {
        /// <summary>
        /// The sync gets two separate start times, one for commodities and one for SKUs, so a hook
        /// describing the sync window has to read both of them.
        /// </summary>
        bool SynCommodityLog(DateTime cStartTime, DateTime skuStartTime, CommodityAndSKUDatas datas, Object returnValue, out string logDesc, out string logRemark);
        bool ModifyCommodityDataLog(List<CommodityModifyData> datas, Object returnValue, out string logDesc, out string logRemark);
        bool ModifySKUDataLog(List<SKUModifyData> datas, Object returnValue, out string logDesc, out string logRemark);
    }

    /// <summary>
    /// The express service's hooks; for operations without arguments, such as GetAllExpressInfo,
    /// returnValue is the hook's only input.
    /// </summary>
    public interface IExpressMgrSLog
    {
        bool ApplyExpressMailnoLog(EWayBillApplyRequest info, long expressCompanyID, Object returnValue, out string logDesc, out string logRemark);
        bool DistributeElectronicExpressLog(long expressCompanyID, int sourceType, List<long> tradeIdList, TradeExpressInfo expressInfo, Object returnValue, out string logDesc, out string logRemark);
        bool RecycleEWayBillLog(List<EWaybillRecycleParam> dataList, bool forceRecycle, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// result is one of the operation's own parameters, placed ahead of returnValue like the
        /// rest, and is a different value from returnValue.
        /// </summary>
        bool CancelTaobaoWayBillCodeLog(List<RecycleEWayBillCodeParam> CancelCodeFullInfoList, Dictionary<string, string> result, Object returnValue, out string logDesc, out string logRemark);
        bool RecycleEWayBillValidateLog(EWaybillRecycleParam param, Object returnValue, out string logDesc, out string logRemark);
        bool DistributeTaoBaoElectronicExpressLog(TradeExpressInfo expressInfo, List<TaoBaoWayBillDistribute> tradeDic, List<TaobaoWayBillGet> taobaoWayBillOut, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// The courier-specific hooks take that courier's own request or entity types, such as the
        /// YTO B-mode request or EWayBillBMode entities, next to the shared TradeExpressInfo or
        /// RecycleEWayBillCodeParam.
        /// </summary>
        bool DistributeYTOElectronicExpressLog(EWaybillYtoModeBApplyRequest ytoRequest, TradeExpressInfo expressInfo, Object returnValue, out string logDesc, out string logRemark);
        bool CancelYTOElectronicExpressLog(EWayBillBMode entity, RecycleEWayBillCodeParam expressInfo, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// The HTKY distribute hook gets whole TradeFullInfo objects rather than trade ids, unlike
        /// DistributeElectronicExpressLog above.
        /// </summary>
        bool DistributeHtkyBillCodeLog(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo, Object returnValue, out string logDesc, out string logRemark);
        bool CancelHtkyElectronicBillCodeLog(List<EWayBillBMode> entityList, RecycleEWayBillCodeParam recycleParam, Object returnValue, out string logDesc, out string logRemark);
        bool GetHtkyRemainCountLog(string partnerID, string partnerKey, Object returnValue, out string logDesc, out string logRemark);
        bool GetDestinationCenterInfoLog(YtoDestinationCenterRequest request, Object returnValue, out string logDesc, out string logRemark);
        bool GetAllExpressInfoLog(Object returnValue, out string logDesc, out string logRemark);
        bool GetAllEnableExpressInfoLog(Object returnValue, out string logDesc, out string logRemark);
        bool SetExpressEnableLog(List<ExpressEnableInfo> list, Object returnValue, out string logDesc, out string logRemark);
        bool GetStoreDefExpressLog(Object returnValue, out string logDesc, out string logRemark);
        bool SetStoreDefExpressLog(List<StoreDefExpress> list, Object returnValue, out string logDesc, out string logRemark);
        bool CheckExpressArrivalLog(List<ExpressArrivalCheckCond> list, Object returnValue, out string logDesc, out string logRemark);
        bool GetDefExpressLog(List<DefExpressQueryCond> list, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// type is a bare int here and in the other template and printer hooks, so a hook sees only
        /// the number.
        /// </summary>
        bool GetExpressTemplateConfigLog(int type, long printerID, Object returnValue, out string logDesc, out string logRemark);
        bool SetExpressDefTemplateLog(List<ExpressDefTemplate> list, Object returnValue, out string logDesc, out string logRemark);
        bool SetDefPrinterLog(int type, PrinterSimpleInfo printer, Object returnValue, out string logDesc, out string logRemark);
        bool GetAllPrinterLog(Object returnValue, out string logDesc, out string logRemark);
        bool GetExpressAccessAccountLog(long expressID, Object returnValue, out string logDesc, out string logRemark);
        bool GetAllEWayBillAccountLog(Object returnValue, out string logDesc, out string logRemark);
        bool AddEWayBillAccountLog(EWayBillAccount data, Object returnValue, out string logDesc, out string logRemark);
        bool SetEWayBillAccountLog(EWayBillAccount data, Object returnValue, out string logDesc, out string logRemark);
        bool DeleteEWayBillAccountLog(List<long> idList, Object returnValue, out string logDesc, out string logRemark);
        bool GetDefTemplateSimpleInfoLog(int type, Object returnValue, out string logDesc, out string logRemark);
        bool GetExpressCompanyCodeLog(long expressID, Object returnValue, out string logDesc, out string logRemark);
        bool GetExpressIDByAssistCodeLog(string AssistCode, Object returnValue, out string logDesc, out string logRemark);
        bool GetExpressInfoByIdLog(long expressID, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// startTime and endTime arrive as DateTime values, unlike
        /// ITradeServiceS.SyncOrderByModifyTime, which takes its window as strings.
        /// </summary>
        bool GetAllEWayBillByExpressIDLog(long expressId, DateTime startTime, DateTime endTime, Object returnValue, out string logDesc, out string logRemark);
        bool SynRegionFromTaoBaoLog(Object returnValue, out string logDesc, out string logRemark);
        bool SynExpressFromTaoBaoLog(Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// This is the only one of the three TaoBao sync hooks that has an operation argument, the
        /// hasMore flag.
        /// </summary>
        bool SynArriveFromTaoBaoLog(bool hasMore, Object returnValue, out string logDesc, out string logRemark);
    }

    /// <summary>
    /// SaveReportToDBLog gets the report's raw byte array rather than a Stream, so a hook that
    /// formats every argument into logDesc writes out the whole array; its Length is the compact
    /// figure.
    /// </summary>
    public interface IPrintTemplateServiceSLog
    {
        bool SaveReportToDBLog(byte[] stream, long templateID, long deftemplateID, Object returnValue, out string logDesc, out string logRemark);
        bool UpdateTemplateInfoLog(TemplateInfo info, Object returnValue, out string logDesc, out string logRemark);
        bool AddTemplateInfoLog(long defTemplateinfoID, long expressID, string temName, int type, string msg, Object returnValue, out string logDesc, out string logRemark);
        bool AddDefTemplateInfoLog(DefTemplateInfo def, Object returnValue, out string logDesc, out string logRemark);
        bool CopyDefDataToTemplateInfoLog(int type, Object returnValue, out string logDesc, out string logRemark);
        bool UpdateLoaclPrinterToDBLog(List<string> listLocalPrinter, Object returnValue, out string logDesc, out string logRemark);
        bool GetDefTemplateLog(DateTime startTime, Object returnValue, out string logDesc, out string logRemark);
    }

    /// <summary>
    /// With ref texts, the hook receives the caller's current logDesc and logRemark and may keep,
    /// extend or replace them; unlike out, C# does not require it to assign either one.
    /// </summary>
    public interface IServerDBSynSLog
    {
        /// <summary>
        /// dbVersion arrives as a string and dat as a list of TableSynIn, both in the order the
        /// operation declares them.
        /// </summary>
        bool GetTableLog(string dbVersion, List<TableSynIn> dat, Object returnValue, ref string logDesc, ref string logRemark);
    }

    /// <summary>
    /// These hooks follow the same ref contract as IServerDBSynSLog, so the incoming texts can be
    /// read and need not be assigned.
    /// </summary>
    public interface IStoreMgrSLog
    {
        bool GetAllOperableStoreInfoLog(bool isBoss, Object returnValue, ref string logDesc, ref string logRemark);
        bool GetAllStoreInfoLog(Object returnValue, ref string logDesc, ref string logRemark);
        bool GetAllMallInfoLog(Object returnValue, ref string logDesc, ref string logRemark);
        bool GetAllStoreTypeLog(Object returnValue, ref string logDesc, ref string logRemark);
        bool GetAllSellerInfoLog(Object returnValue, ref string logDesc, ref string logRemark);
        bool UpdateStoreInfoLog(StoreInfo store, Object returnValue, ref string logDesc, ref string logRemark);
        bool UpdateStoreRemarkLog(StoreInfo store, Object returnValue, ref string logDesc, ref string logRemark);
        /// <summary>
        /// authState arrives as an int and authOutOfDate as a DateTime, ahead of returnValue.
        /// </summary>
        bool UpdateStoreAuthStateLog(long storeID, int authState, DateTime authOutOfDate, Object returnValue, ref string logDesc, ref string logRemark);
        /// <summary>
        /// The hook gets both a SellerInfo and a separate sellerID long, in the operation's order:
        /// store, then seller, then id.
        /// </summary>
        bool AddStoreSellerInfoLog(StoreInfo store, SellerInfo seller, long sellerID, Object returnValue, ref string logDesc, ref string logRemark);
        bool GetEmployeeStoreConfigLog(long employeeID, Object returnValue, ref string logDesc, ref string logRemark);
        bool GetAllEmployeeStoreConfigLog(Object returnValue, ref string logDesc, ref string logRemark);
        bool SetEmployeeStoreConfigLog(long employeeID, List<EmployeeStore> list, Object returnValue, ref string logDesc, ref string logRemark);
        /// <summary>
        /// The operation this hook mirrors, IStoreMgrS.GetStoreTerraceType, is the one
        /// Tools.GetTerraceType calls through ServiceMgr.Instance.GetServerProxy, so a long result
        /// reaches the hook boxed in returnValue.
        /// </summary>
        bool GetStoreTerraceTypeLog(long storeId, Object returnValue, ref string logDesc, ref string logRemark);
    }

    /// <summary>
    /// These hooks also take their texts by ref, so any text the caller passes in survives unless
    /// the hook overwrites it.
    /// </summary>
    public interface ISyncCommonServiceSLog
    {
        bool SyncGroupLog(Object returnValue, ref string logDesc, ref string logRemark);
        bool GetAllSyncGroupLog(Object returnValue, ref string logDesc, ref string logRemark);
        bool GetSyncGroupByStoreIdLog(long storeId, Object returnValue, ref string logDesc, ref string logRemark);
        bool GetSyncGroupBySellerNickLog(string sellerNick, Object returnValue, ref string logDesc, ref string logRemark);
        /// <summary>
        /// This name starts with a lower-case g, unlike its neighbours; C# names are
        /// case-sensitive, so an implementation must declare it with exactly this spelling.
        /// </summary>
        bool getSyncGroupIdInfoByIDLog(long groupID, Object returnValue, ref string logDesc, ref string logRemark);
        bool GetStoreInfoBySellerNickLog(string sellerNick, Object returnValue, ref string logDesc, ref string logRemark);
        bool GetStoreInfoByIdLog(long storeId, Object returnValue, ref string logDesc, ref string logRemark);
        /// <summary>
        /// The time-mark hooks come in Get and Update pairs for trades, commodities and refunds:
        /// each Get takes only a groupId, and each Update takes a SyncTimeMarkInfo.
        /// </summary>
        bool GetMaxTradeSyncTimeMarkLog(long groupId, Object returnValue, ref string logDesc, ref string logRemark);
        bool UpdateMaxTradeSyncTimeMarkLog(SyncTimeMarkInfo info, Object returnValue, ref string logDesc, ref string logRemark);
        bool UpdateMaxCommoditySyncTimeMarkLog(SyncTimeMarkInfo info, Object returnValue, ref string logDesc, ref string logRemark);
        bool GetMaxCommoditySyncTimeMarkLog(long groupId, Object returnValue, ref string logDesc, ref string logRemark);
        bool GetMaxRefundSyncTimeMarkLog(long groupId, Object returnValue, ref string logDesc, ref string logRemark);
        bool UpdateMaxRefundSyncTimeMarkLog(SyncTimeMarkInfo info, Object returnValue, ref string logDesc, ref string logRemark);
    }

    /// <summary>
    /// This DeliveryTradeLog and the one in ITradeHandleServiceSLog differ in the list's element
    /// type and in the dbIndex, so one class implementing both interfaces has two overloads.
    /// </summary>
    public interface ITradeDeliveryServiceSLog
    {
        bool DeliveryTradeLog(List<TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// When the operation returned, returnValue holds the
        /// List&lt;TaobaoTradeDeliveryRequest&gt; it produced, boxed as Object, which the hook
        /// casts back before reading.
        /// </summary>
        bool GetTaobaoOrderSenderRequestLog(int limitedCount, int dbIndex, Object returnValue, out string logDesc, out string logRemark);
    }

    public interface ITradeDownloadServiceSLog
    {
        /// <summary>
        /// When the query returned, returnValue holds its TradeDownloadResponse.
        /// </summary>
        bool QueryTradeInfoLog(TradeDownloadRequest request, Object returnValue, out string logDesc, out string logRemark);
    }

    /// <summary>
    /// Holds 32 hooks, one for each ITradeHandleServiceS operation, with the same parameters in the
    /// same order.
    /// </summary>
    public interface ITradeHandleServiceSLog
    {
        /// <summary>
        /// The four print-mark operations return nothing, so returnValue has no result to carry and
        /// tradeIdList is what a hook records.
        /// </summary>
        bool PickingBatchMarkPrintedLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool PickingBatchMarkUnPrintedLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool ExpressBatchMarkPrintedLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool ExpressBatchMarkUnPrintedLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool ConfigDefaultExpressInfoLog(TradeInfo tradeInfo, TradeOperationInfo tradeOperationInfo, Object returnValue, out string logDesc, out string logRemark);
        bool GetExpressAirArrivalStatusLog(List<ExpressArrivalCheckCond> epressList, Object returnValue, out string logDesc, out string logRemark);
        bool GetExpressArrivalStatusLog(List<ExpressArrivalCheckCond> epressList, Object returnValue, out string logDesc, out string logRemark);
        bool GetExpressAirReachStatusLog(List<DefExpressQueryCond> epressList, Object returnValue, out string logDesc, out string logRemark);
        bool GetExpressGenerateInfoLog(long expressCompanyId, Object returnValue, out string logDesc, out string logRemark);
        bool ValidateExpressCodeContinuityLog(long expressCompanyId, List<string> expressCodeList, Object returnValue, out string logDesc, out string logRemark);
        bool ModifyTradeExpressCodeLog(List<TradeEditExpressInfo> expressList, Object returnValue, out string logDesc, out string logRemark);
        bool EditExpressCompanyInfoLog(long expressCompanyId, List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool RemoveExpressCodeLog(long expressCompanyId, string expressCode, Object returnValue, out string logDesc, out string logRemark);
        bool AllotTradeExpressCodeLog(TradeExpressInfo expressInfo, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// The two flags come before returnValue in the operation's order, background first and
        /// then backTradeFullInfo; a returned result is a List&lt;TradeFullInfo&gt;.
        /// </summary>
        bool RecycleTradeExpressCodeInterfaceLog(List<RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, Object returnValue, out string logDesc, out string logRemark);
        bool BatchMarkDeliveredLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool ClientDeliveryToServerLog(List<TradeOperationInfo> dataList, Object returnValue, out string logDesc, out string logRemark);
        bool SyncMarkedDeliveryStatusFromServerLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// A returned result here is a List&lt;TradeSyncMarkedDelieryStatusResult&gt;, the same
        /// type that SyncMarkedDeliveryStatusFromServer returns.
        /// </summary>
        bool DeliveryTradeLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool BatchAddTradeItemLog(List<TradeItemInfo> addItemList, Object returnValue, out string logDesc, out string logRemark);
        bool BatchDeleteTradeItemLog(List<DeleteTradeItemInfo> deleteList, Object returnValue, out string logDesc, out string logRemark);
        bool BatchModifyTradeItemLog(List<TradeItemInfo> newItemList, Object returnValue, out string logDesc, out string logRemark);
        bool BatchMarkHangUpLog(List<long> tradeIdList, TradeHangUpInfo hangUpInfo, Object returnValue, out string logDesc, out string logRemark);
        bool BatchCancelHangUpLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool BatchDeleteTradeInfoLog(List<long> tradeIdList, Object returnValue, out string logDesc, out string logRemark);
        bool BatchModifyReceiverAddressLog(List<long> tradeIdList, ShippingAddress address, Object returnValue, out string logDesc, out string logRemark);
        bool BatchModifySellerMemoLog(List<long> tradeIdList, string memo, int memoFlag, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// The hook gets the id list and both TradeFullInfo lists, and since the operation is void,
        /// returnValue carries no result.
        /// </summary>
        bool PreHandleModifyThirdPlatformTradeLog(List<long> tradeIdList, List<TradeFullInfo> modifyLocalList, List<TradeFullInfo> modifyThirdList, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// MergeOrder, AutoMerge and CancelMerge all return a TradeMergeResult, so these three
        /// hooks cast returnValue to the same type.
        /// </summary>
        bool MergeOrderLog(List<long> idList, long mainID, Object returnValue, out string logDesc, out string logRemark);
        bool AutoMergeLog(Object returnValue, out string logDesc, out string logRemark);
        bool CancelMergeLog(long tradeId, Object returnValue, out string logDesc, out string logRemark);
        bool AutoUpdateMergeTradeStatusLog(Object returnValue, out string logDesc, out string logRemark);
    }

    /// <summary>
    /// Each hook name appends Log to the operation's name, which is why the hook for
    /// AddTradeOperationLog is AddTradeOperationLogLog.
    /// </summary>
    public interface ITradeLogServiceSLog
    {
        bool AddTradeOperationLogLog(TradeOperLog log, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// The parameter names, operSuccss included, are spelled as in
        /// ITradeLogServiceS.AddTradeOperLog.
        /// </summary>
        bool AddTradeOperLogLog(long tradeId, string operation, bool operSuccss, string remark, Object returnValue, out string logDesc, out string logRemark);
    }

    public interface ITradeServiceSLog
    {
        bool SyncTradeByIDLog(List<string> tidList, long storeID, Object returnValue, out string logDesc, out string logRemark);
        bool SynOrderLog(SyncGroupInfo groupInfo, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// startTime and endTime arrive as the strings the operation took, not as parsed dates.
        /// </summary>
        bool SyncOrderByModifyTimeLog(string startTime, string endTime, long storeID, Object returnValue, out string logDesc, out string logRemark);
    }

    public interface IUserMgrSLog
    {
        bool GetClientInitDataLog(Object returnValue, out string logDesc, out string logRemark);
        bool GetServerKeyLog(Object returnValue, out string logDesc, out string logRemark);
        bool RegisterUserLog(RegisterInfo user, Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// LoginLog receives all three Login arguments as the caller passed them, the password
        /// string among them, ahead of returnValue.
        /// </summary>
        bool LoginLog(string name, string password, LoginEndpointInfo endPoint, Object returnValue, out string logDesc, out string logRemark);
        bool AddEmployeeLog(RegisterInfo user, Object returnValue, out string logDesc, out string logRemark);
        bool RemoveEmployeeLog(List<long> dataList, Object returnValue, out string logDesc, out string logRemark);
        bool ModifyEmployeeLog(List<RegisterInfo> dataList, Object returnValue, out string logDesc, out string logRemark);
        bool GetAllEmployeeLog(Object returnValue, out string logDesc, out string logRemark);
        /// <summary>
        /// GetClientInitDataLog, GetServerKeyLog, GetAllEmployeeLog and GetAllRoleLog mirror
        /// operations without arguments, so returnValue is their only input.
        /// </summary>
        bool GetAllRoleLog(Object returnValue, out string logDesc, out string logRemark);
    }
}
