/*
 * Builds typed arrays and fills named members of model objects from loosely typed input, choosing
 * the target in each case by looking up a string in a static dictionary that maps names to integer
 * indexes and switching on that index. CreateArray turns an entity name into an index through
 * LIST_MODEL_NAME_DICT and returns a new, empty array of the matched element type. Each
 * SetFieldValue method does the same for one model type: its own field dictionary turns a member
 * name into an index, and the matching case converts the value and stores it. The dictionaries are
 * the shared state, and every index they hold must equal the case number written for that name.
 * Unknown or empty names and null targets are ignored instead of raising errors. Conversion
 * failures raise exceptions to the caller.
 */
using System;
using System.Collections.Generic;

namespace ServerMgr
{
    /// <summary>
    /// 帮助类，用于Adapter与IceServer对象类型的自动转换
    /// </summary>
    public partial class ModelHelper
    {
        #region 通过字典检索机制快速创建和设置数组类型为对象的值

        /// <summary>
        /// 数组创建——通过字典检索机制【LIST_MODEL_NAME_DICT】
        /// </summary>
        /// <param name="entityName">要创建的数组名称</param>
        /// <param name="Count">数量</param>
        /// <returns></returns>
        public static object[] CreateArray(String entityName, int Count)
        {
            // The name is tested for null or empty before ContainsKey, because
            // Dictionary.ContainsKey throws ArgumentNullException on a null key. A known name
            // gives its stored index. Any other name gives -1, which no case matches, so control
            // falls to default. For example, a name that the dictionary maps to 121 reaches the
            // TradeInfo case. A name that is missing, null or "" returns null.
            switch (!String.IsNullOrEmpty(entityName) && LIST_MODEL_NAME_DICT.ContainsKey(entityName) ? LIST_MODEL_NAME_DICT[entityName] : -1)
            {

                // Each case allocates an array of exactly Count elements of one type and returns
                // it as object[]. This works through array covariance. Reference-type elements
                // start as null, so the caller must fill them. For example, Count 3 gives a
                // length-3 array of nulls, and Count 0 gives an empty array. A negative Count
                // makes the allocation throw OverflowException.
                case 0: //Model.Adapter.Taobao.TabaoConsigneeAddress
                    // The array still keeps its real element type behind the object[] reference.
                    // Storing an object of a different type into it, such as a string into this
                    // array, throws ArrayTypeMismatchException at run time.
                    return new Model.Adapter.Taobao.TabaoConsigneeAddress[Count];

                case 1: //Model.Adapter.Taobao.TaobaoShippingAddress
                    return new Model.Adapter.Taobao.TaobaoShippingAddress[Count];

                case 2: //Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest
                    return new Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest[Count];

                case 3: //Model.Adapter.Taobao.TaobaoTradeDeliveryRequest
                    return new Model.Adapter.Taobao.TaobaoTradeDeliveryRequest[Count];

                case 4: //Model.Adapter.Taobao.TaobaoTradeDeliveryResponse
                    return new Model.Adapter.Taobao.TaobaoTradeDeliveryResponse[Count];

                case 5: //Model.Adapter.Taobao.TaobaoTradeGetByIDRequest
                    return new Model.Adapter.Taobao.TaobaoTradeGetByIDRequest[Count];

                case 6: //Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest
                    return new Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest[Count];

                case 7: //Model.Adapter.Taobao.TaobaoTradeOrderInfoCol
                    return new Model.Adapter.Taobao.TaobaoTradeOrderInfoCol[Count];

                case 8: //Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO
                    return new Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO[Count];

                case 9: //Model.Adapter.Taobao.TaobaoTradeSyncResult
                    return new Model.Adapter.Taobao.TaobaoTradeSyncResult[Count];

                case 10: //Model.Adapter.Taobao.TaobaoWaybillAddress
                    return new Model.Adapter.Taobao.TaobaoWaybillAddress[Count];

                case 11: //Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo
                    return new Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo[Count];

                case 12: //Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits
                    return new Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits[Count];

                case 13: //Model.Adapter.Taobao.TaobaoWaybillBranchAccount
                    return new Model.Adapter.Taobao.TaobaoWaybillBranchAccount[Count];

                case 14: //Model.Adapter.Taobao.TaobaoWayBillCancel
                    return new Model.Adapter.Taobao.TaobaoWayBillCancel[Count];

                case 15: //Model.Adapter.Taobao.TaobaoWayBillCancelReturn
                    return new Model.Adapter.Taobao.TaobaoWayBillCancelReturn[Count];

                case 16: //Model.Adapter.Taobao.TaobaoWayBillGet
                    return new Model.Adapter.Taobao.TaobaoWayBillGet[Count];

                case 17: //Model.Adapter.Taobao.TaobaoWayBillGetReturn
                    return new Model.Adapter.Taobao.TaobaoWayBillGetReturn[Count];

                case 18: //Model.Adapter.Taobao.TaobaoWayBillGetReturnItem
                    return new Model.Adapter.Taobao.TaobaoWayBillGetReturnItem[Count];

                case 19: //Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo
                    return new Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo[Count];

                case 20: //Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO
                    return new Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO[Count];

                case 21: //Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo
                    return new Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo[Count];

                case 22: //Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress
                    return new Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress[Count];

                case 23: //Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO
                    return new Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO[Count];

                case 24: //Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO
                    return new Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO[Count];

                case 25: //Model.Adapter.Taobao.TaobaoWayBillIPrintVO
                    return new Model.Adapter.Taobao.TaobaoWayBillIPrintVO[Count];

                case 26: //Model.Adapter.Taobao.TaobaoWayBillNewGet
                    return new Model.Adapter.Taobao.TaobaoWayBillNewGet[Count];

                case 27: //Model.Adapter.Taobao.TaobaoWaybillPackageItem
                    return new Model.Adapter.Taobao.TaobaoWaybillPackageItem[Count];

                case 28: //Model.Adapter.Taobao.TaobaoWayBillSearch
                    return new Model.Adapter.Taobao.TaobaoWayBillSearch[Count];

                case 29: //Model.Adapter.Taobao.TaobaoWayBillUpdate
                    return new Model.Adapter.Taobao.TaobaoWayBillUpdate[Count];

                case 30: //Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress
                    return new Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress[Count];

                case 31: //Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem
                    return new Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem[Count];

                case 32: //Model.Adapter.Taobao.TaobaoWayBillUpdateRequest
                    return new Model.Adapter.Taobao.TaobaoWayBillUpdateRequest[Count];

                case 33: //Model.Adapter.Taobao.TaobaoWayBillUpdateReturn
                    return new Model.Adapter.Taobao.TaobaoWayBillUpdateReturn[Count];

                case 34: //Model.Adapter.Taobao.TaobaoWayCancel
                    return new Model.Adapter.Taobao.TaobaoWayCancel[Count];

                case 35: //Model.Adpater.AdapterCommonResponse
                    return new Model.Adpater.AdapterCommonResponse[Count];

                case 36: //PriteLio.Adpater.Express.EWayBillApplyRequest
                    return new PriteLio.Adpater.Express.EWayBillApplyRequest[Count];

                case 37: //PriteLio.Adpater.Express.EWayBillApplyResponse
                    return new PriteLio.Adpater.Express.EWayBillApplyResponse[Count];

                case 38: //PriteLio.Adpater.Express.EWayBillConformRequest
                    return new PriteLio.Adpater.Express.EWayBillConformRequest[Count];

                case 39: //PriteLio.Adpater.Express.EWaybillYtoModeBAddress
                    return new PriteLio.Adpater.Express.EWaybillYtoModeBAddress[Count];

                case 40: //PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest
                    return new PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest[Count];

                case 41: //PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse
                    return new PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse[Count];

                case 42: //PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest
                    return new PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest[Count];

                case 43: //PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse
                    return new PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse[Count];

                case 44: //PriteLio.Adpater.Express.EWaybillYtoModeBCommodity
                    return new PriteLio.Adpater.Express.EWaybillYtoModeBCommodity[Count];

                case 45: //PriteLio.Adpater.Express.EWaybillYtoModeBOder
                    return new PriteLio.Adpater.Express.EWaybillYtoModeBOder[Count];

                case 46: //PriteLio.Adpater.Express.ExpressinfoIncreGet
                    return new PriteLio.Adpater.Express.ExpressinfoIncreGet[Count];

                case 47: //PriteLio.Adpater.Express.ExpressinfoResult
                    return new PriteLio.Adpater.Express.ExpressinfoResult[Count];

                case 48: //PriteLio.Adpater.Express.ExpressInfoTaoBao
                    return new PriteLio.Adpater.Express.ExpressInfoTaoBao[Count];

                case 49: //PriteLio.Adpater.Express.LogisticWaybillTrace
                    return new PriteLio.Adpater.Express.LogisticWaybillTrace[Count];

                case 50: //PriteLio.Adpater.Express.LogisticWaybillTraceQuery
                    return new PriteLio.Adpater.Express.LogisticWaybillTraceQuery[Count];

                case 51: //PriteLio.Adpater.Express.LogisticWaybillTraceResponse
                    return new PriteLio.Adpater.Express.LogisticWaybillTraceResponse[Count];

                case 52: //PriteLio.Adpater.Express.RegionInfoIncreGet
                    return new PriteLio.Adpater.Express.RegionInfoIncreGet[Count];

                case 53: //PriteLio.Adpater.Express.RegioninfoReachable
                    return new PriteLio.Adpater.Express.RegioninfoReachable[Count];

                case 54: //PriteLio.Adpater.Express.RegioninfoReachableId
                    return new PriteLio.Adpater.Express.RegioninfoReachableId[Count];

                case 55: //PriteLio.Adpater.Express.RegioninfoReachableIncreGet
                    return new PriteLio.Adpater.Express.RegioninfoReachableIncreGet[Count];

                case 56: //PriteLio.Adpater.Express.RegioninfoReachableResult
                    return new PriteLio.Adpater.Express.RegioninfoReachableResult[Count];

                case 57: //PriteLio.Adpater.Express.TaoBaoRegionSynInfo
                    return new PriteLio.Adpater.Express.TaoBaoRegionSynInfo[Count];

                case 58: //PriteLio.Adpater.Express.YtoDestinationCenterRequest
                    return new PriteLio.Adpater.Express.YtoDestinationCenterRequest[Count];

                case 59: //PriteLio.Adpater.Express.YtoDestinationCenterResponse
                    return new PriteLio.Adpater.Express.YtoDestinationCenterResponse[Count];

                // Indexes 0 to 206 each name one concrete type. Adding a type takes both a
                // dictionary entry and a case with the same number. A number present in the
                // dictionary but missing here silently returns null.
                case 60: //PriteLio.DbModel.AdaptorInterfaceURL
                    return new PriteLio.DbModel.AdaptorInterfaceURL[Count];

                case 61: //PriteLio.DbModel.AddressInfo
                    return new PriteLio.DbModel.AddressInfo[Count];

                case 62: //PriteLio.DbModel.BossDBIndex
                    // This is the one primitive-named case: it returns a string[] typed as
                    // object[]. Storing a non-string element, such as a boxed int, throws
                    // ArrayTypeMismatchException.
                    return new PriteLio.DbModel.BossDBIndex[Count];

                case 63: //PriteLio.DbModel.BossInfo
                    return new PriteLio.DbModel.BossInfo[Count];

                case 64: //PriteLio.DbModel.ClientSyncTimeMarkInfo
                    return new PriteLio.DbModel.ClientSyncTimeMarkInfo[Count];

                case 65: //PriteLio.DbModel.CommodityInfo
                    return new PriteLio.DbModel.CommodityInfo[Count];

                case 66: //PriteLio.DbModel.CommonConfig
                    return new PriteLio.DbModel.CommonConfig[Count];

                case 67: //PriteLio.DbModel.DBSynInfo
                    return new PriteLio.DbModel.DBSynInfo[Count];

                case 68: //PriteLio.DbModel.DefDataTypeData
                    return new PriteLio.DbModel.DefDataTypeData[Count];

                case 69: //PriteLio.DbModel.DefDataTypeField
                    return new PriteLio.DbModel.DefDataTypeField[Count];

                case 70: //PriteLio.DbModel.DefDataTypeInfo
                    return new PriteLio.DbModel.DefDataTypeInfo[Count];

                case 71: //PriteLio.DbModel.DefImportConfigInfo
                    return new PriteLio.DbModel.DefImportConfigInfo[Count];

                case 72: //PriteLio.DbModel.DefImportPlatInfo
                    return new PriteLio.DbModel.DefImportPlatInfo[Count];

                case 73: //PriteLio.DbModel.DefServerMethod
                    return new PriteLio.DbModel.DefServerMethod[Count];

                case 74: //PriteLio.DbModel.DefTemplateInfo
                    return new PriteLio.DbModel.DefTemplateInfo[Count];

                case 75: //PriteLio.DbModel.DefTemplateParam
                    return new PriteLio.DbModel.DefTemplateParam[Count];

                case 76: //PriteLio.DbModel.DestinationCenterInfo
                    return new PriteLio.DbModel.DestinationCenterInfo[Count];

                case 77: //PriteLio.DbModel.EmployeeInfo
                    return new PriteLio.DbModel.EmployeeInfo[Count];

                case 78: //PriteLio.DbModel.EmployeeSession
                    return new PriteLio.DbModel.EmployeeSession[Count];

                case 79: //PriteLio.DbModel.EmployeeStore
                    return new PriteLio.DbModel.EmployeeStore[Count];

                case 80: //PriteLio.DbModel.ErrorInfo
                    return new PriteLio.DbModel.ErrorInfo[Count];

                case 81: //PriteLio.DbModel.ETaoBaoWayBillCode
                    return new PriteLio.DbModel.ETaoBaoWayBillCode[Count];

                case 82: //PriteLio.DbModel.ETaoBaoWayBillTrade
                    return new PriteLio.DbModel.ETaoBaoWayBillTrade[Count];

                case 83: //PriteLio.DbModel.ETaoBaoWayBillTradeItem
                    return new PriteLio.DbModel.ETaoBaoWayBillTradeItem[Count];

                case 84: //PriteLio.DbModel.EWayBillAccount
                    return new PriteLio.DbModel.EWayBillAccount[Count];

                case 85: //PriteLio.DbModel.EWayBillBMode
                    return new PriteLio.DbModel.EWayBillBMode[Count];

                case 86: //PriteLio.DbModel.EWayBillCode
                    return new PriteLio.DbModel.EWayBillCode[Count];

                case 87: //PriteLio.DbModel.ExpressAccessAccount
                    return new PriteLio.DbModel.ExpressAccessAccount[Count];

                case 88: //PriteLio.DbModel.ExpressArrive
                    return new PriteLio.DbModel.ExpressArrive[Count];

                case 89: //PriteLio.DbModel.ExpressCodeGenerateType
                    return new PriteLio.DbModel.ExpressCodeGenerateType[Count];

                case 90: //PriteLio.DbModel.ExpressEnable
                    return new PriteLio.DbModel.ExpressEnable[Count];

                case 91: //PriteLio.DbModel.ExpressInfo
                    return new PriteLio.DbModel.ExpressInfo[Count];

                case 92: //PriteLio.DbModel.ExpressNoService
                    return new PriteLio.DbModel.ExpressNoService[Count];

                case 93: //PriteLio.DbModel.ExpressRange
                    return new PriteLio.DbModel.ExpressRange[Count];

                case 94: //PriteLio.DbModel.ImportConfigInfo
                    return new PriteLio.DbModel.ImportConfigInfo[Count];

                case 95: //PriteLio.DbModel.ImportPlatInfo
                    return new PriteLio.DbModel.ImportPlatInfo[Count];

                case 96: //PriteLio.DbModel.MallInfo
                    return new PriteLio.DbModel.MallInfo[Count];

                case 97: //PriteLio.DbModel.MenuDefaultConfig
                    return new PriteLio.DbModel.MenuDefaultConfig[Count];

                case 98: //PriteLio.DbModel.OperLog
                    return new PriteLio.DbModel.OperLog[Count];

                case 99: //PriteLio.DbModel.OrderFullLinkStatus
                    return new PriteLio.DbModel.OrderFullLinkStatus[Count];

                case 100: //PriteLio.DbModel.PicInfo
                    return new PriteLio.DbModel.PicInfo[Count];

                case 101: //PriteLio.DbModel.PrinterInfo
                    return new PriteLio.DbModel.PrinterInfo[Count];

                case 102: //PriteLio.DbModel.PrinterTemplateInfo
                    return new PriteLio.DbModel.PrinterTemplateInfo[Count];

                case 103: //PriteLio.DbModel.RegionInfo
                    return new PriteLio.DbModel.RegionInfo[Count];

                case 104: //PriteLio.DbModel.RegionMapInfo
                    return new PriteLio.DbModel.RegionMapInfo[Count];

                case 105: //PriteLio.DbModel.RegionZoningInfo
                    return new PriteLio.DbModel.RegionZoningInfo[Count];

                case 106: //PriteLio.DbModel.RibbonMenuDefaultConfig
                    return new PriteLio.DbModel.RibbonMenuDefaultConfig[Count];

                case 107: //PriteLio.DbModel.RoleInfo
                    return new PriteLio.DbModel.RoleInfo[Count];

                case 108: //PriteLio.DbModel.SellerInfo
                    return new PriteLio.DbModel.SellerInfo[Count];

                case 109: //PriteLio.DbModel.SKUInfo
                    return new PriteLio.DbModel.SKUInfo[Count];

                case 110: //PriteLio.DbModel.StoreAddress
                    return new PriteLio.DbModel.StoreAddress[Count];

                case 111: //PriteLio.DbModel.StoreDefExpress
                    return new PriteLio.DbModel.StoreDefExpress[Count];

                case 112: //PriteLio.DbModel.StoreInfo
                    return new PriteLio.DbModel.StoreInfo[Count];

                case 113: //PriteLio.DbModel.StoreType
                    return new PriteLio.DbModel.StoreType[Count];

                case 114: //PriteLio.DbModel.SyncGroupInfo
                    return new PriteLio.DbModel.SyncGroupInfo[Count];

                case 115: //PriteLio.DbModel.SyncTimeMarkInfo
                    return new PriteLio.DbModel.SyncTimeMarkInfo[Count];

                case 116: //PriteLio.DbModel.SySFunction
                    return new PriteLio.DbModel.SySFunction[Count];

                case 117: //PriteLio.DbModel.TableFieldConfigInfo
                    return new PriteLio.DbModel.TableFieldConfigInfo[Count];

                case 118: //PriteLio.DbModel.TemplateInfo
                    return new PriteLio.DbModel.TemplateInfo[Count];

                case 119: //PriteLio.DbModel.TemplateParamInfo
                    return new PriteLio.DbModel.TemplateParamInfo[Count];

                case 120: //PriteLio.DbModel.TradeFullInfo
                    return new PriteLio.DbModel.TradeFullInfo[Count];

                case 121: //PriteLio.DbModel.TradeInfo
                    return new PriteLio.DbModel.TradeInfo[Count];

                case 122: //PriteLio.DbModel.TradeItemInfo
                    return new PriteLio.DbModel.TradeItemInfo[Count];

                case 123: //PriteLio.DbModel.TradeOperationInfo
                    return new PriteLio.DbModel.TradeOperationInfo[Count];

                case 124: //PriteLio.DbModel.TradeOperLog
                    return new PriteLio.DbModel.TradeOperLog[Count];

                case 125: //PriteLio.DbModel.UITableColumnConfig
                    return new PriteLio.DbModel.UITableColumnConfig[Count];

                case 126: //PriteLio.DbModel.UITableConfig
                    return new PriteLio.DbModel.UITableConfig[Count];

                case 127: //PriteLio.DbModel.UITableDefaulConfigInfo
                    return new PriteLio.DbModel.UITableDefaulConfigInfo[Count];

                case 128: //PriteLio.DbModel.UserEWayBillInfo
                    return new PriteLio.DbModel.UserEWayBillInfo[Count];

                case 129: //PriteLio.DbModel.WayBillStatus
                    return new PriteLio.DbModel.WayBillStatus[Count];

                case 130: //PriteLio.Enums.DealWithStatus
                    return new PriteLio.Enums.DealWithStatus[Count];

                case 131: //PriteLio.SerializationTestModel
                    return new PriteLio.SerializationTestModel[Count];

                case 132: //PriteLio.Service.Address.StoreAddressData
                    return new PriteLio.Service.Address.StoreAddressData[Count];

                case 133: //PriteLio.Service.Address.StoreAddressModifyData
                    return new PriteLio.Service.Address.StoreAddressModifyData[Count];

                case 134: //PriteLio.Service.BossIDInfo
                    return new PriteLio.Service.BossIDInfo[Count];

                case 135: //PriteLio.Service.BossStoreID
                    return new PriteLio.Service.BossStoreID[Count];

                case 136: //PriteLio.Service.ClientInitData
                    return new PriteLio.Service.ClientInitData[Count];

                case 137: //PriteLio.Service.Commodity.CommodityAndSKUDatas
                    return new PriteLio.Service.Commodity.CommodityAndSKUDatas[Count];

                case 138: //PriteLio.Service.Commodity.CommodityData
                    return new PriteLio.Service.Commodity.CommodityData[Count];

                case 139: //PriteLio.Service.Commodity.CommodityDatas
                    return new PriteLio.Service.Commodity.CommodityDatas[Count];

                case 140: //PriteLio.Service.Commodity.CommodityModifyData
                    return new PriteLio.Service.Commodity.CommodityModifyData[Count];

                case 141: //PriteLio.Service.Commodity.SKUData
                    return new PriteLio.Service.Commodity.SKUData[Count];

                case 142: //PriteLio.Service.Commodity.SKUModifyData
                    return new PriteLio.Service.Commodity.SKUModifyData[Count];

                case 143: //PriteLio.Service.DeleteTradeItemInfo
                    return new PriteLio.Service.DeleteTradeItemInfo[Count];

                case 144: //PriteLio.Service.EmployeeData
                    return new PriteLio.Service.EmployeeData[Count];

                case 145: //PriteLio.Service.Express.DefExpressQueryCond
                    return new PriteLio.Service.Express.DefExpressQueryCond[Count];

                case 146: //PriteLio.Service.Express.DefExpressQueryResult
                    return new PriteLio.Service.Express.DefExpressQueryResult[Count];

                case 147: //PriteLio.Service.Express.DefTemplateSimpleInfo
                    return new PriteLio.Service.Express.DefTemplateSimpleInfo[Count];

                case 148: //PriteLio.Service.Express.DefTemplateSimpleInfoBatch
                    return new PriteLio.Service.Express.DefTemplateSimpleInfoBatch[Count];

                case 149: //PriteLio.Service.Express.EWayBillCodeData
                    return new PriteLio.Service.Express.EWayBillCodeData[Count];

                case 150: //PriteLio.Service.Express.EWaybillRecycleParam
                    return new PriteLio.Service.Express.EWaybillRecycleParam[Count];

                case 151: //PriteLio.Service.Express.EWaybillRecycleResult
                    return new PriteLio.Service.Express.EWaybillRecycleResult[Count];

                case 152: //PriteLio.Service.Express.EWayBillRetrieveData
                    return new PriteLio.Service.Express.EWayBillRetrieveData[Count];

                case 153: //PriteLio.Service.Express.ExpressAppKey
                    return new PriteLio.Service.Express.ExpressAppKey[Count];

                case 154: //PriteLio.Service.Express.ExpressArrivalCheckCond
                    return new PriteLio.Service.Express.ExpressArrivalCheckCond[Count];

                case 155: //PriteLio.Service.Express.ExpressArrivalCheckResult
                    return new PriteLio.Service.Express.ExpressArrivalCheckResult[Count];

                case 156: //PriteLio.Service.Express.ExpressDefTemplate
                    return new PriteLio.Service.Express.ExpressDefTemplate[Count];

                case 157: //PriteLio.Service.Express.ExpressEnableInfo
                    return new PriteLio.Service.Express.ExpressEnableInfo[Count];

                case 158: //PriteLio.Service.Express.ExpressRangeData
                    return new PriteLio.Service.Express.ExpressRangeData[Count];

                case 159: //PriteLio.Service.Express.ExpressRegionData
                    return new PriteLio.Service.Express.ExpressRegionData[Count];

                case 160: //PriteLio.Service.Express.ExpressTemplateConfig
                    return new PriteLio.Service.Express.ExpressTemplateConfig[Count];

                case 161: //PriteLio.Service.Express.ExpressTemplateInfo
                    return new PriteLio.Service.Express.ExpressTemplateInfo[Count];

                case 162: //PriteLio.Service.Express.ExpressTemplateManage
                    return new PriteLio.Service.Express.ExpressTemplateManage[Count];

                case 163: //PriteLio.Service.Express.PrinterSimpleInfo
                    return new PriteLio.Service.Express.PrinterSimpleInfo[Count];

                case 164: //PriteLio.Service.Express.RecycleEWayBillCodeParam
                    return new PriteLio.Service.Express.RecycleEWayBillCodeParam[Count];

                case 165: //PriteLio.Service.Express.SynBaseEntity
                    return new PriteLio.Service.Express.SynBaseEntity[Count];

                case 166: //PriteLio.Service.Express.TaoBaoWayBillDistribute
                    return new PriteLio.Service.Express.TaoBaoWayBillDistribute[Count];

                case 167: //PriteLio.Service.Express.TemplateBindInfo
                    return new PriteLio.Service.Express.TemplateBindInfo[Count];

                case 168: //PriteLio.Service.Express.TemplateQueryResult
                    return new PriteLio.Service.Express.TemplateQueryResult[Count];

                case 169: //PriteLio.Service.Express.TemplateSimpleInfo
                    return new PriteLio.Service.Express.TemplateSimpleInfo[Count];

                case 170: //PriteLio.Service.Express.WaybillTraceInfo
                    return new PriteLio.Service.Express.WaybillTraceInfo[Count];

                case 171: //PriteLio.Service.ExpressCodeRecycle
                    return new PriteLio.Service.ExpressCodeRecycle[Count];

                case 172: //PriteLio.Service.IceSyncControlInfo
                    return new PriteLio.Service.IceSyncControlInfo[Count];

                case 173: //PriteLio.Service.LoginEndpointInfo
                    return new PriteLio.Service.LoginEndpointInfo[Count];

                case 174: //PriteLio.Service.LoginResultInfo
                    return new PriteLio.Service.LoginResultInfo[Count];

                case 175: //PriteLio.Service.OrderDownloadResult
                    return new PriteLio.Service.OrderDownloadResult[Count];

                case 176: //PriteLio.Service.RegisterInfo
                    return new PriteLio.Service.RegisterInfo[Count];

                case 177: //PriteLio.Service.RoleData
                    return new PriteLio.Service.RoleData[Count];

                case 178: //PriteLio.Service.ShippingAddress
                    return new PriteLio.Service.ShippingAddress[Count];

                case 179: //PriteLio.Service.Store.AddrSelectResponseAdaptorData
                    return new PriteLio.Service.Store.AddrSelectResponseAdaptorData[Count];

                case 180: //PriteLio.Service.Store.SellerAddrQueryAdaptorData
                    return new PriteLio.Service.Store.SellerAddrQueryAdaptorData[Count];

                case 181: //PriteLio.Service.Store.StoreAuthorizationRequest
                    return new PriteLio.Service.Store.StoreAuthorizationRequest[Count];

                case 182: //PriteLio.Service.Store.StoreAuthorizationResponse
                    return new PriteLio.Service.Store.StoreAuthorizationResponse[Count];

                case 183: //PriteLio.Service.Store.StoreData
                    return new PriteLio.Service.Store.StoreData[Count];

                case 184: //PriteLio.Service.Store.UpdateAuthorizationRequest
                    return new PriteLio.Service.Store.UpdateAuthorizationRequest[Count];

                case 185: //PriteLio.Service.Store.UpdateAuthorizationResponse
                    return new PriteLio.Service.Store.UpdateAuthorizationResponse[Count];

                case 186: //PriteLio.Service.SyncResult
                    return new PriteLio.Service.SyncResult[Count];

                case 187: //PriteLio.Service.Trade.ExpressCodeGenerateInfo
                    return new PriteLio.Service.Trade.ExpressCodeGenerateInfo[Count];

                case 188: //PriteLio.Service.Trade.TradeAutoMergeInfo
                    return new PriteLio.Service.Trade.TradeAutoMergeInfo[Count];

                case 189: //PriteLio.Service.Trade.TradeDeleteResult
                    return new PriteLio.Service.Trade.TradeDeleteResult[Count];

                case 190: //PriteLio.Service.Trade.TradeDownByIncrement
                    return new PriteLio.Service.Trade.TradeDownByIncrement[Count];

                case 191: //PriteLio.Service.Trade.TradeDownloadRequest
                    return new PriteLio.Service.Trade.TradeDownloadRequest[Count];

                case 192: //PriteLio.Service.Trade.TradeDownloadResponse
                    return new PriteLio.Service.Trade.TradeDownloadResponse[Count];

                case 193: //PriteLio.Service.Trade.TradeOperateCommonResponse
                    return new PriteLio.Service.Trade.TradeOperateCommonResponse[Count];

                case 194: //PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult
                    return new PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult[Count];

                case 195: //PriteLio.Service.TradeClientInterfaceResult
                    return new PriteLio.Service.TradeClientInterfaceResult[Count];

                case 196: //PriteLio.Service.TradeData
                    return new PriteLio.Service.TradeData[Count];

                case 197: //PriteLio.Service.TradeEditExpressInfo
                    return new PriteLio.Service.TradeEditExpressInfo[Count];

                case 198: //PriteLio.Service.TradeExpressInfo
                    return new PriteLio.Service.TradeExpressInfo[Count];

                case 199: //PriteLio.Service.TradeHangUpInfo
                    return new PriteLio.Service.TradeHangUpInfo[Count];

                case 200: //PriteLio.Service.TradeMergeInfo
                    return new PriteLio.Service.TradeMergeInfo[Count];

                case 201: //PriteLio.Service.TradeMergeResult
                    return new PriteLio.Service.TradeMergeResult[Count];

                case 202: //PriteLio.Service.TradeOperationResult
                    return new PriteLio.Service.TradeOperationResult[Count];

                case 203: //PriteLio.Service.TradeQueryCondition
                    return new PriteLio.Service.TradeQueryCondition[Count];

                case 204: //PriteLio.Service.UserInfoEntity
                    return new PriteLio.Service.UserInfoEntity[Count];

                case 205: //PriteLio.ServiceModel.TableSynIn
                    return new PriteLio.ServiceModel.TableSynIn[Count];

                case 206: //PriteLio.ServiceModel.TableSynOut
                    return new PriteLio.ServiceModel.TableSynOut[Count];

                case 207:
                    return new object[Count];

                case 208:
                    return new object[Count];

                case 209:
                    return new object[Count];

                case 210:
                    return new object[Count];

                case 211:
                    return new object[Count];

                case 212:
                    return new string[Count];

                case 213:
                    return new object[Count];

                case 214:
                    return new object[Count];

                case 215:
                    return new object[Count];

                // Reached for -1, meaning the name was null, empty or unknown, and for any index
                // with no case above.
                default:
                    break;
            }
            // An unrecognised name yields null rather than an exception, so callers must check for
            // null before using the result's Length or indexer.
            return null;
        }

