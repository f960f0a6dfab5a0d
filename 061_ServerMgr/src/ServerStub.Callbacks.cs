/*
 * Declares the delegate types that receive the results of asynchronous calls on the remote manager
 * interfaces, one delegate per operation, named after the interface and the operation. When a call
 * completes, the delegate gets the operation's return value as ret__, followed by any out values
 * in declaration order. A delegate with no parameters only signals that a call without a return
 * value finished. None has an exception parameter, so an exception raised by a call cannot reach a
 * handler through these delegates. Delegates with identical signatures are still distinct types
 * and cannot be assigned to one another.
 */
namespace ServerMgr
{
    using System.Collections.Generic;
    using Ice;
    using Service;

    /// <summary>
    /// Receives the int result of GetBossIDIdx; like every delegate here it is called with
    /// already-typed values, so a handler does no stream reading of its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IBossIDMgrS_GetBossIDIdx(int ret__);

    /// <summary>
    /// Takes no arguments: being invoked is the only sign that ModifyCommodityData completed, and
    /// ModifySKUData below works the same way.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ICommodityMgrS_ModifyCommodityData();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ICommodityMgrS_ModifySKUData();

    /// <summary>
    /// The parameter is named datas rather than ret__, so it carries an out value of SynCommodity,
    /// and the operation itself returns nothing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ICommodityMgrS_SynCommodity(global::PriteLio.Service.Commodity.CommodityAndSKUDatas datas);

    /// <summary>
    /// GetName and GetStatus return a string and a TaskInfo respectively, while Start and Stop only
    /// report completion.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ICommonTaskMgrS_GetName(string ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ICommonTaskMgrS_GetStatus(global::ServerMgr.TaskInfo ret__);

    /// <summary>
    /// Start and Stop share an empty signature yet are separate delegate types, so a variable of
    /// one cannot hold an instance of the other, although the same parameterless method can be
    /// passed to either.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ICommonTaskMgrS_Start();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ICommonTaskMgrS_Stop();

    /// <summary>
    /// AddEWayBillAccount yields a long while ApplyExpressMailno below yields an int, so a handler
    /// for each must take the exact width.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_AddEWayBillAccount(long ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_ApplyExpressMailno(int ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_CancelHtkyElectronicBillCode();

    /// <summary>
    /// Two values arrive together: the TradeFullInfo list as the return value and the
    /// string-to-string dictionary named result as an out value; a dictionary cannot hold a key
    /// twice, so each string key maps to exactly one entry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_CancelTaobaoWayBillCode(global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> ret__, global::System.Collections.Generic.Dictionary<string, string> result);

    /// <summary>
    /// CancelYTOElectronicExpress and DistributeYTOElectronicExpress each deliver a single adapter
    /// response object rather than a list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_CancelYTOElectronicExpress(global::PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse ret__);

    /// <summary>
    /// GetExpressAirArrivalStatus and GetExpressArrivalStatus on the trade handling interface use
    /// the same List&lt;ExpressArrivalCheckResult&gt; parameter, but the three delegates are not
    /// interchangeable types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_CheckExpressArrival(global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckResult> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_DeleteEWayBillAccount();

    /// <summary>
    /// Results come keyed by long, each key appearing at most once; DistributeHtkyBillCode below
    /// has the same dictionary shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_DistributeElectronicExpress(global::System.Collections.Generic.Dictionary<long, string> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_DistributeHtkyBillCode(global::System.Collections.Generic.Dictionary<long, string> ret__);

    /// <summary>
    /// The return value is the list of TaobaoWayBillGetReturn, and taobaoWayBillOut is an out list
    /// of TaobaoWayBillGet, so both lists arrive in one invocation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_DistributeTaoBaoElectronicExpress(global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoWayBillGetReturn> ret__, global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_DistributeYTOElectronicExpress(global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetAllEWayBillAccount(global::System.Collections.Generic.List<global::PriteLio.DbModel.EWayBillAccount> ret__);

