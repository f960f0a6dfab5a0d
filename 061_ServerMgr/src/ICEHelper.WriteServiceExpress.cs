/*
 * Converts a set of data objects into a byte sequence on an Ice BasicStream, with one static Write
 * overload per type, all in the partial ICEHelper class. Each overload first writes one marker
 * byte: 0 for a null object, which ends that object's output. For any other object it writes 254,
 * the type's full name as a literal string, a short holding the number of fields, and then a name
 * string followed by a value for each field. Each value goes through whichever Write overload
 * matches the field's compile-time type, so nested objects, lists and arrays recurse through the
 * same pattern. The stream is shared and written strictly in call order, so the order of the
 * writes below is the layout a reader sees.
 */
using System;

namespace ServerMgr
{
	public partial class ICEHelper
	{
		/// <summary>
		/// Writes a test model covering every value shape: nine scalars, nine arrays of the same
		/// element types, nine lists, plus selfList and selfArray. That gives 9 + 9 + 9 + 2 = 29
		/// name/value pairs, which is the count written up front.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.SerializationTestModel obj)
		{
			// A null object becomes the single byte 0, with no type name, count or fields after
			// it. Nested fields that are null get the same short form from their own overloads.
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				// 254 marks a present object. It is followed by the type name, the field count and
				// the fields, and every overload in this class uses the same layout.
				stream.writeByte((byte)254);
				// The type name is a string literal, not taken from the runtime type. Renaming or
				// moving the class does not change what is written unless this literal is edited
				// too.
				stream.writeString("PriteLio.SerializationTestModel");
				// The count is written before any field and is fixed in code. When a name/value
				// pair below is added or removed, this number has to change with it: 29 here.
				stream.writeShort(29);
				stream.writeString("paramByte");
				// Overload resolution picks the Write method from the declared type of paramByte
				// at compile time. Changing a field's type silently changes which writer and which
				// byte layout are used.
				Write(stream, obj.paramByte);
				stream.writeString("paramShort");
				Write(stream, obj.paramShort);
				stream.writeString("paramInt");
				Write(stream, obj.paramInt);
				stream.writeString("paramLong");
				Write(stream, obj.paramLong);
				stream.writeString("paramDateTime");
				// DateTime values, along with the DateTime arrays and lists further down, are
				// encoded entirely by their own Write overloads; this method only supplies the
				// name.
				Write(stream, obj.paramDateTime);
				stream.writeString("paramBool");
				Write(stream, obj.paramBool);
				stream.writeString("paramString");
				Write(stream, obj.paramString);
				stream.writeString("paramFloat");
				Write(stream, obj.paramFloat);
				stream.writeString("paramDouble");
				Write(stream, obj.paramDouble);
				stream.writeString("arrayByte");
				// The array and list fields that follow go through collection overloads, so each
				// value is written in whatever form those overloads use, nested inside this
				// object's field section.
				Write(stream, obj.arrayByte);
				stream.writeString("arrayShort");
				Write(stream, obj.arrayShort);
				stream.writeString("arrayInt");
				Write(stream, obj.arrayInt);
				stream.writeString("arrayLong");
				Write(stream, obj.arrayLong);
				stream.writeString("arrayDateTime");
				Write(stream, obj.arrayDateTime);
				stream.writeString("arrayBool");
				Write(stream, obj.arrayBool);
				stream.writeString("arrayString");
				Write(stream, obj.arrayString);
				stream.writeString("arrayFloat");
				Write(stream, obj.arrayFloat);
				stream.writeString("arrayDouble");
				Write(stream, obj.arrayDouble);
				stream.writeString("listByte");
				Write(stream, obj.listByte);
				stream.writeString("listShort");
				Write(stream, obj.listShort);
				stream.writeString("listInt");
				Write(stream, obj.listInt);
				stream.writeString("listLong");
				Write(stream, obj.listLong);
				stream.writeString("listDateTime");
				Write(stream, obj.listDateTime);
				stream.writeString("listBool");
				Write(stream, obj.listBool);
				stream.writeString("listString");
				Write(stream, obj.listString);
				stream.writeString("listFloat");
				Write(stream, obj.listFloat);
				stream.writeString("listDouble");
				Write(stream, obj.listDouble);
				stream.writeString("selfList");
				// selfList and selfArray are written through the overloads for their declared
				// collection types. Any elements of this model type inside them come back into
				// this method and write a full 254 header of their own.
				Write(stream, obj.selfList);
				stream.writeString("selfArray");
				Write(stream, obj.selfArray);
			}
		}

