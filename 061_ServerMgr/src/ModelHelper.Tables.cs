/*
 * Builds fixed lookup tables that turn type names and member names into small integers.
 * MODEL_NAME_DICT numbers 207 model types. LIST_MODEL_NAME_DICT repeats those numbers and adds
 * nine System types at 207 to 215. Every other table numbers the members of a single model. All of
 * them are filled in one static constructor, so every table exists before any static member of
 * ModelHelper is first read. The constructor only fills dictionaries and looks nothing up, so
 * whatever reads them must pass keys that match these strings exactly, in the same case.
 */
using System;
using System.Collections.Generic;

namespace ServerMgr
{
    public partial class ModelHelper
    {
        /// <summary>
        /// The runtime runs this static constructor once, before the first use of any static member
        /// or the first instance of ModelHelper, and it cannot be called directly. If any
        /// initializer throws, for example on a duplicate key in any of these tables, the
        /// constructor is not retried. Every later use of the class then throws
        /// TypeInitializationException for the rest of the run. The tables do not read each other,
        /// so the order of the blocks carries no meaning. Only the order of lines inside each table
        /// decides the numbers.
        /// </summary>
        static ModelHelper()
        {
            // Numbers each model type by its full name, dense from 0 to 206 with no gaps, so 207
            // entries. The numbers stand in for names in messages, so both ends must hold the same
            // table. Inserting or removing a line in the middle shifts the number of every later
            // type. For example, dropping entry 60 would turn PriteLio.DbModel.AddressInfo from 61
            // into 60 and mis-decode it on a peer still using the old table. New types are only
            // wire-compatible when given the next unused number. Keys are compared with the
            // default ordinal, case-sensitive comparer. A key must therefore equal the full type
            // name character for character, including spellings such as "Adpater" and
            // "TabaoConsigneeAddress". Writing such a key any other way produces a miss, not a
            // match. A repeated key throws ArgumentException while this constructor runs.
            MODEL_NAME_DICT = new Dictionary<string, int>
            {
                { "Model.Adapter.Taobao.TabaoConsigneeAddress", 0 },
                { "Model.Adapter.Taobao.TaobaoShippingAddress", 1 },
                { "Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest", 2 },
                { "Model.Adapter.Taobao.TaobaoTradeDeliveryRequest", 3 },
                { "Model.Adapter.Taobao.TaobaoTradeDeliveryResponse", 4 },
                { "Model.Adapter.Taobao.TaobaoTradeGetByIDRequest", 5 },
                { "Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest", 6 },
                { "Model.Adapter.Taobao.TaobaoTradeOrderInfoCol", 7 },
                { "Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO", 8 },
                { "Model.Adapter.Taobao.TaobaoTradeSyncResult", 9 },
                { "Model.Adapter.Taobao.TaobaoWaybillAddress", 10 },
                { "Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo", 11 },
                { "Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits", 12 },
                { "Model.Adapter.Taobao.TaobaoWaybillBranchAccount", 13 },
                { "Model.Adapter.Taobao.TaobaoWayBillCancel", 14 },
                { "Model.Adapter.Taobao.TaobaoWayBillCancelReturn", 15 },
                { "Model.Adapter.Taobao.TaobaoWayBillGet", 16 },
                { "Model.Adapter.Taobao.TaobaoWayBillGetReturn", 17 },
                { "Model.Adapter.Taobao.TaobaoWayBillGetReturnItem", 18 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo", 19 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO", 20 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo", 21 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress", 22 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO", 23 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO", 24 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintVO", 25 },
                { "Model.Adapter.Taobao.TaobaoWayBillNewGet", 26 },
                { "Model.Adapter.Taobao.TaobaoWaybillPackageItem", 27 },
                { "Model.Adapter.Taobao.TaobaoWayBillSearch", 28 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdate", 29 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress", 30 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem", 31 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdateRequest", 32 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdateReturn", 33 },
                { "Model.Adapter.Taobao.TaobaoWayCancel", 34 },
                { "Model.Adpater.AdapterCommonResponse", 35 },
                { "PriteLio.Adpater.Express.EWayBillApplyRequest", 36 },
                { "PriteLio.Adpater.Express.EWayBillApplyResponse", 37 },
                { "PriteLio.Adpater.Express.EWayBillConformRequest", 38 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBAddress", 39 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest", 40 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse", 41 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest", 42 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse", 43 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBCommodity", 44 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBOder", 45 },
                { "PriteLio.Adpater.Express.ExpressinfoIncreGet", 46 },
                { "PriteLio.Adpater.Express.ExpressinfoResult", 47 },
                { "PriteLio.Adpater.Express.ExpressInfoTaoBao", 48 },
                { "PriteLio.Adpater.Express.LogisticWaybillTrace", 49 },
                { "PriteLio.Adpater.Express.LogisticWaybillTraceQuery", 50 },
                { "PriteLio.Adpater.Express.LogisticWaybillTraceResponse", 51 },
                { "PriteLio.Adpater.Express.RegionInfoIncreGet", 52 },
                { "PriteLio.Adpater.Express.RegioninfoReachable", 53 },
                { "PriteLio.Adpater.Express.RegioninfoReachableId", 54 },
                { "PriteLio.Adpater.Express.RegioninfoReachableIncreGet", 55 },
                { "PriteLio.Adpater.Express.RegioninfoReachableResult", 56 },
                { "PriteLio.Adpater.Express.TaoBaoRegionSynInfo", 57 },
                { "PriteLio.Adpater.Express.YtoDestinationCenterRequest", 58 },
                { "PriteLio.Adpater.Express.YtoDestinationCenterResponse", 59 },
                { "PriteLio.DbModel.AdaptorInterfaceURL", 60 },
                { "PriteLio.DbModel.AddressInfo", 61 },
                { "PriteLio.DbModel.BossDBIndex", 62 },
                { "PriteLio.DbModel.BossInfo", 63 },
                { "PriteLio.DbModel.ClientSyncTimeMarkInfo", 64 },
                { "PriteLio.DbModel.CommodityInfo", 65 },
                { "PriteLio.DbModel.CommonConfig", 66 },
                { "PriteLio.DbModel.DBSynInfo", 67 },
                { "PriteLio.DbModel.DefDataTypeData", 68 },
                { "PriteLio.DbModel.DefDataTypeField", 69 },
                { "PriteLio.DbModel.DefDataTypeInfo", 70 },
                { "PriteLio.DbModel.DefImportConfigInfo", 71 },
                { "PriteLio.DbModel.DefImportPlatInfo", 72 },
                { "PriteLio.DbModel.DefServerMethod", 73 },
                { "PriteLio.DbModel.DefTemplateInfo", 74 },
                { "PriteLio.DbModel.DefTemplateParam", 75 },
                { "PriteLio.DbModel.DestinationCenterInfo", 76 },
                { "PriteLio.DbModel.EmployeeInfo", 77 },
                { "PriteLio.DbModel.EmployeeSession", 78 },
                { "PriteLio.DbModel.EmployeeStore", 79 },
                { "PriteLio.DbModel.ErrorInfo", 80 },
                { "PriteLio.DbModel.ETaoBaoWayBillCode", 81 },
                { "PriteLio.DbModel.ETaoBaoWayBillTrade", 82 },
                { "PriteLio.DbModel.ETaoBaoWayBillTradeItem", 83 },
                { "PriteLio.DbModel.EWayBillAccount", 84 },
                { "PriteLio.DbModel.EWayBillBMode", 85 },
                { "PriteLio.DbModel.EWayBillCode", 86 },
                { "PriteLio.DbModel.ExpressAccessAccount", 87 },
                { "PriteLio.DbModel.ExpressArrive", 88 },
                { "PriteLio.DbModel.ExpressCodeGenerateType", 89 },
                { "PriteLio.DbModel.ExpressEnable", 90 },
                { "PriteLio.DbModel.ExpressInfo", 91 },
                { "PriteLio.DbModel.ExpressNoService", 92 },
                { "PriteLio.DbModel.ExpressRange", 93 },
                { "PriteLio.DbModel.ImportConfigInfo", 94 },
                { "PriteLio.DbModel.ImportPlatInfo", 95 },
                { "PriteLio.DbModel.MallInfo", 96 },
                { "PriteLio.DbModel.MenuDefaultConfig", 97 },
                { "PriteLio.DbModel.OperLog", 98 },
                { "PriteLio.DbModel.OrderFullLinkStatus", 99 },
                { "PriteLio.DbModel.PicInfo", 100 },
                { "PriteLio.DbModel.PrinterInfo", 101 },
                { "PriteLio.DbModel.PrinterTemplateInfo", 102 },
                { "PriteLio.DbModel.RegionInfo", 103 },
                { "PriteLio.DbModel.RegionMapInfo", 104 },
                { "PriteLio.DbModel.RegionZoningInfo", 105 },
                { "PriteLio.DbModel.RibbonMenuDefaultConfig", 106 },
                { "PriteLio.DbModel.RoleInfo", 107 },
                { "PriteLio.DbModel.SellerInfo", 108 },
                { "PriteLio.DbModel.SKUInfo", 109 },
                { "PriteLio.DbModel.StoreAddress", 110 },
                { "PriteLio.DbModel.StoreDefExpress", 111 },
                { "PriteLio.DbModel.StoreInfo", 112 },
                { "PriteLio.DbModel.StoreType", 113 },
                { "PriteLio.DbModel.SyncGroupInfo", 114 },
                { "PriteLio.DbModel.SyncTimeMarkInfo", 115 },
                { "PriteLio.DbModel.SySFunction", 116 },
                { "PriteLio.DbModel.TableFieldConfigInfo", 117 },
                { "PriteLio.DbModel.TemplateInfo", 118 },
                { "PriteLio.DbModel.TemplateParamInfo", 119 },
                { "PriteLio.DbModel.TradeFullInfo", 120 },
                { "PriteLio.DbModel.TradeInfo", 121 },
                { "PriteLio.DbModel.TradeItemInfo", 122 },
                { "PriteLio.DbModel.TradeOperationInfo", 123 },
                { "PriteLio.DbModel.TradeOperLog", 124 },
                { "PriteLio.DbModel.UITableColumnConfig", 125 },
                { "PriteLio.DbModel.UITableConfig", 126 },
                { "PriteLio.DbModel.UITableDefaulConfigInfo", 127 },
                { "PriteLio.DbModel.UserEWayBillInfo", 128 },
                { "PriteLio.DbModel.WayBillStatus", 129 },
                { "PriteLio.Enums.DealWithStatus", 130 },
                { "PriteLio.SerializationTestModel", 131 },
                { "PriteLio.Service.Address.StoreAddressData", 132 },
                { "PriteLio.Service.Address.StoreAddressModifyData", 133 },
                { "PriteLio.Service.BossIDInfo", 134 },
                { "PriteLio.Service.BossStoreID", 135 },
                { "PriteLio.Service.ClientInitData", 136 },
                { "PriteLio.Service.Commodity.CommodityAndSKUDatas", 137 },
                { "PriteLio.Service.Commodity.CommodityData", 138 },
                { "PriteLio.Service.Commodity.CommodityDatas", 139 },
                { "PriteLio.Service.Commodity.CommodityModifyData", 140 },
                { "PriteLio.Service.Commodity.SKUData", 141 },
                { "PriteLio.Service.Commodity.SKUModifyData", 142 },
                { "PriteLio.Service.DeleteTradeItemInfo", 143 },
                { "PriteLio.Service.EmployeeData", 144 },
                { "PriteLio.Service.Express.DefExpressQueryCond", 145 },
                { "PriteLio.Service.Express.DefExpressQueryResult", 146 },
                { "PriteLio.Service.Express.DefTemplateSimpleInfo", 147 },
                { "PriteLio.Service.Express.DefTemplateSimpleInfoBatch", 148 },
                { "PriteLio.Service.Express.EWayBillCodeData", 149 },
                { "PriteLio.Service.Express.EWaybillRecycleParam", 150 },
                { "PriteLio.Service.Express.EWaybillRecycleResult", 151 },
                { "PriteLio.Service.Express.EWayBillRetrieveData", 152 },
                { "PriteLio.Service.Express.ExpressAppKey", 153 },
                { "PriteLio.Service.Express.ExpressArrivalCheckCond", 154 },
                { "PriteLio.Service.Express.ExpressArrivalCheckResult", 155 },
                { "PriteLio.Service.Express.ExpressDefTemplate", 156 },
                { "PriteLio.Service.Express.ExpressEnableInfo", 157 },
                { "PriteLio.Service.Express.ExpressRangeData", 158 },
                { "PriteLio.Service.Express.ExpressRegionData", 159 },
                { "PriteLio.Service.Express.ExpressTemplateConfig", 160 },
                { "PriteLio.Service.Express.ExpressTemplateInfo", 161 },
                { "PriteLio.Service.Express.ExpressTemplateManage", 162 },
                { "PriteLio.Service.Express.PrinterSimpleInfo", 163 },
                { "PriteLio.Service.Express.RecycleEWayBillCodeParam", 164 },
                { "PriteLio.Service.Express.SynBaseEntity", 165 },
                { "PriteLio.Service.Express.TaoBaoWayBillDistribute", 166 },
                { "PriteLio.Service.Express.TemplateBindInfo", 167 },
                { "PriteLio.Service.Express.TemplateQueryResult", 168 },
                { "PriteLio.Service.Express.TemplateSimpleInfo", 169 },
                { "PriteLio.Service.Express.WaybillTraceInfo", 170 },
                { "PriteLio.Service.ExpressCodeRecycle", 171 },
                { "PriteLio.Service.IceSyncControlInfo", 172 },
                { "PriteLio.Service.LoginEndpointInfo", 173 },
                { "PriteLio.Service.LoginResultInfo", 174 },
                { "PriteLio.Service.OrderDownloadResult", 175 },
                { "PriteLio.Service.RegisterInfo", 176 },
                { "PriteLio.Service.RoleData", 177 },
                { "PriteLio.Service.ShippingAddress", 178 },
                { "PriteLio.Service.Store.AddrSelectResponseAdaptorData", 179 },
                { "PriteLio.Service.Store.SellerAddrQueryAdaptorData", 180 },
                { "PriteLio.Service.Store.StoreAuthorizationRequest", 181 },
                { "PriteLio.Service.Store.StoreAuthorizationResponse", 182 },
                { "PriteLio.Service.Store.StoreData", 183 },
                { "PriteLio.Service.Store.UpdateAuthorizationRequest", 184 },
                { "PriteLio.Service.Store.UpdateAuthorizationResponse", 185 },
                { "PriteLio.Service.SyncResult", 186 },
                { "PriteLio.Service.Trade.ExpressCodeGenerateInfo", 187 },
                { "PriteLio.Service.Trade.TradeAutoMergeInfo", 188 },
                { "PriteLio.Service.Trade.TradeDeleteResult", 189 },
                { "PriteLio.Service.Trade.TradeDownByIncrement", 190 },
                { "PriteLio.Service.Trade.TradeDownloadRequest", 191 },
                { "PriteLio.Service.Trade.TradeDownloadResponse", 192 },
                { "PriteLio.Service.Trade.TradeOperateCommonResponse", 193 },
                { "PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult", 194 },
                { "PriteLio.Service.TradeClientInterfaceResult", 195 },
                { "PriteLio.Service.TradeData", 196 },
                { "PriteLio.Service.TradeEditExpressInfo", 197 },
                { "PriteLio.Service.TradeExpressInfo", 198 },
                { "PriteLio.Service.TradeHangUpInfo", 199 },
                { "PriteLio.Service.TradeMergeInfo", 200 },
                { "PriteLio.Service.TradeMergeResult", 201 },
                { "PriteLio.Service.TradeOperationResult", 202 },
                { "PriteLio.Service.TradeQueryCondition", 203 },
                { "PriteLio.Service.UserInfoEntity", 204 },
                { "PriteLio.ServiceModel.TableSynIn", 205 },
                { "PriteLio.ServiceModel.TableSynOut", 206 },
            };

            // Holds the same first 207 entries as MODEL_NAME_DICT with the same numbers 0 to 206,
            // then nine System types at 207 to 215, for 216 entries in all. A model line added to
            // one table and not the other gives that model, and every model after it, different
            // numbers in the two tables. The System keys are runtime full names, not C# aliases,
            // so "System.Int32" finds 210 but "int" misses. Types not listed, such as
            // System.Decimal or System.Char, miss too. System.String maps to 212 here and has no
            // entry in MODEL_NAME_DICT.
            LIST_MODEL_NAME_DICT = new Dictionary<string, int>
            {
                { "Model.Adapter.Taobao.TabaoConsigneeAddress", 0 },
                { "Model.Adapter.Taobao.TaobaoShippingAddress", 1 },
                { "Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest", 2 },
                { "Model.Adapter.Taobao.TaobaoTradeDeliveryRequest", 3 },
                { "Model.Adapter.Taobao.TaobaoTradeDeliveryResponse", 4 },
                { "Model.Adapter.Taobao.TaobaoTradeGetByIDRequest", 5 },
                { "Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest", 6 },
                { "Model.Adapter.Taobao.TaobaoTradeOrderInfoCol", 7 },
                { "Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO", 8 },
                { "Model.Adapter.Taobao.TaobaoTradeSyncResult", 9 },
                { "Model.Adapter.Taobao.TaobaoWaybillAddress", 10 },
                { "Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo", 11 },
                { "Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits", 12 },
                { "Model.Adapter.Taobao.TaobaoWaybillBranchAccount", 13 },
                { "Model.Adapter.Taobao.TaobaoWayBillCancel", 14 },
                { "Model.Adapter.Taobao.TaobaoWayBillCancelReturn", 15 },
                { "Model.Adapter.Taobao.TaobaoWayBillGet", 16 },
                { "Model.Adapter.Taobao.TaobaoWayBillGetReturn", 17 },
                { "Model.Adapter.Taobao.TaobaoWayBillGetReturnItem", 18 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo", 19 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO", 20 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo", 21 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress", 22 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO", 23 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO", 24 },
                { "Model.Adapter.Taobao.TaobaoWayBillIPrintVO", 25 },
                { "Model.Adapter.Taobao.TaobaoWayBillNewGet", 26 },
                { "Model.Adapter.Taobao.TaobaoWaybillPackageItem", 27 },
                { "Model.Adapter.Taobao.TaobaoWayBillSearch", 28 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdate", 29 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress", 30 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem", 31 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdateRequest", 32 },
                { "Model.Adapter.Taobao.TaobaoWayBillUpdateReturn", 33 },
                { "Model.Adapter.Taobao.TaobaoWayCancel", 34 },
                { "Model.Adpater.AdapterCommonResponse", 35 },
                { "PriteLio.Adpater.Express.EWayBillApplyRequest", 36 },
                { "PriteLio.Adpater.Express.EWayBillApplyResponse", 37 },
                { "PriteLio.Adpater.Express.EWayBillConformRequest", 38 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBAddress", 39 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest", 40 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse", 41 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest", 42 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse", 43 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBCommodity", 44 },
                { "PriteLio.Adpater.Express.EWaybillYtoModeBOder", 45 },
                { "PriteLio.Adpater.Express.ExpressinfoIncreGet", 46 },
                { "PriteLio.Adpater.Express.ExpressinfoResult", 47 },
                { "PriteLio.Adpater.Express.ExpressInfoTaoBao", 48 },
                { "PriteLio.Adpater.Express.LogisticWaybillTrace", 49 },
                { "PriteLio.Adpater.Express.LogisticWaybillTraceQuery", 50 },
                { "PriteLio.Adpater.Express.LogisticWaybillTraceResponse", 51 },
                { "PriteLio.Adpater.Express.RegionInfoIncreGet", 52 },
                { "PriteLio.Adpater.Express.RegioninfoReachable", 53 },
                { "PriteLio.Adpater.Express.RegioninfoReachableId", 54 },
                { "PriteLio.Adpater.Express.RegioninfoReachableIncreGet", 55 },
                { "PriteLio.Adpater.Express.RegioninfoReachableResult", 56 },
                { "PriteLio.Adpater.Express.TaoBaoRegionSynInfo", 57 },
                { "PriteLio.Adpater.Express.YtoDestinationCenterRequest", 58 },
                { "PriteLio.Adpater.Express.YtoDestinationCenterResponse", 59 },
                { "PriteLio.DbModel.AdaptorInterfaceURL", 60 },
                { "PriteLio.DbModel.AddressInfo", 61 },
                { "PriteLio.DbModel.BossDBIndex", 62 },
                { "PriteLio.DbModel.BossInfo", 63 },
                { "PriteLio.DbModel.ClientSyncTimeMarkInfo", 64 },
                { "PriteLio.DbModel.CommodityInfo", 65 },
                { "PriteLio.DbModel.CommonConfig", 66 },
                { "PriteLio.DbModel.DBSynInfo", 67 },
                { "PriteLio.DbModel.DefDataTypeData", 68 },
                { "PriteLio.DbModel.DefDataTypeField", 69 },
                { "PriteLio.DbModel.DefDataTypeInfo", 70 },
                { "PriteLio.DbModel.DefImportConfigInfo", 71 },
                { "PriteLio.DbModel.DefImportPlatInfo", 72 },
                { "PriteLio.DbModel.DefServerMethod", 73 },
                { "PriteLio.DbModel.DefTemplateInfo", 74 },
                { "PriteLio.DbModel.DefTemplateParam", 75 },
                { "PriteLio.DbModel.DestinationCenterInfo", 76 },
                { "PriteLio.DbModel.EmployeeInfo", 77 },
                { "PriteLio.DbModel.EmployeeSession", 78 },
                { "PriteLio.DbModel.EmployeeStore", 79 },
                { "PriteLio.DbModel.ErrorInfo", 80 },
                { "PriteLio.DbModel.ETaoBaoWayBillCode", 81 },
                { "PriteLio.DbModel.ETaoBaoWayBillTrade", 82 },
                { "PriteLio.DbModel.ETaoBaoWayBillTradeItem", 83 },
                { "PriteLio.DbModel.EWayBillAccount", 84 },
                { "PriteLio.DbModel.EWayBillBMode", 85 },
                { "PriteLio.DbModel.EWayBillCode", 86 },
                { "PriteLio.DbModel.ExpressAccessAccount", 87 },
                { "PriteLio.DbModel.ExpressArrive", 88 },
                { "PriteLio.DbModel.ExpressCodeGenerateType", 89 },
                { "PriteLio.DbModel.ExpressEnable", 90 },
                { "PriteLio.DbModel.ExpressInfo", 91 },
                { "PriteLio.DbModel.ExpressNoService", 92 },
                { "PriteLio.DbModel.ExpressRange", 93 },
                { "PriteLio.DbModel.ImportConfigInfo", 94 },
                { "PriteLio.DbModel.ImportPlatInfo", 95 },
                { "PriteLio.DbModel.MallInfo", 96 },
                { "PriteLio.DbModel.MenuDefaultConfig", 97 },
                { "PriteLio.DbModel.OperLog", 98 },
                { "PriteLio.DbModel.OrderFullLinkStatus", 99 },
                { "PriteLio.DbModel.PicInfo", 100 },
                { "PriteLio.DbModel.PrinterInfo", 101 },
                { "PriteLio.DbModel.PrinterTemplateInfo", 102 },
                { "PriteLio.DbModel.RegionInfo", 103 },
                { "PriteLio.DbModel.RegionMapInfo", 104 },
                { "PriteLio.DbModel.RegionZoningInfo", 105 },
                { "PriteLio.DbModel.RibbonMenuDefaultConfig", 106 },
                { "PriteLio.DbModel.RoleInfo", 107 },
                { "PriteLio.DbModel.SellerInfo", 108 },
                { "PriteLio.DbModel.SKUInfo", 109 },
                { "PriteLio.DbModel.StoreAddress", 110 },
                { "PriteLio.DbModel.StoreDefExpress", 111 },
                { "PriteLio.DbModel.StoreInfo", 112 },
                { "PriteLio.DbModel.StoreType", 113 },
                { "PriteLio.DbModel.SyncGroupInfo", 114 },
                { "PriteLio.DbModel.SyncTimeMarkInfo", 115 },
                { "PriteLio.DbModel.SySFunction", 116 },
                { "PriteLio.DbModel.TableFieldConfigInfo", 117 },
                { "PriteLio.DbModel.TemplateInfo", 118 },
                { "PriteLio.DbModel.TemplateParamInfo", 119 },
                { "PriteLio.DbModel.TradeFullInfo", 120 },
                { "PriteLio.DbModel.TradeInfo", 121 },
                { "PriteLio.DbModel.TradeItemInfo", 122 },
                { "PriteLio.DbModel.TradeOperationInfo", 123 },
                { "PriteLio.DbModel.TradeOperLog", 124 },
                { "PriteLio.DbModel.UITableColumnConfig", 125 },
                { "PriteLio.DbModel.UITableConfig", 126 },
                { "PriteLio.DbModel.UITableDefaulConfigInfo", 127 },
                { "PriteLio.DbModel.UserEWayBillInfo", 128 },
                { "PriteLio.DbModel.WayBillStatus", 129 },
                { "PriteLio.Enums.DealWithStatus", 130 },
                { "PriteLio.SerializationTestModel", 131 },
                { "PriteLio.Service.Address.StoreAddressData", 132 },
                { "PriteLio.Service.Address.StoreAddressModifyData", 133 },
                { "PriteLio.Service.BossIDInfo", 134 },
                { "PriteLio.Service.BossStoreID", 135 },
                { "PriteLio.Service.ClientInitData", 136 },
                { "PriteLio.Service.Commodity.CommodityAndSKUDatas", 137 },
                { "PriteLio.Service.Commodity.CommodityData", 138 },
                { "PriteLio.Service.Commodity.CommodityDatas", 139 },
                { "PriteLio.Service.Commodity.CommodityModifyData", 140 },
                { "PriteLio.Service.Commodity.SKUData", 141 },
                { "PriteLio.Service.Commodity.SKUModifyData", 142 },
                { "PriteLio.Service.DeleteTradeItemInfo", 143 },
                { "PriteLio.Service.EmployeeData", 144 },
                { "PriteLio.Service.Express.DefExpressQueryCond", 145 },
                { "PriteLio.Service.Express.DefExpressQueryResult", 146 },
                { "PriteLio.Service.Express.DefTemplateSimpleInfo", 147 },
                { "PriteLio.Service.Express.DefTemplateSimpleInfoBatch", 148 },
                { "PriteLio.Service.Express.EWayBillCodeData", 149 },
                { "PriteLio.Service.Express.EWaybillRecycleParam", 150 },
                { "PriteLio.Service.Express.EWaybillRecycleResult", 151 },
                { "PriteLio.Service.Express.EWayBillRetrieveData", 152 },
                { "PriteLio.Service.Express.ExpressAppKey", 153 },
                { "PriteLio.Service.Express.ExpressArrivalCheckCond", 154 },
                { "PriteLio.Service.Express.ExpressArrivalCheckResult", 155 },
                { "PriteLio.Service.Express.ExpressDefTemplate", 156 },
                { "PriteLio.Service.Express.ExpressEnableInfo", 157 },
                { "PriteLio.Service.Express.ExpressRangeData", 158 },
                { "PriteLio.Service.Express.ExpressRegionData", 159 },
                { "PriteLio.Service.Express.ExpressTemplateConfig", 160 },
                { "PriteLio.Service.Express.ExpressTemplateInfo", 161 },
                { "PriteLio.Service.Express.ExpressTemplateManage", 162 },
                { "PriteLio.Service.Express.PrinterSimpleInfo", 163 },
                { "PriteLio.Service.Express.RecycleEWayBillCodeParam", 164 },
                { "PriteLio.Service.Express.SynBaseEntity", 165 },
                { "PriteLio.Service.Express.TaoBaoWayBillDistribute", 166 },
                { "PriteLio.Service.Express.TemplateBindInfo", 167 },
                { "PriteLio.Service.Express.TemplateQueryResult", 168 },
                { "PriteLio.Service.Express.TemplateSimpleInfo", 169 },
                { "PriteLio.Service.Express.WaybillTraceInfo", 170 },
                { "PriteLio.Service.ExpressCodeRecycle", 171 },
                { "PriteLio.Service.IceSyncControlInfo", 172 },
                { "PriteLio.Service.LoginEndpointInfo", 173 },
                { "PriteLio.Service.LoginResultInfo", 174 },
                { "PriteLio.Service.OrderDownloadResult", 175 },
                { "PriteLio.Service.RegisterInfo", 176 },
                { "PriteLio.Service.RoleData", 177 },
                { "PriteLio.Service.ShippingAddress", 178 },
                { "PriteLio.Service.Store.AddrSelectResponseAdaptorData", 179 },
                { "PriteLio.Service.Store.SellerAddrQueryAdaptorData", 180 },
                { "PriteLio.Service.Store.StoreAuthorizationRequest", 181 },
                { "PriteLio.Service.Store.StoreAuthorizationResponse", 182 },
                { "PriteLio.Service.Store.StoreData", 183 },
                { "PriteLio.Service.Store.UpdateAuthorizationRequest", 184 },
                { "PriteLio.Service.Store.UpdateAuthorizationResponse", 185 },
                { "PriteLio.Service.SyncResult", 186 },
                { "PriteLio.Service.Trade.ExpressCodeGenerateInfo", 187 },
                { "PriteLio.Service.Trade.TradeAutoMergeInfo", 188 },
                { "PriteLio.Service.Trade.TradeDeleteResult", 189 },
                { "PriteLio.Service.Trade.TradeDownByIncrement", 190 },
                { "PriteLio.Service.Trade.TradeDownloadRequest", 191 },
                { "PriteLio.Service.Trade.TradeDownloadResponse", 192 },
                { "PriteLio.Service.Trade.TradeOperateCommonResponse", 193 },
                { "PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult", 194 },
                { "PriteLio.Service.TradeClientInterfaceResult", 195 },
                { "PriteLio.Service.TradeData", 196 },
                { "PriteLio.Service.TradeEditExpressInfo", 197 },
                { "PriteLio.Service.TradeExpressInfo", 198 },
                { "PriteLio.Service.TradeHangUpInfo", 199 },
                { "PriteLio.Service.TradeMergeInfo", 200 },
                { "PriteLio.Service.TradeMergeResult", 201 },
                { "PriteLio.Service.TradeOperationResult", 202 },
                { "PriteLio.Service.TradeQueryCondition", 203 },
                { "PriteLio.Service.UserInfoEntity", 204 },
                { "PriteLio.ServiceModel.TableSynIn", 205 },
                { "PriteLio.ServiceModel.TableSynOut", 206 },
                { "System.Byte", 207 },
                { "System.Boolean", 208 },
                { "System.Int16", 209 },
                { "System.Int32", 210 },
                { "System.Int64", 211 },
                { "System.String", 212 },
                { "System.Double", 213 },
                { "System.Single", 214 },
                { "System.DateTime", 215 },
            };

            // Each field table below belongs to one model and numbers that model's members from 0
            // upward with no gaps. Its name is the model's full name in upper case with dots
            // turned into underscores, plus _FIELD_DICT. For example, "PriteLio.DbModel.TradeInfo"
            // becomes PRITELIO_DBMODEL_TRADEINFO_FIELD_DICT. Numbers are per table, so the same
            // number means different fields in different models. The same rule for reordering
            // holds as for the type tables: moving or removing a line renumbers the fields after
            // it for any peer using the old order. This table numbers its address fields in a
            // different order from the shipping-address table just below, so the two are not
            // interchangeable by number.
            MODEL_ADAPTER_TAOBAO_TABAOCONSIGNEEADDRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "address_detail", 0 },
                { "area", 1 },
                { "city", 2 },
                { "province", 3 },
            };

            // Five fields, with province first at 0 and address_detail last at 4, the opposite
            // direction from the consignee table above. For example, "city" is 1 here but 2 there,
            // and "town" exists only here. Decoding a consignee field number with this table, or
            // the other way round, therefore picks the wrong field.
            MODEL_ADAPTER_TAOBAO_TAOBAOSHIPPINGADDRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "province", 0 },
                { "city", 1 },
                { "area", 2 },
                { "town", 3 },
                { "address_detail", 4 },
            };