    /// <summary>
    /// The list holds the EWayBillCodeData type that EWayBillCodeDataListHelper encodes; if that
    /// helper decodes it, a null list sent by the server arrives as an empty list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetAllEWayBillByExpressID(global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWayBillCodeData> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetAllEnableExpressInfo(global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressEnableInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetAllExpressInfo(global::System.Collections.Generic.List<global::PriteLio.DbModel.ExpressInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetAllPrinter(global::System.Collections.Generic.List<global::PriteLio.Service.Express.PrinterSimpleInfo> ret__);

    /// <summary>
    /// GetDefExpress shares its List&lt;DefExpressQueryResult&gt; parameter type with
    /// GetExpressAirReachStatus further down.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetDefExpress(global::System.Collections.Generic.List<global::PriteLio.Service.Express.DefExpressQueryResult> ret__);

    /// <summary>
    /// Carries the element type of DefTemplateSimpleInfoListHelper; when decoded by its read, the
    /// list is never null and its length equals the count read from the stream.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetDefTemplateSimpleInfo(global::System.Collections.Generic.List<global::PriteLio.Service.Express.DefTemplateSimpleInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetDestinationCenterInfo(global::PriteLio.Adpater.Express.YtoDestinationCenterResponse ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetExpressAccessAccount(global::PriteLio.Service.Express.ExpressAppKey ret__);

    /// <summary>
    /// GetExpressCompanyCode returns a string while GetExpressIDByAssistCode below returns a long;
    /// neither has out values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetExpressCompanyCode(string ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetExpressIDByAssistCode(long ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetExpressInfoById(global::PriteLio.DbModel.ExpressInfo ret__);

    /// <summary>
    /// printerID is an out value delivered next to the template list, so the handler gets both the
    /// configurations and a long in one call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetExpressTemplateConfig(global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressTemplateConfig> ret__, long printerID);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetHtkyRemainCount(long ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_GetStoreDefExpress(global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreDefExpress> ret__);

    /// <summary>
    /// RecycleEWayBill returns a list of EWaybillRecycleResult while RecycleEWayBillValidate below
    /// returns a single one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_RecycleEWayBill(global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWaybillRecycleResult> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_RecycleEWayBillValidate(global::PriteLio.Service.Express.EWaybillRecycleResult ret__);

    /// <summary>
    /// SetDefPrinter returns a long, unlike the Set operations that follow, whose delegates take no
    /// arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_SetDefPrinter(long ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_SetEWayBillAccount();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_SetExpressDefTemplate();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_SetExpressEnable();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_SetStoreDefExpress();

    /// <summary>
    /// SynArriveFromTaoBao returns an int, while the two following Syn operations return lists of
    /// ExpressInfo and RegionInfo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_SynArriveFromTaoBao(int ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_SynExpressFromTaoBao(global::System.Collections.Generic.List<global::PriteLio.DbModel.ExpressInfo> ret__);

    /// <summary>
    /// The element type matches RegionInfoListHelper, which writes a null list as count 0 and
    /// always reads back a list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IExpressMgrS_SynRegionFromTaoBao(global::System.Collections.Generic.List<global::PriteLio.DbModel.RegionInfo> ret__);

    /// <summary>
    /// Among the print template operations only AddTemplateInfo, GetDefTemplate and
    /// UpdateLoaclPrinterToDB deliver data; the other four only signal completion.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IPrintTemplateServiceS_AddDefTemplateInfo();

    /// <summary>
    /// AddTemplateInfo yields the TemplateInfo as its return value and a string out value named msg
    /// alongside it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IPrintTemplateServiceS_AddTemplateInfo(global::PriteLio.DbModel.TemplateInfo ret__, string msg);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IPrintTemplateServiceS_GetDefTemplate(global::System.Collections.Generic.List<global::PriteLio.DbModel.DefTemplateInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IPrintTemplateServiceS_SaveReportToDB();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB(global::System.Collections.Generic.List<global::PriteLio.DbModel.PrinterInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IPrintTemplateServiceS_UpdateTemplateInfo();

    /// <summary>
    /// The only delegate for the IServerDBSynS interface; it takes the list of TableSynOut the call
    /// returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IServerDBSynS_GetTable(global::System.Collections.Generic.List<global::PriteLio.ServiceModel.TableSynOut> ret__);