		/// <summary>
		/// Writes a store address record. The 18 pairs below are ID, AddressID, BossID, nine
		/// contact and address text fields, StoreID, Telephone, Mobile, CompanyName, the two
		/// default flags and Remark, giving the count of 18.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Address.StoreAddressData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Address.StoreAddressData");
				// 18 equals the number of writeString/Write pairs that follow. Keep them in step
				// when the address model gains or loses a field.
				stream.writeShort(18);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("AddressID");
				Write(stream, obj.AddressID);
				stream.writeString("BossID");
				Write(stream, obj.BossID);
				stream.writeString("ContactName");
				Write(stream, obj.ContactName);
				stream.writeString("Country");
				Write(stream, obj.Country);
				stream.writeString("Province");
				Write(stream, obj.Province);
				stream.writeString("City");
				Write(stream, obj.City);
				stream.writeString("Area");
				Write(stream, obj.Area);
				stream.writeString("Street");
				Write(stream, obj.Street);
				stream.writeString("ZipCode");
				Write(stream, obj.ZipCode);
				stream.writeString("Address");
				Write(stream, obj.Address);
				stream.writeString("StoreID");
				Write(stream, obj.StoreID);
				stream.writeString("Telephone");
				Write(stream, obj.Telephone);
				stream.writeString("Mobile");
				Write(stream, obj.Mobile);
				stream.writeString("CompanyName");
				Write(stream, obj.CompanyName);
				stream.writeString("IsDefaultSend");
				Write(stream, obj.IsDefaultSend);
				stream.writeString("IsDefaultRefund");
				Write(stream, obj.IsDefaultRefund);
				stream.writeString("Remark");
				Write(stream, obj.Remark);
			}
		}

		/// <summary>
		/// Writes the modify form of a store address: only ID and the two default flags, so the
		/// count is 3. The field names match those used by the full address record above.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Address.StoreAddressModifyData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Address.StoreAddressModifyData");
				stream.writeShort(3);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("IsDefaultSend");
				Write(stream, obj.IsDefaultSend);
				stream.writeString("IsDefaultRefund");
				Write(stream, obj.IsDefaultRefund);
			}
		}

		/// <summary>
		/// A two-field ID/name pair. Its count of 2 matches the two pairs written.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.BossIDInfo obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.BossIDInfo");
				stream.writeShort(2);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("Name");
				Write(stream, obj.Name);
			}
		}

		/// <summary>
		/// A two-field pair of BossID and StoreID, written in that order with a count of 2.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.BossStoreID obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.BossStoreID");
				stream.writeShort(2);
				stream.writeString("BossID");
				Write(stream, obj.BossID);
				stream.writeString("StoreID");
				Write(stream, obj.StoreID);
			}
		}

		/// <summary>
		/// Writes the client start-up bundle. All nine fields are collections or nested data, and
		/// each one recurses through its own overload, so one call can write many nested 254
		/// headers. The count of 9 covers only these nine top-level pairs.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.ClientInitData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.ClientInitData");
				stream.writeShort(9);
				stream.writeString("EmployeeList");
				Write(stream, obj.EmployeeList);
				stream.writeString("MallList");
				Write(stream, obj.MallList);
				stream.writeString("StoreTypeList");
				Write(stream, obj.StoreTypeList);
				stream.writeString("SellerList");
				Write(stream, obj.SellerList);
				stream.writeString("StoreList");
				Write(stream, obj.StoreList);
				stream.writeString("ExpressList");
				Write(stream, obj.ExpressList);
				stream.writeString("EnableExpressList");
				Write(stream, obj.EnableExpressList);
				stream.writeString("StoreDefExpressList");
				Write(stream, obj.StoreDefExpressList);
				stream.writeString("EWayBillAccountList");
				Write(stream, obj.EWayBillAccountList);
			}
		}

		/// <summary>
		/// Writes commodity and SKU data together. Each data set is followed by a Has…Record flag
		/// and an end time, making 3 + 3 = 6 pairs.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Commodity.CommodityAndSKUDatas obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Commodity.CommodityAndSKUDatas");
				// 6 pairs: CommodityDatas, HasCommodityRecord, CommodityEndTime, SKUDatas,
				// HasSkuRecord and SkuEndTime.
				stream.writeShort(6);
				stream.writeString("CommodityDatas");
				Write(stream, obj.CommodityDatas);
				stream.writeString("HasCommodityRecord");
				Write(stream, obj.HasCommodityRecord);
				stream.writeString("CommodityEndTime");
				Write(stream, obj.CommodityEndTime);
				stream.writeString("SKUDatas");
				Write(stream, obj.SKUDatas);
				stream.writeString("HasSkuRecord");
				Write(stream, obj.HasSkuRecord);
				stream.writeString("SkuEndTime");
				Write(stream, obj.SkuEndTime);
			}
		}

		/// <summary>
		/// Writes one commodity record with 13 fields: ID, BossID, Title, ShortName, IDInMall,
		/// BarCode, Weight, Price, MainPicURL, StoreID, LastOperateTime, IsDelete and OuterID.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Commodity.CommodityData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Commodity.CommodityData");
				stream.writeShort(13);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("BossID");
				Write(stream, obj.BossID);
				stream.writeString("Title");
				Write(stream, obj.Title);
				stream.writeString("ShortName");
				Write(stream, obj.ShortName);
				stream.writeString("IDInMall");
				Write(stream, obj.IDInMall);
				stream.writeString("BarCode");
				Write(stream, obj.BarCode);
				stream.writeString("Weight");
				Write(stream, obj.Weight);
				stream.writeString("Price");
				Write(stream, obj.Price);
				stream.writeString("MainPicURL");
				Write(stream, obj.MainPicURL);
				stream.writeString("StoreID");
				Write(stream, obj.StoreID);
				stream.writeString("LastOperateTime");
				Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				Write(stream, obj.IsDelete);
				stream.writeString("OuterID");
				Write(stream, obj.OuterID);
			}
		}

		/// <summary>
		/// Writes a commodity together with its SKU data: 2 pairs, each nested through its own
		/// overload.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Commodity.CommodityDatas obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Commodity.CommodityDatas");
				stream.writeShort(2);
				// The field name is written exactly as the literal "data", lower case. Names in
				// the stream come from these literals, not from the C# member names.
				stream.writeString("data");
				Write(stream, obj.data);
				stream.writeString("SKUDatas");
				Write(stream, obj.SKUDatas);
			}
		}

		/// <summary>
		/// The commodity modify form carries only ID and ShortName, so the count is 2.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Commodity.CommodityModifyData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Commodity.CommodityModifyData");
				stream.writeShort(2);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("ShortName");
				Write(stream, obj.ShortName);
			}
		}

		/// <summary>
		/// Writes one SKU record. Its 12 pairs are ID, BossID, CommodityID, TaobaoSKUCode, OuterID,
		/// Price, SalePropList, the three location names, LastOperateTime and IsDelete.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Commodity.SKUData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Commodity.SKUData");
				stream.writeShort(12);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("BossID");
				Write(stream, obj.BossID);
				stream.writeString("CommodityID");
				Write(stream, obj.CommodityID);
				stream.writeString("TaobaoSKUCode");
				Write(stream, obj.TaobaoSKUCode);
				stream.writeString("OuterID");
				Write(stream, obj.OuterID);
				stream.writeString("Price");
				Write(stream, obj.Price);
				stream.writeString("SalePropList");
				// SalePropList is written through the overload for its declared type, so a
				// collection here writes its own nested structure inside this field.
				Write(stream, obj.SalePropList);
				stream.writeString("WarehouseName");
				Write(stream, obj.WarehouseName);
				stream.writeString("PositionName");
				Write(stream, obj.PositionName);
				stream.writeString("ShelfName");
				Write(stream, obj.ShelfName);
				stream.writeString("LastOperateTime");
				Write(stream, obj.LastOperateTime);
				stream.writeString("IsDelete");
				Write(stream, obj.IsDelete);
			}
		}

		/// <summary>
		/// The SKU modify form carries ID, the three location names and OuterID, giving a count of
		/// 5. The fields are in a different order from the full SKU record.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Commodity.SKUModifyData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Commodity.SKUModifyData");
				stream.writeShort(5);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("WarehouseName");
				Write(stream, obj.WarehouseName);
				stream.writeString("PositionName");
				Write(stream, obj.PositionName);
				stream.writeString("ShelfName");
				Write(stream, obj.ShelfName);
				stream.writeString("OuterID");
				Write(stream, obj.OuterID);
			}
		}

		/// <summary>
		/// Identifies one trade item by TradeID and ItemID, with a count of 2.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.DeleteTradeItemInfo obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.DeleteTradeItemInfo");
				stream.writeShort(2);
				stream.writeString("TradeID");
				Write(stream, obj.TradeID);
				stream.writeString("ItemID");
				Write(stream, obj.ItemID);
			}
		}

		/// <summary>
		/// Writes an employee record. Its 14 pairs are ID, NickName, RoleID, Name, Mobile,
		/// JobNumber, Telephone, EMail, WangWang, QQ, OtherContact, Remark, CreateTime and
		/// CreaterNickName.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.EmployeeData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.EmployeeData");
				stream.writeShort(14);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("NickName");
				Write(stream, obj.NickName);
				stream.writeString("RoleID");
				Write(stream, obj.RoleID);
				stream.writeString("Name");
				Write(stream, obj.Name);
				stream.writeString("Mobile");
				Write(stream, obj.Mobile);
				stream.writeString("JobNumber");
				Write(stream, obj.JobNumber);
				stream.writeString("Telephone");
				Write(stream, obj.Telephone);
				stream.writeString("EMail");
				Write(stream, obj.EMail);
				stream.writeString("WangWang");
				Write(stream, obj.WangWang);
				stream.writeString("QQ");
				Write(stream, obj.QQ);
				stream.writeString("OtherContact");
				Write(stream, obj.OtherContact);
				stream.writeString("Remark");
				Write(stream, obj.Remark);
				// CreateTime goes through the same date/time overload as the other time fields,
				// while CreaterNickName is written under its literal name.
				stream.writeString("CreateTime");
				Write(stream, obj.CreateTime);
				stream.writeString("CreaterNickName");
				Write(stream, obj.CreaterNickName);
			}
		}

		/// <summary>
		/// A query condition of ID, StoreID and RegionID, with a count of 3.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.DefExpressQueryCond obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.DefExpressQueryCond");
				stream.writeShort(3);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("StoreID");
				Write(stream, obj.StoreID);
				stream.writeString("RegionID");
				Write(stream, obj.RegionID);
			}
		}

		/// <summary>
		/// The matching result pairs ID with DefExpressID, giving a count of 2.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.DefExpressQueryResult obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.DefExpressQueryResult");
				stream.writeShort(2);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("DefExpressID");
				Write(stream, obj.DefExpressID);
			}
		}

		/// <summary>
		/// Writes a template summary with 6 pairs: ID, Type, ExpressID, Name, MapURL and FileName,
		/// in that order.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.DefTemplateSimpleInfo obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.DefTemplateSimpleInfo");
				stream.writeShort(6);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("Type");
				Write(stream, obj.Type);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("Name");
				Write(stream, obj.Name);
				stream.writeString("MapURL");
				Write(stream, obj.MapURL);
				stream.writeString("FileName");
				Write(stream, obj.FileName);
			}
		}

		/// <summary>
		/// Writes the batch variant of the template summary as one flat object. It is not a nested
		/// base object: one 254 header carries the batch type name, and the inherited fields sit
		/// inline after the batch's own IsExsit field.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.DefTemplateSimpleInfoBatch obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				// The assignment compiles only because the batch type converts implicitly to
				// DefTemplateSimpleInfo. Reading the six shared fields through baseInfo takes the
				// members as declared on that type.
				PriteLio.Service.Express.DefTemplateSimpleInfo baseInfo = obj;
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.DefTemplateSimpleInfoBatch");
				// 7 = IsExsit plus the six fields also written by the DefTemplateSimpleInfo
				// overload, in the same relative order.
				stream.writeShort(7);
				stream.writeString("IsExsit");
				// IsExsit is written before the inherited fields. It is the only pair here that
				// the plain template summary overload does not write.
				Write(stream, obj.IsExsit);
				stream.writeString("ID");
				Write(stream, baseInfo.ID);
				stream.writeString("Type");
				Write(stream, baseInfo.Type);
				stream.writeString("ExpressID");
				Write(stream, baseInfo.ExpressID);
				stream.writeString("Name");
				Write(stream, baseInfo.Name);
				stream.writeString("MapURL");
				Write(stream, baseInfo.MapURL);
				stream.writeString("FileName");
				Write(stream, baseInfo.FileName);
			}
		}

		/// <summary>
		/// Writes one electronic waybill code with 9 pairs: ID, BossID, Source, ExpressID, Code,
		/// CreateTime, UseState, TradeID and DealState.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.EWayBillCodeData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.EWayBillCodeData");
				stream.writeShort(9);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("BossID");
				Write(stream, obj.BossID);
				stream.writeString("Source");
				Write(stream, obj.Source);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("Code");
				Write(stream, obj.Code);
				stream.writeString("CreateTime");
				Write(stream, obj.CreateTime);
				stream.writeString("UseState");
				Write(stream, obj.UseState);
				stream.writeString("TradeID");
				Write(stream, obj.TradeID);
				stream.writeString("DealState");
				Write(stream, obj.DealState);
			}
		}

		/// <summary>
		/// Parameters for recycling a waybill code: Code, Source, ExpressID and RegionID, with a
		/// count of 4.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.EWaybillRecycleParam obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.EWaybillRecycleParam");
				stream.writeShort(4);
				stream.writeString("Code");
				Write(stream, obj.Code);
				stream.writeString("Source");
				Write(stream, obj.Source);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("RegionID");
				Write(stream, obj.RegionID);
			}
		}

		/// <summary>
		/// The recycle result has 5 pairs. ResultType is the only field in this class converted
		/// before it is written.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.EWaybillRecycleResult obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.EWaybillRecycleResult");
				stream.writeShort(5);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("Source");
				Write(stream, obj.Source);
				stream.writeString("Code");
				Write(stream, obj.Code);
				stream.writeString("ResultType");
				// The cast sends ResultType through the int overload, so the stream holds its
				// numeric value. Changing the numbers behind that type changes what is written for
				// the same result.
				Write(stream, (int)obj.ResultType);
				stream.writeString("FailMsg");
				Write(stream, obj.FailMsg);
			}
		}

		/// <summary>
		/// Writes a retrieve record with 8 pairs. It ends with the CanRetrive flag, written under
		/// that exact literal name.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.EWayBillRetrieveData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.EWayBillRetrieveData");
				stream.writeShort(8);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("BossID");
				Write(stream, obj.BossID);
				stream.writeString("TradeID");
				Write(stream, obj.TradeID);
				stream.writeString("DealState");
				Write(stream, obj.DealState);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("Code");
				Write(stream, obj.Code);
				stream.writeString("Source");
				Write(stream, obj.Source);
				stream.writeString("CanRetrive");
				Write(stream, obj.CanRetrive);
			}
		}

		/// <summary>
		/// Writes four key fields: ExpressCompanyID, UserID, AppKey and Secret. Each string is
		/// passed to its overload unchanged, with a count of 4.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressAppKey obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressAppKey");
				stream.writeShort(4);
				stream.writeString("ExpressCompanyID");
				Write(stream, obj.ExpressCompanyID);
				stream.writeString("UserID");
				Write(stream, obj.UserID);
				stream.writeString("AppKey");
				Write(stream, obj.AppKey);
				stream.writeString("Secret");
				Write(stream, obj.Secret);
			}
		}

		/// <summary>
		/// An arrival check condition of ID, ExpressCompanyID and RegionID, with a count of 3.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressArrivalCheckCond obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressArrivalCheckCond");
				stream.writeShort(3);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("ExpressCompanyID");
				Write(stream, obj.ExpressCompanyID);
				stream.writeString("RegionID");
				Write(stream, obj.RegionID);
			}
		}

		/// <summary>
		/// The arrival check result pairs ID with the Arrival value, giving a count of 2.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressArrivalCheckResult obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressArrivalCheckResult");
				stream.writeShort(2);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("Arrival");
				Write(stream, obj.Arrival);
			}
		}

		/// <summary>
		/// Links an express ID to a default template ID and type, with a count of 3.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressDefTemplate obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressDefTemplate");
				stream.writeShort(3);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("DefaultTemplateID");
				Write(stream, obj.DefaultTemplateID);
				stream.writeString("Type");
				Write(stream, obj.Type);
			}
		}

		/// <summary>
		/// Writes ExpressID, Enable and ShowOrder for one express entry, with a count of 3.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressEnableInfo obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressEnableInfo");
				stream.writeShort(3);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("Enable");
				Write(stream, obj.Enable);
				stream.writeString("ShowOrder");
				Write(stream, obj.ShowOrder);
			}
		}

		/// <summary>
		/// Writes a range record of 7 pairs. Range and Express are written first, then the five
		/// address parts from Province to Address.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressRangeData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressRangeData");
				stream.writeShort(7);
				stream.writeString("Range");
				Write(stream, obj.Range);
				stream.writeString("Express");
				Write(stream, obj.Express);
				stream.writeString("Province");
				Write(stream, obj.Province);
				stream.writeString("City");
				Write(stream, obj.City);
				stream.writeString("Area");
				Write(stream, obj.Area);
				stream.writeString("Street");
				Write(stream, obj.Street);
				stream.writeString("Address");
				Write(stream, obj.Address);
			}
		}

		/// <summary>
		/// Writes a region record of 8 pairs. Ranges is a nested value written through its own
		/// overload, so one region can carry several range records inside its field section.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressRegionData obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressRegionData");
				stream.writeShort(8);
				stream.writeString("Region");
				Write(stream, obj.Region);
				stream.writeString("Ranges");
				Write(stream, obj.Ranges);
				stream.writeString("Province");
				Write(stream, obj.Province);
				stream.writeString("City");
				Write(stream, obj.City);
				stream.writeString("Area");
				Write(stream, obj.Area);
				stream.writeString("Street");
				Write(stream, obj.Street);
				stream.writeString("Address");
				Write(stream, obj.Address);
				stream.writeString("ZipCode");
				Write(stream, obj.ZipCode);
			}
		}

		/// <summary>
		/// Writes a template configuration of 5 pairs. DefaultTemplate and TemplateList recurse
		/// into the template overloads, so their headers appear nested inside this one.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressTemplateConfig obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressTemplateConfig");
				stream.writeShort(5);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("ExpressName");
				Write(stream, obj.ExpressName);
				stream.writeString("Type");
				Write(stream, obj.Type);
				stream.writeString("DefaultTemplate");
				Write(stream, obj.DefaultTemplate);
				stream.writeString("TemplateList");
				Write(stream, obj.TemplateList);
			}
		}

		/// <summary>
		/// An ID/name pair for a template, with a count of 2.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressTemplateInfo obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressTemplateInfo");
				stream.writeShort(2);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("Name");
				Write(stream, obj.Name);
			}
		}

		/// <summary>
		/// Writes the template management view. PrinterSimpleInfo and TemplateSimpleInfo are nested
		/// objects or collections written through their own overloads; the count is 4.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.ExpressTemplateManage obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.ExpressTemplateManage");
				stream.writeShort(4);
				stream.writeString("ExpressName");
				Write(stream, obj.ExpressName);
				stream.writeString("SearchKeyword");
				Write(stream, obj.SearchKeyword);
				stream.writeString("PrinterSimpleInfo");
				Write(stream, obj.PrinterSimpleInfo);
				stream.writeString("TemplateSimpleInfo");
				Write(stream, obj.TemplateSimpleInfo);
			}
		}

		/// <summary>
		/// An ID/name pair for a printer, with a count of 2.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.PrinterSimpleInfo obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.PrinterSimpleInfo");
				stream.writeShort(2);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("Name");
				Write(stream, obj.Name);
			}
		}

		/// <summary>
		/// Recycle parameters with 7 pairs: TradeID, ExpressCompanyID, ExpressCode, ExpressType,
		/// RegionID, Account and Password, each passed to its overload as is.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.RecycleEWayBillCodeParam obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.RecycleEWayBillCodeParam");
				stream.writeShort(7);
				stream.writeString("TradeID");
				Write(stream, obj.TradeID);
				stream.writeString("ExpressCompanyID");
				Write(stream, obj.ExpressCompanyID);
				stream.writeString("ExpressCode");
				Write(stream, obj.ExpressCode);
				stream.writeString("ExpressType");
				Write(stream, obj.ExpressType);
				stream.writeString("RegionID");
				Write(stream, obj.RegionID);
				stream.writeString("Account");
				Write(stream, obj.Account);
				stream.writeString("Password");
				Write(stream, obj.Password);
			}
		}

		/// <summary>
		/// Writes one sync batch: three nested data collections, then the HasLeftData flag and the
		/// Endtime value, making 5 pairs.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.SynBaseEntity obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.SynBaseEntity");
				stream.writeShort(5);
				stream.writeString("ExpressRangeDatas");
				Write(stream, obj.ExpressRangeDatas);
				stream.writeString("ExpressArriveDatas");
				Write(stream, obj.ExpressArriveDatas);
				stream.writeString("RegionInfoDatas");
				Write(stream, obj.RegionInfoDatas);
				stream.writeString("HasLeftData");
				Write(stream, obj.HasLeftData);
				stream.writeString("Endtime");
				Write(stream, obj.Endtime);
			}
		}

		/// <summary>
		/// Writes a waybill distribution entry. SubTradeIDList is the only collection among its 3
		/// pairs.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.TaoBaoWayBillDistribute obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.TaoBaoWayBillDistribute");
				stream.writeShort(3);
				stream.writeString("TradeID");
				Write(stream, obj.TradeID);
				stream.writeString("RegionID");
				Write(stream, obj.RegionID);
				stream.writeString("SubTradeIDList");
				Write(stream, obj.SubTradeIDList);
			}
		}

		/// <summary>
		/// Writes a template binding with 6 pairs. The names are written with the exact casing used
		/// here ("TemplateId", "ExpressId", "PrinterId"), which differs from the "ID" spelling in
		/// other overloads.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.TemplateBindInfo obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.TemplateBindInfo");
				stream.writeShort(6);
				stream.writeString("TemplateId");
				Write(stream, obj.TemplateId);
				stream.writeString("TemplateName");
				Write(stream, obj.TemplateName);
				stream.writeString("ExpressId");
				Write(stream, obj.ExpressId);
				stream.writeString("PrinterId");
				Write(stream, obj.PrinterId);
				stream.writeString("PrinterName");
				Write(stream, obj.PrinterName);
				stream.writeString("SearchKeyword");
				Write(stream, obj.SearchKeyword);
			}
		}

		/// <summary>
		/// Writes a template query row of 7 pairs. IsDefault and the printer fields sit alongside
		/// the template identity.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.TemplateQueryResult obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.TemplateQueryResult");
				stream.writeShort(7);
				stream.writeString("TemplateID");
				Write(stream, obj.TemplateID);
				stream.writeString("TemplateName");
				Write(stream, obj.TemplateName);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("IsDefault");
				Write(stream, obj.IsDefault);
				stream.writeString("FileName");
				Write(stream, obj.FileName);
				stream.writeString("PrinterID");
				Write(stream, obj.PrinterID);
				stream.writeString("PrinterName");
				Write(stream, obj.PrinterName);
			}
		}

		/// <summary>
		/// Writes a template summary with 6 pairs in its own order: ID, Name, Type, ExpressID,
		/// IsDefault and FileName. Although it shares several names with DefTemplateSimpleInfo, it
		/// has IsDefault instead of MapURL and puts Name second.
		/// </summary>
		public static void Write(IceInternal.BasicStream stream, PriteLio.Service.Express.TemplateSimpleInfo obj)
		{
			if(obj == null)
				stream.writeByte((byte)0);
			else
			{
				stream.writeByte((byte)254);
				stream.writeString("PriteLio.Service.Express.TemplateSimpleInfo");
				// 6 matches the pairs below. Each overload sets its own count, so changing one
				// type's fields leaves the counts of the other types untouched.
				stream.writeShort(6);
				stream.writeString("ID");
				Write(stream, obj.ID);
				stream.writeString("Name");
				Write(stream, obj.Name);
				stream.writeString("Type");
				Write(stream, obj.Type);
				stream.writeString("ExpressID");
				Write(stream, obj.ExpressID);
				stream.writeString("IsDefault");
				Write(stream, obj.IsDefault);
				stream.writeString("FileName");
				Write(stream, obj.FileName);
			}
		}
	}
}