            // Eight fields, numbered 0 to 7. Two separate time ranges each take a pair of adjacent
            // numbers: jdpStartModified and jdpEndModified at 3 and 4, and startTime and endTime
            // at 5 and 6. A field inserted between them would split a pair and renumber everything
            // after it.
            MODEL_ADAPTER_TAOBAO_TAOBAOTRADEBATCHSYNCREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "serverKey", 0 },
                { "serverVersion", 1 },
                { "groupId", 2 },
                { "jdpStartModified", 3 },
                { "jdpEndModified", 4 },
                { "startTime", 5 },
                { "endTime", 6 },
                { "sellerNick", 7 },
            };

            // Fourteen fields, 0 to 13. tid, orderId and subTid take 0 to 2, and bossId and
            // storeId come late at 10 and 11. In the get-by-ID and memo tables below, bossId is 0,
            // so the same key gives 10 here and 0 there.
            MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "tid", 0 },
                { "orderId", 1 },
                { "subTid", 2 },
                { "isSplit", 3 },
                { "outSid", 4 },
                { "companyCode", 5 },
                { "senderId", 6 },
                { "cancelId", 7 },
                { "feature", 8 },
                { "sellerIp", 9 },
                { "bossId", 10 },
                { "storeId", 11 },
                { "terraceType", 12 },
                { "submitType", 13 },
            };

            // Three fields. sId and errR carry the same numbers, 0 and 1, as in the
            // common-response table further down, and errType adds number 2. That table has no
            // entry numbered 2, so it cannot decode this type's third field.
            MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "sId", 0 },
                { "errR", 1 },
                { "errType", 2 },
            };

            // Four fields: bossId 0, storeId 1, terraceParam 2, tid 3. The memo-update table just
            // below keeps bossId at 0 but swaps the next two, with terraceParam at 1 and storeId
            // at 2. storeId's number therefore depends on the type.
            MODEL_ADAPTER_TAOBAO_TAOBAOTRADEGETBYIDREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "storeId", 1 },
                { "terraceParam", 2 },
                { "tid", 3 },
            };

            // Seven fields, 0 to 6. bossId 0 and tid 3 agree with the get-by-ID table, and memo,
            // flag and reset follow at 4 to 6.
            MODEL_ADAPTER_TAOBAO_TAOBAOTRADEMEMOUPDATEREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "terraceParam", 1 },
                { "storeId", 2 },
                { "tid", 3 },
                { "memo", 4 },
                { "flag", 5 },
                { "reset", 6 },
            };

            // Twelve snake_case fields, 0 to 11. weight is 10 and the key "valume" is 11. The
            // waybill update-request table uses the same keys but inserts cp_code at 3, so weight
            // and valume become 11 and 13 there and package_items moves from 4 to 5. Numbers
            // cannot be carried between the two tables.
            MODEL_ADAPTER_TAOBAO_TAOBAOTRADEORDERINFOCOL_FIELD_DICT = new Dictionary<string, int>
            {
                { "consignee_address", 0 },
                { "consignee_name", 1 },
                { "consignee_phone", 2 },
                { "order_channels_type", 3 },
                { "package_items", 4 },
                { "product_type", 5 },
                { "send_name", 6 },
                { "send_phone", 7 },
                { "trade_order_list", 8 },
                { "real_user_id", 9 },
                { "weight", 10 },
                { "valume", 11 },
            };

            // Twelve fields with "tid" last at 11. Compare PriteLio.Service.ShippingAddress, which
            // uses capitalised receiver names, so those keys do not match these ones.
            MODEL_ADAPTER_TAOBAO_TAOBAOTRADESHIPPINGADDRESSUPDATEVO_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "terraceParam", 1 },
                { "storeId", 2 },
                { "receiverAddress", 3 },
                { "receiverCity", 4 },
                { "receiverDistrict", 5 },
                { "receiverMobile", 6 },
                { "receiverName", 7 },
                { "receiverPhone", 8 },
                { "receiverState", 9 },
                { "receiverZip", 10 },
                { "tid", 11 },
            };

            // Three capitalised fields, unlike the camelCase tables around them. The first key is
            // spelled "IsVerionError", and a lookup in any other spelling or case misses.
            MODEL_ADAPTER_TAOBAO_TAOBAOTRADESYNCRESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "IsVerionError", 0 },
                { "HasMore", 1 },
                { "TradeList", 2 },
            };

            // Twelve camelCase fields, 0 to 11. Each place level has its name and code next to
            // each other: area 2 and areaCode 3, city 4 and cityCode 5, province 7 and
            // provinceCode 8, town 9 and townCode 10. The snake_case "address_detail" of the
            // consignee tables does not find "addressDetail" here.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLADDRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "addressDetail", 0 },
                { "addressFormat", 1 },
                { "area", 2 },
                { "areaCode", 3 },
                { "city", 4 },
                { "cityCode", 5 },
                { "divisionId", 6 },
                { "province", 7 },
                { "provinceCode", 8 },
                { "town", 9 },
                { "townCode", 10 },
                { "waybillAddressId", 11 },
            };

            // Four fields: branchAccountCols 0, cpCode 1, cpType 2, result 3. cpCode is 1 here and
            // 4 in the branch-account table below. The cancel, new-get and search tables spell it
            // "cp_code", which does not match this key.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLAPPLYSUBSCRIPTIONINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "branchAccountCols", 0 },
                { "cpCode", 1 },
                { "cpType", 2 },
                { "result", 3 },
            };

            // A single field, "subInfoList" at 0. Any other key, including a different case,
            // misses.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLAPPLYSUBSCRIPTIONINFOUNITS_FIELD_DICT = new Dictionary<string, int>
            {
                { "subInfoList", 0 },
            };

            // Eight fields. allocatedQuantity, cancelQuantity and printQuantity take 0 to 2, and
            // quantity comes later at 5. UserEWayBillInfo holds the same counters capitalised at 2
            // to 5, so the first three sit two higher there while quantity is 5 in both. The last
            // key is spelled "shippAddressCols".
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLBRANCHACCOUNT_FIELD_DICT = new Dictionary<string, int>
            {
                { "allocatedQuantity", 0 },
                { "cancelQuantity", 1 },
                { "printQuantity", 2 },
                { "branchCode", 3 },
                { "cpCode", 4 },
                { "quantity", 5 },
                { "sellerId", 6 },
                { "shippAddressCols", 7 },
            };

            // Four fields, with cp_code 0 and waybill_code 1 first. The key at 2 is "Real_user_id"
            // with a capital R. The order-info, print-check and update-request tables use
            // "real_user_id", and because the comparison is case-sensitive, that lowercase key
            // misses here.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLCANCEL_FIELD_DICT = new Dictionary<string, int>
            {
                { "cp_code", 0 },
                { "waybill_code", 1 },
                { "Real_user_id", 2 },
                { "trade_order_list", 3 },
            };

            // Three fields: isSuccess 0, errMsg 1, errCode 2. The get-return and print-result
            // tables reuse these three keys in the same order but start them at 2, after their own
            // fields. So errCode is 2 here and 4 there.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLCANCELRETURN_FIELD_DICT = new Dictionary<string, int>
            {
                { "isSuccess", 0 },
                { "errMsg", 1 },
                { "errCode", 2 },
            };

            // Four fields in the layout shared by the print, search, update and cancel request
            // tables below: bossId 0, storeId 1, terraceType 2, then one request field at 3. The
            // get-by-ID table above uses terraceParam at 2 and puts tid at 3 instead.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGET_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "storeId", 1 },
                { "terraceType", 2 },
                { "waybillApplyNewRequest", 3 },
            };

            // Five fields. feature 0 and waybillApplyNewInfo 1 come first, and isSuccess, errMsg
            // and errCode follow at 2 to 4, two higher than in the cancel-return table.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGETRETURN_FIELD_DICT = new Dictionary<string, int>
            {
                { "feature", 0 },
                { "waybillApplyNewInfo", 1 },
                { "isSuccess", 2 },
                { "errMsg", 3 },
                { "errCode", 4 },
            };

            // Seven snake_case fields, 0 to 6. Codes and names are not kept in pairs:
            // shipping_branch_code is 3 but shipping_branch_name is 5. consignee_branch_name 4
            // comes before consignee_branch_code 6. The update-return table lists the consignee
            // code before the name.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGETRETURNITEM_FIELD_DICT = new Dictionary<string, int>
            {
                { "short_address", 0 },
                { "trade_order_list", 1 },
                { "waybill_code", 2 },
                { "shipping_branch_code", 3 },
                { "consignee_branch_name", 4 },
                { "shipping_branch_name", 5 },
                { "consignee_branch_code", 6 },
            };

            // Four camelCase fields: noticeCode 0, printQuantity 1, noticeMessage 2, waybillCode
            // 3. printQuantity is 2 in the branch-account table. The camelCase "waybillCode" does
            // not match the "waybill_code" key the snake_case tables use.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTAPPLYPRINTCHECKINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "noticeCode", 0 },
                { "printQuantity", 1 },
                { "noticeMessage", 2 },
                { "waybillCode", 3 },
            };

            // One field at 0, keyed in snake_case as "print_check_info_cols". Only that exact text
            // finds it.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTAPPLYPRINTCHECKREQUESTVO_FIELD_DICT = new Dictionary<string, int>
            {
                { "print_check_info_cols", 0 },
            };

            // Sixteen snake_case fields, 0 to 15, with real_user_id last. consignee_address is 0
            // and shipping_address is 8. The branch codes and names sit at 1, 2, 9 and 10. weight
            // 13 and "valume" 14 are one apart, as in the order-info table, but at different
            // numbers.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTCHECKINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "consignee_address", 0 },
                { "consignee_branch_code", 1 },
                { "consignee_branch_name", 2 },
                { "consignee_name", 3 },
                { "consignee_phone", 4 },
                { "product_type", 5 },
                { "send_name", 6 },
                { "send_phone", 7 },
                { "shipping_address", 8 },
                { "shipping_branch_code", 9 },
                { "shipping_branch_name", 10 },
                { "short_address", 11 },
                { "waybill_code", 12 },
                { "weight", 13 },
                { "valume", 14 },
                { "real_user_id", 15 },
            };

            // Five fields: address_detail 0, area 1, city 2, town 3, province 4. Compared with the
            // consignee table at the top, province moves from 3 to 4 because town is inserted
            // before it. The update-consignee table further down uses this same order but
            // capitalises one key.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTCONSIGNEEADDRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "address_detail", 0 },
                { "area", 1 },
                { "city", 2 },
                { "town", 3 },
                { "province", 4 },
            };

            // Five fields. waybill_apply_print_check_infos is 0 and error_waybill_code is 1.
            // isSuccess, errMsg and errCode follow at 2 to 4, as in the get-return table.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTRESULTVO_FIELD_DICT = new Dictionary<string, int>
            {
                { "waybill_apply_print_check_infos", 0 },
                { "error_waybill_code", 1 },
                { "isSuccess", 2 },
                { "errMsg", 3 },
                { "errCode", 4 },
            };

            // Four fields with the same keys and numbers as the first four of the print consignee
            // table above: address_detail 0, area 1, city 2, town 3. There is no province entry,
            // so a lookup of "province" misses here.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTSHIPPINGADDRESSVO_FIELD_DICT = new Dictionary<string, int>
            {
                { "address_detail", 0 },
                { "area", 1 },
                { "city", 2 },
                { "town", 3 },
            };

            // Shared request layout of bossId 0, storeId 1 and terraceType 2, with
            // waybillApplyPrintCheckRequest at 3.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTVO_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "storeId", 1 },
                { "terraceType", 2 },
                { "waybillApplyPrintCheckRequest", 3 },
            };

            // Three snake_case fields: trade_order_info_cols 0, cp_code 1, shipping_address 2.
            // cp_code is 1 here, 0 in the cancel table and 3 in the search table, so its number
            // depends on which table is used.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLNEWGET_FIELD_DICT = new Dictionary<string, int>
            {
                { "trade_order_info_cols", 0 },
                { "cp_code", 1 },
                { "shipping_address", 2 },
            };

            // Two fields, count 0 and item_name 1. The update package-item table below has the
            // same keys and numbers, so either table gives the same result for them.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLPACKAGEITEM_FIELD_DICT = new Dictionary<string, int>
            {
                { "count", 0 },
                { "item_name", 1 },
            };

            // Shared request layout, with the snake_case cp_code at 3 in place of a nested
            // request.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLSEARCH_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "storeId", 1 },
                { "terraceType", 2 },
                { "cp_code", 3 },
            };

            // Shared request layout. The field at 3 is keyed "wayBillIFullUpdateRequest", and a
            // lookup must use that exact text.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATE_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "storeId", 1 },
                { "terraceType", 2 },
                { "wayBillIFullUpdateRequest", 3 },
            };

            // Same five keys and order as the print consignee table above, except that the key at
            // 2 is "City" with a capital C. Because the comparison is case-sensitive, "city"
            // misses here and "City" misses there.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATECONSIGNEEADDRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "address_detail", 0 },
                { "area", 1 },
                { "City", 2 },
                { "town", 3 },
                { "province", 4 },
            };

            // Same two entries as the first package-item table: count 0 and item_name 1.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATEPACKAGEITEM_FIELD_DICT = new Dictionary<string, int>
            {
                { "count", 0 },
                { "item_name", 1 },
            };

            // Fourteen snake_case fields, 0 to 13. consignee_address to consignee_phone keep 0 to
            // 2, as in the order-info table. cp_code is inserted at 3 and real_user_id moves up to
            // 7, so every later shared key gets a different number; for example, send_name is 6
            // there and 8 here.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATEREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "consignee_address", 0 },
                { "consignee_name", 1 },
                { "consignee_phone", 2 },
                { "cp_code", 3 },
                { "order_channels_type", 4 },
                { "package_items", 5 },
                { "product_type", 6 },
                { "real_user_id", 7 },
                { "send_name", 8 },
                { "send_phone", 9 },
                { "trade_order_list", 10 },
                { "weight", 11 },
                { "waybill_code", 12 },
                { "valume", 13 },
            };

            // Five fields, with trade_order_list 0 and waybill_code 1 first. consignee_branch_code
            // 2 and consignee_branch_name 3 come in code-then-name order, the reverse of their
            // order in the get-return-item table.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATERETURN_FIELD_DICT = new Dictionary<string, int>
            {
                { "trade_order_list", 0 },
                { "waybill_code", 1 },
                { "consignee_branch_code", 2 },
                { "consignee_branch_name", 3 },
                { "short_address", 4 },
            };

            // Shared request layout, with cancelRequest at 3.
            MODEL_ADAPTER_TAOBAO_TAOBAOWAYCANCEL_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "storeId", 1 },
                { "terraceType", 2 },
                { "cancelRequest", 3 },
            };

            // Two fields, sId 0 and errR 1, matching the first two entries of the
            // delivery-response table.
            MODEL_ADPATER_ADAPTERCOMMONRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "sId", 0 },
                { "errR", 1 },
            };

            // Six fields, 0 to 5. The key at 3 is spelled "parternId". bossId, logisticProviderId
            // and customerCode take 0 to 2 here and in the confirm-request table just below, so
            // those three numbers agree between the two types.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLAPPLYREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "logisticProviderId", 1 },
                { "customerCode", 2 },
                { "parternId", 3 },
                { "quantity", 4 },
                { "cusite", 5 },
            };

            // Three fields: id 0, mailNo 1, sequence 2. sequence is 3 in the confirm-request
            // table, one number higher.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLAPPLYRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "id", 0 },
                { "mailNo", 1 },
                { "sequence", 2 },
            };

            // Four fields. The first three match the apply request, and sequence takes 3, where
            // the apply request has "parternId".
            PRITELIO_ADPATER_EXPRESS_EWAYBILLCONFORMREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "logisticProviderId", 1 },
                { "customerCode", 2 },
                { "sequence", 3 },
            };

            // Seven fields for one address, 0 to 6: name, postCode, phone, mobile, then prov, city
            // and address. The province key is the short "prov", so a lookup of "province" misses
            // here.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBADDRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "name", 0 },
                { "postCode", 1 },
                { "phone", 2 },
                { "mobile", 3 },
                { "prov", 4 },
                { "city", 5 },
                { "address", 6 },
            };

            // Twenty-five fields, 0 to 24. sender 9 and receiver 10 are adjacent, and items 23 and
            // bigPen 24 end the table. The Oder table further down holds the same 25 keys with the
            // same numbers, so a number decoded with either table gives the same key.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBAPPLYREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "clientID", 0 },
                { "customerId", 1 },
                { "txLogisticID", 2 },
                { "tradeNo", 3 },
                { "mailNo", 4 },
                { "type", 5 },
                { "orderType", 6 },
                { "serviceType", 7 },
                { "flag", 8 },
                { "sender", 9 },
                { "receiver", 10 },
                { "sendStartTime", 11 },
                { "sendEndTime", 12 },
                { "goodsValue", 13 },
                { "totalValue", 14 },
                { "agencyFund", 15 },
                { "remark", 16 },
                { "insuranceValue", 17 },
                { "special", 18 },
                { "codSplitFee", 19 },
                { "totalServiceFee", 20 },
                { "itemsValue", 21 },
                { "itemsWeight", 22 },
                { "items", 23 },
                { "bigPen", 24 },
            };

            // Four fields. The key at 1 is "logisticProviderID" with a capital D. The apply and
            // confirm requests use "logisticProviderId", and the case-sensitive comparer treats
            // the two as different keys.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBAPPLYRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "success", 0 },
                { "logisticProviderID", 1 },
                { "reason", 2 },
                { "orderMessage", 3 },
            };

            // Six fields. clientID 0 matches the apply request. txLogisticID is 1 here and 2
            // there, and mailNo is 2 here and 4 there, because this table has no customerId or
            // tradeNo before them.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCANCELREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "clientID", 0 },
                { "txLogisticID", 1 },
                { "mailNo", 2 },
                { "infoType", 3 },
                { "infoContent", 4 },
                { "remark", 5 },
            };

            // Four fields. success 0 and logisticProviderID 1 match the apply-response table,
            // followed by txLogisticID 2 and reason 3. reason is 2 in the apply response, one
            // lower than here.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCANCELRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "success", 0 },
                { "logisticProviderID", 1 },
                { "txLogisticID", 2 },
                { "reason", 3 },
            };

            // Three fields: itemName 0, number 1, itemValue 2. The key "number" is lower-case, so
            // the capitalised "Number" used in CommodityInfo and TradeItemInfo misses here.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCOMMODITY_FIELD_DICT = new Dictionary<string, int>
            {
                { "itemName", 0 },
                { "number", 1 },
                { "itemValue", 2 },
            };

            // Table for the type keyed EWaybillYtoModeBOder. All 25 keys and numbers repeat the
            // YtoModeB apply-request table, so reordering one of the two without the other makes
            // them disagree.
            PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBODER_FIELD_DICT = new Dictionary<string, int>
            {
                { "clientID", 0 },
                { "customerId", 1 },
                { "txLogisticID", 2 },
                { "tradeNo", 3 },
                { "mailNo", 4 },
                { "type", 5 },
                { "orderType", 6 },
                { "serviceType", 7 },
                { "flag", 8 },
                { "sender", 9 },
                { "receiver", 10 },
                { "sendStartTime", 11 },
                { "sendEndTime", 12 },
                { "goodsValue", 13 },
                { "totalValue", 14 },
                { "agencyFund", 15 },
                { "remark", 16 },
                { "insuranceValue", 17 },
                { "special", 18 },
                { "codSplitFee", 19 },
                { "totalServiceFee", 20 },
                { "itemsValue", 21 },
                { "itemsWeight", 22 },
                { "items", 23 },
                { "bigPen", 24 },
            };

            // One field, maxLastOperateTime at 0. The region-info and region-reachable increment
            // tables below hold the same single entry, so this key is 0 in all three.
            PRITELIO_ADPATER_EXPRESS_EXPRESSINFOINCREGET_FIELD_DICT = new Dictionary<string, int>
            {
                { "maxLastOperateTime", 0 },
            };

            // One field at 0, keyed "expressinfoList" with a lower-case i.
            PRITELIO_ADPATER_EXPRESS_EXPRESSINFORESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "expressinfoList", 0 },
            };

            // Nine fields, 0 to 8, ending with lastOperateTime 7 and isDelete 8 in camelCase.
            // These do not match the capitalised LastOperateTime and IsDelete of the DbModel
            // tables. isSupplyWaybill 5 and isSupplyTbWaybill 6 are separate keys.
            PRITELIO_ADPATER_EXPRESS_EXPRESSINFOTAOBAO_FIELD_DICT = new Dictionary<string, int>
            {
                { "id", 0 },
                { "code", 1 },
                { "name", 2 },
                { "regMailNo", 3 },
                { "bussinessType", 4 },
                { "isSupplyWaybill", 5 },
                { "isSupplyTbWaybill", 6 },
                { "lastOperateTime", 7 },
                { "isDelete", 8 },
            };

            // Three fields: mailNo 0, time 1, memo 2. mailNo is 0 here, 2 in the trace-query table
            // and 1 in the apply response.
            PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACE_FIELD_DICT = new Dictionary<string, int>
            {
                { "mailNo", 0 },
                { "time", 1 },
                { "memo", 2 },
            };

            // Three fields. bossId 0 and logisticProviderId 1 agree with the apply request, and
            // mailNo follows at 2.
            PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACEQUERY_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "logisticProviderId", 1 },
                { "mailNo", 2 },
            };

            // One field, detailList at 0. "DetailList" or any other case misses.
            PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACERESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "detailList", 0 },
            };

            // One field, maxLastOperateTime at 0, the same as the express-info increment table.
            PRITELIO_ADPATER_EXPRESS_REGIONINFOINCREGET_FIELD_DICT = new Dictionary<string, int>
            {
                { "maxLastOperateTime", 0 },
            };

            // Six fields: id 0, partnerCode 1, serviceType 2, reachable 3, then lastOperateTime 4
            // and isDelete 5 in the same camelCase as the Taobao express-info table.
            PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLE_FIELD_DICT = new Dictionary<string, int>
            {
                { "id", 0 },
                { "partnerCode", 1 },
                { "serviceType", 2 },
                { "reachable", 3 },
                { "lastOperateTime", 4 },
                { "isDelete", 5 },
            };

            // Two fields, regionId 0 and partnerId 1. This key is "partnerId", while the apply
            // request uses "parternId", so the two never match.
            PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLEID_FIELD_DICT = new Dictionary<string, int>
            {
                { "regionId", 0 },
                { "partnerId", 1 },
            };

            // Same single maxLastOperateTime entry at 0 as the other increment tables.
            PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLEINCREGET_FIELD_DICT = new Dictionary<string, int>
            {
                { "maxLastOperateTime", 0 },
            };

            // One field at 0, keyed "regioninfoReachableList" with a lower-case i in regioninfo.
            PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLERESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "regioninfoReachableList", 0 },
            };

            // One field, regioninfoList at 0.
            PRITELIO_ADPATER_EXPRESS_TAOBAOREGIONSYNINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "regioninfoList", 0 },
            };

            // Three capitalised fields: Province 0, City 1, District 2. Case matters: "province"
            // misses here even though it is a key in the Taobao address tables.
            PRITELIO_ADPATER_EXPRESS_YTODESTINATIONCENTERREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "Province", 0 },
                { "City", 1 },
                { "District", 2 },
            };

            // Five fields. TransferCenterCode 0 and TransferCenterName 1 are capitalised, while
            // error 2, warning 3 and message 4 are lower-case. Each key must be looked up in its
            // own case.
            PRITELIO_ADPATER_EXPRESS_YTODESTINATIONCENTERRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "TransferCenterCode", 0 },
                { "TransferCenterName", 1 },
                { "error", 2 },
                { "warning", 3 },
                { "message", 4 },
            };

            // Six fields. Like most DbModel tables below, this one ends with ID, LastOperateTime
            // and IsDelete as its last three numbers, and in most of them BossID sits just before
            // ID. Because these keys follow the model's own fields, ID's number changes from table
            // to table: it is 3 here, 14 in AddressInfo and 2 in BossInfo.
            PRITELIO_DBMODEL_ADAPTORINTERFACEURL_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "ServerAddr", 1 },
                { "URL", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Seventeen fields, 0 to 16. The Service store-address data table shares many keys,
            // some at the same numbers by chance: Province 5, City 6, Area 7 and Street 8 in both.
            // ZipCode is 10 here and 9 there, and ID is 14 here and 0 there.
            PRITELIO_DBMODEL_ADDRESSINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "CompanyName", 0 },
                { "ContactName", 1 },
                { "Telephone", 2 },
                { "Mobile", 3 },
                { "Country", 4 },
                { "Province", 5 },
                { "City", 6 },
                { "Area", 7 },
                { "Street", 8 },
                { "RegionID", 9 },
                { "ZipCode", 10 },
                { "Address", 11 },
                { "Remark", 12 },
                { "BossID", 13 },
                { "ID", 14 },
                { "LastOperateTime", 15 },
                { "IsDelete", 16 },
            };

            // Six fields. DBIndex 0 and LoadingValue 1 come before BossID, ID, LastOperateTime and
            // IsDelete at 2 to 5.
            PRITELIO_DBMODEL_BOSSDBINDEX_FIELD_DICT = new Dictionary<string, int>
            {
                { "DBIndex", 0 },
                { "LoadingValue", 1 },
                { "BossID", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Five fields with no BossID, so ID is 2. The key at 1 is spelled "ReaourcePath" and
            // must be looked up in that exact form.
            PRITELIO_DBMODEL_BOSSINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "NickName", 0 },
                { "ReaourcePath", 1 },
                { "ID", 2 },
                { "LastOperateTime", 3 },
                { "IsDelete", 4 },
            };

            // Six fields: SyncType 0, StoreID 1, then BossID 2 and the usual ending.
            // SyncTimeMarkInfo also has SyncType at 0 but no StoreID or BossID, so its ID is 4,
            // against 3 here.
            PRITELIO_DBMODEL_CLIENTSYNCTIMEMARKINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "SyncType", 0 },
                { "StoreID", 1 },
                { "BossID", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Fifty-one fields, 0 to 50. The key at 34 is spelled "ExpresstFee". The address block
            // Country to Street runs 20 to 24. The Service commodity-data table holds some of
            // these keys under other numbers: OuterID is 43 here and 12 there, and Title is 0 here
            // and 2 there.
            PRITELIO_DBMODEL_COMMODITYINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Title", 0 },
                { "ShortName", 1 },
                { "StoreID", 2 },
                { "CategoryID", 3 },
                { "BarCode", 4 },
                { "Type", 5 },
                { "MainPicURL", 6 },
                { "SaleFeature", 7 },
                { "Description", 8 },
                { "URL", 9 },
                { "PropList", 10 },
                { "PropListID", 11 },
                { "PropertyAlias", 12 },
                { "InputStr", 13 },
                { "CustomPropVList", 14 },
                { "CustomPIDList", 15 },
                { "CustomPIDVIDList", 16 },
                { "Weight", 17 },
                { "Volume", 18 },
                { "StuffStatus", 19 },
                { "Country", 20 },
                { "Province", 21 },
                { "City", 22 },
                { "Area", 23 },
                { "Street", 24 },
                { "Number", 25 },
                { "Price", 26 },
                { "InvalidPeriod", 27 },
                { "OnlineCount", 28 },
                { "OnlineTime", 29 },
                { "OfflineTime", 30 },
                { "IsPromoted", 31 },
                { "DeliveryTimeType", 32 },
                { "DeliveryTime", 33 },
                { "ExpresstFee", 34 },
                { "FreightPayMode", 35 },
                { "Status", 36 },
                { "IsViolation", 37 },
                { "WarehouseName", 38 },
                { "IDInMall", 39 },
                { "CreateTime", 40 },
                { "LastModifyTime", 41 },
                { "Remark", 42 },
                { "OuterID", 43 },
                { "JdpModified", 44 },
                { "TopModified", 45 },
                { "GroupID", 46 },
                { "BossID", 47 },
                { "ID", 48 },
                { "LastOperateTime", 49 },
                { "IsDelete", 50 },
            };

            // Seven fields. StoreID 0, KeyName 1 and Value 2 come before BossID 3 and the usual
            // ending.
            PRITELIO_DBMODEL_COMMONCONFIG_FIELD_DICT = new Dictionary<string, int>
            {
                { "StoreID", 0 },
                { "KeyName", 1 },
                { "Value", 2 },
                { "BossID", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Ten fields. ClientSynVersion 4 and ServerSynVersion 5 are adjacent, and BossID
            // follows at 6, so ID is 7.
            PRITELIO_DBMODEL_DBSYNINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TableName", 0 },
                { "Type", 1 },
                { "GroupID", 2 },
                { "Period", 3 },
                { "ClientSynVersion", 4 },
                { "ServerSynVersion", 5 },
                { "BossID", 6 },
                { "ID", 7 },
                { "LastOperateTime", 8 },
                { "IsDelete", 9 },
            };

            // Two lower-case fields, info 0 and fieldList 1. There are none of the ID,
            // LastOperateTime or IsDelete keys the other DbModel tables carry, so a lookup of "ID"
            // misses here.
            PRITELIO_DBMODEL_DEFDATATYPEDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "info", 0 },
                { "fieldList", 1 },
            };

            // Seven fields. DefDataTypeID 0 comes first, and DisplayOrder 3 ends the model's own
            // fields before ID, LastOperateTime and IsDelete at 4 to 6.
            PRITELIO_DBMODEL_DEFDATATYPEFIELD_FIELD_DICT = new Dictionary<string, int>
            {
                { "DefDataTypeID", 0 },
                { "Name", 1 },
                { "Value", 2 },
                { "DisplayOrder", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Five fields: Name 0, Value 1, ID 2, LastOperateTime 3, IsDelete 4. Name and Value
            // are 1 and 2 in the data-type-field table, one higher than here.
            PRITELIO_DBMODEL_DEFDATATYPEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "Value", 1 },
                { "ID", 2 },
                { "LastOperateTime", 3 },
                { "IsDelete", 4 },
            };

            // Seven fields. The key at 0 is spelled "DefImportPlatidID". TableName, FieldName and
            // HeaderName take 1 to 3, the same numbers as in ImportConfigInfo, whose first key is
            // PlatID instead.
            PRITELIO_DBMODEL_DEFIMPORTCONFIGINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "DefImportPlatidID", 0 },
                { "TableName", 1 },
                { "FieldName", 2 },
                { "HeaderName", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Seven fields. ImportPlatInfo has the same first four keys at 0 to 3 but inserts
            // BossID at 4, so ID is 4 here and 5 there. The key at 2 is spelled "ExtentionData".
            PRITELIO_DBMODEL_DEFIMPORTPLATINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "PlatName", 0 },
                { "PlatDesc", 1 },
                { "ExtentionData", 2 },
                { "MallID", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Five fields: Name 0, Description 1, then ID, LastOperateTime and IsDelete at 2 to 4.
            PRITELIO_DBMODEL_DEFSERVERMETHOD_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "Description", 1 },
                { "ID", 2 },
                { "LastOperateTime", 3 },
                { "IsDelete", 4 },
            };

            // Fifteen fields, 0 to 14. TemplateInfo starts with Name then Type, the reverse of
            // this table, and inserts IsDefault at 3. Every shared key from MapURL on is therefore
            // one higher there: MapURL is 3 here and 4 there, and SearchKey is 11 here and 12
            // there.
            PRITELIO_DBMODEL_DEFTEMPLATEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Type", 0 },
                { "Name", 1 },
                { "ExpressID", 2 },
                { "MapURL", 3 },
                { "MapPixelWidth", 4 },
                { "MapPixelHeight", 5 },
                { "MapRealWidth", 6 },
                { "MapRealHeight", 7 },
                { "FileName", 8 },
                { "FileStream", 9 },
                { "ShowOrder", 10 },
                { "SearchKey", 11 },
                { "ID", 12 },
                { "LastOperateTime", 13 },
                { "IsDelete", 14 },
            };

            // Nine fields. ObjectAttr, Title, ParamTypeID and ParentID take 2 to 5 here and in
            // TemplateParamInfo, and Name is 1 in both. That table starts with TemplateID at 0,
            // where this one has Type, so "Type" has no entry there.
            PRITELIO_DBMODEL_DEFTEMPLATEPARAM_FIELD_DICT = new Dictionary<string, int>
            {
                { "Type", 0 },
                { "Name", 1 },
                { "ObjectAttr", 2 },
                { "Title", 3 },
                { "ParamTypeID", 4 },
                { "ParentID", 5 },
                { "ID", 6 },
                { "LastOperateTime", 7 },
                { "IsDelete", 8 },
            };

            // Seven fields: RegionID 0, Code 1, Address 2, ExpressID 3, then ID 4, LastOperateTime
            // 5 and IsDelete 6.
            PRITELIO_DBMODEL_DESTINATIONCENTERINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "RegionID", 0 },
                { "Code", 1 },
                { "Address", 2 },
                { "ExpressID", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Eighteen fields, 0 to 17. The Service employee-data table reuses most keys but
            // starts with ID at 0 and drops Password. So NickName is 0 here and 1 there, and
            // Remark is 13 here and 11 there.
            PRITELIO_DBMODEL_EMPLOYEEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "NickName", 0 },
                { "RoleID", 1 },
                { "Name", 2 },
                { "JobNumber", 3 },
                { "Password", 4 },
                { "Telephone", 5 },
                { "Mobile", 6 },
                { "EMail", 7 },
                { "WangWang", 8 },
                { "QQ", 9 },
                { "OtherContact", 10 },
                { "CreateTime", 11 },
                { "CreaterNickName", 12 },
                { "Remark", 13 },
                { "BossID", 14 },
                { "ID", 15 },
                { "LastOperateTime", 16 },
                { "IsDelete", 17 },
            };

            // Twelve fields. LoginIP, LoginMac, UIName and UIVersion sit at 4 to 7 here and at 0
            // to 3 in the login-endpoint table, always four apart. SessionID is 2 here and 3 in
            // the login-result table.
            PRITELIO_DBMODEL_EMPLOYEESESSION_FIELD_DICT = new Dictionary<string, int>
            {
                { "EmployeeID", 0 },
                { "EmployeeName", 1 },
                { "SessionID", 2 },
                { "LoginTime", 3 },
                { "LoginIP", 4 },
                { "LoginMac", 5 },
                { "UIName", 6 },
                { "UIVersion", 7 },
                { "BossID", 8 },
                { "ID", 9 },
                { "LastOperateTime", 10 },
                { "IsDelete", 11 },
            };

            // Seven fields: StoreID 0, EmployeeID 1, Remark 2, then BossID 3 and the usual ending.
            PRITELIO_DBMODEL_EMPLOYEESTORE_FIELD_DICT = new Dictionary<string, int>
            {
                { "StoreID", 0 },
                { "EmployeeID", 1 },
                { "Remark", 2 },
                { "BossID", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Six fields with no BossID: ErrorType 0, ErrorKey 1, ErrorValue 2, then ID 3.
            PRITELIO_DBMODEL_ERRORINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ErrorType", 0 },
                { "ErrorKey", 1 },
                { "ErrorValue", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Nineteen fields, 0 to 18. The key at 0 is "StoreId" with a lower-case d, unlike the
            // "StoreID" of most DbModel tables. The key at 7 is spelled "ShortSddress". Lookups
            // must use those exact forms. Province, City and Area take 3 to 5 and AddressDetail
            // takes 6.
            PRITELIO_DBMODEL_ETAOBAOWAYBILLCODE_FIELD_DICT = new Dictionary<string, int>
            {
                { "StoreId", 0 },
                { "TerraceType", 1 },
                { "CpCode", 2 },
                { "Province", 3 },
                { "City", 4 },
                { "Area", 5 },
                { "AddressDetail", 6 },
                { "ShortSddress", 7 },
                { "ShippingBranchCode", 8 },
                { "ConsigneeBranchName", 9 },
                { "ShippingBranchName", 10 },
                { "ConsigneeBranchCode", 11 },
                { "WaybillCode", 12 },
                { "OperationType", 13 },
                { "OperationNum", 14 },
                { "BossID", 15 },
                { "ID", 16 },
                { "LastOperateTime", 17 },
                { "IsDelete", 18 },
            };

            // Twenty-two fields, 0 to 21. The consignee address runs from ConsigneeProvince 1 to
            // ConsigneeAddress_detail 5, the last key mixing capitals with an underscore. Weight
            // 15 and "Valume" 16 are adjacent, and OperationType 17 comes just before BossID.
            PRITELIO_DBMODEL_ETAOBAOWAYBILLTRADE_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "ConsigneeProvince", 1 },
                { "ConsigneeCity", 2 },
                { "ConsigneeArea", 3 },
                { "ConsigneeTown", 4 },
                { "ConsigneeAddress_detail", 5 },
                { "ConsigneeName", 6 },
                { "ConsigneePhone", 7 },
                { "OrderChannelsType", 8 },
                { "ProductType", 9 },
                { "SendName", 10 },
                { "SendPhone", 11 },
                { "TradeOrderList", 12 },
                { "WaybillCode", 13 },
                { "RealUserId", 14 },
                { "Weight", 15 },
                { "Valume", 16 },
                { "OperationType", 17 },
                { "BossID", 18 },
                { "ID", 19 },
                { "LastOperateTime", 20 },
                { "IsDelete", 21 },
            };

            // Eight fields: Count 0, ItemName 1, OperationType 2, WaybillCode 3, then BossID 4.
            // The Taobao package-item tables use "count" and "item_name", which do not match these
            // keys.
            PRITELIO_DBMODEL_ETAOBAOWAYBILLTRADEITEM_FIELD_DICT = new Dictionary<string, int>
            {
                { "Count", 0 },
                { "ItemName", 1 },
                { "OperationType", 2 },
                { "WaybillCode", 3 },
                { "BossID", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Nine fields. ExpressID 0, BranchCode 1, Account 2, Password 3 and Available 4 come
            // before BossID 5.
            PRITELIO_DBMODEL_EWAYBILLACCOUNT_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "BranchCode", 1 },
                { "Account", 2 },
                { "Password", 3 },
                { "Available", 4 },
                { "BossID", 5 },
                { "ID", 6 },
                { "LastOperateTime", 7 },
                { "IsDelete", 8 },
            };

            // Eighteen fields, 0 to 17. SortingSiteName through BillProvideSiteCode occupy 5 to
            // 10, and Status 11 and AllocateTime 12 follow.
            PRITELIO_DBMODEL_EWAYBILLBMODE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "TxLogisticID", 1 },
                { "TradeID", 2 },
                { "BillCode", 3 },
                { "BigPen", 4 },
                { "SortingSiteName", 5 },
                { "SortingSiteCode", 6 },
                { "SortingCode", 7 },
                { "PkgCode", 8 },
                { "BillProvideSiteName", 9 },
                { "BillProvideSiteCode", 10 },
                { "Status", 11 },
                { "AllocateTime", 12 },
                { "Remark", 13 },
                { "BossID", 14 },
                { "ID", 15 },
                { "LastOperateTime", 16 },
                { "IsDelete", 17 },
            };

            // Fourteen fields. The Service code-data table reuses several keys at other numbers:
            // Source is 0 here and 2 there, Code is 3 here and 4 there, and TradeID is 9 here and
            // 7 there.
            PRITELIO_DBMODEL_EWAYBILLCODE_FIELD_DICT = new Dictionary<string, int>
            {
                { "Source", 0 },
                { "ExpressID", 1 },
                { "MallID", 2 },
                { "Code", 3 },
                { "Sequence", 4 },
                { "CreateTime", 5 },
                { "RegionID", 6 },
                { "UseState", 7 },
                { "AllocateTime", 8 },
                { "TradeID", 9 },
                { "BossID", 10 },
                { "ID", 11 },
                { "LastOperateTime", 12 },
                { "IsDelete", 13 },
            };

            // Seven fields with no BossID. Its first four keys, ExpressCompanyID, UserID, AppKey
            // and Secret, have the same numbers 0 to 3 in the Service app-key table.
            PRITELIO_DBMODEL_EXPRESSACCESSACCOUNT_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressCompanyID", 0 },
                { "UserID", 1 },
                { "AppKey", 2 },
                { "Secret", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Six fields: ExpressID 0, RegionID 1, Status 2, then ID 3. ExpressNoService has
            // ExpressID and RegionID at the same numbers.
            PRITELIO_DBMODEL_EXPRESSARRIVE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "RegionID", 1 },
                { "Status", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Six fields: ExpressCompanyID 0, GenerateType 1, Caption 2. GenerateType is 1 here, 0
            // in the trade express-code-generate table and 4 in the trade express-info table.
            PRITELIO_DBMODEL_EXPRESSCODEGENERATETYPE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressCompanyID", 0 },
                { "GenerateType", 1 },
                { "Caption", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Eight fields. ExpressID 0 and Enable 1 agree with the Service enable-info table.
            // ShowOrder is 3 here but 2 there, because that table lacks IsSupplyEWayBill.
            PRITELIO_DBMODEL_EXPRESSENABLE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "Enable", 1 },
                { "IsSupplyEWayBill", 2 },
                { "ShowOrder", 3 },
                { "BossID", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Nineteen fields with no BossID, so ID is 16. IsSupplyEWayBill 2 and
            // IsSupplyTBEWayBill 15 are separate keys. The key at 14 is "BussinessType", which
            // matches the Taobao table's "bussinessType" only if case is ignored, and the
            // comparison does not ignore it.
            PRITELIO_DBMODEL_EXPRESSINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Type", 0 },
                { "Enable", 1 },
                { "IsSupplyEWayBill", 2 },
                { "Name", 3 },
                { "ShortName", 4 },
                { "AssistCode", 5 },
                { "LogoURL", 6 },
                { "QRCodeURL", 7 },
                { "CompanyURL", 8 },
                { "Telephone", 9 },
                { "NWayBillRule", 10 },
                { "EWayBillRule", 11 },
                { "IDInMall", 12 },
                { "Remark", 13 },
                { "BussinessType", 14 },
                { "IsSupplyTBEWayBill", 15 },
                { "ID", 16 },
                { "LastOperateTime", 17 },
                { "IsDelete", 18 },
            };

            // Six fields. ExpressID and RegionID take 0 and 1, as in ExpressArrive, and Remark 2
            // stands where that table has Status.
            PRITELIO_DBMODEL_EXPRESSNOSERVICE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "RegionID", 1 },
                { "Remark", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Seven fields: ExpressID 0 and RegionID 1, then CanArriveDesc 2 and CanNotArriveDesc
            // 3 before ID 4.
            PRITELIO_DBMODEL_EXPRESSRANGE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "RegionID", 1 },
                { "CanArriveDesc", 2 },
                { "CanNotArriveDesc", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Eight fields. PlatID is at 0, while TableName, FieldName and HeaderName keep 1 to 3
            // as in DefImportConfigInfo. BossID at 4 pushes ID to 5.
            PRITELIO_DBMODEL_IMPORTCONFIGINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "PlatID", 0 },
                { "TableName", 1 },
                { "FieldName", 2 },
                { "HeaderName", 3 },
                { "BossID", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Eight fields: the DefImportPlatInfo keys with BossID inserted at 4, so ID moves from
            // 4 to 5 and IsDelete from 6 to 7.
            PRITELIO_DBMODEL_IMPORTPLATINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "PlatName", 0 },
                { "PlatDesc", 1 },
                { "ExtentionData", 2 },
                { "MallID", 3 },
                { "BossID", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Seven fields with no BossID: Name 0, URL 1, AdaptorType 2, Remark 3, then ID 4.
            PRITELIO_DBMODEL_MALLINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "URL", 1 },
                { "AdaptorType", 2 },
                { "Remark", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Fifteen fields, 0 to 14. RibbonMenuDefaultConfig has no MenuGroupName and lists
            // KeyName before Name. Name is 2 in both, but KeyName is 3 here and 1 there. DllName,
            // ClassName and MethodName are 9 to 11 here and 8 to 10 there.
            PRITELIO_DBMODEL_MENUDEFAULTCONFIG_FIELD_DICT = new Dictionary<string, int>
            {
                { "MenuGroupName", 0 },
                { "ParentID", 1 },
                { "Name", 2 },
                { "KeyName", 3 },
                { "Parameter", 4 },
                { "MenuLevelType", 5 },
                { "VisualType", 6 },
                { "Image", 7 },
                { "SortNumber", 8 },
                { "DllName", 9 },
                { "ClassName", 10 },
                { "MethodName", 11 },
                { "ID", 12 },
                { "LastOperateTime", 13 },
                { "IsDelete", 14 },
            };

            // Ten fields: NickName 0, OperTime 1, ModuleName 2, Result 3, Description 4, Remark 5,
            // then BossID 6.
            PRITELIO_DBMODEL_OPERLOG_FIELD_DICT = new Dictionary<string, int>
            {
                { "NickName", 0 },
                { "OperTime", 1 },
                { "ModuleName", 2 },
                { "Result", 3 },
                { "Description", 4 },
                { "Remark", 5 },
                { "BossID", 6 },
                { "ID", 7 },
                { "LastOperateTime", 8 },
                { "IsDelete", 9 },
            };

            // Thirteen fields. "TID" at 2 is all capitals, while the Taobao tables use "tid", and
            // "OrderItemIDS" at 3 ends in a capital S. Status 8 is a separate key from
            // ProcessStatus 4.
            PRITELIO_DBMODEL_ORDERFULLLINKSTATUS_FIELD_DICT = new Dictionary<string, int>
            {
                { "StoreID", 0 },
                { "MallID", 1 },
                { "TID", 2 },
                { "OrderItemIDS", 3 },
                { "ProcessStatus", 4 },
                { "ActionTime", 5 },
                { "Operator", 6 },
                { "Remark", 7 },
                { "Status", 8 },
                { "BossID", 9 },
                { "ID", 10 },
                { "LastOperateTime", 11 },
                { "IsDelete", 12 },
            };

            // Fifteen fields, 0 to 14. IDInMall is 9 here, 39 in CommodityInfo and 14 in
            // StoreInfo, so its number depends on the table.
            PRITELIO_DBMODEL_PICINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "Description", 1 },
                { "PicUsage", 2 },
                { "StoreID", 3 },
                { "CommodityID", 4 },
                { "Property", 5 },
                { "RefundMessageID", 6 },
                { "URL", 7 },
                { "SortOrder", 8 },
                { "IDInMall", 9 },
                { "Remark", 10 },
                { "BossID", 11 },
                { "ID", 12 },
                { "LastOperateTime", 13 },
                { "IsDelete", 14 },
            };

            // Fourteen fields. The key at 5 is spelled "PaperHight". The padding values run
            // LeftPadding 6, RightPadding 7, TopPadding 8, BottomPadding 9.
            PRITELIO_DBMODEL_PRINTERINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "XOffset", 1 },
                { "YOffset", 2 },
                { "PaperType", 3 },
                { "PaperWidth", 4 },
                { "PaperHight", 5 },
                { "LeftPadding", 6 },
                { "RightPadding", 7 },
                { "TopPadding", 8 },
                { "BottomPadding", 9 },
                { "BossID", 10 },
                { "ID", 11 },
                { "LastOperateTime", 12 },
                { "IsDelete", 13 },
            };

            // Seven fields: PrinterID 0, TemplateID 1, TemplateType 2, then BossID 3.
            PRITELIO_DBMODEL_PRINTERTEMPLATEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "PrinterID", 0 },
                { "TemplateID", 1 },
                { "TemplateType", 2 },
                { "BossID", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Eleven fields, with ID first at 0 rather than near the end, and no BossID.
            // LastOperateTime 9 and IsDelete 10 still end the table. Taking ID as the third number
            // from the end, as in most DbModel tables, gives 8 here, which is IsValid.
            PRITELIO_DBMODEL_REGIONINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "ParentID", 1 },
                { "IDCard", 2 },
                { "Name", 3 },
                { "PinYin", 4 },
                { "AreaCode", 5 },
                { "ZipCode", 6 },
                { "Level", 7 },
                { "IsValid", 8 },
                { "LastOperateTime", 9 },
                { "IsDelete", 10 },
            };

            // Eight fields: ExpressCompanyID 0, CityMark 1, FullName 2, RegionID 3, IsValid 4,
            // then ID 5.
            PRITELIO_DBMODEL_REGIONMAPINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressCompanyID", 0 },
                { "CityMark", 1 },
                { "FullName", 2 },
                { "RegionID", 3 },
                { "IsValid", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Five fields with no BossID: Name 0 and RegionIDList 1, then ID, LastOperateTime and
            // IsDelete.
            PRITELIO_DBMODEL_REGIONZONINGINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "RegionIDList", 1 },
                { "ID", 2 },
                { "LastOperateTime", 3 },
                { "IsDelete", 4 },
            };

            // Fourteen fields: the menu-default keys without MenuGroupName and with KeyName moved
            // ahead of Name. ID is 11 here against 12 in the menu-default table.
            PRITELIO_DBMODEL_RIBBONMENUDEFAULTCONFIG_FIELD_DICT = new Dictionary<string, int>
            {
                { "ParentID", 0 },
                { "KeyName", 1 },
                { "Name", 2 },
                { "Parameter", 3 },
                { "MenuLevelType", 4 },
                { "VisualType", 5 },
                { "Image", 6 },
                { "SortNumber", 7 },
                { "DllName", 8 },
                { "ClassName", 9 },
                { "MethodName", 10 },
                { "ID", 11 },
                { "LastOperateTime", 12 },
                { "IsDelete", 13 },
            };

            // Six fields: Name 0, Permissions 1, Remark 2, ID 3. The Service role-data table puts
            // ID first, so Name moves from 0 to 1 and Permissions from 1 to 2 there.
            PRITELIO_DBMODEL_ROLEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "Permissions", 1 },
                { "Remark", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Eight fields. The key at 1 is "Nickname" with a lower-case n, while BossInfo,
            // EmployeeInfo and OperLog use "NickName". Case-sensitive lookups keep the two apart.
            PRITELIO_DBMODEL_SELLERINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "MallID", 0 },
                { "Nickname", 1 },
                { "IDInMall", 2 },
                { "Remark", 3 },
                { "BossID", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Nineteen fields, 0 to 18. The Service SKU-data table reuses keys at other numbers:
            // TaobaoSKUCode is 0 here and 3 there, WarehouseName 1 and 7, and ShelfName 14 and 9.
            PRITELIO_DBMODEL_SKUINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TaobaoSKUCode", 0 },
                { "WarehouseName", 1 },
                { "PositionName", 2 },
                { "CommodityID", 3 },
                { "ProductSpecID", 4 },
                { "Quantity", 5 },
                { "Price", 6 },
                { "Barcode", 7 },
                { "SalePropList", 8 },
                { "SalePropListID", 9 },
                { "ChangeProp", 10 },
                { "DeliveryTimeType", 11 },
                { "DeliveryTime", 12 },
                { "OuterID", 13 },
                { "ShelfName", 14 },
                { "BossID", 15 },
                { "ID", 16 },
                { "LastOperateTime", 17 },
                { "IsDelete", 18 },
            };

            // Ten fields: StoreID 0, AddressID 1, IsDefaultSend 2, IsDefaultRefund 3, IDInMall 4,
            // Remark 5, then BossID 6.
            PRITELIO_DBMODEL_STOREADDRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "StoreID", 0 },
                { "AddressID", 1 },
                { "IsDefaultSend", 2 },
                { "IsDefaultRefund", 3 },
                { "IDInMall", 4 },
                { "Remark", 5 },
                { "BossID", 6 },
                { "ID", 7 },
                { "LastOperateTime", 8 },
                { "IsDelete", 9 },
            };

            // Seven fields: StoreID 0, RegionID 1, DefExpressID 2. DefExpressID is 1 in the
            // Service default-express query result.
            PRITELIO_DBMODEL_STOREDEFEXPRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "StoreID", 0 },
                { "RegionID", 1 },
                { "DefExpressID", 2 },
                { "BossID", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Twenty-one fields, 0 to 20. TerraceType 16 comes after Remark, just before BossID
            // 17. The Service store-data table shares several keys at other numbers; for example,
            // PicURL is 11 here and 9 there.
            PRITELIO_DBMODEL_STOREINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "MallID", 1 },
                { "StoreTypeID", 2 },
                { "SellerID", 3 },
                { "Nickname", 4 },
                { "AuthState", 5 },
                { "AuthOutOfDate", 6 },
                { "StartTime", 7 },
                { "Description", 8 },
                { "Bulletin", 9 },
                { "PicID", 10 },
                { "PicURL", 11 },
                { "ShowcaseCount", 12 },
                { "ShowcaseRemain", 13 },
                { "IDInMall", 14 },
                { "Remark", 15 },
                { "TerraceType", 16 },
                { "BossID", 17 },
                { "ID", 18 },
                { "LastOperateTime", 19 },
                { "IsDelete", 20 },
            };

            // Six fields with no BossID: Name 0, MallID 1, Remark 2, then ID 3.
            PRITELIO_DBMODEL_STORETYPE_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "MallID", 1 },
                { "Remark", 2 },
                { "ID", 3 },
                { "LastOperateTime", 4 },
                { "IsDelete", 5 },
            };

            // Seven fields: GroupID 0, GroupVersion 1, SellerNick 2, TerraceID 3, then ID 4.
            // GroupID is 0 here, 3 in SyncTimeMarkInfo and 46 in CommodityInfo.
            PRITELIO_DBMODEL_SYNCGROUPINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "GroupID", 0 },
                { "GroupVersion", 1 },
                { "SellerNick", 2 },
                { "TerraceID", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Seven fields. JdpModified 1 and TopModified 2 have the same numbers in TradeInfo,
            // and 44 and 45 in CommodityInfo.
            PRITELIO_DBMODEL_SYNCTIMEMARKINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "SyncType", 0 },
                { "JdpModified", 1 },
                { "TopModified", 2 },
                { "GroupID", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Eight fields for the type keyed "SySFunction" with that mixed case. ModuleKey 0 and
            // ModuleName 1 come before OperKey 2 and OperName 3.
            PRITELIO_DBMODEL_SYSFUNCTION_FIELD_DICT = new Dictionary<string, int>
            {
                { "ModuleKey", 0 },
                { "ModuleName", 1 },
                { "OperKey", 2 },
                { "OperName", 3 },
                { "Remark", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Seven fields: TableName 0, FieldName 1, FieldCaption 2, IsNecessary 3, then ID 4.
            PRITELIO_DBMODEL_TABLEFIELDCONFIGINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TableName", 0 },
                { "FieldName", 1 },
                { "FieldCaption", 2 },
                { "IsNecessary", 3 },
                { "ID", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },
            };

            // Seventeen fields, 0 to 16. IsDefault 3 does not exist in DefTemplateInfo, and BossID
            // 13 adds one more number, so ID is 14 here against 12 there.
            PRITELIO_DBMODEL_TEMPLATEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Name", 0 },
                { "Type", 1 },
                { "ExpressID", 2 },
                { "IsDefault", 3 },
                { "MapURL", 4 },
                { "MapPixelWidth", 5 },
                { "MapPixelHeight", 6 },
                { "MapRealWidth", 7 },
                { "MapRealHeight", 8 },
                { "FileName", 9 },
                { "FileStream", 10 },
                { "ShowOrder", 11 },
                { "SearchKey", 12 },
                { "BossID", 13 },
                { "ID", 14 },
                { "LastOperateTime", 15 },
                { "IsDelete", 16 },
            };

            // Twenty-eight fields, 0 to 27. XPos to Height take 6 to 9, and Font to Alignment take
            // 11 to 17. ShowRow to ShowColSpan take 18 to 21. IsHide 23 closes the model's own
            // fields before BossID 24.
            PRITELIO_DBMODEL_TEMPLATEPARAMINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TemplateID", 0 },
                { "Name", 1 },
                { "ObjectAttr", 2 },
                { "Title", 3 },
                { "ParamTypeID", 4 },
                { "ParentID", 5 },
                { "XPos", 6 },
                { "YPos", 7 },
                { "Width", 8 },
                { "Height", 9 },
                { "PicURL", 10 },
                { "Font", 11 },
                { "FontSize", 12 },
                { "Color", 13 },
                { "Bold", 14 },
                { "Italics", 15 },
                { "Underline", 16 },
                { "Alignment", 17 },
                { "ShowRow", 18 },
                { "ShowCol", 19 },
                { "ShowRowSpan", 20 },
                { "ShowColSpan", 21 },
                { "ControlType", 22 },
                { "IsHide", 23 },
                { "BossID", 24 },
                { "ID", 25 },
                { "LastOperateTime", 26 },
                { "IsDelete", 27 },
            };

            // One hundred and one fields, 0 to 100, holding TradeInfo's and TradeOperationInfo's
            // keys under new numbers. StoreID through UsedIntegral sit six higher than in
            // TradeInfo; for example, PayTime is 16 there and 22 here. DeciliterStatus through
            // StockStatus sit 69 higher than in TradeOperationInfo, so StockStatus 31 there is 100
            // here. ID 8 precedes BossID 9, the reverse of most DbModel tables. LastOperateTime 69
            // and IsDelete 70 are not last. JdpModified, TopModified and SellerNick have no entry.
            PRITELIO_DBMODEL_TRADEFULLINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "itemList", 0 },
                { "IsCheck", 1 },
                { "IsCheck2", 2 },
                { "SkuCount", 3 },
                { "ContentDescribe", 4 },
                { "SameAddrDiffNick", 5 },
                { "SameNickDiffAddr", 6 },
                { "SameNickMoreMerge", 7 },
                { "ID", 8 },
                { "BossID", 9 },
                { "StoreID", 10 },
                { "MallID", 11 },
                { "OriginalTradeID", 12 },
                { "InternalSource", 13 },
                { "TradeType", 14 },
                { "TradeStatus", 15 },
                { "RefundStatus", 16 },
                { "GetTime", 17 },
                { "CreateTime", 18 },
                { "ModifyTime", 19 },
                { "ConsignTime", 20 },
                { "SignTime", 21 },
                { "PayTime", 22 },
                { "FinishTime", 23 },
                { "SnapshotURL", 24 },
                { "IsBuyerComment", 25 },
                { "IsSellerComment", 26 },
                { "BuyerEmail", 27 },
                { "BuyerMessage", 28 },
                { "BuyerNickname", 29 },
                { "BuyerName", 30 },
                { "BuyerPhoneNumber", 31 },
                { "BuyerMobile", 32 },
                { "BuyerCountry", 33 },
                { "BuyerProvince", 34 },
                { "BuyerCity", 35 },
                { "BuyerArea", 36 },
                { "BuyerStreet", 37 },
                { "BuyerAddress", 38 },
                { "BuyerZipCode", 39 },
                { "AddressMD5", 40 },
                { "RegionID", 41 },
                { "Weight", 42 },
                { "Size", 43 },
                { "SellerMemo", 44 },
                { "SellerMemoFlag", 45 },
                { "InvoiceTitleType", 46 },
                { "InvoiceTitle", 47 },
                { "InvoiceType", 48 },
                { "InvoiceContent", 49 },
                { "TotalFee", 50 },
                { "Postage", 51 },
                { "HasShipInsurance", 52 },
                { "ShipCharge", 53 },
                { "ShipInsuranceType", 54 },
                { "ShipPayNumber", 55 },
                { "AutoDiscountFee", 56 },
                { "SellerAdjustFee", 57 },
                { "UseIntegral", 58 },
                { "BuyerPayAccount", 59 },
                { "SellerPayAccount", 60 },
                { "PayNumber", 61 },
                { "ActualPayment", 62 },
                { "CreditCardPayment", 63 },
                { "GetIntegral", 64 },
                { "Commission", 65 },
                { "Refund", 66 },
                { "CurrentRecvFee", 67 },
                { "UsedIntegral", 68 },
                { "LastOperateTime", 69 },
                { "IsDelete", 70 },
                { "DeciliterStatus", 71 },
                { "FutherTradeID", 72 },
                { "WeightStatus", 73 },
                { "RealWeight", 74 },
                { "WeightTime", 75 },
                { "WeightOperator", 76 },
                { "ExamineStatus", 77 },
                { "ExamineTime", 78 },
                { "ExamineOperator", 79 },
                { "AuditStatus", 80 },
                { "AuditTime", 81 },
                { "AuditOperator", 82 },
                { "HangUpReason", 83 },
                { "HangUpType", 84 },
                { "ExpressPrintCount", 85 },
                { "ExpressPrintTime", 86 },
                { "ExpressPrintOperator", 87 },
                { "PickingPrintCount", 88 },
                { "PickingPrintTime", 89 },
                { "PickingPrintOperator", 90 },
                { "ExpressCompanyID", 91 },
                { "ExpressArrivalStatus", 92 },
                { "ExpressAirReachStatus", 93 },
                { "ExpressType", 94 },
                { "ExpressCode", 95 },
                { "DeliverTime", 96 },
                { "DeliverOperator", 97 },
                { "DeliverStatus", 98 },
                { "DeliverFailedReason", 99 },
                { "StockStatus", 100 },
            };

            // Sixty-seven fields, 0 to 66. itemList is lower-case at 0, as in the full and
            // operation tables, while the Service trade-data table uses "ItemList". JdpModified 1,
            // TopModified 2 and SellerNick 3 follow, so StoreID is 4 here and 10 in TradeFullInfo.
            PRITELIO_DBMODEL_TRADEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "itemList", 0 },
                { "JdpModified", 1 },
                { "TopModified", 2 },
                { "SellerNick", 3 },
                { "StoreID", 4 },
                { "MallID", 5 },
                { "OriginalTradeID", 6 },
                { "InternalSource", 7 },
                { "TradeType", 8 },
                { "TradeStatus", 9 },
                { "RefundStatus", 10 },
                { "GetTime", 11 },
                { "CreateTime", 12 },
                { "ModifyTime", 13 },
                { "ConsignTime", 14 },
                { "SignTime", 15 },
                { "PayTime", 16 },
                { "FinishTime", 17 },
                { "SnapshotURL", 18 },
                { "IsBuyerComment", 19 },
                { "IsSellerComment", 20 },
                { "BuyerEmail", 21 },
                { "BuyerMessage", 22 },
                { "BuyerNickname", 23 },
                { "BuyerName", 24 },
                { "BuyerPhoneNumber", 25 },
                { "BuyerMobile", 26 },
                { "BuyerCountry", 27 },
                { "BuyerProvince", 28 },
                { "BuyerCity", 29 },
                { "BuyerArea", 30 },
                { "BuyerStreet", 31 },
                { "BuyerAddress", 32 },
                { "BuyerZipCode", 33 },
                { "AddressMD5", 34 },
                { "RegionID", 35 },
                { "Weight", 36 },
                { "Size", 37 },
                { "SellerMemo", 38 },
                { "SellerMemoFlag", 39 },
                { "InvoiceTitleType", 40 },
                { "InvoiceTitle", 41 },
                { "InvoiceType", 42 },
                { "InvoiceContent", 43 },
                { "TotalFee", 44 },
                { "Postage", 45 },
                { "HasShipInsurance", 46 },
                { "ShipCharge", 47 },
                { "ShipInsuranceType", 48 },
                { "ShipPayNumber", 49 },
                { "AutoDiscountFee", 50 },
                { "SellerAdjustFee", 51 },
                { "UseIntegral", 52 },
                { "BuyerPayAccount", 53 },
                { "SellerPayAccount", 54 },
                { "PayNumber", 55 },
                { "ActualPayment", 56 },
                { "CreditCardPayment", 57 },
                { "GetIntegral", 58 },
                { "Commission", 59 },
                { "Refund", 60 },
                { "CurrentRecvFee", 61 },
                { "UsedIntegral", 62 },
                { "BossID", 63 },
                { "ID", 64 },
                { "LastOperateTime", 65 },
                { "IsDelete", 66 },
            };

            // Thirty-four fields, 0 to 33. The key at 13 is "RefoundStatus", which is not the
            // "RefundStatus" of the trade tables, so each lookup must use the spelling of its own
            // table. CommodityTitle to InputStr take 17 to 29, and StockStatus is 3.
            PRITELIO_DBMODEL_TRADEITEMINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "OrigSubTradeID", 1 },
                { "TradeStatus", 2 },
                { "StockStatus", 3 },
                { "CommodityID", 4 },
                { "SKUID", 5 },
                { "Price", 6 },
                { "Number", 7 },
                { "DiscountFee", 8 },
                { "ManualAdjustFee", 9 },
                { "AmountPayFee", 10 },
                { "RealPayFee", 11 },
                { "EndTime", 12 },
                { "RefoundStatus", 13 },
                { "RefundSN", 14 },
                { "IsBuyerComment", 15 },
                { "IsSellerComment", 16 },
                { "CommodityTitle", 17 },
                { "ShortName", 18 },
                { "WarehouseName", 19 },
                { "PositionName", 20 },
                { "CommodityTaobaoCode", 21 },
                { "CommodityOuterID", 22 },
                { "SKUOuterID", 23 },
                { "SKUTaobaoCode", 24 },
                { "SKUSalePropList", 25 },
                { "SKUBarcode", 26 },
                { "CommodityWeight", 27 },
                { "CommodityMainPicURL", 28 },
                { "InputStr", 29 },
                { "BossID", 30 },
                { "ID", 31 },
                { "LastOperateTime", 32 },
                { "IsDelete", 33 },
            };

            // Thirty-six fields, 0 to 35. After itemList 0 and StoreID 1, DeciliterStatus to
            // StockStatus run 2 to 31. The same keys are 71 to 100 in TradeFullInfo.
            PRITELIO_DBMODEL_TRADEOPERATIONINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "itemList", 0 },
                { "StoreID", 1 },
                { "DeciliterStatus", 2 },
                { "FutherTradeID", 3 },
                { "WeightStatus", 4 },
                { "RealWeight", 5 },
                { "WeightTime", 6 },
                { "WeightOperator", 7 },
                { "ExamineStatus", 8 },
                { "ExamineTime", 9 },
                { "ExamineOperator", 10 },
                { "AuditStatus", 11 },
                { "AuditTime", 12 },
                { "AuditOperator", 13 },
                { "HangUpReason", 14 },
                { "HangUpType", 15 },
                { "ExpressPrintCount", 16 },
                { "ExpressPrintTime", 17 },
                { "ExpressPrintOperator", 18 },
                { "PickingPrintCount", 19 },
                { "PickingPrintTime", 20 },
                { "PickingPrintOperator", 21 },
                { "ExpressCompanyID", 22 },
                { "ExpressArrivalStatus", 23 },
                { "ExpressAirReachStatus", 24 },
                { "ExpressType", 25 },
                { "ExpressCode", 26 },
                { "DeliverTime", 27 },
                { "DeliverOperator", 28 },
                { "DeliverStatus", 29 },
                { "DeliverFailedReason", 30 },
                { "StockStatus", 31 },
                { "BossID", 32 },
                { "ID", 33 },
                { "LastOperateTime", 34 },
                { "IsDelete", 35 },
            };

            // Ten fields. TradeID 0, Operator 1 and OperatorTime 2 come first. OperLog names its
            // time key OperTime instead, and neither key finds the other.
            PRITELIO_DBMODEL_TRADEOPERLOG_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "Operator", 1 },
                { "OperatorTime", 2 },
                { "Description", 3 },
                { "Result", 4 },
                { "Remark", 5 },
                { "BossID", 6 },
                { "ID", 7 },
                { "LastOperateTime", 8 },
                { "IsDelete", 9 },
            };

            // Ten fields: EmployeeId with a lower-case d at 0, then TableName 1, FieldName 2,
            // VisibleIndex 3, Visible 4, Width 5, and BossID 6.
            PRITELIO_DBMODEL_UITABLECOLUMNCONFIG_FIELD_DICT = new Dictionary<string, int>
            {
                { "EmployeeId", 0 },
                { "TableName", 1 },
                { "FieldName", 2 },
                { "VisibleIndex", 3 },
                { "Visible", 4 },
                { "Width", 5 },
                { "BossID", 6 },
                { "ID", 7 },
                { "LastOperateTime", 8 },
                { "IsDelete", 9 },
            };

            // Eight fields. EmployeeId 0 and TableName 1 match the column-config table, then
            // IsDefault 2 and Content 3 come before BossID 4.
            PRITELIO_DBMODEL_UITABLECONFIG_FIELD_DICT = new Dictionary<string, int>
            {
                { "EmployeeId", 0 },
                { "TableName", 1 },
                { "IsDefault", 2 },
                { "Content", 3 },
                { "BossID", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Ten fields with no BossID. TableName 0 and FieldName 1 match the other two UI
            // tables, and VisibleIndex is 3 here as in the column config. Alignment is 5 here and
            // 17 in TemplateParamInfo.
            PRITELIO_DBMODEL_UITABLEDEFAULCONFIGINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TableName", 0 },
                { "FieldName", 1 },
                { "Caption", 2 },
                { "VisibleIndex", 3 },
                { "AllowSearchPanel", 4 },
                { "Alignment", 5 },
                { "Filter", 6 },
                { "ID", 7 },
                { "LastOperateTime", 8 },
                { "IsDelete", 9 },
            };

            // Fourteen fields. AddressIdUnits 8 and IsDefaultBranch 9 come after StoreId 6 and
            // SellerId 7. "StoreId" has the lower-case d used in ETaoBaoWayBillCode, not
            // "StoreID".
            PRITELIO_DBMODEL_USEREWAYBILLINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "BranchCode", 1 },
                { "AllocatedQuantity", 2 },
                { "CancelQuantity", 3 },
                { "PrintQuantity", 4 },
                { "Quantity", 5 },
                { "StoreId", 6 },
                { "SellerId", 7 },
                { "AddressIdUnits", 8 },
                { "IsDefaultBranch", 9 },
                { "BossID", 10 },
                { "ID", 11 },
                { "LastOperateTime", 12 },
                { "IsDelete", 13 },
            };

            // Eight fields. The key at 1 is "WayBillCode" with a capital B, while the ETaoBao
            // tables use "WaybillCode". The case-sensitive comparer treats them as different keys.
            PRITELIO_DBMODEL_WAYBILLSTATUS_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "WayBillCode", 1 },
                { "StatusTime", 2 },
                { "Description", 3 },
                { "BossID", 4 },
                { "ID", 5 },
                { "LastOperateTime", 6 },
                { "IsDelete", 7 },
            };

            // Empty table: Count is 0 and every lookup misses, although the type itself has number
            // 130 in both type tables.
            PRITELIO_ENUMS_DEALWITHSTATUS_FIELD_DICT = new Dictionary<string, int>
            {
            };

            // Twenty-nine fields, 0 to 28. Nine value kinds come in the fixed order byte, short,
            // int, long, DateTime, bool, string, float, double, first as param, then array, then
            // list, and selfList 27 and selfArray 28 end the table. For kind index k, param is k,
            // array is 9 + k and list is 18 + k. String is kind 6, so arrayString is 15 and
            // listString is 24. The System block of the list-type table orders these kinds
            // differently, with Boolean at 208 before Int16.
            PRITELIO_SERIALIZATIONTESTMODEL_FIELD_DICT = new Dictionary<string, int>
            {
                { "paramByte", 0 },
                { "paramShort", 1 },
                { "paramInt", 2 },
                { "paramLong", 3 },
                { "paramDateTime", 4 },
                { "paramBool", 5 },
                { "paramString", 6 },
                { "paramFloat", 7 },
                { "paramDouble", 8 },
                { "arrayByte", 9 },
                { "arrayShort", 10 },
                { "arrayInt", 11 },
                { "arrayLong", 12 },
                { "arrayDateTime", 13 },
                { "arrayBool", 14 },
                { "arrayString", 15 },
                { "arrayFloat", 16 },
                { "arrayDouble", 17 },
                { "listByte", 18 },
                { "listShort", 19 },
                { "listInt", 20 },
                { "listLong", 21 },
                { "listDateTime", 22 },
                { "listBool", 23 },
                { "listString", 24 },
                { "listFloat", 25 },
                { "listDouble", 26 },
                { "selfList", 27 },
                { "selfArray", 28 },
            };

            // Eighteen fields, 0 to 17. ID 0, AddressID 1 and BossID 2 come first. StoreID 11 and
            // the flags IsDefaultSend 15 and IsDefaultRefund 16 follow the address keys. In the
            // modify table just below, the two flags are 1 and 2.
            PRITELIO_SERVICE_ADDRESS_STOREADDRESSDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "AddressID", 1 },
                { "BossID", 2 },
                { "ContactName", 3 },
                { "Country", 4 },
                { "Province", 5 },
                { "City", 6 },
                { "Area", 7 },
                { "Street", 8 },
                { "ZipCode", 9 },
                { "Address", 10 },
                { "StoreID", 11 },
                { "Telephone", 12 },
                { "Mobile", 13 },
                { "CompanyName", 14 },
                { "IsDefaultSend", 15 },
                { "IsDefaultRefund", 16 },
                { "Remark", 17 },
            };

            // Three fields: ID 0, IsDefaultSend 1, IsDefaultRefund 2. ID is 0 here, as in the full
            // store-address data table.
            PRITELIO_SERVICE_ADDRESS_STOREADDRESSMODIFYDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "IsDefaultSend", 1 },
                { "IsDefaultRefund", 2 },
            };

            // Two fields, ID 0 and Name 1, with the same keys and numbers as the
            // express-template-info and printer-simple-info tables.
            PRITELIO_SERVICE_BOSSIDINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "Name", 1 },
            };

            // Two fields, BossID 0 and StoreID 1. BossID is 0 here, while the DbModel tables place
            // it just before their ID.
            PRITELIO_SERVICE_BOSSSTOREID_FIELD_DICT = new Dictionary<string, int>
            {
                { "BossID", 0 },
                { "StoreID", 1 },
            };

            // Nine list fields, 0 to 8, from EmployeeList to EWayBillAccountList.
            // EnableExpressList 6 and StoreDefExpressList 7 sit between ExpressList 5 and
            // EWayBillAccountList 8.
            PRITELIO_SERVICE_CLIENTINITDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "EmployeeList", 0 },
                { "MallList", 1 },
                { "StoreTypeList", 2 },
                { "SellerList", 3 },
                { "StoreList", 4 },
                { "ExpressList", 5 },
                { "EnableExpressList", 6 },
                { "StoreDefExpressList", 7 },
                { "EWayBillAccountList", 8 },
            };

            // Six fields in two groups of three: CommodityDatas 0, HasCommodityRecord 1,
            // CommodityEndTime 2, then SKUDatas 3, HasSkuRecord 4, SkuEndTime 5. Each field in the
            // second group is three higher than its counterpart in the first.
            PRITELIO_SERVICE_COMMODITY_COMMODITYANDSKUDATAS_FIELD_DICT = new Dictionary<string, int>
            {
                { "CommodityDatas", 0 },
                { "HasCommodityRecord", 1 },
                { "CommodityEndTime", 2 },
                { "SKUDatas", 3 },
                { "HasSkuRecord", 4 },
                { "SkuEndTime", 5 },
            };

            // Thirteen fields. ID 0 and BossID 1 come first, and OuterID is last at 12, after
            // LastOperateTime 10 and IsDelete 11. So unlike most DbModel tables, this one does not
            // end with IsDelete.
            PRITELIO_SERVICE_COMMODITY_COMMODITYDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "BossID", 1 },
                { "Title", 2 },
                { "ShortName", 3 },
                { "IDInMall", 4 },
                { "BarCode", 5 },
                { "Weight", 6 },
                { "Price", 7 },
                { "MainPicURL", 8 },
                { "StoreID", 9 },
                { "LastOperateTime", 10 },
                { "IsDelete", 11 },
                { "OuterID", 12 },
            };

            // Two fields: "data" in lower case at 0 and SKUDatas at 1. SKUDatas is 3 in the
            // commodity-and-SKU table.
            PRITELIO_SERVICE_COMMODITY_COMMODITYDATAS_FIELD_DICT = new Dictionary<string, int>
            {
                { "data", 0 },
                { "SKUDatas", 1 },
            };

            // Two fields, ID 0 and ShortName 1. ShortName is 3 in the commodity-data table and 1
            // in CommodityInfo.
            PRITELIO_SERVICE_COMMODITY_COMMODITYMODIFYDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "ShortName", 1 },
            };

            // Twelve fields. ID 0 and BossID 1 come first, then CommodityID 2 and TaobaoSKUCode 3.
            // LastOperateTime 10 and IsDelete 11 end the table.
            PRITELIO_SERVICE_COMMODITY_SKUDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "BossID", 1 },
                { "CommodityID", 2 },
                { "TaobaoSKUCode", 3 },
                { "OuterID", 4 },
                { "Price", 5 },
                { "SalePropList", 6 },
                { "WarehouseName", 7 },
                { "PositionName", 8 },
                { "ShelfName", 9 },
                { "LastOperateTime", 10 },
                { "IsDelete", 11 },
            };

            // Five fields. OuterID is 4 both here and in the SKU-data table, but WarehouseName,
            // PositionName and ShelfName are 1 to 3 here and 7 to 9 there.
            PRITELIO_SERVICE_COMMODITY_SKUMODIFYDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "WarehouseName", 1 },
                { "PositionName", 2 },
                { "ShelfName", 3 },
                { "OuterID", 4 },
            };

            // Two fields, TradeID 0 and ItemID 1.
            PRITELIO_SERVICE_DELETETRADEITEMINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "ItemID", 1 },
            };

            // Fourteen fields, 0 to 13, with no Password key. A lookup of "Password" misses here,
            // though the register-info table has it at 2.
            PRITELIO_SERVICE_EMPLOYEEDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "NickName", 1 },
                { "RoleID", 2 },
                { "Name", 3 },
                { "Mobile", 4 },
                { "JobNumber", 5 },
                { "Telephone", 6 },
                { "EMail", 7 },
                { "WangWang", 8 },
                { "QQ", 9 },
                { "OtherContact", 10 },
                { "Remark", 11 },
                { "CreateTime", 12 },
                { "CreaterNickName", 13 },
            };

            // Three fields: ID 0, StoreID 1, RegionID 2.
            PRITELIO_SERVICE_EXPRESS_DEFEXPRESSQUERYCOND_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "StoreID", 1 },
                { "RegionID", 2 },
            };

            // Two fields: ID 0 and DefExpressID 1.
            PRITELIO_SERVICE_EXPRESS_DEFEXPRESSQUERYRESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "DefExpressID", 1 },
            };

            // Six fields: ID 0, Type 1, ExpressID 2, Name 3, MapURL 4, FileName 5. The batch table
            // below puts IsExsit at 0, so each of these keys is one higher there.
            PRITELIO_SERVICE_EXPRESS_DEFTEMPLATESIMPLEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "Type", 1 },
                { "ExpressID", 2 },
                { "Name", 3 },
                { "MapURL", 4 },
                { "FileName", 5 },
            };

            // Seven fields: the simple-info keys shifted up by one after "IsExsit" at 0. For
            // example, FileName is 5 in the simple-info table and 6 here.
            PRITELIO_SERVICE_EXPRESS_DEFTEMPLATESIMPLEINFOBATCH_FIELD_DICT = new Dictionary<string, int>
            {
                { "IsExsit", 0 },
                { "ID", 1 },
                { "Type", 2 },
                { "ExpressID", 3 },
                { "Name", 4 },
                { "MapURL", 5 },
                { "FileName", 6 },
            };

            // Nine fields, 0 to 8. DealState 8 has no entry in the DbModel code table, which ends
            // with IsDelete instead.
            PRITELIO_SERVICE_EXPRESS_EWAYBILLCODEDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "BossID", 1 },
                { "Source", 2 },
                { "ExpressID", 3 },
                { "Code", 4 },
                { "CreateTime", 5 },
                { "UseState", 6 },
                { "TradeID", 7 },
                { "DealState", 8 },
            };

            // Four fields: Code 0, Source 1, ExpressID 2, RegionID 3. The recycle-result table
            // below lists the first three in reverse, ExpressID 0, Source 1, Code 2, so only
            // Source keeps its number.
            PRITELIO_SERVICE_EXPRESS_EWAYBILLRECYCLEPARAM_FIELD_DICT = new Dictionary<string, int>
            {
                { "Code", 0 },
                { "Source", 1 },
                { "ExpressID", 2 },
                { "RegionID", 3 },
            };

            // Five fields. ResultType 3 and FailMsg 4 follow the three keys shared with the
            // recycle parameter.
            PRITELIO_SERVICE_EXPRESS_EWAYBILLRECYCLERESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "Source", 1 },
                { "Code", 2 },
                { "ResultType", 3 },
                { "FailMsg", 4 },
            };

            // Eight fields. The key at 7 is spelled "CanRetrive". TradeID 2 and DealState 3 come
            // before ExpressID 4, Code 5 and Source 6.
            PRITELIO_SERVICE_EXPRESS_EWAYBILLRETRIEVEDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "BossID", 1 },
                { "TradeID", 2 },
                { "DealState", 3 },
                { "ExpressID", 4 },
                { "Code", 5 },
                { "Source", 6 },
                { "CanRetrive", 7 },
            };

            // Four fields matching the first four of ExpressAccessAccount: ExpressCompanyID 0,
            // UserID 1, AppKey 2, Secret 3.
            PRITELIO_SERVICE_EXPRESS_EXPRESSAPPKEY_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressCompanyID", 0 },
                { "UserID", 1 },
                { "AppKey", 2 },
                { "Secret", 3 },
            };

            // Three fields: ID 0, ExpressCompanyID 1, RegionID 2.
            PRITELIO_SERVICE_EXPRESS_EXPRESSARRIVALCHECKCOND_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "ExpressCompanyID", 1 },
                { "RegionID", 2 },
            };

            // Two fields: ID 0 and Arrival 1.
            PRITELIO_SERVICE_EXPRESS_EXPRESSARRIVALCHECKRESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "Arrival", 1 },
            };

            // Three fields: ExpressID 0, DefaultTemplateID 1, Type 2.
            PRITELIO_SERVICE_EXPRESS_EXPRESSDEFTEMPLATE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "DefaultTemplateID", 1 },
                { "Type", 2 },
            };

            // Three fields: ExpressID 0, Enable 1, ShowOrder 2.
            PRITELIO_SERVICE_EXPRESS_EXPRESSENABLEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "Enable", 1 },
                { "ShowOrder", 2 },
            };

            // Seven fields: Range 0 and Express 1, then Province 2 through Address 6.
            // ExpressRegionData below uses the same numbers for Province through Address and adds
            // ZipCode 7.
            PRITELIO_SERVICE_EXPRESS_EXPRESSRANGEDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "Range", 0 },
                { "Express", 1 },
                { "Province", 2 },
                { "City", 3 },
                { "Area", 4 },
                { "Street", 5 },
                { "Address", 6 },
            };

            // Eight fields. Region 0 and Ranges 1 stand where the range-data table has Range and
            // Express, and ZipCode 7 is the extra key.
            PRITELIO_SERVICE_EXPRESS_EXPRESSREGIONDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "Region", 0 },
                { "Ranges", 1 },
                { "Province", 2 },
                { "City", 3 },
                { "Area", 4 },
                { "Street", 5 },
                { "Address", 6 },
                { "ZipCode", 7 },
            };

            // Five fields: ExpressID 0, ExpressName 1, Type 2, DefaultTemplate 3, TemplateList 4.
            PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATECONFIG_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressID", 0 },
                { "ExpressName", 1 },
                { "Type", 2 },
                { "DefaultTemplate", 3 },
                { "TemplateList", 4 },
            };

            // Two fields, ID 0 and Name 1.
            PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "Name", 1 },
            };

            // Four fields: ExpressName 0, SearchKeyword 1, PrinterSimpleInfo 2, TemplateSimpleInfo
            // 3. The last two are keys of this table only. They have nothing to do with the
            // numbers the full type names ending in those words carry in the type tables.
            PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATEMANAGE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressName", 0 },
                { "SearchKeyword", 1 },
                { "PrinterSimpleInfo", 2 },
                { "TemplateSimpleInfo", 3 },
            };

            // Two fields, ID 0 and Name 1.
            PRITELIO_SERVICE_EXPRESS_PRINTERSIMPLEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "Name", 1 },
            };

            // Seven fields: TradeID 0, ExpressCompanyID 1, ExpressCode 2, ExpressType 3, RegionID
            // 4, Account 5, Password 6. ExpressCodeRecycle holds four of these keys in a different
            // order.
            PRITELIO_SERVICE_EXPRESS_RECYCLEEWAYBILLCODEPARAM_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "ExpressCompanyID", 1 },
                { "ExpressCode", 2 },
                { "ExpressType", 3 },
                { "RegionID", 4 },
                { "Account", 5 },
                { "Password", 6 },
            };

            // Five fields. The key at 4 is "Endtime" with a lower-case t, so "EndTime" misses
            // here, though it is a key in the trade download request.
            PRITELIO_SERVICE_EXPRESS_SYNBASEENTITY_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressRangeDatas", 0 },
                { "ExpressArriveDatas", 1 },
                { "RegionInfoDatas", 2 },
                { "HasLeftData", 3 },
                { "Endtime", 4 },
            };

            // Three fields: TradeID 0, RegionID 1, SubTradeIDList 2.
            PRITELIO_SERVICE_EXPRESS_TAOBAOWAYBILLDISTRIBUTE_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "RegionID", 1 },
                { "SubTradeIDList", 2 },
            };

            // Six fields whose ID keys end in a lower-case d: TemplateId 0, ExpressId 2, PrinterId
            // 3. The template-query-result table spells them TemplateID, ExpressID and PrinterID,
            // so keys from one table do not find fields in the other.
            PRITELIO_SERVICE_EXPRESS_TEMPLATEBINDINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TemplateId", 0 },
                { "TemplateName", 1 },
                { "ExpressId", 2 },
                { "PrinterId", 3 },
                { "PrinterName", 4 },
                { "SearchKeyword", 5 },
            };

            // Seven fields. TemplateName is 1 here and in TemplateBindInfo, but PrinterName is 6
            // here and 4 there. IsDefault 3 and FileName 4 sit between ExpressID and PrinterID.
            PRITELIO_SERVICE_EXPRESS_TEMPLATEQUERYRESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "TemplateID", 0 },
                { "TemplateName", 1 },
                { "ExpressID", 2 },
                { "IsDefault", 3 },
                { "FileName", 4 },
                { "PrinterID", 5 },
                { "PrinterName", 6 },
            };

            // Six fields: ID 0, Name 1, Type 2, ExpressID 3, IsDefault 4, FileName 5. Only ID 0
            // and FileName 5 share numbers with DefTemplateSimpleInfo; Name is 1 here and 3 there.
            PRITELIO_SERVICE_EXPRESS_TEMPLATESIMPLEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "Name", 1 },
                { "Type", 2 },
                { "ExpressID", 3 },
                { "IsDefault", 4 },
                { "FileName", 5 },
            };

            // Two capitalised fields, Time 0 and Description 1. They do not match "time" and
            // "memo" in the logistic-trace table.
            PRITELIO_SERVICE_EXPRESS_WAYBILLTRACEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "Time", 0 },
                { "Description", 1 },
            };

            // Four fields: ExpressType 0, ExpressCode 1, ExpressCompanyID 2, RegionID 3. The
            // recycle-code parameter above holds these keys at 3, 2, 1 and 4.
            PRITELIO_SERVICE_EXPRESSCODERECYCLE_FIELD_DICT = new Dictionary<string, int>
            {
                { "ExpressType", 0 },
                { "ExpressCode", 1 },
                { "ExpressCompanyID", 2 },
                { "RegionID", 3 },
            };

            // Five fields. lastSyncTime 0, needSyncGroup 1, interval 2 and isRunning 3 are
            // camelCase, while GroupInfo 4 is capitalised.
            PRITELIO_SERVICE_ICESYNCCONTROLINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "lastSyncTime", 0 },
                { "needSyncGroup", 1 },
                { "interval", 2 },
                { "isRunning", 3 },
                { "GroupInfo", 4 },
            };

            // Four fields, LoginIP 0 to UIVersion 3, the same keys EmployeeSession holds at 4 to
            // 7.
            PRITELIO_SERVICE_LOGINENDPOINTINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "LoginIP", 0 },
                { "LoginMac", 1 },
                { "UIName", 2 },
                { "UIVersion", 3 },
            };

            // Seven fields. BossID 0, EmployeeID 1, EmployeeName 2 and SessionID 3 come before
            // RoleID 4, RoleName 5 and Permissions 6. SessionID is 2 in EmployeeSession.
            PRITELIO_SERVICE_LOGINRESULTINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "BossID", 0 },
                { "EmployeeID", 1 },
                { "EmployeeName", 2 },
                { "SessionID", 3 },
                { "RoleID", 4 },
                { "RoleName", 5 },
                { "Permissions", 6 },
            };

            // Five fields. The key at 2 is "BuyerNickName" with a capital N, while the trade
            // tables use "BuyerNickname". Case-sensitive lookups keep them apart.
            PRITELIO_SERVICE_ORDERDOWNLOADRESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "OriginalTradeID", 1 },
                { "BuyerNickName", 2 },
                { "TradeState", 3 },
                { "OperateResult", 4 },
            };

            // Thirteen fields, 0 to 12. EmployeeID 0 and NickName 1 come first, Password 2 and
            // Mobile 3 come early, and Remark ends the table at 12.
            PRITELIO_SERVICE_REGISTERINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "EmployeeID", 0 },
                { "NickName", 1 },
                { "Password", 2 },
                { "Mobile", 3 },
                { "RoleID", 4 },
                { "Name", 5 },
                { "JobNumber", 6 },
                { "Telephone", 7 },
                { "EMail", 8 },
                { "WangWang", 9 },
                { "QQ", 10 },
                { "OtherContact", 11 },
                { "Remark", 12 },
            };

            // Four fields: ID 0, Name 1, Permissions 2, Remark 3.
            PRITELIO_SERVICE_ROLEDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "Name", 1 },
                { "Permissions", 2 },
                { "Remark", 3 },
            };

            // Eight capitalised fields, ReceiverName 0 to ReceiverZip 7. The
            // shipping-address-update table numbers its lower-case receiver keys from 3 in another
            // order. ReceiverName is 0 here while receiverName is 7 there, and neither key finds
            // the other.
            PRITELIO_SERVICE_SHIPPINGADDRESS_FIELD_DICT = new Dictionary<string, int>
            {
                { "ReceiverName", 0 },
                { "ReceiverPhone", 1 },
                { "ReceiverMobile", 2 },
                { "ReceiverState", 3 },
                { "ReceiverCity", 4 },
                { "ReceiverDistrict", 5 },
                { "ReceiverAddress", 6 },
                { "ReceiverZip", 7 },
            };

            // Empty table: Count is 0 and every lookup misses, while the type has number 179 in
            // the type tables.
            PRITELIO_SERVICE_STORE_ADDRSELECTRESPONSEADAPTORDATA_FIELD_DICT = new Dictionary<string, int>
            {
            };

            // Three fields: bossId 0, storeId 1, terraceType 2, the same as the first three of the
            // shared Taobao request layout.
            PRITELIO_SERVICE_STORE_SELLERADDRQUERYADAPTORDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "storeId", 1 },
                { "terraceType", 2 },
            };

            // Three fields: bossId 0, code 1, state 2. The update-authorization request puts code
            // and state at 3 and 4, after senderNick, storeId and bossId.
            PRITELIO_SERVICE_STORE_STOREAUTHORIZATIONREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "bossId", 0 },
                { "code", 1 },
                { "state", 2 },
            };

            // Sixteen fields, 0 to 15. success 0, msg 1 and deadline 2 match the
            // update-authorization response. The snake_case keys pic_path 10, item_score 13,
            // service_score 14 and delivery_score 15 sit among single-word lower-case keys.
            PRITELIO_SERVICE_STORE_STOREAUTHORIZATIONRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "success", 0 },
                { "msg", 1 },
                { "deadline", 2 },
                { "terraceInfo", 3 },
                { "sid", 4 },
                { "cid", 5 },
                { "nick", 6 },
                { "title", 7 },
                { "desc", 8 },
                { "bulletin", 9 },
                { "pic_path", 10 },
                { "created", 11 },
                { "modified", 12 },
                { "item_score", 13 },
                { "service_score", 14 },
                { "delivery_score", 15 },
            };

            // Sixteen fields, 0 to 15. AuthState 6 and AuthStateString 7 are adjacent. StoreType 2
            // is a key here, while StoreInfo uses StoreTypeID.
            PRITELIO_SERVICE_STORE_STOREDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "ID", 0 },
                { "Name", 1 },
                { "StoreType", 2 },
                { "MallID", 3 },
                { "MallName", 4 },
                { "SellerNickname", 5 },
                { "AuthState", 6 },
                { "AuthStateString", 7 },
                { "AuthOutOfDate", 8 },
                { "PicURL", 9 },
                { "StartTime", 10 },
                { "ShowcaseCount", 11 },
                { "ShowcaseRemain", 12 },
                { "Description", 13 },
                { "Bulletin", 14 },
                { "Remark", 15 },
            };

            // Five fields: senderNick 0, storeId 1, bossId 2, code 3, state 4. bossId is 2 here
            // and 0 in the store-authorization request.
            PRITELIO_SERVICE_STORE_UPDATEAUTHORIZATIONREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "senderNick", 0 },
                { "storeId", 1 },
                { "bossId", 2 },
                { "code", 3 },
                { "state", 4 },
            };

            // Three fields, success 0, msg 1 and deadline 2, the first three of the
            // store-authorization response.
            PRITELIO_SERVICE_STORE_UPDATEAUTHORIZATIONRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "success", 0 },
                { "msg", 1 },
                { "deadline", 2 },
            };

            // Six fields: success 0, fail 1, failDetails 2, beginTime 3, hasMore 4, versionError
            // 5. The Taobao sync result has HasMore at 1 and IsVerionError at 0, capitalised, and
            // those keys do not match these.
            PRITELIO_SERVICE_SYNCRESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "success", 0 },
                { "fail", 1 },
                { "failDetails", 2 },
                { "beginTime", 3 },
                { "hasMore", 4 },
                { "versionError", 5 },
            };

            // One field, GenerateType at 0.
            PRITELIO_SERVICE_TRADE_EXPRESSCODEGENERATEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "GenerateType", 0 },
            };

            // Empty table: every lookup misses, though the type is number 188 in the type tables.
            PRITELIO_SERVICE_TRADE_TRADEAUTOMERGEINFO_FIELD_DICT = new Dictionary<string, int>
            {
            };

            // Four fields. The first three match TradeMergeResult in key and number,
            // DeletedTradeIdList 0 to AddedTradeIdList 2. The key at 3 is spelled "FaildDelList".
            PRITELIO_SERVICE_TRADE_TRADEDELETERESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "DeletedTradeIdList", 0 },
                { "ModifiedTradeIdList", 1 },
                { "AddedTradeIdList", 2 },
                { "FaildDelList", 3 },
            };

            // Two camelCase fields, storeID 0 and lastOperateTime 1. "storeID" differs in case
            // from the StoreID and storeId used elsewhere, so only this exact form is found.
            PRITELIO_SERVICE_TRADE_TRADEDOWNBYINCREMENT_FIELD_DICT = new Dictionary<string, int>
            {
                { "storeID", 0 },
                { "lastOperateTime", 1 },
            };

            // Seven fields: OrigTradeIdList, StoreIdList and LastOperateTimeList at 0 to 2, then
            // StartTime 3, EndTime 4, DownloadType 5 and RecordOffset 6.
            PRITELIO_SERVICE_TRADE_TRADEDOWNLOADREQUEST_FIELD_DICT = new Dictionary<string, int>
            {
                { "OrigTradeIdList", 0 },
                { "StoreIdList", 1 },
                { "LastOperateTimeList", 2 },
                { "StartTime", 3 },
                { "EndTime", 4 },
                { "DownloadType", 5 },
                { "RecordOffset", 6 },
            };

            // Ten fields. RecordOffset is 0 here and 6 in the download request. The order is
            // TradeInfoFieldNameList 2, TradeInfoCount 3, TradeItemFieldNameList 4, TradeInfoData
            // 5, TradeItemData 6, TradeItemCount 7, so the two counts are not adjacent.
            // IsCompressed is 9 here and 7 in TableSynOut.
            PRITELIO_SERVICE_TRADE_TRADEDOWNLOADRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "RecordOffset", 0 },
                { "HasMore", 1 },
                { "TradeInfoFieldNameList", 2 },
                { "TradeInfoCount", 3 },
                { "TradeItemFieldNameList", 4 },
                { "TradeInfoData", 5 },
                { "TradeItemData", 6 },
                { "TradeItemCount", 7 },
                { "DbTimestamp", 8 },
                { "IsCompressed", 9 },
            };

            // Two fields, TradeID 0 and FailMsg 1. The delivery-status result below adds
            // DeliveryStatus at 2.
            PRITELIO_SERVICE_TRADE_TRADEOPERATECOMMONRESPONSE_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "FailMsg", 1 },
            };

            // Three fields: TradeID 0 and FailMsg 1 as in the common trade response, then
            // DeliveryStatus 2.
            PRITELIO_SERVICE_TRADE_TRADESYNCMARKEDDELIERYSTATUSRESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "FailMsg", 1 },
                { "DeliveryStatus", 2 },
            };

            // Four fields: AddedList 0, ModifiedList 1, DeletedList 2, ResultType 3. The trade
            // delete and merge results list deleted, modified and added in the opposite order.
            PRITELIO_SERVICE_TRADECLIENTINTERFACERESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "AddedList", 0 },
                { "ModifiedList", 1 },
                { "DeletedList", 2 },
                { "ResultType", 3 },
            };

            // Three fields: TradeInfo 0, OperationInfo 1, ItemList 2. "ItemList" is capitalised
            // here, unlike "itemList" in the DbModel trade tables.
            PRITELIO_SERVICE_TRADEDATA_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeInfo", 0 },
                { "OperationInfo", 1 },
                { "ItemList", 2 },
            };

            // Three fields: TradeID 0, ExpressCompanyID 1, ExpressCode 2.
            PRITELIO_SERVICE_TRADEEDITEXPRESSINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "ExpressCompanyID", 1 },
                { "ExpressCode", 2 },
            };

            // Nineteen fields, 0 to 18. ExpressCompanyID 1 and ExpressCode 2 have the same numbers
            // as in the edit table above. Province to AddressDetail take 8 to 12. The key at 14 is
            // "StoreId" with a lower-case d.
            PRITELIO_SERVICE_TRADEEXPRESSINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeIdList", 0 },
                { "ExpressCompanyID", 1 },
                { "ExpressCode", 2 },
                { "ExpressType", 3 },
                { "GenerateType", 4 },
                { "Account", 5 },
                { "BranchCode", 6 },
                { "Password", 7 },
                { "Province", 8 },
                { "City", 9 },
                { "Area", 10 },
                { "Street", 11 },
                { "AddressDetail", 12 },
                { "ExpressBusinessType", 13 },
                { "StoreId", 14 },
                { "TerraceType", 15 },
                { "AssistCode", 16 },
                { "Mobile", 17 },
                { "ContactName", 18 },
            };

            // Two fields, HangUpReason 0 and HangUpType 1. These keys are 83 and 84 in
            // TradeFullInfo and 14 and 15 in TradeOperationInfo.
            PRITELIO_SERVICE_TRADEHANGUPINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "HangUpReason", 0 },
                { "HangUpType", 1 },
            };

            // Eight fields, 0 to 7, from MergeTradeFullList 0 to MergeType 7. MergedTradeInfo 2
            // and MergedTradeOperationInfo 3 are separate keys, as are TradeItemList 4 and
            // UpdateTradeList 5.
            PRITELIO_SERVICE_TRADEMERGEINFO_FIELD_DICT = new Dictionary<string, int>
            {
                { "MergeTradeFullList", 0 },
                { "MainTradeFullInfo", 1 },
                { "MergedTradeInfo", 2 },
                { "MergedTradeOperationInfo", 3 },
                { "TradeItemList", 4 },
                { "UpdateTradeList", 5 },
                { "DeleteTradeIdList", 6 },
                { "MergeType", 7 },
            };

            // Three fields with the same keys and numbers as the first three of TradeDeleteResult.
            PRITELIO_SERVICE_TRADEMERGERESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "DeletedTradeIdList", 0 },
                { "ModifiedTradeIdList", 1 },
                { "AddedTradeIdList", 2 },
            };

            // Four fields. The key at 2 is spelled "Sucess". TradeID 0 and FailMsg 3 share keys
            // with the common trade response, where FailMsg is 1.
            PRITELIO_SERVICE_TRADEOPERATIONRESULT_FIELD_DICT = new Dictionary<string, int>
            {
                { "TradeID", 0 },
                { "TradeItemID", 1 },
                { "Sucess", 2 },
                { "FailMsg", 3 },
            };

            // Twenty fields, 0 to 19. Each of the three time ranges takes four numbers in the
            // order start, end, start flag, end flag: GetTime 8 to 11, CreateTime 12 to 15,
            // PayTime 16 to 19. Of 0 to 7, only BossID 2 is not a flag key.
            PRITELIO_SERVICE_TRADEQUERYCONDITION_FIELD_DICT = new Dictionary<string, int>
            {
                { "OrderIDFlag", 0 },
                { "BossIDFlag", 1 },
                { "BossID", 2 },
                { "StoreIDFlag", 3 },
                { "MemoFlagFlag", 4 },
                { "SerialNumberFlag", 5 },
                { "OriginalOrderIDFlag", 6 },
                { "TradeStatusFlag", 7 },
                { "GetTimeStart", 8 },
                { "GetTimeEnd", 9 },
                { "GetTimeStartFlag", 10 },
                { "GetTimeEndFlag", 11 },
                { "CreateTimeStart", 12 },
                { "CreateTimeEnd", 13 },
                { "CreateTimeStartFlag", 14 },
                { "CreateTimeEndFlag", 15 },
                { "PayTimeStart", 16 },
                { "PayTimeEnd", 17 },
                { "PayTimeStartFlag", 18 },
                { "PayTimeEndFlag", 19 },
            };

            // Ten lower-case or camelCase fields. ids 0 and id 1 are separate keys, and bossId
            // ends the table at 9.
            PRITELIO_SERVICE_USERINFOENTITY_FIELD_DICT = new Dictionary<string, int>
            {
                { "ids", 0 },
                { "id", 1 },
                { "name", 2 },
                { "password", 3 },
                { "rePassword", 4 },
                { "subUserNick", 5 },
                { "phonenumber", 6 },
                { "createemployeeid", 7 },
                { "roleid", 8 },
                { "bossId", 9 },
            };

            // Three fields: name 0, lastSynTime 1, recordOffset 2.
            PRITELIO_SERVICEMODEL_TABLESYNIN_FIELD_DICT = new Dictionary<string, int>
            {
                { "name", 0 },
                { "lastSynTime", 1 },
                { "recordOffset", 2 },
            };

            // Eight fields. name 0 and recordOffset 2 have the same numbers as in TableSynIn.
            // lastSynTime is 3 here and 1 there, because recordCount takes 1.
            PRITELIO_SERVICEMODEL_TABLESYNOUT_FIELD_DICT = new Dictionary<string, int>
            {
                { "name", 0 },
                { "recordCount", 1 },
                { "recordOffset", 2 },
                { "lastSynTime", 3 },
                { "tableRows", 4 },
                { "hasData", 5 },
                { "fieldNameList", 6 },
                { "IsCompressed", 7 },
            };
        }
    }
}