    /// <summary>
    /// ret__ and sellerID are both long, the first being the return value and the second an out
    /// value, so swapping them in a handler compiles but mixes the two up.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_AddStoreSellerInfo(long ret__, long sellerID);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_GetAllEmployeeStoreConfig(global::System.Collections.Generic.List<global::PriteLio.DbModel.EmployeeStore> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_GetAllMallInfo(global::System.Collections.Generic.List<global::PriteLio.DbModel.MallInfo> ret__);

    /// <summary>
    /// GetAllOperableStoreInfo and GetAllStoreInfo take the same List&lt;StoreInfo&gt;, yet a
    /// variable of one delegate type cannot hold an instance of the other without wrapping.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_GetAllOperableStoreInfo(global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_GetAllSellerInfo(global::System.Collections.Generic.List<global::PriteLio.DbModel.SellerInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_GetAllStoreInfo(global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_GetAllStoreType(global::System.Collections.Generic.List<global::PriteLio.DbModel.StoreType> ret__);

    /// <summary>
    /// Same signature as GetAllEmployeeStoreConfig above, both delivering lists of EmployeeStore.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_GetEmployeeStoreConfig(global::System.Collections.Generic.List<global::PriteLio.DbModel.EmployeeStore> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_GetStoreTerraceType(long ret__);

    /// <summary>
    /// The four store operations from SetEmployeeStoreConfig through UpdateStoreRemark return
    /// nothing, so their delegates only mark completion.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_SetEmployeeStoreConfig();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_UpdateStoreAuthState();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_UpdateStoreInfo();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_IStoreMgrS_UpdateStoreRemark();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_GetAllSyncGroup(global::System.Collections.Generic.List<global::PriteLio.DbModel.SyncGroupInfo> ret__);

    /// <summary>
    /// The GetMax delegates for commodity, refund and trade time marks each receive one
    /// SyncTimeMarkInfo, while their Update counterparts further down take no arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_GetMaxCommoditySyncTimeMark(global::PriteLio.DbModel.SyncTimeMarkInfo ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_GetMaxRefundSyncTimeMark(global::PriteLio.DbModel.SyncTimeMarkInfo ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_GetMaxTradeSyncTimeMark(global::PriteLio.DbModel.SyncTimeMarkInfo ret__);

    /// <summary>
    /// Lookups by id and by seller nick both produce one StoreInfo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_GetStoreInfoById(global::PriteLio.DbModel.StoreInfo ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_GetStoreInfoBySellerNick(global::PriteLio.DbModel.StoreInfo ret__);

    /// <summary>
    /// Three delegates receive one SyncGroupInfo: by seller nick, by store id, and
    /// getSyncGroupIdInfoByID.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_GetSyncGroupBySellerNick(global::PriteLio.DbModel.SyncGroupInfo ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_GetSyncGroupByStoreId(global::PriteLio.DbModel.SyncGroupInfo ret__);

    /// <summary>
    /// SyncGroup delivers a whole list of SyncGroupInfo, the same type GetAllSyncGroup returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_SyncGroup(global::System.Collections.Generic.List<global::PriteLio.DbModel.SyncGroupInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_UpdateMaxCommoditySyncTimeMark();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_UpdateMaxRefundSyncTimeMark();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_UpdateMaxTradeSyncTimeMark();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISyncCommonServiceS_getSyncGroupIdInfoByID(global::PriteLio.DbModel.SyncGroupInfo ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_CurDir(string ret__);

    /// <summary>
    /// data is an out value of GetFile holding the bytes as one array; there is no return value,
    /// and the whole array is delivered in a single invocation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_GetFile(byte[] data);

    /// <summary>
    /// GetProcessInfo and ListFile use ServerMgr's own ProcessInfo and DirInfo types; ListFile,
    /// like GetFile, passes its result as an out value named data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_GetProcessInfo(global::System.Collections.Generic.List<global::ServerMgr.ProcessInfo> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_ListFile(global::System.Collections.Generic.List<global::ServerMgr.DirInfo> data);

    /// <summary>
    /// PutFile and the four start and stop operations that follow take no arguments, so success is
    /// known only from the delegate being called.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_PutFile();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_StartServer();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_StartServerByName();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_StopServer();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_StopServerByName();

