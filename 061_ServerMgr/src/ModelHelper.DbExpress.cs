/*
 * Writes one property of a PriteLio.DbModel record, chosen by name, from a value of any type, with
 * one static setter per record type. Each setter returns at once on a null record, looks the name
 * up in that type's static FIELD_DICT map to get a case number, and switches on that number. The
 * matching case converts the value with Convert.ToInt32, Convert.ToInt64, Convert.ToDateTime or
 * ToString and assigns it to the property. The maps are the only shared state, and here they are
 * only read; their numbers must equal the case labels of the setter that uses them. Each call
 * writes at most one property, so calls for different names can come in any order.
 */
using System;

using PriteLio.DbModel;
namespace ServerMgr
{
    public partial class ModelHelper
    {
        #region PriteLio_DbModel_EWayBillAccount_SetFieldValue
        /// <summary>
        /// Sets one field of an EWayBillAccount, picked by name, from a loosely typed value. A null
        /// obj, a name not in PRITELIO_DBMODEL_EWAYBILLACCOUNT_FIELD_DICT, or a null value leaves
        /// the record unchanged. A value that cannot be converted throws, and the target field is
        /// not written.
        /// </summary>
        public static void PriteLio_DbModel_EWayBillAccount_SetFieldValue(EWayBillAccount obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            // The null check runs before any lookup, so a null record raises no
            // NullReferenceException. The caller gets no sign that nothing was written.
            if (obj == null)
            {
                return;
            }
            #endregion
            // The value -1 matches no case label, so a null, empty or unknown name runs the
            // default branch. For example, the name "Acount" is not found, state stays -1, and the
            // call does nothing.
            int state = -1;
            // Testing IsNullOrEmpty first means a null name never reaches the dictionary lookup.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EWAYBILLACCOUNT_FIELD_DICT.ContainsKey(fieldName))
            {
                // The number read here picks a case below, and only the labels 0 to 8 write
                // anything. A name is looked up twice, once by ContainsKey and once by the
                // indexer.
                state = PRITELIO_DBMODEL_EWAYBILLACCOUNT_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //ExpressID
                    // DBNull.Value is not null, so it passes this test. Convert.ToInt64 then
                    // throws InvalidCastException for it, and ExpressID keeps its old value.
                    if (value != null)
                    {
                        // Convert.ToInt64 accepts integer types, numeric strings and doubles. For
                        // example, "15" becomes 15 and a double 2.5 rounds to even, giving 2,
                        // while "abc" throws FormatException.
                        obj.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //BranchCode
                    if (value != null)
                    {
                        // Text fields go through ToString, so any non-null value is accepted. For
                        // example, an Int32 42 is stored as "42".
                        obj.BranchCode = value.ToString();
                    }
                    break;
                case 2: //Account
                    if (value != null)
                    {
                        obj.Account = value.ToString();
                    }
                    break;
                case 3: //Password
                    if (value != null)
                    {
                        obj.Password = value.ToString();
                    }
                    break;
                case 4: //Available
                    if (value != null)
                    {
                        // Convert.ToInt32 throws OverflowException for a long outside the Int32
                        // range, such as 3000000000. The throw comes before the assignment, so
                        // Available is left as it was.
                        obj.Available = Convert.ToInt32(value);
                    }
                    break;
                case 5: //BossID
                    if (value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 6: //ID
                    if (value != null)
                    {
                        // In every setter in this class, ID, LastOperateTime and IsDelete are the
                        // last three cases, and they use the same three conversions.
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 7: //LastOperateTime
                    if (value != null)
                    {
                        // Convert.ToDateTime passes a DateTime through unchanged but parses a
                        // string with the current culture, so the same text can give different
                        // dates under different settings. An Int64 value throws
                        // InvalidCastException.
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 8: //IsDelete
                    if (value != null)
                    {
                        // IsDelete is an Int32, so Convert.ToInt32 stores a Boolean true as 1 and
                        // false as 0.
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // A name with no case falls here and is ignored without error. This includes a
                // name that the dictionary maps to a number with no label.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_EWayBillBMode_SetFieldValue
        /// <summary>
        /// Sets one field of an EWayBillBMode through cases 0 to 17. ExpressID, TradeID, BossID and
        /// ID take Int64, Status and IsDelete take Int32, and AllocateTime and LastOperateTime take
        /// DateTime. The other eleven fields are stored as text. Null and unknown-name handling is
        /// the same as in the EWayBillAccount setter.
        /// </summary>
        public static void PriteLio_DbModel_EWayBillBMode_SetFieldValue(EWayBillBMode obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            // The case labels here must match the numbers in
            // PRITELIO_DBMODEL_EWAYBILLBMODE_FIELD_DICT. A name that maps to a number not listed
            // below is dropped by the default branch.
            int state = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EWAYBILLBMODE_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EWAYBILLBMODE_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //ExpressID
                    if (value != null)
                    {
                        obj.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //TxLogisticID
                    if (value != null)
                    {
                        // TxLogisticID is text, so a numeric value is stored as its digits. For
                        // example, 1001 becomes "1001", while TradeID just below is parsed into an
                        // Int64.
                        obj.TxLogisticID = value.ToString();
                    }
                    break;
                case 2: //TradeID
                    if (value != null)
                    {
                        // A TradeID given as text must be a whole number. "12.0" throws
                        // FormatException, because Convert.ToInt64 parses strings as integers
                        // only.
                        obj.TradeID = Convert.ToInt64(value);
                    }
                    break;
                case 3: //BillCode
                    if (value != null)
                    {
                        obj.BillCode = value.ToString();
                    }
                    break;
                case 4: //BigPen
                    if (value != null)
                    {
                        obj.BigPen = value.ToString();
                    }
                    break;
                case 5: //SortingSiteName
                    if (value != null)
                    {
                        obj.SortingSiteName = value.ToString();
                    }
                    break;
                case 6: //SortingSiteCode
                    if (value != null)
                    {
                        obj.SortingSiteCode = value.ToString();
                    }
                    break;
                case 7: //SortingCode
                    if (value != null)
                    {
                        obj.SortingCode = value.ToString();
                    }
                    break;
                case 8: //PkgCode
                    if (value != null)
                    {
                        obj.PkgCode = value.ToString();
                    }
                    break;
                case 9: //BillProvideSiteName
                    if (value != null)
                    {
                        obj.BillProvideSiteName = value.ToString();
                    }
                    break;
                case 10: //BillProvideSiteCode
                    if (value != null)
                    {
                        obj.BillProvideSiteCode = value.ToString();
                    }
                    break;
                case 11: //Status
                    if (value != null)
                    {
                        // Status is an Int32, so a long value above Int32.MaxValue throws
                        // OverflowException here and Status is not changed.
                        obj.Status = Convert.ToInt32(value);
                    }
                    break;
                case 12: //AllocateTime
                    if (value != null)
                    {
                        // A DateTime value is stored as it is, Kind included. A string is parsed
                        // with the current culture, and text it cannot read throws
                        // FormatException.
                        obj.AllocateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 13: //Remark
                    if (value != null)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                case 14: //BossID
                    if (value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 15: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 16: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 17: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // Unknown names end here, so a misspelt key such as "Billcode" for BillCode
                // changes nothing, if the map does not also hold that spelling.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_EWayBillCode_SetFieldValue
        /// <summary>
        /// Sets one field of an EWayBillCode. Source, UseState and IsDelete become Int32, and
        /// ExpressID, MallID, TradeID, BossID and ID become Int64. CreateTime, AllocateTime and
        /// LastOperateTime become DateTime, and Code, Sequence and RegionID are stored as text.
        /// </summary>
        public static void PriteLio_DbModel_EWayBillCode_SetFieldValue(EWayBillCode obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case labels below depend on the numbers stored in
            // PRITELIO_DBMODEL_EWAYBILLCODE_FIELD_DICT, which must be kept in step.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EWAYBILLCODE_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EWAYBILLCODE_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //Source
                    if (value != null)
                    {
                        // Source goes through Convert.ToInt32, so an Int64 3 is accepted as 3,
                        // while an Int64 beyond the Int32 range throws OverflowException.
                        obj.Source = Convert.ToInt32(value);
                    }
                    break;
                case 1: //ExpressID
                    if (value != null)
                    {
                        obj.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case 2: //MallID
                    if (value != null)
                    {
                        obj.MallID = Convert.ToInt64(value);
                    }
                    break;
                case 3: //Code
                    if (value != null)
                    {
                        obj.Code = value.ToString();
                    }
                    break;
                case 4: //Sequence
                    if (value != null)
                    {
                        // Sequence is kept as a string even when the value is numeric. An Int32 7
                        // becomes "7", with no padding or formatting added.
                        obj.Sequence = value.ToString();
                    }
                    break;
                case 5: //CreateTime
                    if (value != null)
                    {
                        obj.CreateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 6: //RegionID
                    if (value != null)
                    {
                        // RegionID is text on this record and on ExpressNoService, but
                        // ExpressArrive and ExpressRange convert RegionID to Int64. The same name
                        // therefore accepts different values depending on the setter.
                        obj.RegionID = value.ToString();
                    }
                    break;
                case 7: //UseState
                    if (value != null)
                    {
                        obj.UseState = Convert.ToInt32(value);
                    }
                    break;
                case 8: //AllocateTime
                    if (value != null)
                    {
                        obj.AllocateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 9: //TradeID
                    if (value != null)
                    {
                        // TradeID uses the same Int64 conversion as on EWayBillBMode, so a value
                        // that one setter accepts for TradeID is also accepted by the other.
                        obj.TradeID = Convert.ToInt64(value);
                    }
                    break;
                case 10: //BossID
                    if (value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 11: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 12: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 13: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // A name for a field this record lacks ends here, for example "Status", unless the
                // map gives it a number. Such a call does nothing.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ExpressAccessAccount_SetFieldValue
        /// <summary>
        /// Sets one field of an ExpressAccessAccount. ExpressCompanyID and ID become Int64,
        /// IsDelete becomes Int32 and LastOperateTime becomes DateTime. UserID, AppKey and Secret
        /// are stored as text.
        /// </summary>
        public static void PriteLio_DbModel_ExpressAccessAccount_SetFieldValue(ExpressAccessAccount obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The numbers in PRITELIO_DBMODEL_EXPRESSACCESSACCOUNT_FIELD_DICT must match the case
            // labels below one for one.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EXPRESSACCESSACCOUNT_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EXPRESSACCESSACCOUNT_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //ExpressCompanyID
                    if (value != null)
                    {
                        obj.ExpressCompanyID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //UserID
                    if (value != null)
                    {
                        // UserID is text, so a numeric user number is kept as its digits and is
                        // not range-checked.
                        obj.UserID = value.ToString();
                    }
                    break;
                case 2: //AppKey
                    if (value != null)
                    {
                        obj.AppKey = value.ToString();
                    }
                    break;
                case 3: //Secret
                    if (value != null)
                    {
                        // Secret is assigned through ToString exactly as received, with no
                        // trimming or validation in this setter.
                        obj.Secret = value.ToString();
                    }
                    break;
                case 4: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 5: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 6: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // The default branch also catches names that belong to other records, since each
                // setter only reads its own map.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ExpressArrive_SetFieldValue
        /// <summary>
        /// Sets one field of an ExpressArrive. ExpressID, RegionID and ID are Int64, while Status
        /// and IsDelete are Int32. Here RegionID must be numeric, unlike the text RegionID on
        /// EWayBillCode.
        /// </summary>
        public static void PriteLio_DbModel_ExpressArrive_SetFieldValue(ExpressArrive obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case numbers follow PRITELIO_DBMODEL_EXPRESSARRIVE_FIELD_DICT and must be changed
            // together with it.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EXPRESSARRIVE_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EXPRESSARRIVE_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //ExpressID
                    if (value != null)
                    {
                        obj.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //RegionID
                    if (value != null)
                    {
                        // A RegionID of "310000" parses to 310000, while a value containing
                        // letters throws FormatException and leaves RegionID unchanged.
                        obj.RegionID = Convert.ToInt64(value);
                    }
                    break;
                case 2: //Status
                    if (value != null)
                    {
                        // Status accepts a Boolean as 1 or 0, and an integer string such as "2" as
                        // 2.
                        obj.Status = Convert.ToInt32(value);
                    }
                    break;
                case 3: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 4: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 5: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // With no match nothing is written, so a caller cannot tell an ignored name from a
                // successful write without reading the property back.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ExpressCodeGenerateType_SetFieldValue
        /// <summary>
        /// Sets one field of an ExpressCodeGenerateType. ExpressCompanyID and ID are Int64, and
        /// IsDelete is Int32. GenerateType and Caption are text, so GenerateType takes no number
        /// conversion.
        /// </summary>
        public static void PriteLio_DbModel_ExpressCodeGenerateType_SetFieldValue(ExpressCodeGenerateType obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case labels must equal the values in
            // PRITELIO_DBMODEL_EXPRESSCODEGENERATETYPE_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EXPRESSCODEGENERATETYPE_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EXPRESSCODEGENERATETYPE_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //ExpressCompanyID
                    if (value != null)
                    {
                        obj.ExpressCompanyID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //GenerateType
                    if (value != null)
                    {
                        // Because ToString is used, an Int32 3 is stored as "3" but an enum member
                        // is stored as its member name, not its number.
                        obj.GenerateType = value.ToString();
                    }
                    break;
                case 2: //Caption
                    if (value != null)
                    {
                        // Caption takes any non-null value as text, with no length or content
                        // checks in this setter.
                        obj.Caption = value.ToString();
                    }
                    break;
                case 3: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 4: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 5: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // Names that do not match fall through here with no effect and no exception.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ExpressEnable_SetFieldValue
        /// <summary>
        /// Sets one field of an ExpressEnable. Enable, IsSupplyEWayBill, ShowOrder and IsDelete are
        /// Int32, so a Boolean stores 1 or 0. ExpressID, BossID and ID are Int64.
        /// </summary>
        public static void PriteLio_DbModel_ExpressEnable_SetFieldValue(ExpressEnable obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case numbers must stay aligned with PRITELIO_DBMODEL_EXPRESSENABLE_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EXPRESSENABLE_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EXPRESSENABLE_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //ExpressID
                    if (value != null)
                    {
                        obj.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //Enable
                    if (value != null)
                    {
                        // Convert.ToInt32("1") gives 1, but "true" throws FormatException, because
                        // parsing a string does not accept Boolean words.
                        obj.Enable = Convert.ToInt32(value);
                    }
                    break;
                case 2: //IsSupplyEWayBill
                    if (value != null)
                    {
                        obj.IsSupplyEWayBill = Convert.ToInt32(value);
                    }
                    break;
                case 3: //ShowOrder
                    if (value != null)
                    {
                        // A ShowOrder given as a double is rounded to even, so 2.5 becomes 2 and
                        // 3.5 becomes 4.
                        obj.ShowOrder = Convert.ToInt32(value);
                    }
                    break;
                case 4: //BossID
                    if (value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 5: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 6: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 7: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // The default branch swallows unmatched numbers, so a case added to the map
                // without a label here is silently skipped.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ExpressInfo_SetFieldValue
        /// <summary>
        /// Sets one field of an ExpressInfo, and with cases 0 to 18 it is the widest setter here.
        /// Type, Enable, IsSupplyEWayBill, BussinessType, IsSupplyTBEWayBill and IsDelete are
        /// Int32, ID is Int64 and LastOperateTime is DateTime. Names, codes, URLs, rules and the
        /// remark are text.
        /// </summary>
        public static void PriteLio_DbModel_ExpressInfo_SetFieldValue(ExpressInfo obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // PRITELIO_DBMODEL_EXPRESSINFO_FIELD_DICT must map each name to the case number used
            // below. Adding a field means adding both the entry and a case.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EXPRESSINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EXPRESSINFO_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //Type
                    if (value != null)
                    {
                        obj.Type = Convert.ToInt32(value);
                    }
                    break;
                case 1: //Enable
                    if (value != null)
                    {
                        obj.Enable = Convert.ToInt32(value);
                    }
                    break;
                case 2: //IsSupplyEWayBill
                    if (value != null)
                    {
                        obj.IsSupplyEWayBill = Convert.ToInt32(value);
                    }
                    break;
                case 3: //Name
                    if (value != null)
                    {
                        obj.Name = value.ToString();
                    }
                    break;
                case 4: //ShortName
                    if (value != null)
                    {
                        obj.ShortName = value.ToString();
                    }
                    break;
                case 5: //AssistCode
                    if (value != null)
                    {
                        obj.AssistCode = value.ToString();
                    }
                    break;
                case 6: //LogoURL
                    if (value != null)
                    {
                        // URL fields are stored as given, with no parsing. A Uri object is stored
                        // as its ToString text.
                        obj.LogoURL = value.ToString();
                    }
                    break;
                case 7: //QRCodeURL
                    if (value != null)
                    {
                        obj.QRCodeURL = value.ToString();
                    }
                    break;
                case 8: //CompanyURL
                    if (value != null)
                    {
                        obj.CompanyURL = value.ToString();
                    }
                    break;
                case 9: //Telephone
                    if (value != null)
                    {
                        // Telephone is text, so leading zeros survive when it is passed as a
                        // string. A number passed in has no leading zeros left for ToString to
                        // keep.
                        obj.Telephone = value.ToString();
                    }
                    break;
                case 10: //NWayBillRule
                    if (value != null)
                    {
                        obj.NWayBillRule = value.ToString();
                    }
                    break;
                case 11: //EWayBillRule
                    if (value != null)
                    {
                        obj.EWayBillRule = value.ToString();
                    }
                    break;
                case 12: //IDInMall
                    if (value != null)
                    {
                        // IDInMall is text although its name ends in ID, unlike ID, which is
                        // converted to Int64 a few cases below.
                        obj.IDInMall = value.ToString();
                    }
                    break;
                case 13: //Remark
                    if (value != null)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                case 14: //BussinessType
                    if (value != null)
                    {
                        // BussinessType is an Int32, so a double such as 1.5 rounds to even and
                        // becomes 2.
                        obj.BussinessType = Convert.ToInt32(value);
                    }
                    break;
                case 15: //IsSupplyTBEWayBill
                    if (value != null)
                    {
                        obj.IsSupplyTBEWayBill = Convert.ToInt32(value);
                    }
                    break;
                case 16: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 17: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 18: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // The default branch also covers the state -1 set above for a null or empty name.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ExpressNoService_SetFieldValue
        /// <summary>
        /// Sets one field of an ExpressNoService. ExpressID and ID are Int64 and IsDelete is Int32,
        /// while RegionID and Remark are text.
        /// </summary>
        public static void PriteLio_DbModel_ExpressNoService_SetFieldValue(ExpressNoService obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case labels depend on the numbers in
            // PRITELIO_DBMODEL_EXPRESSNOSERVICE_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EXPRESSNOSERVICE_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EXPRESSNOSERVICE_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //ExpressID
                    if (value != null)
                    {
                        obj.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //RegionID
                    if (value != null)
                    {
                        // As on EWayBillCode, RegionID is a string here, so an Int64 110000 is
                        // stored as "110000" rather than rejected.
                        obj.RegionID = value.ToString();
                    }
                    break;
                case 2: //Remark
                    if (value != null)
                    {
                        // Remark takes the ToString text of whatever value is passed, with no
                        // checks.
                        obj.Remark = value.ToString();
                    }
                    break;
                case 3: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 4: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 5: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // Nothing is written for an unmatched name, and no exception is raised.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ExpressRange_SetFieldValue
        /// <summary>
        /// Sets one field of an ExpressRange. ExpressID, RegionID and ID are Int64, IsDelete is
        /// Int32, and CanArriveDesc and CanNotArriveDesc are text.
        /// </summary>
        public static void PriteLio_DbModel_ExpressRange_SetFieldValue(ExpressRange obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case numbers must match PRITELIO_DBMODEL_EXPRESSRANGE_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EXPRESSRANGE_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_EXPRESSRANGE_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //ExpressID
                    if (value != null)
                    {
                        obj.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //RegionID
                    if (value != null)
                    {
                        // RegionID is numeric here, as on ExpressArrive, so text such as "12a"
                        // throws FormatException and the field keeps its value.
                        obj.RegionID = Convert.ToInt64(value);
                    }
                    break;
                case 2: //CanArriveDesc
                    if (value != null)
                    {
                        // CanArriveDesc and CanNotArriveDesc are separate fields; writing one
                        // never touches the other.
                        obj.CanArriveDesc = value.ToString();
                    }
                    break;
                case 3: //CanNotArriveDesc
                    if (value != null)
                    {
                        obj.CanNotArriveDesc = value.ToString();
                    }
                    break;
                case 4: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 5: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 6: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // Unmatched names, including the two description names spelled differently from
                // the map keys, end here and change nothing.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ImportConfigInfo_SetFieldValue
        /// <summary>
        /// Sets one field of an ImportConfigInfo. PlatID, BossID and ID are Int64 and IsDelete is
        /// Int32. TableName, FieldName and HeaderName are text.
        /// </summary>
        public static void PriteLio_DbModel_ImportConfigInfo_SetFieldValue(ImportConfigInfo obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case labels must equal the values in
            // PRITELIO_DBMODEL_IMPORTCONFIGINFO_FIELD_DICT. This record has its own field called
            // FieldName, which is unrelated to the fieldName parameter.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_IMPORTCONFIGINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_IMPORTCONFIGINFO_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //PlatID
                    if (value != null)
                    {
                        obj.PlatID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //TableName
                    if (value != null)
                    {
                        obj.TableName = value.ToString();
                    }
                    break;
                case 2: //FieldName
                    if (value != null)
                    {
                        // To write the record's own FieldName, the fieldName argument must be the
                        // key that maps to case 2, and value carries the text to store.
                        obj.FieldName = value.ToString();
                    }
                    break;
                case 3: //HeaderName
                    if (value != null)
                    {
                        obj.HeaderName = value.ToString();
                    }
                    break;
                case 4: //BossID
                    if (value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 5: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 6: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 7: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // A name matching none of cases 0 to 7 lands here and leaves the record as it was.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_ImportPlatInfo_SetFieldValue
        /// <summary>
        /// Sets one field of an ImportPlatInfo. MallID, BossID and ID are Int64, IsDelete is Int32,
        /// and PlatName, PlatDesc and ExtentionData are text.
        /// </summary>
        public static void PriteLio_DbModel_ImportPlatInfo_SetFieldValue(ImportPlatInfo obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case numbers must stay aligned with PRITELIO_DBMODEL_IMPORTPLATINFO_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_IMPORTPLATINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_IMPORTPLATINFO_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //PlatName
                    if (value != null)
                    {
                        obj.PlatName = value.ToString();
                    }
                    break;
                case 1: //PlatDesc
                    if (value != null)
                    {
                        obj.PlatDesc = value.ToString();
                    }
                    break;
                case 2: //ExtentionData
                    if (value != null)
                    {
                        // ExtentionData keeps only the ToString text of the value. An object that
                        // does not override ToString is stored as its type name, not its contents.
                        obj.ExtentionData = value.ToString();
                    }
                    break;
                case 3: //MallID
                    if (value != null)
                    {
                        // MallID goes through Convert.ToInt64 like the other Int64 fields, so a
                        // string "8" becomes 8.
                        obj.MallID = Convert.ToInt64(value);
                    }
                    break;
                case 4: //BossID
                    if (value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 5: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 6: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 7: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // An unmatched name is ignored without error, the same as in every other setter
                // here.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_MallInfo_SetFieldValue
        /// <summary>
        /// Sets one field of a MallInfo. ID is Int64, IsDelete is Int32 and LastOperateTime is
        /// DateTime, while Name, URL, AdaptorType and Remark are text.
        /// </summary>
        public static void PriteLio_DbModel_MallInfo_SetFieldValue(MallInfo obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case labels follow the numbers in PRITELIO_DBMODEL_MALLINFO_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_MALLINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_MALLINFO_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //Name
                    if (value != null)
                    {
                        obj.Name = value.ToString();
                    }
                    break;
                case 1: //URL
                    if (value != null)
                    {
                        obj.URL = value.ToString();
                    }
                    break;
                case 2: //AdaptorType
                    if (value != null)
                    {
                        // AdaptorType is stored as text through ToString, and nothing in this
                        // setter checks that it names anything.
                        obj.AdaptorType = value.ToString();
                    }
                    break;
                case 3: //Remark
                    if (value != null)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                case 4: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 5: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 6: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // With no matching case, the switch does nothing and the method returns normally.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_MenuDefaultConfig_SetFieldValue
        /// <summary>
        /// Sets one field of a MenuDefaultConfig. ParentID and ID are Int64, and MenuLevelType,
        /// VisualType, SortNumber and IsDelete are Int32. The group name, name, key name,
        /// parameter, image, DLL name, class name and method name are text.
        /// </summary>
        public static void PriteLio_DbModel_MenuDefaultConfig_SetFieldValue(MenuDefaultConfig obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // Cases 0 to 14 must match the numbers in
            // PRITELIO_DBMODEL_MENUDEFAULTCONFIG_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_MENUDEFAULTCONFIG_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_MENUDEFAULTCONFIG_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //MenuGroupName
                    if (value != null)
                    {
                        obj.MenuGroupName = value.ToString();
                    }
                    break;
                case 1: //ParentID
                    if (value != null)
                    {
                        // ParentID is converted like ID, so a parent given as the text "0" becomes
                        // 0.
                        obj.ParentID = Convert.ToInt64(value);
                    }
                    break;
                case 2: //Name
                    if (value != null)
                    {
                        obj.Name = value.ToString();
                    }
                    break;
                case 3: //KeyName
                    if (value != null)
                    {
                        obj.KeyName = value.ToString();
                    }
                    break;
                case 4: //Parameter
                    if (value != null)
                    {
                        obj.Parameter = value.ToString();
                    }
                    break;
                case 5: //MenuLevelType
                    if (value != null)
                    {
                        obj.MenuLevelType = Convert.ToInt32(value);
                    }
                    break;
                case 6: //VisualType
                    if (value != null)
                    {
                        obj.VisualType = Convert.ToInt32(value);
                    }
                    break;
                case 7: //Image
                    if (value != null)
                    {
                        obj.Image = value.ToString();
                    }
                    break;
                case 8: //SortNumber
                    if (value != null)
                    {
                        // SortNumber is an Int32, so a numeric string must fit that range. "5"
                        // gives 5, and "99999999999" throws OverflowException.
                        obj.SortNumber = Convert.ToInt32(value);
                    }
                    break;
                case 9: //DllName
                    if (value != null)
                    {
                        // DllName, ClassName and MethodName are only stored as text here; this
                        // setter does not load or check them.
                        obj.DllName = value.ToString();
                    }
                    break;
                case 10: //ClassName
                    if (value != null)
                    {
                        obj.ClassName = value.ToString();
                    }
                    break;
                case 11: //MethodName
                    if (value != null)
                    {
                        obj.MethodName = value.ToString();
                    }
                    break;
                case 12: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 13: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 14: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // Unmatched names fall here and nothing is assigned.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_OperLog_SetFieldValue
        /// <summary>
        /// Sets one field of an OperLog. OperTime and LastOperateTime are DateTime, BossID and ID
        /// are Int64, and IsDelete is Int32. NickName, ModuleName, Result, Description and Remark
        /// are text.
        /// </summary>
        public static void PriteLio_DbModel_OperLog_SetFieldValue(OperLog obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case numbers must equal those in PRITELIO_DBMODEL_OPERLOG_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_OPERLOG_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_OPERLOG_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //NickName
                    if (value != null)
                    {
                        obj.NickName = value.ToString();
                    }
                    break;
                case 1: //OperTime
                    if (value != null)
                    {
                        // OperTime and LastOperateTime are set independently; writing one leaves
                        // the other as it was.
                        obj.OperTime = Convert.ToDateTime(value);
                    }
                    break;
                case 2: //ModuleName
                    if (value != null)
                    {
                        obj.ModuleName = value.ToString();
                    }
                    break;
                case 3: //Result
                    if (value != null)
                    {
                        // Result is text, so a Boolean true is stored as "True", the output of
                        // Boolean.ToString.
                        obj.Result = value.ToString();
                    }
                    break;
                case 4: //Description
                    if (value != null)
                    {
                        obj.Description = value.ToString();
                    }
                    break;
                case 5: //Remark
                    if (value != null)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                case 6: //BossID
                    if (value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 7: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 8: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 9: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // A name not in the map, or one mapped to a number without a case, is ignored
                // here.
                default:
                    break;
            }
        }
        #endregion

        #region PriteLio_DbModel_OrderFullLinkStatus_SetFieldValue
        /// <summary>
        /// Sets one field of an OrderFullLinkStatus. StoreID, MallID, TID, BossID and ID are Int64,
        /// and Status and IsDelete are Int32. ActionTime and LastOperateTime are DateTime, and
        /// OrderItemIDS, ProcessStatus, Operator and Remark are text.
        /// </summary>
        public static void PriteLio_DbModel_OrderFullLinkStatus_SetFieldValue(OrderFullLinkStatus obj, string fieldName, object value)
        {
            #region 验证OBJ的值是否为NULL
            if (obj == null)
            {
                return;
            }
            #endregion
            int state = -1;
            // The case labels must stay in step with
            // PRITELIO_DBMODEL_ORDERFULLLINKSTATUS_FIELD_DICT.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_ORDERFULLLINKSTATUS_FIELD_DICT.ContainsKey(fieldName))
            {
                state = PRITELIO_DBMODEL_ORDERFULLLINKSTATUS_FIELD_DICT[fieldName];
            }

            switch (state)
            {
                case 0: //StoreID
                    if (value != null)
                    {
                        obj.StoreID = Convert.ToInt64(value);
                    }
                    break;
                case 1: //MallID
                    if (value != null)
                    {
                        obj.MallID = Convert.ToInt64(value);
                    }
                    break;
                case 2: //TID
                    if (value != null)
                    {
                        obj.TID = Convert.ToInt64(value);
                    }
                    break;
                case 3: //OrderItemIDS
                    if (value != null)
                    {
                        // OrderItemIDS is a single string, so an array or list passed in is not
                        // joined. Its ToString text is stored, which for those types is the type
                        // name, not the items.
                        obj.OrderItemIDS = value.ToString();
                    }
                    break;
                case 4: //ProcessStatus
                    if (value != null)
                    {
                        // ProcessStatus is text while Status below is an Int32, so the two accept
                        // different kinds of values.
                        obj.ProcessStatus = value.ToString();
                    }
                    break;
                case 5: //ActionTime
                    if (value != null)
                    {
                        obj.ActionTime = Convert.ToDateTime(value);
                    }
                    break;
                case 6: //Operator
                    if (value != null)
                    {
                        obj.Operator = value.ToString();
                    }
                    break;
                case 7: //Remark
                    if (value != null)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                case 8: //Status
                    if (value != null)
                    {
                        // Status goes through Convert.ToInt32, so a string such as "3" becomes 3
                        // and a Boolean becomes 1 or 0.
                        obj.Status = Convert.ToInt32(value);
                    }
                    break;
                case 9: //BossID
                    if (value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 10: //ID
                    if (value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 11: //LastOperateTime
                    if (value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 12: //IsDelete
                    if (value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                // Unknown names end here, and the record is returned to the caller untouched.
                default:
                    break;
            }
        }
        #endregion
    }
}
