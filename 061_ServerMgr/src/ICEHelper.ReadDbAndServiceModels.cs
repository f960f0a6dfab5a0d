/*
 * Converts model objects to and from an Ice BasicStream. Every Read overload passes the stream to
 * MyReadObject and narrows the returned object to the requested type with `as`. The compiler picks
 * that overload from the declared type of the caller's out variable. The Write overloads cover
 * only the Model.Adapter.Taobao request and response types. Each writes a self-describing record:
 * a one-byte marker (0x0 for null, 0xfe for an object), the full type name as a string, a 16-bit
 * field count, then that many field-name and value pairs. Each value goes through a further Write
 * overload chosen by the field's declared type, so nested values are written by repeated calls on
 * the same stream.
 */
namespace ServerMgr {
    public partial class ICEHelper {
        
        /// <summary>
        /// All decoding is left to MyReadObject. The `as` conversion assigns null instead of
        /// throwing when the decoded object is null or is not an EmployeeSession. A type mismatch
        /// in the stream therefore shows up only as a null out value, which the caller has to
        /// check.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.EmployeeSession obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.EmployeeSession;
        }
        
        /// <summary>
        /// The out parameter is assigned on every path, so a caller can pass an uninitialized
        /// local. C# requires an out argument to match the parameter type exactly, so the local
        /// must be declared as EmployeeStore for this overload to be chosen.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.EmployeeStore obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.EmployeeStore;
        }
        
        /// <summary>
        /// An object decoded as a subclass of EntityFactory still passes the `as` conversion and
        /// comes back typed as EntityFactory. Only objects outside that hierarchy become null.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.EntityFactory obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.EntityFactory;
        }
        
        /// <summary>
        /// The conversion runs after MyReadObject returns. Whatever MyReadObject has taken from the
        /// stream stays taken, even when the result is then dropped as null.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ErrorInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ErrorInfo;
        }
        
        /// <summary>
        /// The waybill-related types in this stretch use the same one-line pattern. Nothing in the
        /// method looks at the decoded fields, so any check of their contents has to happen in the
        /// caller.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ETaoBaoWayBillCode obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ETaoBaoWayBillCode;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ETaoBaoWayBillTrade obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ETaoBaoWayBillTrade;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ETaoBaoWayBillTradeItem obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ETaoBaoWayBillTradeItem;
        }
        
        /// <summary>
        /// No exception handling surrounds the call. Any exception MyReadObject raises on a
        /// malformed stream reaches the caller unchanged, instead of being turned into a null
        /// result.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.EWayBillAccount obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.EWayBillAccount;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.EWayBillBMode obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.EWayBillBMode;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.EWayBillCode obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.EWayBillCode;
        }
        
        /// <summary>
        /// The method keeps no read position of its own; the stream's current position decides what
        /// gets decoded. Two calls in a row read two consecutive objects.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ExpressAccessAccount obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ExpressAccessAccount;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ExpressArrive obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ExpressArrive;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ExpressCodeGenerateType obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ExpressCodeGenerateType;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ExpressEnable obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ExpressEnable;
        }
        
        /// <summary>
        /// The caller cannot tell two cases apart: an explicitly null object in the stream and an
        /// object of some other type. Both give a null ExpressInfo.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ExpressInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ExpressInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ExpressNoService obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ExpressNoService;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ExpressRange obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ExpressRange;
        }
        
        /// <summary>
        /// The stream is neither closed nor reset here. It stays positioned after the decoded
        /// object, ready for the caller's next read.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ImportConfigInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ImportConfigInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.ImportPlatInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.ImportPlatInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.MallInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.MallInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.MenuDefaultConfig obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.MenuDefaultConfig;
        }
        
        /// <summary>
        /// These overloads differ only in the out parameter's type, and that is what lets C# tell
        /// them apart. A second overload for the same target type would not compile.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.OperLog obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.OperLog;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.OrderFullLinkStatus obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.OrderFullLinkStatus;
        }
        
        /// <summary>
        /// The result comes back through an out parameter rather than a return value. This lets
        /// every type share the name Read, because C# does not allow overloads that differ only in
        /// return type.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.PicInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.PicInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.PrinterInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.PrinterInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.PrinterTemplateInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.PrinterTemplateInfo;
        }
        
        /// <summary>
        /// The region types each have their own overload. Reading a RegionMapInfo with the
        /// RegionInfo overload gives null unless one type derives from the other.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.RegionInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.RegionInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.RegionMapInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.RegionMapInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.RegionZoningInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.RegionZoningInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.RibbonMenuDefaultConfig obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.RibbonMenuDefaultConfig;
        }
        
        /// <summary>
        /// Like the rest, this overload casts exactly once and does no further conversion. An
        /// object of an unrelated role-like type is not adapted into a RoleInfo.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.RoleInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.RoleInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.SellerInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.SellerInfo;
        }
        
        /// <summary>
        /// The target type name is spelled as it is declared, with the uppercase prefix. Overload
        /// resolution matches on the exact type, so a differently cased type would be a different
        /// overload.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.SKUInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.SKUInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.StoreAddress obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.StoreAddress;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.StoreDefExpress obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.StoreDefExpress;
        }
        
        /// <summary>
        /// Supporting a new model type means adding one more overload of this shape with the new
        /// type in both the parameter and the `as` target. Otherwise callers cannot pass an out
        /// variable of that type.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.StoreInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.StoreInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.StoreType obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.StoreType;
        }
        
        /// <summary>
        /// Here, as everywhere in this list, the parameter type and the `as` target must name the
        /// same type. If they differ, the assignment either fails to compile or silently casts to
        /// the wrong type.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.SyncGroupInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.SyncGroupInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.SyncTimeMarkInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.SyncTimeMarkInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.SySFunction obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.SySFunction;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.TableFieldConfigInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.TableFieldConfigInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.TemplateInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.TemplateInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.TemplateParamInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.TemplateParamInfo;
        }
        
        /// <summary>
        /// This type is decoded by a single MyReadObject call like any other. The method assembles
        /// nothing from separate parts of the stream.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.TradeFullInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.TradeFullInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.TradeInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.TradeInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.TradeItemInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.TradeItemInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.TradeOperationInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.TradeOperationInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.TradeOperLog obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.TradeOperLog;
        }
        
        /// <summary>
        /// The column and table configuration types are separate overloads. A stream holding one
        /// cannot be read through the other's overload without getting null, unless they share a
        /// hierarchy.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.UITableColumnConfig obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.UITableColumnConfig;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.UITableConfig obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.UITableConfig;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.UITableDefaulConfigInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.UITableDefaulConfigInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.UserEWayBillInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.UserEWayBillInfo;
        }
        
        /// <summary>
        /// This is the last overload for the DbModel namespace; the ones that follow target the
        /// Enums, root and Service namespaces.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.DbModel.WayBillStatus obj) {
            obj = MyReadObject(stream) as global::PriteLio.DbModel.WayBillStatus;
        }
        
        /// <summary>
        /// `as` only works with reference or nullable types. This line therefore compiles only
        /// because DealWithStatus is such a type, despite the namespace it sits in.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Enums.DealWithStatus obj) {
            obj = MyReadObject(stream) as global::PriteLio.Enums.DealWithStatus;
        }
        
        /// <summary>
        /// This overload sits directly in the root PriteLio namespace but decodes exactly like the
        /// model types around it.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.SerializationTestModel obj) {
            obj = MyReadObject(stream) as global::PriteLio.SerializationTestModel;
        }
        
        /// <summary>
        /// From here the target types come from the Service namespaces. The decoding path is
        /// unchanged; only the type named in the conversion differs.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Address.StoreAddressData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Address.StoreAddressData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Address.StoreAddressModifyData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Address.StoreAddressModifyData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.BossIDInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.BossIDInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.BossStoreID obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.BossStoreID;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.ClientInitData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.ClientInitData;
        }
        
        /// <summary>
        /// A plural or combined type is still read as one object in one call. Any collections
        /// inside it are whatever MyReadObject produced for that object.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Commodity.CommodityAndSKUDatas obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Commodity.CommodityAndSKUDatas;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Commodity.CommodityData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Commodity.CommodityData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Commodity.CommodityDatas obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Commodity.CommodityDatas;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Commodity.CommodityModifyData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Commodity.CommodityModifyData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Commodity.SKUData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Commodity.SKUData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Commodity.SKUModifyData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Commodity.SKUModifyData;
        }
        
        /// <summary>
        /// Reading does not modify the stream beyond consuming the object. Other values written
        /// after this one remain available in order.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.DeleteTradeItemInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.DeleteTradeItemInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.EmployeeData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.EmployeeData;
        }
        
        /// <summary>
        /// Query condition and query result types each get their own overload. Code that reads a
        /// reply must declare its local as the result type, not the condition type.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.DefExpressQueryCond obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.DefExpressQueryCond;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.DefExpressQueryResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.DefExpressQueryResult;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.DefTemplateSimpleInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.DefTemplateSimpleInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.DefTemplateSimpleInfoBatch obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.DefTemplateSimpleInfoBatch;
        }
        
        /// <summary>
        /// This overload is separate from the DbModel EWayBillCode overload above. An out variable
        /// of either type reaches only its own overload, even though both read the same way.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.EWayBillCodeData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.EWayBillCodeData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.EWaybillRecycleParam obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.EWaybillRecycleParam;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.EWaybillRecycleResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.EWaybillRecycleResult;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.EWayBillRetrieveData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.EWayBillRetrieveData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressAppKey obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressAppKey;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressArrivalCheckCond obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressArrivalCheckCond;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressArrivalCheckResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressArrivalCheckResult;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressDefTemplate obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressDefTemplate;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressEnableInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressEnableInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressRangeData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressRangeData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressRegionData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressRegionData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressTemplateConfig obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressTemplateConfig;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressTemplateInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressTemplateInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.ExpressTemplateManage obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.ExpressTemplateManage;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.PrinterSimpleInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.PrinterSimpleInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.RecycleEWayBillCodeParam obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.RecycleEWayBillCodeParam;
        }
        
        /// <summary>
        /// If other types derive from SynBaseEntity, this overload accepts them and returns them
        /// typed as the base. The overload for a derived type would reject a plain SynBaseEntity
        /// with null.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.SynBaseEntity obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.SynBaseEntity;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.TaoBaoWayBillDistribute obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.TaoBaoWayBillDistribute;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.TemplateBindInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.TemplateBindInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.TemplateQueryResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.TemplateQueryResult;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.TemplateSimpleInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.TemplateSimpleInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Express.WaybillTraceInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Express.WaybillTraceInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.ExpressCodeRecycle obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.ExpressCodeRecycle;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.IceSyncControlInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.IceSyncControlInfo;
        }
        
        /// <summary>
        /// Login endpoint and login result are read independently. A caller reading both must call
        /// Read twice, in the order the objects appear in the stream.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.LoginEndpointInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.LoginEndpointInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.LoginResultInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.LoginResultInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.OrderDownloadResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.OrderDownloadResult;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.RegisterInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.RegisterInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.RoleData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.RoleData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.ShippingAddress obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.ShippingAddress;
        }
        
        /// <summary>
        /// The Store adaptor types decode the same way. No mapping between an adaptor type and a
        /// store model happens here.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Store.AddrSelectResponseAdaptorData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Store.AddrSelectResponseAdaptorData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Store.SellerAddrQueryAdaptorData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Store.SellerAddrQueryAdaptorData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Store.StoreAuthorizationRequest obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Store.StoreAuthorizationRequest;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Store.StoreAuthorizationResponse obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Store.StoreAuthorizationResponse;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Store.StoreData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Store.StoreData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Store.UpdateAuthorizationRequest obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Store.UpdateAuthorizationRequest;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Store.UpdateAuthorizationResponse obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Store.UpdateAuthorizationResponse;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.SyncResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.SyncResult;
        }
        
        /// <summary>
        /// The Trade namespace overloads start here. As above, each produces null when the stream
        /// holds a different type.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Trade.ExpressCodeGenerateInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Trade.ExpressCodeGenerateInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Trade.TradeAutoMergeInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Trade.TradeAutoMergeInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Trade.TradeDeleteResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Trade.TradeDeleteResult;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Trade.TradeDownByIncrement obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Trade.TradeDownByIncrement;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Trade.TradeDownloadRequest obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Trade.TradeDownloadRequest;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Trade.TradeDownloadResponse obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Trade.TradeDownloadResponse;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Trade.TradeOperateCommonResponse obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Trade.TradeOperateCommonResponse;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult;
        }
        
        /// <summary>
        /// The result object is returned exactly as MyReadObject decoded it, typed or null. No
        /// status inside it is inspected here.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeClientInterfaceResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeClientInterfaceResult;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeData obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeData;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeEditExpressInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeEditExpressInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeExpressInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeExpressInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeHangUpInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeHangUpInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeMergeInfo obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeMergeInfo;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeMergeResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeMergeResult;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeOperationResult obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeOperationResult;
        }
        
        /// <summary>
        /// A query condition is read like any other object. A null result gives no hint whether the
        /// condition was absent or of the wrong type.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.TradeQueryCondition obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.TradeQueryCondition;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.Service.UserInfoEntity obj) {
            obj = MyReadObject(stream) as global::PriteLio.Service.UserInfoEntity;
        }
        
        /// <summary>
        /// These two are the last Read overloads. None of the Read overloads takes the Taobao
        /// adapter types that the Write overloads below emit.
        /// </summary>
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.ServiceModel.TableSynIn obj) {
            obj = MyReadObject(stream) as global::PriteLio.ServiceModel.TableSynIn;
        }
        
        public static void Read(global::IceInternal.BasicStream stream, out global::PriteLio.ServiceModel.TableSynOut obj) {
            obj = MyReadObject(stream) as global::PriteLio.ServiceModel.TableSynOut;
        }
        
        /// <summary>
        /// Writes a TabaoConsigneeAddress as a flat record. For a non-null object the stream gets
        /// 0xfe, the type-name string, the short 4, and then four name/value pairs in alphabetical
        /// order: address_detail, area, city, province. Null writes only 0x0.
        /// </summary>
        public static void Write(global::IceInternal.BasicStream stream, global::Model.Adapter.Taobao.TabaoConsigneeAddress obj) {
            // A null object becomes a single 0x0 byte with no type name or count. A null nested
            // field therefore takes one byte in the enclosing record.
            if ((obj == null)) {
                stream.writeByte(((byte)(0x0)));
            }
            else {
                // 0xfe marks a present object and must stay distinct from the 0x0 null marker,
                // since that first byte is the only thing separating the two cases.
                stream.writeByte(((byte)(0xfe)));
                // The type name is a string literal. Renaming or moving the class leaves the
                // stream carrying the old name until this string is changed as well.
                stream.writeString("Model.Adapter.Taobao.TabaoConsigneeAddress");
                // The count says how many name/value pairs follow. It must equal the pairs written
                // below: four here, so adding or removing a field means updating this number too.
                stream.writeShort(4);
                stream.writeString("address_detail");
                // The Write overload for this value is chosen at compile time from the declared
                // type of address_detail, not from the runtime object.
                Write(stream, obj.address_detail);
                stream.writeString("area");
                Write(stream, obj.area);
                stream.writeString("city");
                Write(stream, obj.city);
                stream.writeString("province");
                Write(stream, obj.province);
            }
        }
        
        /// <summary>
        /// Writes a TaobaoShippingAddress with the same record layout. It has five fields rather
        /// than four, adding town, and writes them in the order province, city, area, town,
        /// address_detail. So for the shared fields its records are not byte-for-byte the same as
        /// the consignee address above.
        /// </summary>
        public static void Write(global::IceInternal.BasicStream stream, global::Model.Adapter.Taobao.TaobaoShippingAddress obj) {
            if ((obj == null)) {
                stream.writeByte(((byte)(0x0)));
            }
            else {
                stream.writeByte(((byte)(0xfe)));
                stream.writeString("Model.Adapter.Taobao.TaobaoShippingAddress");
                // Five matches the province, city, area, town and address_detail pairs that
                // follow.
                stream.writeShort(5);
                stream.writeString("province");
                Write(stream, obj.province);
                stream.writeString("city");
                Write(stream, obj.city);
                stream.writeString("area");
                Write(stream, obj.area);
                // town sits between area and address_detail. Moving it changes the order of pairs
                // in the record but not the count.
                stream.writeString("town");
                Write(stream, obj.town);
                stream.writeString("address_detail");
                Write(stream, obj.address_detail);
            }
        }
        
        /// <summary>
        /// Writes a TaobaoTradeBatchSyncRequest record carrying eight pairs: server key and
        /// version, group id, two jdp modification bounds, a start and end time, and the seller
        /// nick.
        /// </summary>
        public static void Write(global::IceInternal.BasicStream stream, global::Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest obj) {
            if ((obj == null)) {
                stream.writeByte(((byte)(0x0)));
            }
            else {
                stream.writeByte(((byte)(0xfe)));
                stream.writeString("Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest");
                // Eight matches the serverKey through sellerNick pairs below. A field added to the
                // class is not written unless both a pair and this count are updated.
                stream.writeShort(8);
                stream.writeString("serverKey");
                Write(stream, obj.serverKey);
                stream.writeString("serverVersion");
                Write(stream, obj.serverVersion);
                stream.writeString("groupId");
                Write(stream, obj.groupId);
                stream.writeString("jdpStartModified");
                // The start and end bound values are written by whichever overload fits their
                // declared type. This method does not format or check the range.
                Write(stream, obj.jdpStartModified);
                stream.writeString("jdpEndModified");
                Write(stream, obj.jdpEndModified);
                stream.writeString("startTime");
                Write(stream, obj.startTime);
                stream.writeString("endTime");
                Write(stream, obj.endTime);
                stream.writeString("sellerNick");
                Write(stream, obj.sellerNick);
            }
        }
        
        /// <summary>
        /// Writes a TaobaoTradeDeliveryRequest, the largest record here. For a non-null object the
        /// top level makes 31 stream-level calls: one marker byte, one type-name string, one count,
        /// and 14 name writes plus 14 value writes. Any value writes nested inside those add to
        /// that total.
        /// </summary>
        public static void Write(global::IceInternal.BasicStream stream, global::Model.Adapter.Taobao.TaobaoTradeDeliveryRequest obj) {
            if ((obj == null)) {
                stream.writeByte(((byte)(0x0)));
            }
            else {
                stream.writeByte(((byte)(0xfe)));
                stream.writeString("Model.Adapter.Taobao.TaobaoTradeDeliveryRequest");
                // Fourteen matches the tid through submitType pairs below. A mismatch would leave
                // the count disagreeing with the pairs that actually follow.
                stream.writeShort(14);
                stream.writeString("tid");
                Write(stream, obj.tid);
                stream.writeString("orderId");
                Write(stream, obj.orderId);
                stream.writeString("subTid");
                Write(stream, obj.subTid);
                stream.writeString("isSplit");
                // Each field, including flags like isSplit, goes through its own Write call. No
                // field is skipped when it holds a default value.
                Write(stream, obj.isSplit);
                stream.writeString("outSid");
                Write(stream, obj.outSid);
                stream.writeString("companyCode");
                Write(stream, obj.companyCode);
                stream.writeString("senderId");
                Write(stream, obj.senderId);
                stream.writeString("cancelId");
                Write(stream, obj.cancelId);
                stream.writeString("feature");
                Write(stream, obj.feature);
                stream.writeString("sellerIp");
                Write(stream, obj.sellerIp);
                stream.writeString("bossId");
                // bossId and storeId appear in this record and again in the get-by-id request
                // below, each written under the same field-name string.
                Write(stream, obj.bossId);
                stream.writeString("storeId");
                Write(stream, obj.storeId);
                stream.writeString("terraceType");
                Write(stream, obj.terraceType);
                stream.writeString("submitType");
                Write(stream, obj.submitType);
            }
        }
        
        /// <summary>
        /// Writes a TaobaoTradeDeliveryResponse with three pairs: sId, errR and errType. A null
        /// response is still just the single 0x0 byte.
        /// </summary>
        public static void Write(global::IceInternal.BasicStream stream, global::Model.Adapter.Taobao.TaobaoTradeDeliveryResponse obj) {
            if ((obj == null)) {
                stream.writeByte(((byte)(0x0)));
            }
            else {
                stream.writeByte(((byte)(0xfe)));
                stream.writeString("Model.Adapter.Taobao.TaobaoTradeDeliveryResponse");
                // Three matches the sId, errR and errType pairs below.
                stream.writeShort(3);
                stream.writeString("sId");
                Write(stream, obj.sId);
                stream.writeString("errR");
                Write(stream, obj.errR);
                stream.writeString("errType");
                Write(stream, obj.errType);
            }
        }
        
        /// <summary>
        /// Writes a TaobaoTradeGetByIDRequest using the same marker, name, count and pairs layout.
        /// Any further adapter type needs its own overload of this shape, with its count kept equal
        /// to its pairs.
        /// </summary>
        public static void Write(global::IceInternal.BasicStream stream, global::Model.Adapter.Taobao.TaobaoTradeGetByIDRequest obj) {
            if ((obj == null)) {
                stream.writeByte(((byte)(0x0)));
            }
            else {
                stream.writeByte(((byte)(0xfe)));
                stream.writeString("Model.Adapter.Taobao.TaobaoTradeGetByIDRequest");
                // Four matches the bossId, storeId, terraceParam and tid pairs below.
                stream.writeShort(4);
                stream.writeString("bossId");
                Write(stream, obj.bossId);
                stream.writeString("storeId");
                Write(stream, obj.storeId);
                stream.writeString("terraceParam");
                // terraceParam is written through the overload for its declared type. If that type
                // is itself a model with a Write overload, it nests its own 0x0 or 0xfe header
                // here.
                Write(stream, obj.terraceParam);
                stream.writeString("tid");
                Write(stream, obj.tid);
            }
        }
    }
}