        #endregion

        #region 通过字典检索机制快速创建和设置对象属性的值

        /// <summary>
        /// 整型对象属性赋值——通过字典检索机制【MODEL_ADAPTER_TAOBAO_TABAOCONSIGNEEADDRESS_FIELD_DICT】
        /// </summary>
        /// <param name="obj">属性赋值操作的对象</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">要赋值的值</param>
        public static void Model_Adapter_Taobao_TabaoConsigneeAddress_SetFieldValue(Model.Adapter.Taobao.TabaoConsigneeAddress obj, String fieldName, object value)
        {
            // A null target returns at once, before the field dictionary is consulted. The call
            // becomes a silent no-op rather than a NullReferenceException.
            if (obj == null)
                return;

            // Indexes are local to this type's dictionary. Here 0 means address_detail, while in
            // the shipping-address dictionary 0 means province. The same null or empty guard as in
            // CreateArray keeps ContainsKey from seeing a null key.
            switch (!String.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TABAOCONSIGNEEADDRESS_FIELD_DICT.ContainsKey(fieldName) ? MODEL_ADAPTER_TAOBAO_TABAOCONSIGNEEADDRESS_FIELD_DICT[fieldName] : -1)
            {

                // Every branch skips a null value, so a member can be set but never cleared to
                // null through this method. Non-string values are stored as their ToString text;
                // for example, a boxed int 12 becomes "12".
                case 0:
                    if (value != null)
                        obj.address_detail = value.ToString();
                    break;

                case 1:
                    if (value != null)
                        obj.area = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.city = value.ToString();
                    break;

                case 3:
                    if (value != null)
                        obj.province = value.ToString();
                    break;

                // Unknown or misspelled field names end here and change nothing. No error is
                // reported, so a typo shows up only as a field keeping its old value.
                default:
                    break;
            }
        }
        /// <summary>
        /// 整型对象属性赋值——通过字典检索机制【MODEL_ADAPTER_TAOBAO_TAOBAOSHIPPINGADDRESS_FIELD_DICT】
        /// </summary>
        /// <param name="obj">属性赋值操作的对象</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">要赋值的值</param>
        public static void Model_Adapter_Taobao_TaobaoShippingAddress_SetFieldValue(Model.Adapter.Taobao.TaobaoShippingAddress obj, String fieldName, object value)
        {
            // A null target is ignored, as in every setter here.
            if (obj == null)
                return;

            // This type's dictionary uses its own numbering, which runs province, city, area,
            // town, address_detail.
            switch (!String.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOSHIPPINGADDRESS_FIELD_DICT.ContainsKey(fieldName) ? MODEL_ADAPTER_TAOBAO_TAOBAOSHIPPINGADDRESS_FIELD_DICT[fieldName] : -1)
            {

                case 0:
                    if (value != null)
                        obj.province = value.ToString();
                    break;

                case 1:
                    if (value != null)
                        obj.city = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.area = value.ToString();
                    break;

                case 3:
                    // Only this address type has a town member. The consignee address above has no
                    // case for it, so a "town" key sent to that setter is ignored there.
                    if (value != null)
                        obj.town = value.ToString();
                    break;

                case 4:
                    if (value != null)
                        obj.address_detail = value.ToString();
                    break;

                // Unmatched names leave the object unchanged.
                default:
                    break;
            }
        }
        /// <summary>
        /// 整型对象属性赋值——通过字典检索机制【MODEL_ADAPTER_TAOBAO_TAOBAOTRADEBATCHSYNCREQUEST_FIELD_DICT】
        /// </summary>
        /// <param name="obj">属性赋值操作的对象</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">要赋值的值</param>
        public static void Model_Adapter_Taobao_TaobaoTradeBatchSyncRequest_SetFieldValue(Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest obj, String fieldName, object value)
        {
            // A null target is ignored.
            if (obj == null)
                return;

            // Both Int64 and string members are set from this dictionary. The case number alone
            // decides which conversion runs.
            switch (!String.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOTRADEBATCHSYNCREQUEST_FIELD_DICT.ContainsKey(fieldName) ? MODEL_ADAPTER_TAOBAO_TAOBAOTRADEBATCHSYNCREQUEST_FIELD_DICT[fieldName] : -1)
            {

                // Convert.ToInt64 accepts numeric types and numeric strings; for example, "123"
                // becomes 123. A non-numeric string such as "abc" throws FormatException, and
                // out-of-range values throw OverflowException. Floating values are rounded half to
                // even, so 2.5 becomes 2 and 3.5 becomes 4. Members set by earlier calls stay set
                // when a later call throws.
                case 0:
                    if (value != null)
                        obj.serverKey = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.serverVersion = value.ToString();
                    break;

                case 2:
                    // groupId gets the same Int64 conversion and the same failure modes as
                    // serverKey.
                    if (value != null)
                        obj.groupId = Convert.ToInt64(value);
                    break;

                case 3:
                    // The modified-time bounds are stored as text without parsing, so no format is
                    // checked here. A boxed DateTime would be stored in its culture-dependent
                    // ToString form.
                    if (value != null)
                        obj.jdpStartModified = value.ToString();
                    break;

                case 4:
                    if (value != null)
                        obj.jdpEndModified = value.ToString();
                    break;

                case 5:
                    // startTime and endTime are also kept as raw strings.
                    if (value != null)
                        obj.startTime = value.ToString();
                    break;

                case 6:
                    if (value != null)
                        obj.endTime = value.ToString();
                    break;

                case 7:
                    if (value != null)
                        obj.sellerNick = value.ToString();
                    break;

                // Unknown names are ignored.
                default:
                    break;
            }
        }
        /// <summary>
        /// 整型对象属性赋值——通过字典检索机制【MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYREQUEST_FIELD_DICT】
        /// </summary>
        /// <param name="obj">属性赋值操作的对象</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">要赋值的值</param>
        public static void Model_Adapter_Taobao_TaobaoTradeDeliveryRequest_SetFieldValue(Model.Adapter.Taobao.TaobaoTradeDeliveryRequest obj, String fieldName, object value)
        {
            // A null target is ignored.
            if (obj == null)
                return;

            // This type mixes string, Int32 and Int64 members under one dictionary.
            switch (!String.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYREQUEST_FIELD_DICT.ContainsKey(fieldName) ? MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYREQUEST_FIELD_DICT[fieldName] : -1)
            {

                // tid is stored as text on this request, while TaobaoTradeGetByIDRequest and
                // TaobaoTradeMemoUpdateRequest store tid as Int64. The same input goes through
                // different conversions depending on the target type.
                case 0:
                    if (value != null)
                        obj.tid = value.ToString();
                    break;

                case 1:
                    if (value != null)
                        obj.orderId = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.subTid = value.ToString();
                    break;

                // Convert.ToInt32 maps a boolean true to 1 and false to 0, and parses numeric
                // strings such as "1". Values outside the Int32 range throw OverflowException,
                // even if they would fit the Int64 members of this type.
                case 3:
                    if (value != null)
                        obj.isSplit = Convert.ToInt32(value);
                    break;

                case 4:
                    if (value != null)
                        obj.outSid = value.ToString();
                    break;

                case 5:
                    if (value != null)
                        obj.companyCode = value.ToString();
                    break;

                // senderId and cancelId use Int64 conversion, so a numeric string like "42" is
                // accepted and a non-numeric one throws FormatException.
                case 6:
                    if (value != null)
                        obj.senderId = Convert.ToInt64(value);
                    break;

                case 7:
                    if (value != null)
                        obj.cancelId = Convert.ToInt64(value);
                    break;

                case 8:
                    if (value != null)
                        obj.feature = value.ToString();
                    break;

                case 9:
                    if (value != null)
                        obj.sellerIp = value.ToString();
                    break;

                // bossId is a string on this type but Int64 on the get-by-id and memo-update
                // requests.
                case 10:
                    if (value != null)
                        obj.bossId = value.ToString();
                    break;

                // storeId is converted to Int64 here, even though the neighbouring bossId is kept
                // as text.
                case 11:
                    if (value != null)
                        obj.storeId = Convert.ToInt64(value);
                    break;

                case 12:
                    if (value != null)
                        obj.terraceType = value.ToString();
                    break;

                // submitType uses the same Int32 rules as isSplit.
                case 13:
                    if (value != null)
                        obj.submitType = Convert.ToInt32(value);
                    break;

                // Unknown names are ignored.
                default:
                    break;
            }
        }
        /// <summary>
        /// 整型对象属性赋值——通过字典检索机制【MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYRESPONSE_FIELD_DICT】
        /// </summary>
        /// <param name="obj">属性赋值操作的对象</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">要赋值的值</param>
        public static void Model_Adapter_Taobao_TaobaoTradeDeliveryResponse_SetFieldValue(Model.Adapter.Taobao.TaobaoTradeDeliveryResponse obj, String fieldName, object value)
        {
            // A null target is ignored.
            if (obj == null)
                return;

            // Every member of this type is a string, so any non-null value is accepted and stored
            // through ToString.
            switch (!String.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYRESPONSE_FIELD_DICT.ContainsKey(fieldName) ? MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYRESPONSE_FIELD_DICT[fieldName] : -1)
            {

                case 0:
                    if (value != null)
                        obj.sId = value.ToString();
                    break;

                case 1:
                    if (value != null)
                        obj.errR = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.errType = value.ToString();
                    break;

                // Unknown names are ignored.
                default:
                    break;
            }
        }
        /// <summary>
        /// 整型对象属性赋值——通过字典检索机制【MODEL_ADAPTER_TAOBAO_TAOBAOTRADEGETBYIDREQUEST_FIELD_DICT】
        /// </summary>
        /// <param name="obj">属性赋值操作的对象</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">要赋值的值</param>
        public static void Model_Adapter_Taobao_TaobaoTradeGetByIDRequest_SetFieldValue(Model.Adapter.Taobao.TaobaoTradeGetByIDRequest obj, String fieldName, object value)
        {
            // A null target is ignored.
            if (obj == null)
                return;

            // All four members of this type are Int64, so each non-null value must be numeric or a
            // numeric string.
            switch (!String.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOTRADEGETBYIDREQUEST_FIELD_DICT.ContainsKey(fieldName) ? MODEL_ADAPTER_TAOBAO_TAOBAOTRADEGETBYIDREQUEST_FIELD_DICT[fieldName] : -1)
            {

                // For example, "1001" and a boxed int 1001 both store 1001. An empty string throws
                // FormatException.
                case 0:
                    if (value != null)
                        obj.bossId = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.storeId = Convert.ToInt64(value);
                    break;

                // terraceParam comes before tid in this type's numbering. The memo-update
                // dictionary orders the same names differently.
                case 2:
                    if (value != null)
                        obj.terraceParam = Convert.ToInt64(value);
                    break;

                case 3:
                    if (value != null)
                        obj.tid = Convert.ToInt64(value);
                    break;

                // Unknown names are ignored.
                default:
                    break;
            }
        }
        /// <summary>
        /// 整型对象属性赋值——通过字典检索机制【MODEL_ADAPTER_TAOBAO_TAOBAOTRADEMEMOUPDATEREQUEST_FIELD_DICT】
        /// </summary>
        /// <param name="obj">属性赋值操作的对象</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">要赋值的值</param>
        public static void Model_Adapter_Taobao_TaobaoTradeMemoUpdateRequest_SetFieldValue(Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest obj, String fieldName, object value)
        {
            // A null target is ignored.
            if (obj == null)
                return;

            // The numbering differs from TaobaoTradeGetByIDRequest: here terraceParam is 1 and
            // storeId is 2, while there storeId is 1 and terraceParam is 2. Each type's indexes
            // come only from its own dictionary.
            switch (!String.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOTRADEMEMOUPDATEREQUEST_FIELD_DICT.ContainsKey(fieldName) ? MODEL_ADAPTER_TAOBAO_TAOBAOTRADEMEMOUPDATEREQUEST_FIELD_DICT[fieldName] : -1)
            {

                case 0:
                    if (value != null)
                        obj.bossId = Convert.ToInt64(value);
                    break;

                case 1:
                    if (value != null)
                        obj.terraceParam = Convert.ToInt64(value);
                    break;

                case 2:
                    if (value != null)
                        obj.storeId = Convert.ToInt64(value);
                    break;

                case 3:
                    if (value != null)
                        obj.tid = Convert.ToInt64(value);
                    break;

                case 4:
                    // memo is stored through ToString, so the memo text is kept exactly as given,
                    // including an empty string.
                    if (value != null)
                        obj.memo = value.ToString();
                    break;

                // flag uses Int64 conversion with the same rounding and failure behaviour as the
                // id members.
                case 5:
                    if (value != null)
                        obj.flag = Convert.ToInt64(value);
                    break;

                // Convert.ToBoolean passes a bool through unchanged and treats any nonzero number
                // as true. It parses "True" or "false" in any letter case. A string such as "1" or
                // "yes" throws FormatException.
                case 6:
                    if (value != null)
                        obj.reset = Convert.ToBoolean(value);
                    break;

                // Unknown names are ignored.
                default:
                    break;
            }
        }
        /// <summary>
        /// 整型对象属性赋值——通过字典检索机制【MODEL_ADAPTER_TAOBAO_TAOBAOTRADEORDERINFOCOL_FIELD_DICT】
        /// </summary>
        /// <param name="obj">属性赋值操作的对象</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">要赋值的值</param>
        public static void Model_Adapter_Taobao_TaobaoTradeOrderInfoCol_SetFieldValue(Model.Adapter.Taobao.TaobaoTradeOrderInfoCol obj, String fieldName, object value)
        {
            // A null target is ignored.
            if (obj == null)
                return;

            // Unlike the other setters, this one also handles a nested object and two collections,
            // so the value's runtime type matters beyond what ToString or Convert can handle.
            switch (!String.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOTRADEORDERINFOCOL_FIELD_DICT.ContainsKey(fieldName) ? MODEL_ADAPTER_TAOBAO_TAOBAOTRADEORDERINFOCOL_FIELD_DICT[fieldName] : -1)
            {

                // This is the one case where a non-null value can still store null. The `as` cast
                // yields null when the value is not a TabaoConsigneeAddress, such as a string, and
                // that null overwrites any existing consignee_address.
                case 0:
                    if (value != null)
                        obj.consignee_address = value as Model.Adapter.Taobao.TabaoConsigneeAddress;
                    break;

                case 1:
                    if (value != null)
                        obj.consignee_name = value.ToString();
                    break;

                case 2:
                    if (value != null)
                        obj.consignee_phone = value.ToString();
                    break;

                case 3:
                    if (value != null)
                        obj.order_channels_type = value.ToString();
                    break;

                case 4:
                    // The braces scope the temporary locals to this case, which lets case 8
                    // declare the same names again.
                    if (value != null)
                    {
                        // The incoming array is rebuilt into a new List, because the member is a
                        // typed list while the caller supplies an untyped array.
                        List<Model.Adapter.Taobao.TaobaoWaybillPackageItem> tmpArray;
                        Object[] tmptObjArr;
                        Object tmp;
                        int m;
                        tmpArray = new List<Model.Adapter.Taobao.TaobaoWaybillPackageItem>();
                        // The value must be an array of a reference type. Object[] works, and so
                        // does a typed array such as TaobaoWaybillPackageItem[] through
                        // covariance. A List or other collection throws InvalidCastException here.
                        tmptObjArr = (Object[])value;
                        m = 0;
                        // The loop walks every element of the incoming array in order and copies
                        // only the non-null ones.
                        for (; m < tmptObjArr.Length; m++)
                        {
                            tmp = tmptObjArr[m];
                            // Null elements are skipped, so the list can be shorter than the
                            // input, and positions shift. For example, [a, null, b] becomes a
                            // two-item list [a, b]. A non-null element of any other type throws
                            // InvalidCastException.
                            if (tmp != null)
                                tmpArray.Add((Model.Adapter.Taobao.TaobaoWaybillPackageItem)tmp);
                        }
                        // The list is assigned only after the whole loop succeeds, so a bad
                        // element leaves the previous package_items untouched. An empty input
                        // array gives an empty list, not null.
                        obj.package_items = tmpArray;
                    }
                    break;

                case 5:
                    if (value != null)
                        obj.product_type = value.ToString();
                    break;

                case 6:
                    if (value != null)
                        obj.send_name = value.ToString();
                    break;

                case 7:
                    if (value != null)
                        obj.send_phone = value.ToString();
                    break;

                // The trade order list is built the same way as the package items.
                case 8:
                    if (value != null)
                    {
                        List<string> tmpArray;
                        Object[] tmptObjArr;
                        Object tmp;
                        int m;
                        tmpArray = new List<string>();
                        // The value must again be an array of a reference type. A string[] passes
                        // through covariance.
                        tmptObjArr = (Object[])value;
                        m = 0;
                        for (; m < tmptObjArr.Length; m++)
                        {
                            tmp = tmptObjArr[m];
                            // Elements are cast, not converted with ToString as the scalar string
                            // cases are. A boxed number in the array throws InvalidCastException,
                            // and null entries are dropped.
                            if (tmp != null)
                                tmpArray.Add((string)tmp);
                        }
                        // trade_order_list is replaced only after every element has been copied,
                        // and an all-null input leaves it as an empty list.
                        obj.trade_order_list = tmpArray;
                    }
                    break;

                // real_user_id takes Int64 conversion, so a numeric string or a number of another
                // integer type is accepted.
                case 9:
                    if (value != null)
                        obj.real_user_id = Convert.ToInt64(value);
                    break;

                // weight and valume are stored as whole numbers. A fractional input is rounded
                // half to even: 1.5 gives 2 and 2.5 gives 2.
                case 10:
                    if (value != null)
                        obj.weight = Convert.ToInt64(value);
                    break;

                case 11:
                    if (value != null)
                        obj.valume = Convert.ToInt64(value);
                    break;

                // Unknown names leave the object unchanged.
                default:
                    break;
            }
        }

        #endregion
    }
}
