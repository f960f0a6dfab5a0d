/*
 * Each method assigns one property of a PriteLio.DbModel record, chosen by property name, from a
 * loosely typed value; the file covers seventeen model types, with one method per type. Every
 * method follows the same path. A null target returns at once. The name is looked up in that
 * type's FIELD_DICT to get an integer index, and a switch on that index picks the property and
 * converts the value with ToString, Convert.ToInt32, Convert.ToInt64 or Convert.ToDateTime. The
 * methods share no state beyond the static dictionaries and can be called in any order.
 */
namespace ServerMgr
{
	public partial class ModelHelper
	{
		/// <summary>
		/// Sets one of fifteen PicInfo properties (indices 0 to 14). For example, fieldName "URL"
		/// sets obj.URL only if the dictionary maps that key to 7; the case labels and the
		/// dictionary's values must stay in step, or a name writes to the wrong property.
		/// </summary>
		public static void PriteLio_DbModel_PicInfo_SetFieldValue(PriteLio.DbModel.PicInfo obj, string fieldName, object value)
		{
			// A null target makes the call a silent no-op rather than throwing, so callers get no
			// sign that nothing was written.
			if (obj == null)
			{
				return;
			}
			// -1 matches no case label, so an empty, null or unknown field name falls through the
			// switch and leaves obj unchanged.
			int num = -1;
			// The IsNullOrEmpty test runs first because Dictionary.ContainsKey throws
			// ArgumentNullException on a null key; how keys compare (for example, by letter case)
			// depends on the dictionary's comparer.
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_PICINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_PICINFO_FIELD_DICT[fieldName];
			}
			// Each case converts value to the property's CLR type. String properties use ToString,
			// Int32 and Int64 properties use Convert, and dates use Convert.ToDateTime.
			switch (num)
			{
			case 0:
				// A null value leaves the property as it was, so these setters can never clear a
				// field to null. DBNull.Value is not null and gets past this check.
				if (value != null)
				{
					// ToString stores any value as text. An int 5 becomes "5", and DBNull.Value
					// becomes an empty string.
					obj.Name = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					obj.Description = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					// Convert.ToInt32 parses numeric strings ("3" gives 3) and throws
					// FormatException for text such as "abc". It rounds doubles to the nearest
					// even integer, so 2.5 gives 2 and 3.5 gives 4, and it throws
					// InvalidCastException for DBNull.Value.
					obj.PicUsage = global::System.Convert.ToInt32(value);
				}
				break;
			case 3:
				if (value != null)
				{
					// Convert.ToInt64 throws OverflowException for values outside the Int64 range,
					// such as a decimal of 1e20, and any exception leaves obj with the properties
					// set by earlier calls.
					obj.StoreID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.CommodityID = global::System.Convert.ToInt64(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.Property = value.ToString();
				}
				break;
			case 6:
				if (value != null)
				{
					obj.RefundMessageID = global::System.Convert.ToInt64(value);
				}
				break;
			case 7:
				if (value != null)
				{
					obj.URL = value.ToString();
				}
				break;
			case 8:
				if (value != null)
				{
					obj.SortOrder = global::System.Convert.ToInt32(value);
				}
				break;
			case 9:
				if (value != null)
				{
					obj.IDInMall = value.ToString();
				}
				break;
			case 10:
				if (value != null)
				{
					obj.Remark = value.ToString();
				}
				break;
			case 11:
				if (value != null)
				{
					obj.BossID = global::System.Convert.ToInt64(value);
				}
				break;
			case 12:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 13:
				if (value != null)
				{
					// Convert.ToDateTime parses strings with the current culture, so "03/04/2020"
					// may be read as March 4 or April 3. It passes a DateTime through unchanged
					// and throws InvalidCastException for numeric values.
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 14:
				if (value != null)
				{
					// IsDelete is stored as an int, not a bool. Convert.ToInt32(true) gives 1 and
					// false gives 0, so boolean input works as well.
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of fourteen PrinterInfo properties (indices 0 to 13). Apart from Name, ID,
		/// BossID and the date, all are Int32 layout values (offsets, paper size, padding).
		/// PaperHight is spelled as it stands in the model.
		/// </summary>
		public static void PriteLio_DbModel_PrinterInfo_SetFieldValue(PriteLio.DbModel.PrinterInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_PRINTERINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_PRINTERINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.Name = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					// Offsets may be negative. A double of -3.7 rounds to -4 through
					// Convert.ToInt32, not truncating to -3.
					obj.XOffset = global::System.Convert.ToInt32(value);
				}
				break;
			case 2:
				if (value != null)
				{
					obj.YOffset = global::System.Convert.ToInt32(value);
				}
				break;
			case 3:
				if (value != null)
				{
					obj.PaperType = global::System.Convert.ToInt32(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.PaperWidth = global::System.Convert.ToInt32(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.PaperHight = global::System.Convert.ToInt32(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.LeftPadding = global::System.Convert.ToInt32(value);
				}
				break;
			case 7:
				if (value != null)
				{
					obj.RightPadding = global::System.Convert.ToInt32(value);
				}
				break;
			case 8:
				if (value != null)
				{
					obj.TopPadding = global::System.Convert.ToInt32(value);
				}
				break;
			case 9:
				if (value != null)
				{
					obj.BottomPadding = global::System.Convert.ToInt32(value);
				}
				break;
			case 10:
				if (value != null)
				{
					obj.BossID = global::System.Convert.ToInt64(value);
				}
				break;
			case 11:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 12:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 13:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of seven PrinterTemplateInfo properties. PrinterID and TemplateID are converted
		/// to Int64 and TemplateType to Int32, followed by the shared BossID, ID, LastOperateTime
		/// and IsDelete cases.
		/// </summary>
		public static void PriteLio_DbModel_PrinterTemplateInfo_SetFieldValue(PriteLio.DbModel.PrinterTemplateInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_PRINTERTEMPLATEINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_PRINTERTEMPLATEINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.PrinterID = global::System.Convert.ToInt64(value);
				}
				break;
			case 1:
				if (value != null)
				{
					obj.TemplateID = global::System.Convert.ToInt64(value);
				}
				break;
			case 2:
				if (value != null)
				{
					obj.TemplateType = global::System.Convert.ToInt32(value);
				}
				break;
			case 3:
				if (value != null)
				{
					obj.BossID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of eleven RegionInfo properties. Unlike most models here, ID and ParentID are
		/// strings and there is no BossID. ID is case 0 rather than coming just before
		/// LastOperateTime, as it does in the other sixteen methods.
		/// </summary>
		public static void PriteLio_DbModel_RegionInfo_SetFieldValue(PriteLio.DbModel.RegionInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_REGIONINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_REGIONINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					// Because the region ID is text, a numeric value such as 110000 is stored as
					// "110000", and leading zeros survive only if value is already a string.
					obj.ID = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					obj.ParentID = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.IDCard = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					obj.Name = value.ToString();
				}
				break;
			case 4:
				if (value != null)
				{
					obj.PinYin = value.ToString();
				}
				break;
			case 5:
				if (value != null)
				{
					obj.AreaCode = value.ToString();
				}
				break;
			case 6:
				if (value != null)
				{
					obj.ZipCode = value.ToString();
				}
				break;
			case 7:
				if (value != null)
				{
					// Level and IsValid go through Convert.ToInt32, so a value of "2" or 2L both
					// give 2, but "2.0" throws FormatException.
					obj.Level = global::System.Convert.ToInt32(value);
				}
				break;
			case 8:
				if (value != null)
				{
					obj.IsValid = global::System.Convert.ToInt32(value);
				}
				break;
			case 9:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 10:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of eight RegionMapInfo properties. ExpressCompanyID is Int64, while RegionID is
		/// a string, matching the string ID of RegionInfo.
		/// </summary>
		public static void PriteLio_DbModel_RegionMapInfo_SetFieldValue(PriteLio.DbModel.RegionMapInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_REGIONMAPINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_REGIONMAPINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.ExpressCompanyID = global::System.Convert.ToInt64(value);
				}
				break;
			case 1:
				if (value != null)
				{
					obj.CityMark = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.FullName = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					// RegionID keeps the text form, so a region mapped here should be passed in
					// the same string form used for RegionInfo.ID.
					obj.RegionID = value.ToString();
				}
				break;
			case 4:
				if (value != null)
				{
					obj.IsValid = global::System.Convert.ToInt32(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 7:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of five RegionZoningInfo properties. RegionIDList is a single string taken
		/// whole from value.ToString(); any list structure inside it is left to the caller.
		/// </summary>
		public static void PriteLio_DbModel_RegionZoningInfo_SetFieldValue(PriteLio.DbModel.RegionZoningInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_REGIONZONINGINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_REGIONZONINGINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.Name = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					// Passing an array or List here stores its type name (for example
					// "System.Int32[]") rather than its elements, because ToString is not
					// overridden for collections.
					obj.RegionIDList = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 3:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of fourteen RibbonMenuDefaultConfig properties. Here ParentID is Int64, unlike
		/// the string ParentID in RegionInfo, so the same name needs different input per model.
		/// </summary>
		public static void PriteLio_DbModel_RibbonMenuDefaultConfig_SetFieldValue(PriteLio.DbModel.RibbonMenuDefaultConfig obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_RIBBONMENUDEFAULTCONFIG_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_RIBBONMENUDEFAULTCONFIG_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.ParentID = global::System.Convert.ToInt64(value);
				}
				break;
			case 1:
				if (value != null)
				{
					obj.KeyName = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.Name = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					obj.Parameter = value.ToString();
				}
				break;
			case 4:
				if (value != null)
				{
					// MenuLevelType and VisualType are stored as plain ints, so any enum value
					// passed in is converted to its underlying number.
					obj.MenuLevelType = global::System.Convert.ToInt32(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.VisualType = global::System.Convert.ToInt32(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.Image = value.ToString();
				}
				break;
			case 7:
				if (value != null)
				{
					obj.SortNumber = global::System.Convert.ToInt32(value);
				}
				break;
			case 8:
				if (value != null)
				{
					// DllName, ClassName and MethodName are stored as text exactly as
					// value.ToString() returns them, with no trimming.
					obj.DllName = value.ToString();
				}
				break;
			case 9:
				if (value != null)
				{
					obj.ClassName = value.ToString();
				}
				break;
			case 10:
				if (value != null)
				{
					obj.MethodName = value.ToString();
				}
				break;
			case 11:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 12:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 13:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of six RoleInfo properties. Permissions is one string and is stored whole, as
		/// with the other text fields.
		/// </summary>
		public static void PriteLio_DbModel_RoleInfo_SetFieldValue(PriteLio.DbModel.RoleInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_ROLEINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_ROLEINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.Name = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					obj.Permissions = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.Remark = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of eight SellerInfo properties. MallID is Int64, and IDInMall is kept as text
		/// even when a number is passed.
		/// </summary>
		public static void PriteLio_DbModel_SellerInfo_SetFieldValue(PriteLio.DbModel.SellerInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_SELLERINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_SELLERINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.MallID = global::System.Convert.ToInt64(value);
				}
				break;
			case 1:
				if (value != null)
				{
					obj.Nickname = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.IDInMall = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					// Remark follows the same null rule as every text field: null keeps the old
					// remark, while DBNull.Value sets it to an empty string.
					obj.Remark = value.ToString();
				}
				break;
			case 4:
				if (value != null)
				{
					obj.BossID = global::System.Convert.ToInt64(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 7:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of nineteen SKUInfo properties (indices 0 to 18), the second-largest switch in
		/// the file after StoreInfo.
		/// </summary>
		public static void PriteLio_DbModel_SKUInfo_SetFieldValue(PriteLio.DbModel.SKUInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_SKUINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_SKUINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.TaobaoSKUCode = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					obj.WarehouseName = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.PositionName = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					obj.CommodityID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.ProductSpecID = global::System.Convert.ToInt64(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.Quantity = global::System.Convert.ToInt32(value);
				}
				break;
			case 6:
				if (value != null)
				{
					// Price is an Int32, so a decimal of 12.5 rounds to 12 and 13.5 rounds to 14
					// (ties go to the even number), and a string "12.5" throws FormatException
					// instead of rounding.
					obj.Price = global::System.Convert.ToInt32(value);
				}
				break;
			case 7:
				if (value != null)
				{
					obj.Barcode = value.ToString();
				}
				break;
			case 8:
				if (value != null)
				{
					obj.SalePropList = value.ToString();
				}
				break;
			case 9:
				if (value != null)
				{
					obj.SalePropListID = value.ToString();
				}
				break;
			case 10:
				if (value != null)
				{
					obj.ChangeProp = value.ToString();
				}
				break;
			case 11:
				if (value != null)
				{
					// DeliveryTimeType is converted to an int, while DeliveryTime in the next case
					// is kept as text, so a DateTime passed there is stored in the current
					// culture's format.
					obj.DeliveryTimeType = global::System.Convert.ToInt32(value);
				}
				break;
			case 12:
				if (value != null)
				{
					obj.DeliveryTime = value.ToString();
				}
				break;
			case 13:
				if (value != null)
				{
					obj.OuterID = value.ToString();
				}
				break;
			case 14:
				if (value != null)
				{
					obj.ShelfName = value.ToString();
				}
				break;
			case 15:
				if (value != null)
				{
					obj.BossID = global::System.Convert.ToInt64(value);
				}
				break;
			case 16:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 17:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 18:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of ten StoreAddress properties. IsDefaultSend and IsDefaultRefund are ints, so
		/// true and false become 1 and 0.
		/// </summary>
		public static void PriteLio_DbModel_StoreAddress_SetFieldValue(PriteLio.DbModel.StoreAddress obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_STOREADDRESS_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_STOREADDRESS_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.StoreID = global::System.Convert.ToInt64(value);
				}
				break;
			case 1:
				if (value != null)
				{
					obj.AddressID = global::System.Convert.ToInt64(value);
				}
				break;
			case 2:
				if (value != null)
				{
					obj.IsDefaultSend = global::System.Convert.ToInt32(value);
				}
				break;
			case 3:
				if (value != null)
				{
					obj.IsDefaultRefund = global::System.Convert.ToInt32(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.IDInMall = value.ToString();
				}
				break;
			case 5:
				if (value != null)
				{
					obj.Remark = value.ToString();
				}
				break;
			case 6:
				if (value != null)
				{
					obj.BossID = global::System.Convert.ToInt64(value);
				}
				break;
			case 7:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 8:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 9:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of seven StoreDefExpress properties. RegionID is text and DefExpressID is
		/// Int64.
		/// </summary>
		public static void PriteLio_DbModel_StoreDefExpress_SetFieldValue(PriteLio.DbModel.StoreDefExpress obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_STOREDEFEXPRESS_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_STOREDEFEXPRESS_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.StoreID = global::System.Convert.ToInt64(value);
				}
				break;
			case 1:
				if (value != null)
				{
					obj.RegionID = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.DefExpressID = global::System.Convert.ToInt64(value);
				}
				break;
			case 3:
				if (value != null)
				{
					obj.BossID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of twenty-one StoreInfo properties (indices 0 to 20), the largest switch in the
		/// file. It has three DateTime properties: AuthOutOfDate, StartTime and LastOperateTime.
		/// </summary>
		public static void PriteLio_DbModel_StoreInfo_SetFieldValue(PriteLio.DbModel.StoreInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_STOREINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_STOREINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.Name = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					obj.MallID = global::System.Convert.ToInt64(value);
				}
				break;
			case 2:
				if (value != null)
				{
					obj.StoreTypeID = global::System.Convert.ToInt64(value);
				}
				break;
			case 3:
				if (value != null)
				{
					obj.SellerID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.Nickname = value.ToString();
				}
				break;
			case 5:
				if (value != null)
				{
					obj.AuthState = global::System.Convert.ToInt32(value);
				}
				break;
			case 6:
				if (value != null)
				{
					// AuthOutOfDate and StartTime parse with the same culture rules as
					// LastOperateTime, so date strings should be in a form the current culture
					// reads without ambiguity.
					obj.AuthOutOfDate = global::System.Convert.ToDateTime(value);
				}
				break;
			case 7:
				if (value != null)
				{
					obj.StartTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 8:
				if (value != null)
				{
					obj.Description = value.ToString();
				}
				break;
			case 9:
				if (value != null)
				{
					obj.Bulletin = value.ToString();
				}
				break;
			case 10:
				if (value != null)
				{
					obj.PicID = global::System.Convert.ToInt64(value);
				}
				break;
			case 11:
				if (value != null)
				{
					obj.PicURL = value.ToString();
				}
				break;
			case 12:
				if (value != null)
				{
					// ShowcaseCount and ShowcaseRemain are set independently; nothing here keeps
					// one consistent with the other.
					obj.ShowcaseCount = global::System.Convert.ToInt32(value);
				}
				break;
			case 13:
				if (value != null)
				{
					obj.ShowcaseRemain = global::System.Convert.ToInt32(value);
				}
				break;
			case 14:
				if (value != null)
				{
					obj.IDInMall = value.ToString();
				}
				break;
			case 15:
				if (value != null)
				{
					obj.Remark = value.ToString();
				}
				break;
			case 16:
				if (value != null)
				{
					obj.TerraceType = global::System.Convert.ToInt32(value);
				}
				break;
			case 17:
				if (value != null)
				{
					obj.BossID = global::System.Convert.ToInt64(value);
				}
				break;
			case 18:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 19:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 20:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of six StoreType properties: Name, MallID, Remark and the shared ID,
		/// LastOperateTime and IsDelete cases.
		/// </summary>
		public static void PriteLio_DbModel_StoreType_SetFieldValue(PriteLio.DbModel.StoreType obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_STORETYPE_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_STORETYPE_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.Name = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					obj.MallID = global::System.Convert.ToInt64(value);
				}
				break;
			case 2:
				if (value != null)
				{
					obj.Remark = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of seven SyncGroupInfo properties. GroupVersion is text while GroupID and
		/// TerraceID are Int64.
		/// </summary>
		public static void PriteLio_DbModel_SyncGroupInfo_SetFieldValue(PriteLio.DbModel.SyncGroupInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_SYNCGROUPINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_SYNCGROUPINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.GroupID = global::System.Convert.ToInt64(value);
				}
				break;
			case 1:
				if (value != null)
				{
					obj.GroupVersion = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.SellerNick = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					obj.TerraceID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of seven SyncTimeMarkInfo properties. SyncType and both modified marks are
		/// strings, and GroupID is Int64.
		/// </summary>
		public static void PriteLio_DbModel_SyncTimeMarkInfo_SetFieldValue(PriteLio.DbModel.SyncTimeMarkInfo obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_SYNCTIMEMARKINFO_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_SYNCTIMEMARKINFO_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.SyncType = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					// JdpModified and TopModified are text, so a DateTime value is stored in the
					// current culture's format rather than parsed or normalised.
					obj.JdpModified = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.TopModified = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					obj.GroupID = global::System.Convert.ToInt64(value);
				}
				break;
			case 4:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 5:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

		/// <summary>
		/// Sets one of eight SySFunction properties: four key and name strings, Remark, then the
		/// shared ID, LastOperateTime and IsDelete cases.
		/// </summary>
		public static void PriteLio_DbModel_SySFunction_SetFieldValue(PriteLio.DbModel.SySFunction obj, string fieldName, object value)
		{
			if (obj == null)
			{
				return;
			}
			int num = -1;
			if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_SYSFUNCTION_FIELD_DICT.ContainsKey(fieldName))
			{
				num = PRITELIO_DBMODEL_SYSFUNCTION_FIELD_DICT[fieldName];
			}
			switch (num)
			{
			case 0:
				if (value != null)
				{
					obj.ModuleKey = value.ToString();
				}
				break;
			case 1:
				if (value != null)
				{
					obj.ModuleName = value.ToString();
				}
				break;
			case 2:
				if (value != null)
				{
					obj.OperKey = value.ToString();
				}
				break;
			case 3:
				if (value != null)
				{
					obj.OperName = value.ToString();
				}
				break;
			case 4:
				if (value != null)
				{
					obj.Remark = value.ToString();
				}
				break;
			case 5:
				if (value != null)
				{
					obj.ID = global::System.Convert.ToInt64(value);
				}
				break;
			case 6:
				if (value != null)
				{
					obj.LastOperateTime = global::System.Convert.ToDateTime(value);
				}
				break;
			case 7:
				if (value != null)
				{
					// As in every method here, IsDelete is the final case, so the highest index in
					// each dictionary should map to IsDelete.
					obj.IsDelete = global::System.Convert.ToInt32(value);
				}
				break;
			}
		}

	}

}