    /// <summary>
    /// Both values always reach the handler together: the bool return value and the BossIDInfo list
    /// out value named dataList.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemMaintS_GetBossInfo(bool ret__, global::System.Collections.Generic.List<global::ServerMgr.BossIDInfo> dataList);

    /// <summary>
    /// GetServerID and GetServerVersion each return a single string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemMaintS_GetServerID(string ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemMaintS_GetServerVersion(string ret__);

    /// <summary>
    /// Ping, RefreshObject and SetLogLevel return nothing; for Ping, the delegate being called is
    /// the whole reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemMaintS_Ping();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemMaintS_RefreshObject();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemMaintS_SetLogLevel();

    /// <summary>
    /// ITradeDeliveryServiceS_DeliveryTrade takes nothing, while ITradeHandleServiceS_DeliveryTrade
    /// further down receives a result list, so a handler written for one does not fit the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeDeliveryServiceS_DeliveryTrade();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest(global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> ret__);

    /// <summary>
    /// QueryTradeInfo returns a single TradeDownloadResponse object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeDownloadServiceS_QueryTradeInfo(global::PriteLio.Service.Trade.TradeDownloadResponse ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_AllotTradeExpressCode(string ret__);

    /// <summary>
    /// AutoMerge, CancelMerge and MergeOrder all deliver a TradeMergeResult from the
    /// PriteLio.Service namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_AutoMerge(global::PriteLio.Service.TradeMergeResult ret__);

    /// <summary>
    /// AutoUpdateMergeTradeStatus and BatchMarkDelivered both return a list of long values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus(global::System.Collections.Generic.List<long> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchAddTradeItem();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchCancelHangUp();

    /// <summary>
    /// BatchDeleteTradeInfo returns a TradeDeleteResult, while BatchDeleteTradeItem takes nothing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchDeleteTradeInfo(global::PriteLio.Service.Trade.TradeDeleteResult ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchDeleteTradeItem();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchMarkDelivered(global::System.Collections.Generic.List<long> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchMarkHangUp();

    /// <summary>
    /// The batch modify operations for receiver address and seller memo return lists of
    /// TradeOperateCommonResponse, while BatchModifyTradeItem returns nothing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchModifyReceiverAddress(global::System.Collections.Generic.List<global::PriteLio.Service.Trade.TradeOperateCommonResponse> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchModifySellerMemo(global::System.Collections.Generic.List<global::PriteLio.Service.Trade.TradeOperateCommonResponse> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_BatchModifyTradeItem();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_CancelMerge(global::PriteLio.Service.TradeMergeResult ret__);

    /// <summary>
    /// ClientDeliveryToServer, ConfigDefaultExpressInfo and EditExpressCompanyInfo take no
    /// arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_ClientDeliveryToServer();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_DeliveryTrade(global::System.Collections.Generic.List<global::PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_EditExpressCompanyInfo();

    /// <summary>
    /// ExpressBatchMarkPrinted and ExpressBatchMarkUnPrinted take no arguments, as does the Picking
    /// pair below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted();

    /// <summary>
    /// GetExpressAirArrivalStatus and GetExpressArrivalStatus share a signature with
    /// IExpressMgrS_CheckExpressArrival, while GetExpressAirReachStatus takes DefExpressQueryResult
    /// entries instead.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus(global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckResult> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_GetExpressAirReachStatus(global::System.Collections.Generic.List<global::PriteLio.Service.Express.DefExpressQueryResult> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_GetExpressArrivalStatus(global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckResult> ret__);

    /// <summary>
    /// GetExpressGenerateInfo returns a list of ExpressCodeGenerateType from the database model
    /// namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_GetExpressGenerateInfo(global::System.Collections.Generic.List<global::PriteLio.DbModel.ExpressCodeGenerateType> ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_MergeOrder(global::PriteLio.Service.TradeMergeResult ret__);

    /// <summary>
    /// The remaining trade handling operations, from ModifyTradeExpressCode to
    /// PreHandleModifyThirdPlatformTrade, return nothing and their delegates take no arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_ModifyTradeExpressCode();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_PickingBatchMarkPrinted();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_PickingBatchMarkUnPrinted();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_PreHandleModifyThirdPlatformTrade();
}
