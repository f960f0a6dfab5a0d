/*
 * Serializes twenty-one record types into an Ice BasicStream, with one static Write overload per
 * type added to the partial ICEHelper class. For a null record, each overload writes a single
 * marker byte of 0. Otherwise it writes the marker 254, the record's full type name, a short
 * holding the number of fields, and then that many pairs of property name and value. Each value is
 * passed to another ICEHelper.Write overload, which the compiler picks from the property's
 * declared type, so the bytes for a value come from those overloads. The overloads share no state
 * beyond the stream they append to.
 */
using System;
using IceInternal;
using PriteLio.DbModel;

namespace ServerMgr
{
	public partial class ICEHelper
	{
		/// <summary>
		/// Writes an order-status record as 13 name/value pairs, running from StoreID to IsDelete,
		/// after the marker and type-name header.
		/// </summary>
		public static void Write(BasicStream stream, OrderFullLinkStatus obj)
		{
			// A null record becomes only the byte 0, with no type name and no count, so a consumer
			// must branch on this first byte before expecting anything else.
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				// 254 marks a present record; the namespace-qualified type name string follows it,
				// so the record's kind is carried in the stream itself.
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.OrderFullLinkStatus");
				// The short counts the name/value pairs written below: 13 here, from StoreID
				// through IsDelete. Adding or removing a property means changing this number in
				// step, or the count and the pairs would disagree.
				stream.writeShort(13);
				stream.writeString("StoreID");
				// Every pair is the property name as a string followed by the value. The value is
				// written by whichever ICEHelper.Write overload matches the property's declared
				// type.
				ICEHelper.Write(stream, obj.StoreID);
				stream.writeString("MallID");
				ICEHelper.Write(stream, obj.MallID);
				stream.writeString("TID");
				ICEHelper.Write(stream, obj.TID);
				stream.writeString("OrderItemIDS");
				ICEHelper.Write(stream, obj.OrderItemIDS);
				stream.writeString("ProcessStatus");
				ICEHelper.Write(stream, obj.ProcessStatus);
				stream.writeString("ActionTime");
				ICEHelper.Write(stream, obj.ActionTime);
				stream.writeString("Operator");
				ICEHelper.Write(stream, obj.Operator);
				stream.writeString("Remark");
				ICEHelper.Write(stream, obj.Remark);
				stream.writeString("Status");
				ICEHelper.Write(stream, obj.Status);
				stream.writeString("BossID");
				ICEHelper.Write(stream, obj.BossID);
				stream.writeString("ID");
				ICEHelper.Write(stream, obj.ID);
				stream.writeString("LastOperateTime");
				// This method, like every other in this file, ends its record with LastOperateTime
				// and then IsDelete.
				ICEHelper.Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				ICEHelper.Write(stream, obj.IsDelete);
			}
		}

