/*
 * Turns an entity class name into a new, empty instance of that class. CreateEntity looks the name
 * up in AllEntityNameDict to get an EM_EntityType value, then a switch on that value constructs
 * the matching type and returns it as IEntity. The dictionary and the switch have to stay in step:
 * a class becomes creatable only when it has an enum member, a dictionary entry and a case.
 * CreateEntity is static and keeps no state, so the Instance singleton is not needed to call it,
 * and each successful call builds a fresh object owned by the caller.
 */
using System.Collections.Generic;

namespace PriteLio.DbModel
{
    /// <summary>
    /// 对象工厂(简单工厂设计模式)
    /// </summary>
    public class EntityFactory
    {        
        /// <summary>
        /// 单例实现
        /// </summary>
        public static EntityFactory Instance
        {
            // Lazily builds the single factory object the first time Instance is read and hands
            // back that same object on every later read; nothing in the class depends on it, since
            // CreateEntity is static.
            get
            {
                // The instance field is null until this first read assigns it; after that the
                // check is false and the stored object is reused.
                if (instance == null) instance = new EntityFactory();
                return instance;
            }
        }

        /// <summary>
        /// 全部实体类类名
        /// </summary>
        private static readonly Dictionary<string, int> AllEntityNameDict = new Dictionary<string, int>
        {            
                                 
            {"AdaptorInterfaceURL", (int)EM_EntityType.AdaptorInterfaceURL},  
                                 
            {"AddressInfo", (int)EM_EntityType.AddressInfo},  
                                 
            {"BossDBIndex", (int)EM_EntityType.BossDBIndex},  
                                 
            {"ClientSyncTimeMarkInfo", (int)EM_EntityType.ClientSyncTimeMarkInfo},  
                                 
            {"CommodityInfo", (int)EM_EntityType.CommodityInfo},  
                                 
            {"CommonConfig", (int)EM_EntityType.CommonConfig},  
                                 
            {"DBSynInfo", (int)EM_EntityType.DBSynInfo},  
                                 
            {"DefDataTypeField", (int)EM_EntityType.DefDataTypeField},  
                                 
            {"DefDataTypeInfo", (int)EM_EntityType.DefDataTypeInfo},  
                                 
            {"DefImportConfigInfo", (int)EM_EntityType.DefImportConfigInfo},  
                                 
            {"DefImportPlatInfo", (int)EM_EntityType.DefImportPlatInfo},  
                                 
            {"DefServerMethod", (int)EM_EntityType.DefServerMethod},  
                                 
            {"DefTemplateInfo", (int)EM_EntityType.DefTemplateInfo},  
                                 
            {"DefTemplateParam", (int)EM_EntityType.DefTemplateParam},  
                                 
            {"DestinationCenterInfo", (int)EM_EntityType.DestinationCenterInfo},  
                                 
            {"EmployeeInfo", (int)EM_EntityType.EmployeeInfo},  
                                 
            {"EmployeeSession", (int)EM_EntityType.EmployeeSession},  
                                 
            {"EmployeeStore", (int)EM_EntityType.EmployeeStore},  
                                 
            {"ErrorInfo", (int)EM_EntityType.ErrorInfo},  
                                 
            {"ETaoBaoWayBillCode", (int)EM_EntityType.ETaoBaoWayBillCode},  
                                 
            {"ETaoBaoWayBillTrade", (int)EM_EntityType.ETaoBaoWayBillTrade},  
                                 
            {"ETaoBaoWayBillTradeItem", (int)EM_EntityType.ETaoBaoWayBillTradeItem},  
                                 
            {"EWayBillAccount", (int)EM_EntityType.EWayBillAccount},  
                                 
            {"EWayBillBMode", (int)EM_EntityType.EWayBillBMode},  
                                 
            {"EWayBillCode", (int)EM_EntityType.EWayBillCode},  
                                 
            {"ExpressAccessAccount", (int)EM_EntityType.ExpressAccessAccount},  
                                 
            {"ExpressArrive", (int)EM_EntityType.ExpressArrive},  
                                 
            {"ExpressCodeGenerateType", (int)EM_EntityType.ExpressCodeGenerateType},  
                                 
            {"ExpressEnable", (int)EM_EntityType.ExpressEnable},  
                                 
            {"ExpressInfo", (int)EM_EntityType.ExpressInfo},  
                                 
            {"ExpressRange", (int)EM_EntityType.ExpressRange},  
                                 
            {"ImportConfigInfo", (int)EM_EntityType.ImportConfigInfo},  
                                 
            {"ImportPlatInfo", (int)EM_EntityType.ImportPlatInfo},  
                                 
            {"MallInfo", (int)EM_EntityType.MallInfo},  
                                 
            {"MenuDefaultConfig", (int)EM_EntityType.MenuDefaultConfig},  
                                 
            {"OperLog", (int)EM_EntityType.OperLog},  
                                 
            {"OrderFullLinkStatus", (int)EM_EntityType.OrderFullLinkStatus},  
                                 
            {"PicInfo", (int)EM_EntityType.PicInfo},  
                                 
            {"PrinterInfo", (int)EM_EntityType.PrinterInfo},  
                                 
            {"PrinterTemplateInfo", (int)EM_EntityType.PrinterTemplateInfo},  
                                 
            {"RegionInfo", (int)EM_EntityType.RegionInfo},  
                                 
            {"RegionMapInfo", (int)EM_EntityType.RegionMapInfo},  
                                 
            {"RegionZoningInfo", (int)EM_EntityType.RegionZoningInfo},  
                                 
            {"RibbonMenuDefaultConfig", (int)EM_EntityType.RibbonMenuDefaultConfig},  
                                 
            {"RoleInfo", (int)EM_EntityType.RoleInfo},  
                                 
            {"SellerInfo", (int)EM_EntityType.SellerInfo},  
                                 
            {"SKUInfo", (int)EM_EntityType.SKUInfo},  
                                 
            {"StoreAddress", (int)EM_EntityType.StoreAddress},  
                                 
            {"StoreDefExpress", (int)EM_EntityType.StoreDefExpress},  
                                 
            {"StoreInfo", (int)EM_EntityType.StoreInfo},  
                                 
            {"StoreType", (int)EM_EntityType.StoreType},  
                                 
            {"SyncGroupInfo", (int)EM_EntityType.SyncGroupInfo},  
                                 
            {"SyncTimeMarkInfo", (int)EM_EntityType.SyncTimeMarkInfo},  
                                 
            {"SySFunction", (int)EM_EntityType.SySFunction},  
                                 
            {"TableFieldConfigInfo", (int)EM_EntityType.TableFieldConfigInfo},  
                                 
            {"TemplateInfo", (int)EM_EntityType.TemplateInfo},  
                                 
            {"TemplateParamInfo", (int)EM_EntityType.TemplateParamInfo},  
                                 
            {"TradeInfo", (int)EM_EntityType.TradeInfo},  
                                 
            {"TradeItemInfo", (int)EM_EntityType.TradeItemInfo},  
                                 
            {"TradeOperationInfo", (int)EM_EntityType.TradeOperationInfo},  
                                 
            {"TradeOperLog", (int)EM_EntityType.TradeOperLog},  
                                 
            {"UITableColumnConfig", (int)EM_EntityType.UITableColumnConfig},  
                                 
            {"UITableConfig", (int)EM_EntityType.UITableConfig},  
                                 
            {"UITableDefaulConfigInfo", (int)EM_EntityType.UITableDefaulConfigInfo},  
                                 
            {"UserEWayBillInfo", (int)EM_EntityType.UserEWayBillInfo},  
                               
            {"WayBillStatus", (int)EM_EntityType.WayBillStatus}
        };

