/*
 * Serializes database model objects onto an Ice BasicStream, with one static Write overload per
 * model type added to the partial ICEHelper class. Each overload writes one marker byte: 0 for a
 * null reference, 254 otherwise. A non-null object then gets its fully qualified type name, a
 * 16-bit count of fields, and that many pairs, each a field-name string followed by the field's
 * value. Each value goes through another ICEHelper.Write overload, which the compiler picks from
 * the property's static type, so the encoding of individual values is decided there and not here.
 * No state is kept between calls; every byte goes straight to the caller's stream in call order.
 */
namespace ServerMgr
{
    using System;
    using System.Linq;
    using PriteLio.DbModel;

    public partial class ICEHelper
    {
        /// <summary>
        /// Encodes a DefTemplateParam as the marker, its type name, a count of 9, then nine
        /// name/value pairs. Every other overload in the class follows this same layout with a
        /// different type name, count and field list.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, DefTemplateParam obj)
        {
            // A null reference produces a single 0 byte and nothing else, so no type name, count
            // or fields follow it on the stream.
            if (obj == null)
                stream.writeByte(0);
            else
            {
                // Marker 254 comes before every non-null object in this class and is followed
                // directly by the type name and the count, so these three header writes must stay
                // in this order.
                stream.writeByte(254);
                // The type name is a string literal, not taken from obj.GetType(). An instance of
                // a derived class is therefore still labeled with this name, and only the fields
                // listed below are written.
                stream.writeString("PriteLio.DbModel.DefTemplateParam");
                // The count must equal the number of name/value pairs written below: here nine,
                // from Type through IsDelete. It is written before the pairs, so adding or
                // removing a field means changing this number as well.
                stream.writeShort(9);
                // Each field is written as a literal name string followed by its value. Renaming
                // the model property does not change the key on the stream unless this string is
                // edited too.
                stream.writeString("Type");
                // C# overload resolution picks the ICEHelper.Write overload for the static type of
                // obj.Type. How that value is encoded is decided by that overload.
                ICEHelper.Write(stream, obj.Type);
                stream.writeString("Name");
                ICEHelper.Write(stream, obj.Name);
                stream.writeString("ObjectAttr");
                ICEHelper.Write(stream, obj.ObjectAttr);
                stream.writeString("Title");
                ICEHelper.Write(stream, obj.Title);
                stream.writeString("ParamTypeID");
                ICEHelper.Write(stream, obj.ParamTypeID);
                stream.writeString("ParentID");
                ICEHelper.Write(stream, obj.ParentID);
                // ID, LastOperateTime and IsDelete close the pair list in every overload here that
                // writes fields, so the last three pairs have the same keys for all of these
                // models.
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes a DestinationCenterInfo as seven pairs: RegionID, Code, Address, ExpressID, then
        /// the common ID, LastOperateTime and IsDelete. A null argument produces only the byte 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, DestinationCenterInfo obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                // Example for a non-null DestinationCenterInfo: byte 254, the type-name string,
                // the short 7, then seven times a key string followed by that property's encoding.
                // Nothing is written after IsDelete, so whatever the caller writes next starts
                // right after it.
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.DestinationCenterInfo");
                // Seven pairs follow: four specific to this model plus the common three.
                stream.writeShort(7);
                stream.writeString("RegionID");
                ICEHelper.Write(stream, obj.RegionID);
                stream.writeString("Code");
                ICEHelper.Write(stream, obj.Code);
                stream.writeString("Address");
                ICEHelper.Write(stream, obj.Address);
                stream.writeString("ExpressID");
                ICEHelper.Write(stream, obj.ExpressID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an EmployeeInfo as 18 pairs. Identity fields, contact fields, the creation time
        /// and creator's nickname, Remark and BossID come before the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EmployeeInfo obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.EmployeeInfo");
                // 18 = 15 model-specific pairs (NickName through BossID) + ID, LastOperateTime and
                // IsDelete. The order of the pairs below fixes the order of bytes on the stream.
                stream.writeShort(18);
                stream.writeString("NickName");
                ICEHelper.Write(stream, obj.NickName);
                stream.writeString("RoleID");
                ICEHelper.Write(stream, obj.RoleID);
                stream.writeString("Name");
                ICEHelper.Write(stream, obj.Name);
                stream.writeString("JobNumber");
                ICEHelper.Write(stream, obj.JobNumber);
                stream.writeString("Password");
                ICEHelper.Write(stream, obj.Password);
                stream.writeString("Telephone");
                ICEHelper.Write(stream, obj.Telephone);
                stream.writeString("Mobile");
                ICEHelper.Write(stream, obj.Mobile);
                stream.writeString("EMail");
                ICEHelper.Write(stream, obj.EMail);
                stream.writeString("WangWang");
                ICEHelper.Write(stream, obj.WangWang);
                stream.writeString("QQ");
                ICEHelper.Write(stream, obj.QQ);
                stream.writeString("OtherContact");
                ICEHelper.Write(stream, obj.OtherContact);
                stream.writeString("CreateTime");
                // CreateTime goes through whichever overload matches its property type, so how the
                // time is encoded is decided outside this method.
                ICEHelper.Write(stream, obj.CreateTime);
                stream.writeString("CreaterNickName");
                ICEHelper.Write(stream, obj.CreaterNickName);
                stream.writeString("Remark");
                ICEHelper.Write(stream, obj.Remark);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an EmployeeSession as 12 pairs: employee id and name, session id, login time, IP
        /// and MAC fields, UI name and version, BossID, then the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EmployeeSession obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.EmployeeSession");
                // Twelve pairs: nine model-specific (EmployeeID through BossID) plus the common
                // three. Keep this number in step with the list below.
                stream.writeShort(12);
                stream.writeString("EmployeeID");
                ICEHelper.Write(stream, obj.EmployeeID);
                stream.writeString("EmployeeName");
                ICEHelper.Write(stream, obj.EmployeeName);
                stream.writeString("SessionID");
                ICEHelper.Write(stream, obj.SessionID);
                stream.writeString("LoginTime");
                ICEHelper.Write(stream, obj.LoginTime);
                stream.writeString("LoginIP");
                ICEHelper.Write(stream, obj.LoginIP);
                stream.writeString("LoginMac");
                ICEHelper.Write(stream, obj.LoginMac);
                stream.writeString("UIName");
                ICEHelper.Write(stream, obj.UIName);
                stream.writeString("UIVersion");
                ICEHelper.Write(stream, obj.UIVersion);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an EmployeeStore as seven pairs: StoreID, EmployeeID, Remark, BossID and the
        /// common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EmployeeStore obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.EmployeeStore");
                // Seven = four model-specific pairs + 3 common.
                stream.writeShort(7);
                stream.writeString("StoreID");
                ICEHelper.Write(stream, obj.StoreID);
                stream.writeString("EmployeeID");
                ICEHelper.Write(stream, obj.EmployeeID);
                stream.writeString("Remark");
                ICEHelper.Write(stream, obj.Remark);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an EntityFactory as a header only: marker 254, its type name and a count of 0,
        /// with no pairs. A non-null instance still differs on the stream from null, which is just
        /// the single byte 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EntityFactory obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.EntityFactory");
                // Zero pairs follow, so none of the instance's state reaches the stream; only its
                // presence and type name do.
                stream.writeShort(0);
            }
        }
        /// <summary>
        /// Encodes an ErrorInfo as six pairs: ErrorType, ErrorKey, ErrorValue and the common three.
        /// Six is the smallest non-zero count in the class, shared with ExpressArrive,
        /// ExpressCodeGenerateType and ExpressNoService.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ErrorInfo obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ErrorInfo");
                // Six = three model-specific pairs + 3 common; there is no BossID pair.
                stream.writeShort(6);
                stream.writeString("ErrorType");
                ICEHelper.Write(stream, obj.ErrorType);
                stream.writeString("ErrorKey");
                ICEHelper.Write(stream, obj.ErrorKey);
                stream.writeString("ErrorValue");
                ICEHelper.Write(stream, obj.ErrorValue);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ETaoBaoWayBillCode as 19 pairs. They are: store and terrace fields, CpCode,
        /// an address split into province, city, area, detail and short form, branch codes and
        /// names, the waybill code, operation type and number, BossID and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ETaoBaoWayBillCode obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ETaoBaoWayBillCode");
                // 19 = 16 model-specific pairs (StoreId through BossID) + 3 common. The
                // short-address key is written exactly as ShortSddress, matching the property name
                // it reads.
                stream.writeShort(19);
                stream.writeString("StoreId");
                ICEHelper.Write(stream, obj.StoreId);
                stream.writeString("TerraceType");
                ICEHelper.Write(stream, obj.TerraceType);
                stream.writeString("CpCode");
                ICEHelper.Write(stream, obj.CpCode);
                stream.writeString("Province");
                ICEHelper.Write(stream, obj.Province);
                stream.writeString("City");
                ICEHelper.Write(stream, obj.City);
                stream.writeString("Area");
                ICEHelper.Write(stream, obj.Area);
                stream.writeString("AddressDetail");
                ICEHelper.Write(stream, obj.AddressDetail);
                stream.writeString("ShortSddress");
                ICEHelper.Write(stream, obj.ShortSddress);
                stream.writeString("ShippingBranchCode");
                ICEHelper.Write(stream, obj.ShippingBranchCode);
                stream.writeString("ConsigneeBranchName");
                ICEHelper.Write(stream, obj.ConsigneeBranchName);
                stream.writeString("ShippingBranchName");
                ICEHelper.Write(stream, obj.ShippingBranchName);
                stream.writeString("ConsigneeBranchCode");
                ICEHelper.Write(stream, obj.ConsigneeBranchCode);
                // WaybillCode is also a key in ETaoBaoWayBillTrade and ETaoBaoWayBillTradeItem,
                // written with the same spelling in each.
                stream.writeString("WaybillCode");
                ICEHelper.Write(stream, obj.WaybillCode);
                stream.writeString("OperationType");
                ICEHelper.Write(stream, obj.OperationType);
                stream.writeString("OperationNum");
                ICEHelper.Write(stream, obj.OperationNum);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }

        /// <summary>
        /// Encodes an ETaoBaoWayBillTrade, the largest record in this class at 22 pairs. They cover
        /// the trade id, the consignee's location, name and phone, channel and product types,
        /// sender name and phone, TradeOrderList, waybill code, RealUserId, Weight, Valume,
        /// OperationType, BossID and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ETaoBaoWayBillTrade obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ETaoBaoWayBillTrade");
                // Check: TradeID through BossID is 19 names, plus ID, LastOperateTime and
                // IsDelete, gives 22.
                stream.writeShort(22);
                stream.writeString("TradeID");
                ICEHelper.Write(stream, obj.TradeID);
                stream.writeString("ConsigneeProvince");
                ICEHelper.Write(stream, obj.ConsigneeProvince);
                stream.writeString("ConsigneeCity");
                ICEHelper.Write(stream, obj.ConsigneeCity);
                stream.writeString("ConsigneeArea");
                ICEHelper.Write(stream, obj.ConsigneeArea);
                stream.writeString("ConsigneeTown");
                ICEHelper.Write(stream, obj.ConsigneeTown);
                stream.writeString("ConsigneeAddress_detail");
                ICEHelper.Write(stream, obj.ConsigneeAddress_detail);
                stream.writeString("ConsigneeName");
                ICEHelper.Write(stream, obj.ConsigneeName);
                stream.writeString("ConsigneePhone");
                ICEHelper.Write(stream, obj.ConsigneePhone);
                stream.writeString("OrderChannelsType");
                ICEHelper.Write(stream, obj.OrderChannelsType);
                stream.writeString("ProductType");
                ICEHelper.Write(stream, obj.ProductType);
                stream.writeString("SendName");
                ICEHelper.Write(stream, obj.SendName);
                stream.writeString("SendPhone");
                ICEHelper.Write(stream, obj.SendPhone);
                // Whatever the static type of TradeOrderList is, this method writes exactly one
                // key and one Write call for it, so it counts as a single pair within the 22.
                stream.writeString("TradeOrderList");
                ICEHelper.Write(stream, obj.TradeOrderList);
                stream.writeString("WaybillCode");
                ICEHelper.Write(stream, obj.WaybillCode);
                stream.writeString("RealUserId");
                ICEHelper.Write(stream, obj.RealUserId);
                stream.writeString("Weight");
                ICEHelper.Write(stream, obj.Weight);
                stream.writeString("Valume");
                ICEHelper.Write(stream, obj.Valume);
                stream.writeString("OperationType");
                ICEHelper.Write(stream, obj.OperationType);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ETaoBaoWayBillTradeItem as eight pairs: Count, ItemName, OperationType,
        /// WaybillCode, BossID and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ETaoBaoWayBillTradeItem obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ETaoBaoWayBillTradeItem");
                stream.writeShort(8);
                // Count here is a model property written as an ordinary pair. It has nothing to do
                // with the header count of 8 written above.
                stream.writeString("Count");
                ICEHelper.Write(stream, obj.Count);
                stream.writeString("ItemName");
                ICEHelper.Write(stream, obj.ItemName);
                stream.writeString("OperationType");
                ICEHelper.Write(stream, obj.OperationType);
                stream.writeString("WaybillCode");
                ICEHelper.Write(stream, obj.WaybillCode);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an EWayBillAccount as nine pairs: ExpressID, BranchCode, Account, Password,
        /// Available, BossID and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWayBillAccount obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.EWayBillAccount");
                // Nine = six model-specific pairs + 3 common.
                stream.writeShort(9);
                stream.writeString("ExpressID");
                ICEHelper.Write(stream, obj.ExpressID);
                stream.writeString("BranchCode");
                ICEHelper.Write(stream, obj.BranchCode);
                stream.writeString("Account");
                ICEHelper.Write(stream, obj.Account);
                stream.writeString("Password");
                ICEHelper.Write(stream, obj.Password);
                stream.writeString("Available");
                // Available is passed to the overload for its own type like every other field;
                // this method does not test or change it.
                ICEHelper.Write(stream, obj.Available);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an EWayBillBMode as 18 pairs. They cover ExpressID, TxLogisticID, TradeID,
        /// BillCode, BigPen, sorting-site name and code, SortingCode, PkgCode, bill-provider site
        /// name and code, Status, AllocateTime, Remark, BossID and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWayBillBMode obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.EWayBillBMode");
                // 18 = 15 model-specific pairs (ExpressID through BossID) + 3 common.
                stream.writeShort(18);
                stream.writeString("ExpressID");
                ICEHelper.Write(stream, obj.ExpressID);
                stream.writeString("TxLogisticID");
                ICEHelper.Write(stream, obj.TxLogisticID);
                stream.writeString("TradeID");
                ICEHelper.Write(stream, obj.TradeID);
                stream.writeString("BillCode");
                ICEHelper.Write(stream, obj.BillCode);
                stream.writeString("BigPen");
                ICEHelper.Write(stream, obj.BigPen);
                stream.writeString("SortingSiteName");
                ICEHelper.Write(stream, obj.SortingSiteName);
                stream.writeString("SortingSiteCode");
                ICEHelper.Write(stream, obj.SortingSiteCode);
                stream.writeString("SortingCode");
                ICEHelper.Write(stream, obj.SortingCode);
                stream.writeString("PkgCode");
                ICEHelper.Write(stream, obj.PkgCode);
                stream.writeString("BillProvideSiteName");
                ICEHelper.Write(stream, obj.BillProvideSiteName);
                stream.writeString("BillProvideSiteCode");
                ICEHelper.Write(stream, obj.BillProvideSiteCode);
                stream.writeString("Status");
                ICEHelper.Write(stream, obj.Status);
                stream.writeString("AllocateTime");
                ICEHelper.Write(stream, obj.AllocateTime);
                stream.writeString("Remark");
                ICEHelper.Write(stream, obj.Remark);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an EWayBillCode as 14 pairs: Source, ExpressID, MallID, Code, Sequence,
        /// CreateTime, RegionID, UseState, AllocateTime, TradeID, BossID and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWayBillCode obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.EWayBillCode");
                // 14 = 11 model-specific pairs + 3 common. CreateTime, AllocateTime and
                // LastOperateTime are three separate pairs.
                stream.writeShort(14);
                stream.writeString("Source");
                ICEHelper.Write(stream, obj.Source);
                stream.writeString("ExpressID");
                ICEHelper.Write(stream, obj.ExpressID);
                stream.writeString("MallID");
                ICEHelper.Write(stream, obj.MallID);
                stream.writeString("Code");
                ICEHelper.Write(stream, obj.Code);
                stream.writeString("Sequence");
                ICEHelper.Write(stream, obj.Sequence);
                stream.writeString("CreateTime");
                ICEHelper.Write(stream, obj.CreateTime);
                stream.writeString("RegionID");
                ICEHelper.Write(stream, obj.RegionID);
                stream.writeString("UseState");
                ICEHelper.Write(stream, obj.UseState);
                stream.writeString("AllocateTime");
                ICEHelper.Write(stream, obj.AllocateTime);
                stream.writeString("TradeID");
                ICEHelper.Write(stream, obj.TradeID);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ExpressAccessAccount as seven pairs: ExpressCompanyID, UserID, AppKey, Secret
        /// and the common three. There is no BossID pair.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ExpressAccessAccount obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ExpressAccessAccount");
                // Seven = four model-specific pairs + 3 common.
                stream.writeShort(7);
                stream.writeString("ExpressCompanyID");
                ICEHelper.Write(stream, obj.ExpressCompanyID);
                stream.writeString("UserID");
                ICEHelper.Write(stream, obj.UserID);
                stream.writeString("AppKey");
                ICEHelper.Write(stream, obj.AppKey);
                stream.writeString("Secret");
                ICEHelper.Write(stream, obj.Secret);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ExpressArrive as six pairs: ExpressID, RegionID, Status and the common three,
        /// with no BossID.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ExpressArrive obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ExpressArrive");
                // Six = three model-specific pairs + 3 common.
                stream.writeShort(6);
                stream.writeString("ExpressID");
                ICEHelper.Write(stream, obj.ExpressID);
                stream.writeString("RegionID");
                ICEHelper.Write(stream, obj.RegionID);
                stream.writeString("Status");
                ICEHelper.Write(stream, obj.Status);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ExpressCodeGenerateType as six pairs: ExpressCompanyID, GenerateType, Caption
        /// and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ExpressCodeGenerateType obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ExpressCodeGenerateType");
                // Six = three model-specific pairs + 3 common. The company key here is
                // ExpressCompanyID, as in ExpressAccessAccount, whereas most other express records
                // use ExpressID.
                stream.writeShort(6);
                stream.writeString("ExpressCompanyID");
                ICEHelper.Write(stream, obj.ExpressCompanyID);
                stream.writeString("GenerateType");
                ICEHelper.Write(stream, obj.GenerateType);
                stream.writeString("Caption");
                ICEHelper.Write(stream, obj.Caption);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ExpressEnable as eight pairs: ExpressID, Enable, IsSupplyEWayBill, ShowOrder,
        /// BossID and the common three. Enable and IsSupplyEWayBill also appear in ExpressInfo
        /// under the same key strings.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ExpressEnable obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ExpressEnable");
                // Eight = five model-specific pairs (ExpressID through BossID) + 3 common.
                stream.writeShort(8);
                stream.writeString("ExpressID");
                ICEHelper.Write(stream, obj.ExpressID);
                stream.writeString("Enable");
                ICEHelper.Write(stream, obj.Enable);
                stream.writeString("IsSupplyEWayBill");
                ICEHelper.Write(stream, obj.IsSupplyEWayBill);
                stream.writeString("ShowOrder");
                ICEHelper.Write(stream, obj.ShowOrder);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ExpressInfo as 19 pairs. They cover Type, the enable and e-waybill flags,
        /// names and assist code, three URL fields, Telephone, the two waybill rules, IDInMall,
        /// Remark, BussinessType, IsSupplyTBEWayBill and the common three. There is no BossID pair.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ExpressInfo obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ExpressInfo");
                // 19 = 16 model-specific pairs (Type through IsSupplyTBEWayBill) + 3 common. The
                // key BussinessType is written with the property's own spelling.
                stream.writeShort(19);
                stream.writeString("Type");
                ICEHelper.Write(stream, obj.Type);
                stream.writeString("Enable");
                ICEHelper.Write(stream, obj.Enable);
                stream.writeString("IsSupplyEWayBill");
                ICEHelper.Write(stream, obj.IsSupplyEWayBill);
                stream.writeString("Name");
                ICEHelper.Write(stream, obj.Name);
                stream.writeString("ShortName");
                ICEHelper.Write(stream, obj.ShortName);
                stream.writeString("AssistCode");
                ICEHelper.Write(stream, obj.AssistCode);
                stream.writeString("LogoURL");
                ICEHelper.Write(stream, obj.LogoURL);
                stream.writeString("QRCodeURL");
                ICEHelper.Write(stream, obj.QRCodeURL);
                stream.writeString("CompanyURL");
                ICEHelper.Write(stream, obj.CompanyURL);
                stream.writeString("Telephone");
                ICEHelper.Write(stream, obj.Telephone);
                stream.writeString("NWayBillRule");
                ICEHelper.Write(stream, obj.NWayBillRule);
                stream.writeString("EWayBillRule");
                ICEHelper.Write(stream, obj.EWayBillRule);
                stream.writeString("IDInMall");
                ICEHelper.Write(stream, obj.IDInMall);
                stream.writeString("Remark");
                ICEHelper.Write(stream, obj.Remark);
                stream.writeString("BussinessType");
                ICEHelper.Write(stream, obj.BussinessType);
                stream.writeString("IsSupplyTBEWayBill");
                ICEHelper.Write(stream, obj.IsSupplyTBEWayBill);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ExpressNoService as six pairs: ExpressID, RegionID, Remark and the common
        /// three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ExpressNoService obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ExpressNoService");
                // Six = three model-specific pairs + 3 common, with no BossID.
                stream.writeShort(6);
                stream.writeString("ExpressID");
                ICEHelper.Write(stream, obj.ExpressID);
                stream.writeString("RegionID");
                ICEHelper.Write(stream, obj.RegionID);
                stream.writeString("Remark");
                ICEHelper.Write(stream, obj.Remark);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ExpressRange as seven pairs: ExpressID, RegionID, the CanArriveDesc and
        /// CanNotArriveDesc values, and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ExpressRange obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ExpressRange");
                // Seven = four model-specific pairs + 3 common.
                stream.writeShort(7);
                stream.writeString("ExpressID");
                ICEHelper.Write(stream, obj.ExpressID);
                stream.writeString("RegionID");
                ICEHelper.Write(stream, obj.RegionID);
                stream.writeString("CanArriveDesc");
                ICEHelper.Write(stream, obj.CanArriveDesc);
                stream.writeString("CanNotArriveDesc");
                ICEHelper.Write(stream, obj.CanNotArriveDesc);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ImportConfigInfo as eight pairs: PlatID, TableName, FieldName, HeaderName,
        /// BossID and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ImportConfigInfo obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ImportConfigInfo");
                // Eight = five model-specific pairs + 3 common.
                stream.writeShort(8);
                stream.writeString("PlatID");
                ICEHelper.Write(stream, obj.PlatID);
                stream.writeString("TableName");
                ICEHelper.Write(stream, obj.TableName);
                stream.writeString("FieldName");
                ICEHelper.Write(stream, obj.FieldName);
                stream.writeString("HeaderName");
                ICEHelper.Write(stream, obj.HeaderName);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an ImportPlatInfo as eight pairs: PlatName, PlatDesc, ExtentionData, MallID,
        /// BossID and the common three. The ExtentionData key keeps the property's own spelling.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, ImportPlatInfo obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.ImportPlatInfo");
                // Eight = five model-specific pairs + 3 common.
                stream.writeShort(8);
                stream.writeString("PlatName");
                ICEHelper.Write(stream, obj.PlatName);
                stream.writeString("PlatDesc");
                ICEHelper.Write(stream, obj.PlatDesc);
                stream.writeString("ExtentionData");
                ICEHelper.Write(stream, obj.ExtentionData);
                stream.writeString("MallID");
                ICEHelper.Write(stream, obj.MallID);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes a MallInfo as seven pairs: Name, URL, AdaptorType, Remark and the common three,
        /// with no BossID.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, MallInfo obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.MallInfo");
                // Seven = four model-specific pairs + 3 common.
                stream.writeShort(7);
                stream.writeString("Name");
                ICEHelper.Write(stream, obj.Name);
                stream.writeString("URL");
                ICEHelper.Write(stream, obj.URL);
                stream.writeString("AdaptorType");
                ICEHelper.Write(stream, obj.AdaptorType);
                stream.writeString("Remark");
                ICEHelper.Write(stream, obj.Remark);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes a MenuDefaultConfig as 15 pairs. They cover MenuGroupName, ParentID, Name,
        /// KeyName, Parameter, the level and visual types, Image, SortNumber, the DllName,
        /// ClassName and MethodName values, and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, MenuDefaultConfig obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.MenuDefaultConfig");
                // 15 = 12 model-specific pairs + 3 common; there is no BossID pair.
                stream.writeShort(15);
                stream.writeString("MenuGroupName");
                ICEHelper.Write(stream, obj.MenuGroupName);
                // ParentID is written like any other field. This method does not follow or check
                // it, and makes no attempt to write a referenced parent.
                stream.writeString("ParentID");
                ICEHelper.Write(stream, obj.ParentID);
                stream.writeString("Name");
                ICEHelper.Write(stream, obj.Name);
                stream.writeString("KeyName");
                ICEHelper.Write(stream, obj.KeyName);
                stream.writeString("Parameter");
                ICEHelper.Write(stream, obj.Parameter);
                stream.writeString("MenuLevelType");
                ICEHelper.Write(stream, obj.MenuLevelType);
                stream.writeString("VisualType");
                ICEHelper.Write(stream, obj.VisualType);
                stream.writeString("Image");
                ICEHelper.Write(stream, obj.Image);
                stream.writeString("SortNumber");
                ICEHelper.Write(stream, obj.SortNumber);
                stream.writeString("DllName");
                ICEHelper.Write(stream, obj.DllName);
                stream.writeString("ClassName");
                ICEHelper.Write(stream, obj.ClassName);
                stream.writeString("MethodName");
                ICEHelper.Write(stream, obj.MethodName);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Encodes an OperLog as ten pairs: NickName, OperTime, ModuleName, Result, Description,
        /// Remark, BossID and the common three.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, OperLog obj)
        {
            if (obj == null)
                stream.writeByte(0);
            else
            {
                stream.writeByte(254);
                stream.writeString("PriteLio.DbModel.OperLog");
                // Ten = seven model-specific pairs + 3 common. OperTime and LastOperateTime are
                // separate keys, each written as its own pair.
                stream.writeShort(10);
                stream.writeString("NickName");
                ICEHelper.Write(stream, obj.NickName);
                stream.writeString("OperTime");
                ICEHelper.Write(stream, obj.OperTime);
                stream.writeString("ModuleName");
                ICEHelper.Write(stream, obj.ModuleName);
                stream.writeString("Result");
                ICEHelper.Write(stream, obj.Result);
                stream.writeString("Description");
                ICEHelper.Write(stream, obj.Description);
                stream.writeString("Remark");
                ICEHelper.Write(stream, obj.Remark);
                stream.writeString("BossID");
                ICEHelper.Write(stream, obj.BossID);
                stream.writeString("ID");
                ICEHelper.Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                ICEHelper.Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                ICEHelper.Write(stream, obj.IsDelete);
            }
        }
    }
}