		/// <summary>
		/// Writes a picture record in the same layout; Name through IsDelete gives 15 pairs.
		/// </summary>
		public static void Write(BasicStream stream, PicInfo obj)
		{
			if (obj == null)
			{
				// Null gives the single byte 0 and nothing more.
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.PicInfo");
				// 15 matches the pairs below: Name, Description, PicUsage, StoreID, CommodityID,
				// Property, RefundMessageID, URL, SortOrder, IDInMall, Remark, BossID, ID,
				// LastOperateTime, IsDelete.
				stream.writeShort(15);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
				stream.writeString("Description");
				ICEHelper.Write(stream, obj.Description);
				stream.writeString("PicUsage");
				ICEHelper.Write(stream, obj.PicUsage);
				stream.writeString("StoreID");
				ICEHelper.Write(stream, obj.StoreID);
				stream.writeString("CommodityID");
				ICEHelper.Write(stream, obj.CommodityID);
				stream.writeString("Property");
				ICEHelper.Write(stream, obj.Property);
				stream.writeString("RefundMessageID");
				ICEHelper.Write(stream, obj.RefundMessageID);
				stream.writeString("URL");
				ICEHelper.Write(stream, obj.URL);
				stream.writeString("SortOrder");
				ICEHelper.Write(stream, obj.SortOrder);
				stream.writeString("IDInMall");
				ICEHelper.Write(stream, obj.IDInMall);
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
		/// Writes a printer record of 14 pairs: the Name, the X/Y offsets, paper type and size,
		/// four paddings, and the closing BossID, ID, LastOperateTime and IsDelete.
		/// </summary>
		public static void Write(BasicStream stream, PrinterInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.PrinterInfo");
				// 14 equals the name/value pairs that follow; the property PaperHight is written
				// under that exact spelling.
				stream.writeShort(14);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
				stream.writeString("XOffset");
				ICEHelper.Write(stream, obj.XOffset);
				stream.writeString("YOffset");
				ICEHelper.Write(stream, obj.YOffset);
				stream.writeString("PaperType");
				ICEHelper.Write(stream, obj.PaperType);
				stream.writeString("PaperWidth");
				ICEHelper.Write(stream, obj.PaperWidth);
				// The name string is written exactly as given, so this spelling is what appears in
				// the stream.
				stream.writeString("PaperHight");
				ICEHelper.Write(stream, obj.PaperHight);
				stream.writeString("LeftPadding");
				ICEHelper.Write(stream, obj.LeftPadding);
				stream.writeString("RightPadding");
				ICEHelper.Write(stream, obj.RightPadding);
				stream.writeString("TopPadding");
				ICEHelper.Write(stream, obj.TopPadding);
				stream.writeString("BottomPadding");
				ICEHelper.Write(stream, obj.BottomPadding);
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
		/// Writes a printer-template link as 7 pairs, PrinterID, TemplateID and TemplateType
		/// followed by the four shared closing fields.
		/// </summary>
		public static void Write(BasicStream stream, PrinterTemplateInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.PrinterTemplateInfo");
				// 3 type-specific pairs plus BossID, ID, LastOperateTime and IsDelete make 7.
				stream.writeShort(7);
				stream.writeString("PrinterID");
				ICEHelper.Write(stream, obj.PrinterID);
				stream.writeString("TemplateID");
				ICEHelper.Write(stream, obj.TemplateID);
				stream.writeString("TemplateType");
				ICEHelper.Write(stream, obj.TemplateType);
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
		/// Writes a region record as 11 pairs. Unlike most overloads here, ID comes first and there
		/// is no BossID pair.
		/// </summary>
		public static void Write(BasicStream stream, RegionInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.RegionInfo");
				// 11 counts ID, ParentID, IDCard, Name, PinYin, AreaCode, ZipCode, Level, IsValid,
				// LastOperateTime and IsDelete.
				stream.writeShort(11);
				// ID is written first here, while most other overloads in this file place it just
				// before LastOperateTime.
				stream.writeString("ID");
				ICEHelper.Write(stream, obj.ID);
				stream.writeString("ParentID");
				ICEHelper.Write(stream, obj.ParentID);
				stream.writeString("IDCard");
				ICEHelper.Write(stream, obj.IDCard);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
				stream.writeString("PinYin");
				ICEHelper.Write(stream, obj.PinYin);
				stream.writeString("AreaCode");
				ICEHelper.Write(stream, obj.AreaCode);
				stream.writeString("ZipCode");
				ICEHelper.Write(stream, obj.ZipCode);
				stream.writeString("Level");
				ICEHelper.Write(stream, obj.Level);
				stream.writeString("IsValid");
				ICEHelper.Write(stream, obj.IsValid);
				stream.writeString("LastOperateTime");
				ICEHelper.Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				ICEHelper.Write(stream, obj.IsDelete);
			}
		}

		/// <summary>
		/// Writes a region mapping for an express company as 8 pairs, with no BossID.
		/// </summary>
		public static void Write(BasicStream stream, RegionMapInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.RegionMapInfo");
				// ExpressCompanyID, CityMark, FullName, RegionID and IsValid plus ID,
				// LastOperateTime and IsDelete make 8.
				stream.writeShort(8);
				stream.writeString("ExpressCompanyID");
				ICEHelper.Write(stream, obj.ExpressCompanyID);
				stream.writeString("CityMark");
				ICEHelper.Write(stream, obj.CityMark);
				stream.writeString("FullName");
				ICEHelper.Write(stream, obj.FullName);
				stream.writeString("RegionID");
				ICEHelper.Write(stream, obj.RegionID);
				stream.writeString("IsValid");
				ICEHelper.Write(stream, obj.IsValid);
				stream.writeString("ID");
				ICEHelper.Write(stream, obj.ID);
				stream.writeString("LastOperateTime");
				ICEHelper.Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				ICEHelper.Write(stream, obj.IsDelete);
			}
		}

		/// <summary>
		/// Writes a region zoning record; at 5 pairs it is the smallest record in this file.
		/// </summary>
		public static void Write(BasicStream stream, RegionZoningInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.RegionZoningInfo");
				// Name and RegionIDList plus the three closing fields ID, LastOperateTime and
				// IsDelete give 5.
				stream.writeShort(5);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
				stream.writeString("RegionIDList");
				ICEHelper.Write(stream, obj.RegionIDList);
				stream.writeString("ID");
				ICEHelper.Write(stream, obj.ID);
				stream.writeString("LastOperateTime");
				ICEHelper.Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				ICEHelper.Write(stream, obj.IsDelete);
			}
		}

		/// <summary>
		/// Writes a ribbon-menu default entry as 14 pairs, including the DllName, ClassName and
		/// MethodName strings stored on the record.
		/// </summary>
		public static void Write(BasicStream stream, RibbonMenuDefaultConfig obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.RibbonMenuDefaultConfig");
				// 11 menu fields plus ID, LastOperateTime and IsDelete give 14; this record has no
				// BossID pair.
				stream.writeShort(14);
				stream.writeString("ParentID");
				ICEHelper.Write(stream, obj.ParentID);
				stream.writeString("KeyName");
				ICEHelper.Write(stream, obj.KeyName);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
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
		/// Writes a role record as 6 pairs; Permissions goes to whichever overload matches its
		/// declared type.
		/// </summary>
		public static void Write(BasicStream stream, RoleInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.RoleInfo");
				// Name, Permissions and Remark plus ID, LastOperateTime and IsDelete make 6.
				stream.writeShort(6);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
				stream.writeString("Permissions");
				ICEHelper.Write(stream, obj.Permissions);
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
		/// Writes a seller record as 8 pairs, keyed by MallID and IDInMall and scoped by BossID.
		/// </summary>
		public static void Write(BasicStream stream, SellerInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.SellerInfo");
				// 5 seller fields plus ID, LastOperateTime and IsDelete give 8.
				stream.writeShort(8);
				stream.writeString("MallID");
				ICEHelper.Write(stream, obj.MallID);
				stream.writeString("Nickname");
				ICEHelper.Write(stream, obj.Nickname);
				stream.writeString("IDInMall");
				ICEHelper.Write(stream, obj.IDInMall);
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
		/// Writes a SKU record as 19 pairs, covering stock location, quantity, price, sale
		/// properties and delivery timing.
		/// </summary>
		public static void Write(BasicStream stream, SKUInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.SKUInfo");
				// 19 counts TaobaoSKUCode through ShelfName (15 pairs) plus BossID, ID,
				// LastOperateTime and IsDelete.
				stream.writeShort(19);
				stream.writeString("TaobaoSKUCode");
				ICEHelper.Write(stream, obj.TaobaoSKUCode);
				stream.writeString("WarehouseName");
				ICEHelper.Write(stream, obj.WarehouseName);
				stream.writeString("PositionName");
				ICEHelper.Write(stream, obj.PositionName);
				stream.writeString("CommodityID");
				ICEHelper.Write(stream, obj.CommodityID);
				stream.writeString("ProductSpecID");
				ICEHelper.Write(stream, obj.ProductSpecID);
				stream.writeString("Quantity");
				ICEHelper.Write(stream, obj.Quantity);
				stream.writeString("Price");
				ICEHelper.Write(stream, obj.Price);
				stream.writeString("Barcode");
				ICEHelper.Write(stream, obj.Barcode);
				stream.writeString("SalePropList");
				ICEHelper.Write(stream, obj.SalePropList);
				stream.writeString("SalePropListID");
				ICEHelper.Write(stream, obj.SalePropListID);
				stream.writeString("ChangeProp");
				ICEHelper.Write(stream, obj.ChangeProp);
				stream.writeString("DeliveryTimeType");
				ICEHelper.Write(stream, obj.DeliveryTimeType);
				stream.writeString("DeliveryTime");
				ICEHelper.Write(stream, obj.DeliveryTime);
				stream.writeString("OuterID");
				ICEHelper.Write(stream, obj.OuterID);
				stream.writeString("ShelfName");
				ICEHelper.Write(stream, obj.ShelfName);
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
		/// Writes a store-address link as 10 pairs; IsDefaultSend and IsDefaultRefund are separate
		/// pairs.
		/// </summary>
		public static void Write(BasicStream stream, StoreAddress obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.StoreAddress");
				// 6 link fields, then BossID, ID, LastOperateTime and IsDelete, give 10.
				stream.writeShort(10);
				stream.writeString("StoreID");
				ICEHelper.Write(stream, obj.StoreID);
				stream.writeString("AddressID");
				ICEHelper.Write(stream, obj.AddressID);
				stream.writeString("IsDefaultSend");
				ICEHelper.Write(stream, obj.IsDefaultSend);
				stream.writeString("IsDefaultRefund");
				ICEHelper.Write(stream, obj.IsDefaultRefund);
				stream.writeString("IDInMall");
				ICEHelper.Write(stream, obj.IDInMall);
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
		/// Writes a store's default express choice for a region as 7 pairs.
		/// </summary>
		public static void Write(BasicStream stream, StoreDefExpress obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.StoreDefExpress");
				// StoreID, RegionID and DefExpressID plus the four closing fields give 7.
				stream.writeShort(7);
				stream.writeString("StoreID");
				ICEHelper.Write(stream, obj.StoreID);
				stream.writeString("RegionID");
				ICEHelper.Write(stream, obj.RegionID);
				stream.writeString("DefExpressID");
				ICEHelper.Write(stream, obj.DefExpressID);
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
		/// Writes a store record; at 21 pairs it is one of the larger records here, with auth
		/// state, showcase counters and picture fields.
		/// </summary>
		public static void Write(BasicStream stream, StoreInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.StoreInfo");
				// 21 covers Name through TerraceType (17 pairs) plus BossID, ID, LastOperateTime
				// and IsDelete; the count must be raised if another store property is added.
				stream.writeShort(21);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
				stream.writeString("MallID");
				ICEHelper.Write(stream, obj.MallID);
				stream.writeString("StoreTypeID");
				ICEHelper.Write(stream, obj.StoreTypeID);
				stream.writeString("SellerID");
				ICEHelper.Write(stream, obj.SellerID);
				stream.writeString("Nickname");
				ICEHelper.Write(stream, obj.Nickname);
				stream.writeString("AuthState");
				ICEHelper.Write(stream, obj.AuthState);
				stream.writeString("AuthOutOfDate");
				ICEHelper.Write(stream, obj.AuthOutOfDate);
				stream.writeString("StartTime");
				ICEHelper.Write(stream, obj.StartTime);
				stream.writeString("Description");
				ICEHelper.Write(stream, obj.Description);
				stream.writeString("Bulletin");
				ICEHelper.Write(stream, obj.Bulletin);
				stream.writeString("PicID");
				ICEHelper.Write(stream, obj.PicID);
				stream.writeString("PicURL");
				ICEHelper.Write(stream, obj.PicURL);
				stream.writeString("ShowcaseCount");
				ICEHelper.Write(stream, obj.ShowcaseCount);
				stream.writeString("ShowcaseRemain");
				ICEHelper.Write(stream, obj.ShowcaseRemain);
				stream.writeString("IDInMall");
				ICEHelper.Write(stream, obj.IDInMall);
				stream.writeString("Remark");
				ICEHelper.Write(stream, obj.Remark);
				stream.writeString("TerraceType");
				ICEHelper.Write(stream, obj.TerraceType);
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
		/// Writes a store-type record as 6 pairs: Name, MallID and Remark, then ID, LastOperateTime
		/// and IsDelete.
		/// </summary>
		public static void Write(BasicStream stream, StoreType obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.StoreType");
				// 3 own fields plus 3 closing fields give 6, with no BossID.
				stream.writeShort(6);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
				stream.writeString("MallID");
				ICEHelper.Write(stream, obj.MallID);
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
		/// Writes a sync-group record as 7 pairs, with GroupID and GroupVersion first.
		/// </summary>
		public static void Write(BasicStream stream, SyncGroupInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.SyncGroupInfo");
				// GroupID, GroupVersion, SellerNick and TerraceID plus ID, LastOperateTime and
				// IsDelete give 7.
				stream.writeShort(7);
				stream.writeString("GroupID");
				ICEHelper.Write(stream, obj.GroupID);
				stream.writeString("GroupVersion");
				ICEHelper.Write(stream, obj.GroupVersion);
				stream.writeString("SellerNick");
				ICEHelper.Write(stream, obj.SellerNick);
				stream.writeString("TerraceID");
				ICEHelper.Write(stream, obj.TerraceID);
				stream.writeString("ID");
				ICEHelper.Write(stream, obj.ID);
				stream.writeString("LastOperateTime");
				ICEHelper.Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				ICEHelper.Write(stream, obj.IsDelete);
			}
		}

		/// <summary>
		/// Writes a sync time mark as 7 pairs, holding the two modification marks JdpModified and
		/// TopModified for a SyncType and GroupID.
		/// </summary>
		public static void Write(BasicStream stream, SyncTimeMarkInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.SyncTimeMarkInfo");
				// 4 own fields plus the three closing fields make 7.
				stream.writeShort(7);
				stream.writeString("SyncType");
				ICEHelper.Write(stream, obj.SyncType);
				stream.writeString("JdpModified");
				ICEHelper.Write(stream, obj.JdpModified);
				stream.writeString("TopModified");
				ICEHelper.Write(stream, obj.TopModified);
				stream.writeString("GroupID");
				ICEHelper.Write(stream, obj.GroupID);
				stream.writeString("ID");
				ICEHelper.Write(stream, obj.ID);
				stream.writeString("LastOperateTime");
				ICEHelper.Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				ICEHelper.Write(stream, obj.IsDelete);
			}
		}

		/// <summary>
		/// Writes a function entry as 8 pairs: module key and name, operation key and name, and
		/// Remark.
		/// </summary>
		public static void Write(BasicStream stream, SySFunction obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.SySFunction");
				// 5 own fields plus ID, LastOperateTime and IsDelete give 8; the type name string
				// keeps the mixed case SySFunction as declared.
				stream.writeShort(8);
				stream.writeString("ModuleKey");
				ICEHelper.Write(stream, obj.ModuleKey);
				stream.writeString("ModuleName");
				ICEHelper.Write(stream, obj.ModuleName);
				stream.writeString("OperKey");
				ICEHelper.Write(stream, obj.OperKey);
				stream.writeString("OperName");
				ICEHelper.Write(stream, obj.OperName);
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
		/// Writes a table-field configuration as 7 pairs: table, field, caption and IsNecessary.
		/// </summary>
		public static void Write(BasicStream stream, TableFieldConfigInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.TableFieldConfigInfo");
				// 4 own fields plus the three closing fields give 7.
				stream.writeShort(7);
				stream.writeString("TableName");
				ICEHelper.Write(stream, obj.TableName);
				stream.writeString("FieldName");
				ICEHelper.Write(stream, obj.FieldName);
				stream.writeString("FieldCaption");
				ICEHelper.Write(stream, obj.FieldCaption);
				stream.writeString("IsNecessary");
				ICEHelper.Write(stream, obj.IsNecessary);
				stream.writeString("ID");
				ICEHelper.Write(stream, obj.ID);
				stream.writeString("LastOperateTime");
				ICEHelper.Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				ICEHelper.Write(stream, obj.IsDelete);
			}
		}

		/// <summary>
		/// Writes a template record as 17 pairs, including pixel and real map sizes and the
		/// FileName and FileStream values.
		/// </summary>
		public static void Write(BasicStream stream, TemplateInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.TemplateInfo");
				// 13 template fields (Name through SearchKey) plus BossID, ID, LastOperateTime and
				// IsDelete give 17.
				stream.writeShort(17);
				stream.writeString("Name");
				ICEHelper.Write(stream, obj.Name);
				stream.writeString("Type");
				ICEHelper.Write(stream, obj.Type);
				stream.writeString("ExpressID");
				ICEHelper.Write(stream, obj.ExpressID);
				stream.writeString("IsDefault");
				ICEHelper.Write(stream, obj.IsDefault);
				stream.writeString("MapURL");
				ICEHelper.Write(stream, obj.MapURL);
				stream.writeString("MapPixelWidth");
				ICEHelper.Write(stream, obj.MapPixelWidth);
				stream.writeString("MapPixelHeight");
				ICEHelper.Write(stream, obj.MapPixelHeight);
				stream.writeString("MapRealWidth");
				ICEHelper.Write(stream, obj.MapRealWidth);
				stream.writeString("MapRealHeight");
				ICEHelper.Write(stream, obj.MapRealHeight);
				stream.writeString("FileName");
				ICEHelper.Write(stream, obj.FileName);
				stream.writeString("FileStream");
				// FileStream is written through the overload that matches its declared type, like
				// every other value here.
				ICEHelper.Write(stream, obj.FileStream);
				stream.writeString("ShowOrder");
				ICEHelper.Write(stream, obj.ShowOrder);
				stream.writeString("SearchKey");
				ICEHelper.Write(stream, obj.SearchKey);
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
		/// Writes a template parameter as 28 pairs, the largest record in this file: position,
		/// size, font styling, grid placement, ControlType and IsHide.
		/// </summary>
		public static void Write(BasicStream stream, TemplateParamInfo obj)
		{
			if (obj == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(254);
				stream.writeString("PriteLio.DbModel.TemplateParamInfo");
				// 28 counts TemplateID through IsHide (24 pairs) plus BossID, ID, LastOperateTime
				// and IsDelete. Any change to this list must keep the count in step.
				stream.writeShort(28);
				stream.writeString("TemplateID");
				ICEHelper.Write(stream, obj.TemplateID);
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
				// XPos, YPos, Width and Height come as four separate pairs, each written by the
				// overload for its own declared type.
				stream.writeString("XPos");
				ICEHelper.Write(stream, obj.XPos);
				stream.writeString("YPos");
				ICEHelper.Write(stream, obj.YPos);
				stream.writeString("Width");
				ICEHelper.Write(stream, obj.Width);
				stream.writeString("Height");
				ICEHelper.Write(stream, obj.Height);
				stream.writeString("PicURL");
				ICEHelper.Write(stream, obj.PicURL);
				stream.writeString("Font");
				ICEHelper.Write(stream, obj.Font);
				stream.writeString("FontSize");
				ICEHelper.Write(stream, obj.FontSize);
				stream.writeString("Color");
				ICEHelper.Write(stream, obj.Color);
				stream.writeString("Bold");
				ICEHelper.Write(stream, obj.Bold);
				stream.writeString("Italics");
				ICEHelper.Write(stream, obj.Italics);
				stream.writeString("Underline");
				ICEHelper.Write(stream, obj.Underline);
				stream.writeString("Alignment");
				ICEHelper.Write(stream, obj.Alignment);
				// The grid placement is four pairs, ShowRow, ShowCol, ShowRowSpan and ShowColSpan,
				// written in that order.
				stream.writeString("ShowRow");
				ICEHelper.Write(stream, obj.ShowRow);
				stream.writeString("ShowCol");
				ICEHelper.Write(stream, obj.ShowCol);
				stream.writeString("ShowRowSpan");
				ICEHelper.Write(stream, obj.ShowRowSpan);
				stream.writeString("ShowColSpan");
				ICEHelper.Write(stream, obj.ShowColSpan);
				stream.writeString("ControlType");
				ICEHelper.Write(stream, obj.ControlType);
				stream.writeString("IsHide");
				ICEHelper.Write(stream, obj.IsHide);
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
