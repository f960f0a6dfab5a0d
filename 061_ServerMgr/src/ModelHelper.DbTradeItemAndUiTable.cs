/*
 * Assigns one property of a model object chosen by field name, converting a loosely typed value to
 * that property's type. Each static helper on ModelHelper handles one model type. It looks the
 * name up in that type's static name-to-index dictionary, then switches on the index to a single
 * assignment. A null target, a missing or unknown name, or a null value leaves the object
 * unchanged without an error. Failed conversions or casts are thrown to the caller. Collection
 * values must arrive as object[] and are rebuilt element by element, with null elements skipped.
 */
using System;
using System.Collections.Generic;
using PriteLio;
using PriteLio.DbModel;
using PriteLio.Enums;
using Ice;

namespace ServerMgr
{
    public partial class ModelHelper
    {
        #region DbModel
        /// <summary>
        /// 对 TradeItemInfo 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">TradeItemInfo</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_DbModel_TradeItemInfo_SetFieldValue(TradeItemInfo obj, string fieldName, object value)
        {
            // A null target makes the call do nothing rather than throw, so the caller gets no
            // sign that nothing was written.
            if(null == obj) return;
            // -1 means "no such field". It matches no case label, so an empty, null or
            // unrecognised name falls through to default and nothing is assigned.
            int fieldNameInt = -1;
            // IsNullOrEmpty short-circuits first, so a null name never reaches the dictionary
            // lookup. Whether names match regardless of case depends on the comparer the
            // dictionary was built with.
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_DBMODEL_TRADEITEMINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_DBMODEL_TRADEITEMINFO_FIELD_DICT[fieldName];
            }
            // Each case number must match the index stored for that name in
            // PRITELIO_DBMODEL_TRADEITEMINFO_FIELD_DICT. If a field is added or reordered in one
            // place and not the other, values go into the wrong property with no error.
            switch (fieldNameInt)
            {
                // Every case tests value for null before assigning, so passing null keeps the
                // property's current value; these helpers cannot clear a field. Convert.ToInt64
                // turns a boxed int 5 into 5L and the string "123" into 123L. The string "abc"
                // throws FormatException, and a decimal beyond the Int64 range throws
                // OverflowException.
                case 0:if(null!=value){obj.TradeID =Convert.ToInt64(value); } break; 
                // String properties take value.ToString(), so any non-null value is accepted
                // without a conversion error: a boxed 42 is stored as "42", and a DateTime is
                // formatted with the current culture.
                case 1:if(null!=value){obj.OrigSubTradeID =value.ToString(); } break; 
                case 2:if(null!=value){obj.TradeStatus =Convert.ToInt32(value); } break; 
                case 3:if(null!=value){obj.StockStatus =Convert.ToInt32(value); } break; 
                case 4:if(null!=value){obj.CommodityID =Convert.ToInt64(value); } break; 
                case 5:if(null!=value){obj.SKUID =Convert.ToInt64(value); } break; 
                // Convert.ToInt32 rounds floating values to the nearest integer, with ties going
                // to even, so 12.5 stores 12 and 13.5 stores 14. A value above Int32.MaxValue
                // throws OverflowException instead of wrapping.
                case 6:if(null!=value){obj.Price =Convert.ToInt32(value); } break; 
                case 7:if(null!=value){obj.Number =Convert.ToInt32(value); } break; 
                case 8:if(null!=value){obj.DiscountFee =Convert.ToInt32(value); } break; 
                case 9:if(null!=value){obj.ManualAdjustFee =Convert.ToInt32(value); } break; 
                case 10:if(null!=value){obj.AmountPayFee =Convert.ToInt32(value); } break; 
                case 11:if(null!=value){obj.RealPayFee =Convert.ToInt32(value); } break; 
                // Convert.ToDateTime parses a string with the current culture, so the same text
                // can give a different date, or a FormatException, under different regional
                // settings. A DateTime value passes through unchanged.
                case 12:if(null!=value){obj.EndTime =Convert.ToDateTime(value); } break; 
                case 13:if(null!=value){obj.RefoundStatus =Convert.ToInt32(value); } break; 
                case 14:if(null!=value){obj.RefundSN =value.ToString(); } break; 
                case 15:if(null!=value){obj.IsBuyerComment =Convert.ToInt32(value); } break; 
                case 16:if(null!=value){obj.IsSellerComment =Convert.ToInt32(value); } break; 
                case 17:if(null!=value){obj.CommodityTitle =value.ToString(); } break; 
                case 18:if(null!=value){obj.ShortName =value.ToString(); } break; 
                case 19:if(null!=value){obj.WarehouseName =value.ToString(); } break; 
                case 20:if(null!=value){obj.PositionName =value.ToString(); } break; 
                case 21:if(null!=value){obj.CommodityTaobaoCode =value.ToString(); } break; 
                case 22:if(null!=value){obj.CommodityOuterID =value.ToString(); } break; 
                case 23:if(null!=value){obj.SKUOuterID =value.ToString(); } break; 
                case 24:if(null!=value){obj.SKUTaobaoCode =value.ToString(); } break; 
                case 25:if(null!=value){obj.SKUSalePropList =value.ToString(); } break; 
                case 26:if(null!=value){obj.SKUBarcode =value.ToString(); } break; 
                case 27:if(null!=value){obj.CommodityWeight =Convert.ToDouble(value); } break; 
                case 28:if(null!=value){obj.CommodityMainPicURL =value.ToString(); } break; 
                case 29:if(null!=value){obj.InputStr =value.ToString(); } break; 
                case 30:if(null!=value){obj.BossID =Convert.ToInt64(value); } break; 
                case 31:if(null!=value){obj.ID =Convert.ToInt64(value); } break; 
                case 32:if(null!=value){obj.LastOperateTime =Convert.ToDateTime(value); } break; 
                // IsDelete is an int, so a boxed true becomes 1 and false becomes 0 through
                // Convert.ToInt32.
                case 33:if(null!=value){obj.IsDelete =Convert.ToInt32(value); } break; 
                default:break;
            }
        }

