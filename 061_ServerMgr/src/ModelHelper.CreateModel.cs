/*
 * Turns an entity name into a new, default-constructed instance of the matching model type,
 * returned as object. CreateModel first turns the name into an integer code through
 * MODEL_NAME_DICT, a member of ModelHelper. A switch on that code then calls the parameterless
 * constructor of one type from the Taobao adapter, express adapter, DbModel, enum, service or
 * service-model namespaces. The dictionary and the switch must agree: a name can only be created
 * when its dictionary code has a case here, and a code with no case yields null. No state is kept
 * between calls, so each successful call hands back a new object that belongs to the caller.
 */
using Model.Adapter.Taobao;
using PriteLio.Adpater.Express;
using PriteLio.DbModel;
using PriteLio.Service.Address;
using PriteLio.Service.Commodity;
using PriteLio.Service.Express;
using PriteLio.Service.Store;
using PriteLio.Service.Trade;
using PriteLio.ServiceModel;
namespace ServerMgr
{
    public   partial class ModelHelper
    {
        //所有实体在此创建
        public static object CreateModel(string entityName)
        {
            // Starts at -1 because no case uses that code. A name that is null, empty or absent
            // from the dictionary therefore drops through the switch to the default branch, and
            // the method returns null instead of throwing.
            int type = -1;
            // The null-or-empty test runs first, and && short-circuits, so a null name never
            // reaches the dictionary lookup. A name is found only when it matches a key under
            // whatever comparer MODEL_NAME_DICT was built with.
            if (!string.IsNullOrEmpty(entityName) &&
                 MODEL_NAME_DICT.ContainsKey(entityName))
            {
                // The code is read by a second lookup after ContainsKey, so a missing key is never
                // indexed. If the dictionary held a code outside 0 to 206, the switch would still
                // reach default and return null.
                type = MODEL_NAME_DICT[entityName];
            }
            // Each case returns at once, so there is no fall-through and no shared object: two
            // calls with the same name give two distinct instances. For example, a name the
            // dictionary maps to 5 reaches case 5 and returns a new TaobaoTradeGetByIDRequest,
            // while one mapped to 999 returns null. Adding a type means giving it one code both
            // here and in the dictionary. Existing codes must stay unchanged, because a case
            // renumbered on one side only would create a different type for names already in use.
            switch (type)
            {
                //所有实体在此创建
				case 0:
					// Codes 0 to 34 build Model.Adapter.Taobao types. They are fully qualified
					// even though that namespace is imported, so each case names its type without
					// ambiguity. Every type in this switch needs an accessible parameterless
					// constructor, or its case does not compile.
					return new Model.Adapter.Taobao.TabaoConsigneeAddress();
				case 1:
					return new Model.Adapter.Taobao.TaobaoShippingAddress();
				case 2:
					return new Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest();
				case 3:
					return new Model.Adapter.Taobao.TaobaoTradeDeliveryRequest();
				case 4:
					return new Model.Adapter.Taobao.TaobaoTradeDeliveryResponse();
				case 5:
					return new Model.Adapter.Taobao.TaobaoTradeGetByIDRequest();
				case 6:
					return new Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest();
				case 7:
					return new Model.Adapter.Taobao.TaobaoTradeOrderInfoCol();
				case 8:
					return new Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO();
				case 9:
					return new Model.Adapter.Taobao.TaobaoTradeSyncResult();
				case 10:
					return new Model.Adapter.Taobao.TaobaoWaybillAddress();
				case 11:
					return new Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo();
				case 12:
					return new Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits();
				case 13:
					return new Model.Adapter.Taobao.TaobaoWaybillBranchAccount();
				case 14:
					return new Model.Adapter.Taobao.TaobaoWayBillCancel();
				case 15:
					return new Model.Adapter.Taobao.TaobaoWayBillCancelReturn();
				case 16:
					return new Model.Adapter.Taobao.TaobaoWayBillGet();
				case 17:
					return new Model.Adapter.Taobao.TaobaoWayBillGetReturn();
				case 18:
					return new Model.Adapter.Taobao.TaobaoWayBillGetReturnItem();
				case 19:
					return new Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo();
				case 20:
					return new Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO();
				case 21:
					return new Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo();
				case 22:
					return new Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress();
				case 23:
					return new Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO();
				case 24:
					return new Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO();
				case 25:
					return new Model.Adapter.Taobao.TaobaoWayBillIPrintVO();
				case 26:
					return new Model.Adapter.Taobao.TaobaoWayBillNewGet();
				case 27:
					return new Model.Adapter.Taobao.TaobaoWaybillPackageItem();
				case 28:
					return new Model.Adapter.Taobao.TaobaoWayBillSearch();
				case 29:
					return new Model.Adapter.Taobao.TaobaoWayBillUpdate();
				case 30:
					return new Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress();
				case 31:
					return new Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem();
				case 32:
					return new Model.Adapter.Taobao.TaobaoWayBillUpdateRequest();
				case 33:
					return new Model.Adapter.Taobao.TaobaoWayBillUpdateReturn();
				case 34:
					return new Model.Adapter.Taobao.TaobaoWayCancel();
				case 35:
					// Code 35 is the only type here from the Model.Adpater namespace, which has no
					// using directive, so its full name is required.
					return new Model.Adpater.AdapterCommonResponse();
				case 36:
					// Codes 36 to 59 build PriteLio.Adpater.Express types. The using directive
					// would allow short names, but every case spells out the full name in the same
					// way.
					return new PriteLio.Adpater.Express.EWayBillApplyRequest();
				case 37:
					return new PriteLio.Adpater.Express.EWayBillApplyResponse();
				case 38:
					return new PriteLio.Adpater.Express.EWayBillConformRequest();
				case 39:
					return new PriteLio.Adpater.Express.EWaybillYtoModeBAddress();
				case 40:
					return new PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest();
				case 41:
					return new PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse();
				case 42:
					return new PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest();
				case 43:
					return new PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse();
				case 44:
					return new PriteLio.Adpater.Express.EWaybillYtoModeBCommodity();
				case 45:
					return new PriteLio.Adpater.Express.EWaybillYtoModeBOder();
				case 46:
					return new PriteLio.Adpater.Express.ExpressinfoIncreGet();
				case 47:
					return new PriteLio.Adpater.Express.ExpressinfoResult();
				case 48:
					return new PriteLio.Adpater.Express.ExpressInfoTaoBao();
				case 49:
					return new PriteLio.Adpater.Express.LogisticWaybillTrace();
				case 50:
					return new PriteLio.Adpater.Express.LogisticWaybillTraceQuery();
				case 51:
					return new PriteLio.Adpater.Express.LogisticWaybillTraceResponse();
				case 52:
					return new PriteLio.Adpater.Express.RegionInfoIncreGet();
				case 53:
					return new PriteLio.Adpater.Express.RegioninfoReachable();
				case 54:
					return new PriteLio.Adpater.Express.RegioninfoReachableId();
				case 55:
					return new PriteLio.Adpater.Express.RegioninfoReachableIncreGet();
				case 56:
					return new PriteLio.Adpater.Express.RegioninfoReachableResult();
				case 57:
					return new PriteLio.Adpater.Express.TaoBaoRegionSynInfo();
				case 58:
					return new PriteLio.Adpater.Express.YtoDestinationCenterRequest();
				case 59:
					return new PriteLio.Adpater.Express.YtoDestinationCenterResponse();
				case 60:
					// Cases from here through 129 create PriteLio.DbModel types. Their numbers
					// follow the dictionary's order and not any order in the database, so
					// renumbering one case means renumbering its dictionary entry as well.
					return new PriteLio.DbModel.AdaptorInterfaceURL();
				// Codes 61 to 129 are all DbModel types. An object made here holds only what its
				// parameterless constructor sets, so this call does not load it with any stored
				// data.
				case 61:
					return new PriteLio.DbModel.AddressInfo();
				case 62:
					return new PriteLio.DbModel.BossDBIndex();
				case 63:
					return new PriteLio.DbModel.BossInfo();
				case 64:
					return new PriteLio.DbModel.ClientSyncTimeMarkInfo();
				case 65:
					return new PriteLio.DbModel.CommodityInfo();
				case 66:
					return new PriteLio.DbModel.CommonConfig();
				case 67:
					return new PriteLio.DbModel.DBSynInfo();
				case 68:
					return new PriteLio.DbModel.DefDataTypeData();
				case 69:
					return new PriteLio.DbModel.DefDataTypeField();
				case 70:
					return new PriteLio.DbModel.DefDataTypeInfo();
				case 71:
					return new PriteLio.DbModel.DefImportConfigInfo();
				case 72:
					return new PriteLio.DbModel.DefImportPlatInfo();
				case 73:
					return new PriteLio.DbModel.DefServerMethod();
				case 74:
					return new PriteLio.DbModel.DefTemplateInfo();
				case 75:
					return new PriteLio.DbModel.DefTemplateParam();
				case 76:
					return new PriteLio.DbModel.DestinationCenterInfo();
				case 77:
					return new PriteLio.DbModel.EmployeeInfo();
				case 78:
					return new PriteLio.DbModel.EmployeeSession();
				case 79:
					return new PriteLio.DbModel.EmployeeStore();
				case 80:
					return new PriteLio.DbModel.ErrorInfo();
				case 81:
					return new PriteLio.DbModel.ETaoBaoWayBillCode();
				case 82:
					return new PriteLio.DbModel.ETaoBaoWayBillTrade();
				case 83:
					return new PriteLio.DbModel.ETaoBaoWayBillTradeItem();
				case 84:
					return new PriteLio.DbModel.EWayBillAccount();
				case 85:
					return new PriteLio.DbModel.EWayBillBMode();
				case 86:
					return new PriteLio.DbModel.EWayBillCode();
				case 87:
					return new PriteLio.DbModel.ExpressAccessAccount();
				case 88:
					return new PriteLio.DbModel.ExpressArrive();
				case 89:
					return new PriteLio.DbModel.ExpressCodeGenerateType();
				case 90:
					return new PriteLio.DbModel.ExpressEnable();
				case 91:
					return new PriteLio.DbModel.ExpressInfo();
				case 92:
					return new PriteLio.DbModel.ExpressNoService();
				case 93:
					return new PriteLio.DbModel.ExpressRange();
				case 94:
					return new PriteLio.DbModel.ImportConfigInfo();
				case 95:
					return new PriteLio.DbModel.ImportPlatInfo();
				case 96:
					return new PriteLio.DbModel.MallInfo();
				case 97:
					return new PriteLio.DbModel.MenuDefaultConfig();
				case 98:
					return new PriteLio.DbModel.OperLog();
				case 99:
					return new PriteLio.DbModel.OrderFullLinkStatus();
				case 100:
					return new PriteLio.DbModel.PicInfo();
				case 101:
					return new PriteLio.DbModel.PrinterInfo();
				case 102:
					return new PriteLio.DbModel.PrinterTemplateInfo();
				case 103:
					return new PriteLio.DbModel.RegionInfo();
				case 104:
					return new PriteLio.DbModel.RegionMapInfo();
				case 105:
					return new PriteLio.DbModel.RegionZoningInfo();
				case 106:
					return new PriteLio.DbModel.RibbonMenuDefaultConfig();
				case 107:
					return new PriteLio.DbModel.RoleInfo();
				case 108:
					return new PriteLio.DbModel.SellerInfo();
				case 109:
					return new PriteLio.DbModel.SKUInfo();
				case 110:
					return new PriteLio.DbModel.StoreAddress();
				case 111:
					return new PriteLio.DbModel.StoreDefExpress();
				case 112:
					return new PriteLio.DbModel.StoreInfo();
				case 113:
					return new PriteLio.DbModel.StoreType();
				case 114:
					return new PriteLio.DbModel.SyncGroupInfo();
				case 115:
					return new PriteLio.DbModel.SyncTimeMarkInfo();
				case 116:
					return new PriteLio.DbModel.SySFunction();
				case 117:
					return new PriteLio.DbModel.TableFieldConfigInfo();
				case 118:
					return new PriteLio.DbModel.TemplateInfo();
				case 119:
					return new PriteLio.DbModel.TemplateParamInfo();
				case 120:
					return new PriteLio.DbModel.TradeFullInfo();
				case 121:
					return new PriteLio.DbModel.TradeInfo();
				case 122:
					return new PriteLio.DbModel.TradeItemInfo();
				case 123:
					return new PriteLio.DbModel.TradeOperationInfo();
				case 124:
					return new PriteLio.DbModel.TradeOperLog();
				case 125:
					return new PriteLio.DbModel.UITableColumnConfig();
				case 126:
					return new PriteLio.DbModel.UITableConfig();
				case 127:
					return new PriteLio.DbModel.UITableDefaulConfigInfo();
				case 128:
					return new PriteLio.DbModel.UserEWayBillInfo();
				case 129:
					return new PriteLio.DbModel.WayBillStatus();
				// Using new on an enum type yields the value whose underlying number is zero,
				// whether or not a named member has that value.
				case 130:
					// The object is built from the name PriteLio.Enums.DealWithStatus in the same
					// way as every other case. It is returned boxed as object, like the rest.
					return new PriteLio.Enums.DealWithStatus();
				case 131:
					// Code 131 is the only type placed directly in the PriteLio namespace. Like
					// the rest, it is created with no arguments and no properties set, so any
					// field the caller relies on must be filled after the call.
					return new PriteLio.SerializationTestModel();
				case 132:
					// Codes 132 to 204 build types from PriteLio.Service and its Address,
					// Commodity, Express, Store and Trade sub-namespaces. The types directly in
					// PriteLio.Service are interleaved with the sub-namespace groups, so a code's
					// position says little about which namespace its type comes from.
					return new PriteLio.Service.Address.StoreAddressData();
				case 133:
					return new PriteLio.Service.Address.StoreAddressModifyData();
				case 134:
					return new PriteLio.Service.BossIDInfo();
				case 135:
					return new PriteLio.Service.BossStoreID();
				case 136:
					return new PriteLio.Service.ClientInitData();
				case 137:
					return new PriteLio.Service.Commodity.CommodityAndSKUDatas();
				case 138:
					return new PriteLio.Service.Commodity.CommodityData();
				case 139:
					return new PriteLio.Service.Commodity.CommodityDatas();
				case 140:
					return new PriteLio.Service.Commodity.CommodityModifyData();
				case 141:
					return new PriteLio.Service.Commodity.SKUData();
				case 142:
					return new PriteLio.Service.Commodity.SKUModifyData();
				case 143:
					return new PriteLio.Service.DeleteTradeItemInfo();
				case 144:
					return new PriteLio.Service.EmployeeData();
				case 145:
					return new PriteLio.Service.Express.DefExpressQueryCond();
				case 146:
					return new PriteLio.Service.Express.DefExpressQueryResult();
				case 147:
					return new PriteLio.Service.Express.DefTemplateSimpleInfo();
				case 148:
					return new PriteLio.Service.Express.DefTemplateSimpleInfoBatch();
				case 149:
					return new PriteLio.Service.Express.EWayBillCodeData();
				case 150:
					return new PriteLio.Service.Express.EWaybillRecycleParam();
				case 151:
					return new PriteLio.Service.Express.EWaybillRecycleResult();
				case 152:
					return new PriteLio.Service.Express.EWayBillRetrieveData();
				case 153:
					return new PriteLio.Service.Express.ExpressAppKey();
				case 154:
					return new PriteLio.Service.Express.ExpressArrivalCheckCond();
				case 155:
					return new PriteLio.Service.Express.ExpressArrivalCheckResult();
				case 156:
					return new PriteLio.Service.Express.ExpressDefTemplate();
				case 157:
					return new PriteLio.Service.Express.ExpressEnableInfo();
				case 158:
					return new PriteLio.Service.Express.ExpressRangeData();
				case 159:
					return new PriteLio.Service.Express.ExpressRegionData();
				case 160:
					return new PriteLio.Service.Express.ExpressTemplateConfig();
				case 161:
					return new PriteLio.Service.Express.ExpressTemplateInfo();
				case 162:
					return new PriteLio.Service.Express.ExpressTemplateManage();
				case 163:
					return new PriteLio.Service.Express.PrinterSimpleInfo();
				case 164:
					return new PriteLio.Service.Express.RecycleEWayBillCodeParam();
				case 165:
					return new PriteLio.Service.Express.SynBaseEntity();
				case 166:
					return new PriteLio.Service.Express.TaoBaoWayBillDistribute();
				case 167:
					return new PriteLio.Service.Express.TemplateBindInfo();
				case 168:
					return new PriteLio.Service.Express.TemplateQueryResult();
				case 169:
					return new PriteLio.Service.Express.TemplateSimpleInfo();
				case 170:
					return new PriteLio.Service.Express.WaybillTraceInfo();
				case 171:
					return new PriteLio.Service.ExpressCodeRecycle();
				case 172:
					return new PriteLio.Service.IceSyncControlInfo();
				case 173:
					return new PriteLio.Service.LoginEndpointInfo();
				case 174:
					return new PriteLio.Service.LoginResultInfo();
				case 175:
					return new PriteLio.Service.OrderDownloadResult();
				case 176:
					return new PriteLio.Service.RegisterInfo();
				case 177:
					return new PriteLio.Service.RoleData();
				case 178:
					return new PriteLio.Service.ShippingAddress();
				case 179:
					// Codes 179 to 185 cover PriteLio.Service.Store, including the request and
					// response pairs at 181 and 182 and at 184 and 185. Each member of a pair has
					// its own code, so creating a response never creates its request.
					return new PriteLio.Service.Store.AddrSelectResponseAdaptorData();
				case 180:
					return new PriteLio.Service.Store.SellerAddrQueryAdaptorData();
				case 181:
					return new PriteLio.Service.Store.StoreAuthorizationRequest();
				case 182:
					return new PriteLio.Service.Store.StoreAuthorizationResponse();
				case 183:
					return new PriteLio.Service.Store.StoreData();
				case 184:
					return new PriteLio.Service.Store.UpdateAuthorizationRequest();
				case 185:
					return new PriteLio.Service.Store.UpdateAuthorizationResponse();
				case 186:
					return new PriteLio.Service.SyncResult();
				case 187:
					// Codes 187 to 194 build PriteLio.Service.Trade types. Request and response
					// types such as TradeDownloadRequest and TradeDownloadResponse get adjacent
					// codes but are still created one per call.
					return new PriteLio.Service.Trade.ExpressCodeGenerateInfo();
				case 188:
					return new PriteLio.Service.Trade.TradeAutoMergeInfo();
				case 189:
					return new PriteLio.Service.Trade.TradeDeleteResult();
				case 190:
					return new PriteLio.Service.Trade.TradeDownByIncrement();
				case 191:
					return new PriteLio.Service.Trade.TradeDownloadRequest();
				case 192:
					return new PriteLio.Service.Trade.TradeDownloadResponse();
				case 193:
					return new PriteLio.Service.Trade.TradeOperateCommonResponse();
				case 194:
					return new PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult();
				case 195:
					return new PriteLio.Service.TradeClientInterfaceResult();
				case 196:
					return new PriteLio.Service.TradeData();
				case 197:
					return new PriteLio.Service.TradeEditExpressInfo();
				case 198:
					return new PriteLio.Service.TradeExpressInfo();
				case 199:
					return new PriteLio.Service.TradeHangUpInfo();
				case 200:
					return new PriteLio.Service.TradeMergeInfo();
				case 201:
					return new PriteLio.Service.TradeMergeResult();
				case 202:
					return new PriteLio.Service.TradeOperationResult();
				case 203:
					return new PriteLio.Service.TradeQueryCondition();
				case 204:
					return new PriteLio.Service.UserInfoEntity();
				case 205:
					// Codes 205 and 206 are the highest in use, so 206 is the top of the range a
					// dictionary code can take and still produce an object.
					return new PriteLio.ServiceModel.TableSynIn();
				case 206:
					return new PriteLio.ServiceModel.TableSynOut();
                default:
                    // Reached for -1 and for any code that has no case. Callers get null rather
                    // than an exception, so they must check the result before casting it to a
                    // model type.
                    return null;
            }

        }
    }
}