        /// <summary>
        /// 创建实体对象（工厂方法）
        /// </summary> 
        public static IEntity CreateEntity(string entityName)
        {
             // The name is matched against AllEntityNameDict by exact, case-sensitive key, so
             // "MenuDefaultConfig" resolves but "menudefaultconfig" does not. An unknown name
             // makes the indexer throw KeyNotFoundException and a null name throws
             // ArgumentNullException, so neither reaches the default branch. The looked-up int is
             // then compared with each EM_EntityType value cast to int.
             switch(AllEntityNameDict[entityName])
             {                    
                                    
                    // Each case below constructs a new object of the class whose name matches the
                    // dictionary key, so two calls with the same name return two distinct objects;
                    // no instance is cached or reused.
                    case (int)EM_EntityType.AdaptorInterfaceURL: //第三方URL配置
                        return new AdaptorInterfaceURL();
                                    
                    case (int)EM_EntityType.AddressInfo:
                        return new AddressInfo();
                                    
                    // The switch selects on the int value, so the order of the cases has no effect
                    // on the result.
                    case (int)EM_EntityType.BossDBIndex:
                        return new BossDBIndex();
                                    
                    // The trailing note reads SyncTimeMarkInfo, but this case constructs
                    // ClientSyncTimeMarkInfo; SyncTimeMarkInfo is a separate type with its own
                    // dictionary key and its own case further down.
                    case (int)EM_EntityType.ClientSyncTimeMarkInfo: //SyncTimeMarkInfo
                        return new ClientSyncTimeMarkInfo();
                                    
                    case (int)EM_EntityType.CommodityInfo:
                        return new CommodityInfo();
                                    
                    case (int)EM_EntityType.CommonConfig:
                        return new CommonConfig();
                                    
                    case (int)EM_EntityType.DBSynInfo:
                        return new DBSynInfo();
                                    
                    // The Def-prefixed cases from here through DefTemplateParam each map one key
                    // to one class, and asking for one never yields another.
                    case (int)EM_EntityType.DefDataTypeField: //字段类型型
                        return new DefDataTypeField();
                                    
                    case (int)EM_EntityType.DefDataTypeInfo: //列表类型
                        return new DefDataTypeInfo();
                                    
                    case (int)EM_EntityType.DefImportConfigInfo: //系统支持数据导入的平台
                        return new DefImportConfigInfo();
                                    
                    case (int)EM_EntityType.DefImportPlatInfo:
                        return new DefImportPlatInfo();
                                    
                    case (int)EM_EntityType.DefServerMethod: //系统API方法
                        return new DefServerMethod();
                                    
                    case (int)EM_EntityType.DefTemplateInfo: //系统电子面单模板定义
                        return new DefTemplateInfo();
                                    
                    case (int)EM_EntityType.DefTemplateParam: //系统电子面单
                        return new DefTemplateParam();
                                    
                    case (int)EM_EntityType.DestinationCenterInfo:
                        return new DestinationCenterInfo();
                                    
                    case (int)EM_EntityType.EmployeeInfo:
                        return new EmployeeInfo();
                                    
                    case (int)EM_EntityType.EmployeeSession:
                        return new EmployeeSession();
                                    
                    case (int)EM_EntityType.EmployeeStore:
                        return new EmployeeStore();
                                    
                    case (int)EM_EntityType.ErrorInfo: // 用於收貨平台請求發生的錯誤日誌記錄
                        return new ErrorInfo();
                                    
                    // The three ETaoBaoWayBill keys differ only in their suffix (Code, Trade,
                    // TradeItem); because lookup is exact, a caller must pass the full name to get
                    // the item type rather than the trade type.
                    case (int)EM_EntityType.ETaoBaoWayBillCode: // 來自淘寶的電子面單號碼
                        return new ETaoBaoWayBillCode();
                                    
                    case (int)EM_EntityType.ETaoBaoWayBillTrade: // 來自淘寶的電子面單訂單
                        return new ETaoBaoWayBillTrade();
                                    
                    case (int)EM_EntityType.ETaoBaoWayBillTradeItem: // 來自淘寶的電子面單訂單詳細
                        return new ETaoBaoWayBillTradeItem();
                                    
                    case (int)EM_EntityType.EWayBillAccount: //服务商账户表
                        return new EWayBillAccount();
                                    
                    case (int)EM_EntityType.EWayBillBMode: //BS模式下卖家网点信息表
                        return new EWayBillBMode();
                                    
                    // EWayBillCode and ETaoBaoWayBillCode are two different keys that create two
                    // different types; the dictionary holds both and the switch keeps a case for
                    // each.
                    case (int)EM_EntityType.EWayBillCode: // 承運商平臺分配給商家每個帳號的電子面單號碼
                        return new EWayBillCode();
                                    
                    case (int)EM_EntityType.ExpressAccessAccount: //各快递公司配置好的接口账号
                        return new ExpressAccessAccount();
                                    
                    case (int)EM_EntityType.ExpressArrive: //定义个性服务小类
                        return new ExpressArrive();
                                    
                    case (int)EM_EntityType.ExpressCodeGenerateType: //生成运单供商家使用，暂无下单接口 无订单信息等下载下来的
                        return new ExpressCodeGenerateType();
                                    
                    // ExpressEnable, ExpressInfo and ExpressRange, like the other Express-prefixed
                    // keys, are whole names; passing just "Express" finds no key and the lookup
                    // throws.
                    case (int)EM_EntityType.ExpressEnable: //快递公司和商家对应关系
                        return new ExpressEnable();
                                    
                    case (int)EM_EntityType.ExpressInfo: //快递公司基础表
                        return new ExpressInfo();
                                    
                    case (int)EM_EntityType.ExpressRange: //定义个性服务大类
                        return new ExpressRange();
                                    
                    // ImportConfigInfo and ImportPlatInfo are separate keys from
                    // DefImportConfigInfo and DefImportPlatInfo near the top, and each name
                    // constructs only its own class.
                    case (int)EM_EntityType.ImportConfigInfo: //具体平台导入数据定义
                        return new ImportConfigInfo();
                                    
                    case (int)EM_EntityType.ImportPlatInfo: //支持的数据导入平台
                        return new ImportPlatInfo();
                                    
                    case (int)EM_EntityType.MallInfo: //MallInfo
                        return new MallInfo();
                                    
                    // The MenuDefaultConfig returned here has null strings and zero numbers; its
                    // fields are filled afterwards through that class's DataReaderRead,
                    // SetFieldValue or CopyFrom.
                    case (int)EM_EntityType.MenuDefaultConfig: //系统菜单树（所有可以个性化的菜单）
                        return new MenuDefaultConfig();
                                    
                    // OperLog is a separate key from TradeOperLog further down, and each name
                    // yields only its own type.
                    case (int)EM_EntityType.OperLog: //系统操作记录表:批量一条
                        return new OperLog();
                                    
                    case (int)EM_EntityType.OrderFullLinkStatus: //订单全链路表
                        return new OrderFullLinkStatus();
                                    
                    case (int)EM_EntityType.PicInfo:
                        return new PicInfo();
                                    
                    case (int)EM_EntityType.PrinterInfo: //打印机型号表
                        return new PrinterInfo();
                                    
                    // PrinterTemplateInfo and PrinterInfo are separate keys; neither matches the
                    // other by prefix, because lookup compares whole keys.
                    case (int)EM_EntityType.PrinterTemplateInfo: //已安装的面单打印机器
                        return new PrinterTemplateInfo();
                                    
                    // RegionInfo is the element type held by TaoBaoRegionSynInfo's list, so
                    // records for that list can be created through this case by name.
                    case (int)EM_EntityType.RegionInfo: //从淘宝获取的全局地区表
                        return new RegionInfo();
                                    
                    case (int)EM_EntityType.RegionMapInfo: //地区映射
                        return new RegionMapInfo();
                                    
                    case (int)EM_EntityType.RegionZoningInfo: //地區簡稱
                        return new RegionZoningInfo();
                                    
                    // RibbonMenuDefaultConfig is a separate key from MenuDefaultConfig; passing
                    // one name never creates the other type.
                    case (int)EM_EntityType.RibbonMenuDefaultConfig: //RibbonMenuDefaultConfig
                        return new RibbonMenuDefaultConfig();
                                    
                    case (int)EM_EntityType.RoleInfo: //角色表
                        return new RoleInfo();
                                    
                    case (int)EM_EntityType.SellerInfo: //卖家账户
                        return new SellerInfo();
                                    
                    case (int)EM_EntityType.SKUInfo: //SKU
                        return new SKUInfo();
                                    
                    // StoreAddress is a separate type from AddressInfo near the top; the store
                    // keys StoreAddress, StoreDefExpress, StoreInfo and StoreType each build their
                    // own class.
                    case (int)EM_EntityType.StoreAddress:
                        return new StoreAddress();
                                    
                    case (int)EM_EntityType.StoreDefExpress:
                        return new StoreDefExpress();
                                    
                    case (int)EM_EntityType.StoreInfo: //门店表
                        return new StoreInfo();
                                    
                    case (int)EM_EntityType.StoreType: //门店类型基础表
                        return new StoreType();
                                    
                    case (int)EM_EntityType.SyncGroupInfo: //迭代组
                        return new SyncGroupInfo();
                                    
                    // SyncTimeMarkInfo is distinct from the ClientSyncTimeMarkInfo case near the
                    // top, and each name produces only its own type.
                    case (int)EM_EntityType.SyncTimeMarkInfo: //数据迭代编号/时间 系统服务器
                        return new SyncTimeMarkInfo();
                                    
                    // The key SySFunction keeps its mixed capitals, so "SysFunction" is not found
                    // and the dictionary lookup throws before this switch runs.
                    case (int)EM_EntityType.SySFunction: //系统方法表
                        return new SySFunction();
                                    
                    case (int)EM_EntityType.TableFieldConfigInfo: // 表字段配置
                        return new TableFieldConfigInfo();
                                    
                    // TemplateInfo and TemplateParamInfo are distinct from DefTemplateInfo and
                    // DefTemplateParam above; the Def-side key has no Info suffix after Param, so
                    // names must be copied exactly.
                    case (int)EM_EntityType.TemplateInfo: //面单模板基础表
                        return new TemplateInfo();
                                    
                    case (int)EM_EntityType.TemplateParamInfo: //面单模板参数定义
                        return new TemplateParamInfo();
                                    
                    // TradeInfo and TradeItemInfo are distinct keys; a trade's lines are a
                    // separate type created by their own case.
                    case (int)EM_EntityType.TradeInfo: //交易主表
                        return new TradeInfo();
                                    
                    case (int)EM_EntityType.TradeItemInfo: //交易子表
                        return new TradeItemInfo();
                                    
                    case (int)EM_EntityType.TradeOperationInfo:
                        return new TradeOperationInfo();
                                    
                    case (int)EM_EntityType.TradeOperLog: //交易操作记录表
                        return new TradeOperLog();
                                    
                    // UITableColumnConfig, UITableConfig and UITableDefaulConfigInfo are three
                    // separate keys for three classes; the lookup never falls back to a shorter or
                    // longer name.
                    case (int)EM_EntityType.UITableColumnConfig: //表列配置
                        return new UITableColumnConfig();
                                    
                    case (int)EM_EntityType.UITableConfig: //表配置
                        return new UITableConfig();
                                    
                    // The key and the class are spelled UITableDefaulConfigInfo, and a lookup must
                    // use that exact spelling or the dictionary throws.
                    case (int)EM_EntityType.UITableDefaulConfigInfo:
                        return new UITableDefaulConfigInfo();
                                    
                    // UserEWayBillInfo and WayBillStatus are handled like the rest, with a new
                    // instance on each call and no null return for a listed name.
                    case (int)EM_EntityType.UserEWayBillInfo: // 從淘寶接口獲取的訂單
                        return new UserEWayBillInfo();
                                    
                    case (int)EM_EntityType.WayBillStatus: //状态用途：客户电子面单中心和淘宝跟进电子面单状态交互、用于面单中心以及各个快递公司之间面单进度状态所有
                        return new WayBillStatus();
                                    
                          // Every key in AllEntityNameDict has a case above, so this branch
                          // returns null only if a dictionary entry is added without a matching
                          // case; callers that can meet that state must check for null.
                          default:
                 return null;
             }
        }

        /// <summary>
        /// 单例
        /// </summary>
        private static EntityFactory instance = null;
    }
}