        /// <summary>
        /// 对 TradeOperationInfo 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">TradeOperationInfo</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_DbModel_TradeOperationInfo_SetFieldValue(TradeOperationInfo obj, string fieldName, object value)
        {
            if(null == obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_DBMODEL_TRADEOPERATIONINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_DBMODEL_TRADEOPERATIONINFO_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                // The value must be castable to object[]. A TradeItemInfo[] passes through array
                // covariance, but a List<TradeItemInfo> throws InvalidCastException. Null elements
                // are dropped, so {a, null, b} gives a two-item list. A new list replaces itemList
                // rather than being merged into it. An element of another type throws inside the
                // loop, before the assignment, so the old itemList stays in place.
                case 0:if(null!=value){List<TradeItemInfo> list = new List<TradeItemInfo>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((TradeItemInfo)o);}}obj.itemList =list; } break; 
                case 1:if(null!=value){obj.StoreID =Convert.ToInt64(value); } break; 
                case 2:if(null!=value){obj.DeciliterStatus =Convert.ToInt32(value); } break; 
                case 3:if(null!=value){obj.FutherTradeID =Convert.ToInt64(value); } break; 
                case 4:if(null!=value){obj.WeightStatus =Convert.ToInt32(value); } break; 
                // RealWeight is a double, so a weight given as an int or a numeric string is
                // widened or parsed rather than rejected.
                case 5:if(null!=value){obj.RealWeight =Convert.ToDouble(value); } break; 
                case 6:if(null!=value){obj.WeightTime =Convert.ToDateTime(value); } break; 
                case 7:if(null!=value){obj.WeightOperator =Convert.ToInt64(value); } break; 
                case 8:if(null!=value){obj.ExamineStatus =Convert.ToInt32(value); } break; 
                case 9:if(null!=value){obj.ExamineTime =Convert.ToDateTime(value); } break; 
                case 10:if(null!=value){obj.ExamineOperator =Convert.ToInt64(value); } break; 
                case 11:if(null!=value){obj.AuditStatus =Convert.ToInt32(value); } break; 
                case 12:if(null!=value){obj.AuditTime =Convert.ToDateTime(value); } break; 
                case 13:if(null!=value){obj.AuditOperator =Convert.ToInt64(value); } break; 
                // HangUpReason and the other text fields use ToString, so they never throw; a
                // numeric code passed here is stored as its digits.
                case 14:if(null!=value){obj.HangUpReason =value.ToString(); } break; 
                case 15:if(null!=value){obj.HangUpType =Convert.ToInt32(value); } break; 
                case 16:if(null!=value){obj.ExpressPrintCount =Convert.ToInt32(value); } break; 
                case 17:if(null!=value){obj.ExpressPrintTime =Convert.ToDateTime(value); } break; 
                case 18:if(null!=value){obj.ExpressPrintOperator =Convert.ToInt64(value); } break; 
                case 19:if(null!=value){obj.PickingPrintCount =Convert.ToInt32(value); } break; 
                case 20:if(null!=value){obj.PickingPrintTime =Convert.ToDateTime(value); } break; 
                case 21:if(null!=value){obj.PickingPrintOperator =Convert.ToInt64(value); } break; 
                case 22:if(null!=value){obj.ExpressCompanyID =Convert.ToInt64(value); } break; 
                case 23:if(null!=value){obj.ExpressArrivalStatus =Convert.ToInt32(value); } break; 
                case 24:if(null!=value){obj.ExpressAirReachStatus =Convert.ToInt32(value); } break; 
                case 25:if(null!=value){obj.ExpressType =Convert.ToInt32(value); } break; 
                case 26:if(null!=value){obj.ExpressCode =value.ToString(); } break; 
                case 27:if(null!=value){obj.DeliverTime =Convert.ToDateTime(value); } break; 
                case 28:if(null!=value){obj.DeliverOperator =Convert.ToInt64(value); } break; 
                case 29:if(null!=value){obj.DeliverStatus =Convert.ToInt32(value); } break; 
                case 30:if(null!=value){obj.DeliverFailedReason =value.ToString(); } break; 
                case 31:if(null!=value){obj.StockStatus =Convert.ToInt32(value); } break; 
                case 32:if(null!=value){obj.BossID =Convert.ToInt64(value); } break; 
                case 33:if(null!=value){obj.ID =Convert.ToInt64(value); } break; 
                case 34:if(null!=value){obj.LastOperateTime =Convert.ToDateTime(value); } break; 
                case 35:if(null!=value){obj.IsDelete =Convert.ToInt32(value); } break; 
                default:break;
            }
        }

        /// <summary>
        /// 对 TradeOperLog 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">TradeOperLog</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_DbModel_TradeOperLog_SetFieldValue(TradeOperLog obj, string fieldName, object value)
        {
            if(null == obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_DBMODEL_TRADEOPERLOG_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_DBMODEL_TRADEOPERLOG_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                case 0:if(null!=value){obj.TradeID =Convert.ToInt64(value); } break; 
                // Operator is a string in this type, while the operator fields of
                // TradeOperationInfo are Int64; a numeric id passed here is stored as text.
                case 1:if(null!=value){obj.Operator =value.ToString(); } break; 
                case 2:if(null!=value){obj.OperatorTime =Convert.ToDateTime(value); } break; 
                case 3:if(null!=value){obj.Description =value.ToString(); } break; 
                case 4:if(null!=value){obj.Result =value.ToString(); } break; 
                case 5:if(null!=value){obj.Remark =value.ToString(); } break; 
                case 6:if(null!=value){obj.BossID =Convert.ToInt64(value); } break; 
                case 7:if(null!=value){obj.ID =Convert.ToInt64(value); } break; 
                case 8:if(null!=value){obj.LastOperateTime =Convert.ToDateTime(value); } break; 
                case 9:if(null!=value){obj.IsDelete =Convert.ToInt32(value); } break; 
                default:break;
            }
        }

        /// <summary>
        /// 对 UITableColumnConfig 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">UITableColumnConfig</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_DbModel_UITableColumnConfig_SetFieldValue(UITableColumnConfig obj, string fieldName, object value)
        {
            if(null == obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_DBMODEL_UITABLECOLUMNCONFIG_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_DBMODEL_UITABLECOLUMNCONFIG_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                case 0:if(null!=value){obj.EmployeeId =Convert.ToInt64(value); } break; 
                case 1:if(null!=value){obj.TableName =value.ToString(); } break; 
                case 2:if(null!=value){obj.FieldName =value.ToString(); } break; 
                // VisibleIndex goes through Convert.ToInt32, so a string such as "3" is parsed,
                // while a fractional value is rounded as described for Price.
                case 3:if(null!=value){obj.VisibleIndex =Convert.ToInt32(value); } break; 
                case 4:if(null!=value){obj.Visible =Convert.ToInt32(value); } break; 
                // Width is a double, so a fractional width such as 85.5 survives intact; an int
                // width is widened.
                case 5:if(null!=value){obj.Width =Convert.ToDouble(value); } break; 
                case 6:if(null!=value){obj.BossID =Convert.ToInt64(value); } break; 
                case 7:if(null!=value){obj.ID =Convert.ToInt64(value); } break; 
                case 8:if(null!=value){obj.LastOperateTime =Convert.ToDateTime(value); } break; 
                case 9:if(null!=value){obj.IsDelete =Convert.ToInt32(value); } break; 
                default:break;
            }
        }

        /// <summary>
        /// 对 UITableConfig 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">UITableConfig</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_DbModel_UITableConfig_SetFieldValue(UITableConfig obj, string fieldName, object value)
        {
            if(null == obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_DBMODEL_UITABLECONFIG_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_DBMODEL_UITABLECONFIG_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                case 0:if(null!=value){obj.EmployeeId =Convert.ToInt64(value); } break; 
                case 1:if(null!=value){obj.TableName =value.ToString(); } break; 
                case 2:if(null!=value){obj.IsDefault =Convert.ToInt32(value); } break; 
                // Content uses the as operator, which never throws. A non-null value of another
                // type, for example a string, gives null, so Content is overwritten with null even
                // though the null check passed.
                case 3:if(null!=value){obj.Content =value as byte[]; } break; 
                case 4:if(null!=value){obj.BossID =Convert.ToInt64(value); } break; 
                case 5:if(null!=value){obj.ID =Convert.ToInt64(value); } break; 
                case 6:if(null!=value){obj.LastOperateTime =Convert.ToDateTime(value); } break; 
                case 7:if(null!=value){obj.IsDelete =Convert.ToInt32(value); } break; 
                default:break;
            }
        }

        /// <summary>
        /// 对 UITableDefaulConfigInfo 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">UITableDefaulConfigInfo</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_DbModel_UITableDefaulConfigInfo_SetFieldValue(UITableDefaulConfigInfo obj, string fieldName, object value)
        {
            if(null == obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_DBMODEL_UITABLEDEFAULCONFIGINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_DBMODEL_UITABLEDEFAULCONFIGINFO_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                // This type's switch starts at TableName and has no EmployeeId or BossID
                // assignment, so its indices 0 to 9 map to different properties than the similar
                // UITableColumnConfig indices.
                case 0:if(null!=value){obj.TableName =value.ToString(); } break; 
                case 1:if(null!=value){obj.FieldName =value.ToString(); } break; 
                case 2:if(null!=value){obj.Caption =value.ToString(); } break; 
                case 3:if(null!=value){obj.VisibleIndex =Convert.ToInt32(value); } break; 
                case 4:if(null!=value){obj.AllowSearchPanel =Convert.ToInt32(value); } break; 
                case 5:if(null!=value){obj.Alignment =value.ToString(); } break; 
                case 6:if(null!=value){obj.Filter =value.ToString(); } break; 
                case 7:if(null!=value){obj.ID =Convert.ToInt64(value); } break; 
                case 8:if(null!=value){obj.LastOperateTime =Convert.ToDateTime(value); } break; 
                case 9:if(null!=value){obj.IsDelete =Convert.ToInt32(value); } break; 
                default:break;
            }
        }

        /// <summary>
        /// 对 UserEWayBillInfo 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">UserEWayBillInfo</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_DbModel_UserEWayBillInfo_SetFieldValue(UserEWayBillInfo obj, string fieldName, object value)
        {
            if(null == obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_DBMODEL_USEREWAYBILLINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_DBMODEL_USEREWAYBILLINFO_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                case 0:if(null!=value){obj.ExpressID =Convert.ToInt64(value); } break; 
                case 1:if(null!=value){obj.BranchCode =value.ToString(); } break; 
                // The quantity counters are Int64, so a string such as "1000" is parsed; a
                // fractional value is rounded to the nearest whole number.
                case 2:if(null!=value){obj.AllocatedQuantity =Convert.ToInt64(value); } break; 
                case 3:if(null!=value){obj.CancelQuantity =Convert.ToInt64(value); } break; 
                case 4:if(null!=value){obj.PrintQuantity =Convert.ToInt64(value); } break; 
                case 5:if(null!=value){obj.Quantity =Convert.ToInt64(value); } break; 
                case 6:if(null!=value){obj.StoreId =Convert.ToInt64(value); } break; 
                case 7:if(null!=value){obj.SellerId =Convert.ToInt64(value); } break; 
                case 8:if(null!=value){obj.AddressIdUnits =value.ToString(); } break; 
                case 9:if(null!=value){obj.IsDefaultBranch =Convert.ToInt32(value); } break; 
                case 10:if(null!=value){obj.BossID =Convert.ToInt64(value); } break; 
                case 11:if(null!=value){obj.ID =Convert.ToInt64(value); } break; 
                case 12:if(null!=value){obj.LastOperateTime =Convert.ToDateTime(value); } break; 
                case 13:if(null!=value){obj.IsDelete =Convert.ToInt32(value); } break; 
                default:break;
            }
        }

        /// <summary>
        /// 对 WayBillStatus 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">WayBillStatus</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_DbModel_WayBillStatus_SetFieldValue(WayBillStatus obj, string fieldName, object value)
        {
            if(null == obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_DBMODEL_WAYBILLSTATUS_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_DBMODEL_WAYBILLSTATUS_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                case 0:if(null!=value){obj.ExpressID =Convert.ToInt64(value); } break; 
                case 1:if(null!=value){obj.WayBillCode =value.ToString(); } break; 
                // StatusTime uses the same culture-dependent parsing as the other DateTime fields.
                case 2:if(null!=value){obj.StatusTime =Convert.ToDateTime(value); } break; 
                case 3:if(null!=value){obj.Description =value.ToString(); } break; 
                case 4:if(null!=value){obj.BossID =Convert.ToInt64(value); } break; 
                case 5:if(null!=value){obj.ID =Convert.ToInt64(value); } break; 
                case 6:if(null!=value){obj.LastOperateTime =Convert.ToDateTime(value); } break; 
                case 7:if(null!=value){obj.IsDelete =Convert.ToInt32(value); } break; 
                default:break;
            }
        }

        #endregion
        #region Enums
        /// <summary>
        /// 对 DealWithStatus 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">DealWithStatus</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_Enums_DealWithStatus_SetFieldValue(DealWithStatus obj, string fieldName, object value)
        {
            // The cast to object lets the parameter be compared with null. The switch below has
            // only a default branch, so no name or value assigns anything here.
            if(null == (object)obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_ENUMS_DEALWITHSTATUS_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_ENUMS_DEALWITHSTATUS_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                default:break;
            }
        }

        #endregion
        /// <summary>
        /// 对 SerializationTestModel 实体类的指定属性赋值
        /// </summary>
        /// <param name="obj">SerializationTestModel</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void PriteLio_SerializationTestModel_SetFieldValue(SerializationTestModel obj, string fieldName, object value)
        {
            // This has the same null guard and lookup as the DbModel helpers, using
            // PRITELIO_SERIALIZATIONTESTMODEL_FIELD_DICT.
            if(null == obj) return;
            int fieldNameInt = -1;
            if (!string.IsNullOrEmpty(fieldName)&&PRITELIO_SERIALIZATIONTESTMODEL_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldNameInt = PRITELIO_SERIALIZATIONTESTMODEL_FIELD_DICT[fieldName];
            }
            switch (fieldNameInt)
            {
                // Convert.ToByte accepts only 0 to 255: 300 or -1 throws OverflowException, and
                // the string "7" becomes 7.
                case 0:if(null!=value){obj.paramByte =Convert.ToByte(value); } break; 
                case 1:if(null!=value){obj.paramShort =Convert.ToInt16(value); } break; 
                case 2:if(null!=value){obj.paramInt =Convert.ToInt32(value); } break; 
                case 3:if(null!=value){obj.paramLong =Convert.ToInt64(value); } break; 
                case 4:if(null!=value){obj.paramDateTime =Convert.ToDateTime(value); } break; 
                // Convert.ToBoolean turns a nonzero number into true and zero into false. A string
                // must read "True" or "False", in any case, so "1" throws FormatException.
                case 5:if(null!=value){obj.paramBool =Convert.ToBoolean(value); } break; 
                case 6:if(null!=value){obj.paramString =value.ToString(); } break; 
                // Convert.ToSingle narrows a double to the nearest float, keeping roughly seven
                // significant digits.
                case 7:if(null!=value){obj.paramFloat =(float)Convert.ToSingle(value); } break; 
                case 8:if(null!=value){obj.paramDouble =Convert.ToDouble(value); } break; 
                // The array cases use the as operator, so the element type must match exactly. An
                // int[] given for a short[] field, or an object[], gives null instead of being
                // converted. A matching array is stored by reference, not copied, so later changes
                // the caller makes to that array show through the object.
                case 9:if(null!=value){obj.arrayByte =value as byte[]; } break; 
                case 10:if(null!=value){obj.arrayShort =value as short[]; } break; 
                case 11:if(null!=value){obj.arrayInt =value as int[]; } break; 
                case 12:if(null!=value){obj.arrayLong =value as long[]; } break; 
                case 13:if(null!=value){obj.arrayDateTime =value as DateTime[]; } break; 
                case 14:if(null!=value){obj.arrayBool =value as bool[]; } break; 
                case 15:if(null!=value){obj.arrayString =value as string[]; } break; 
                case 16:if(null!=value){obj.arrayFloat =value as float[]; } break; 
                case 17:if(null!=value){obj.arrayDouble =value as double[]; } break; 
                // The value must be an object[] of boxed bytes, because (byte)o is an unboxing
                // cast that needs the exact boxed type. {(byte)1, null, (byte)3} gives [1, 3]. {1}
                // throws InvalidCastException because 1 is a boxed int. A byte[] cannot be cast to
                // object[], so passing one here throws at the array cast.
                case 18:if(null!=value){List<byte> list = new List<byte>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((byte)o);}}obj.listByte =list; } break; 
                case 19:if(null!=value){List<short> list = new List<short>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((short)o);}}obj.listShort =list; } break; 
                // Like listByte, each element must be a boxed int exactly: a boxed long or short
                // throws InvalidCastException, and no numeric conversion is attempted.
                case 20:if(null!=value){List<int> list = new List<int>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((int)o);}}obj.listInt =list; } break; 
                case 21:if(null!=value){List<long> list = new List<long>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((long)o);}}obj.listLong =list; } break; 
                case 22:if(null!=value){List<DateTime> list = new List<DateTime>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((DateTime)o);}}obj.listDateTime =list; } break; 
                case 23:if(null!=value){List<bool> list = new List<bool>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((bool)o);}}obj.listBool =list; } break; 
                // The (string)o cast is a reference cast, so a non-string element throws while
                // null elements are skipped. A string[] passes the object[] cast through array
                // covariance.
                case 24:if(null!=value){List<string> list = new List<string>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((string)o);}}obj.listString =list; } break; 
                case 25:if(null!=value){List<float> list = new List<float>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((float)o);}}obj.listFloat =list; } break; 
                case 26:if(null!=value){List<double> list = new List<double>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((double)o);}}obj.listDouble =list; } break; 
                // Built the same way as itemList: a BossInfo[] passes covariantly, nulls are
                // dropped, and an element of another type throws before selfList is replaced.
                case 27:if(null!=value){List<BossInfo> list = new List<BossInfo>();object[] array = (object[])value;foreach(object o in array){if (null != o) { list.Add((BossInfo)o);}}obj.selfList =list; } break; 
                // selfArray uses the as operator, so an object[] or a List<BossInfo> gives null
                // rather than being converted, unlike selfList, which takes an object[].
                case 28:if(null!=value){obj.selfArray =value as BossInfo[]; } break; 
                default:break;
            }
        }

    }
}
