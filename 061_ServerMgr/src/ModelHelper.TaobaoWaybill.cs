/*
 * Assigns one named field on a Taobao adapter model object from a loosely typed value, with one
 * static setter per model type, all on the shared ModelHelper class. Each setter first turns the
 * field name into an integer index through that type's static name-to-index dictionary on
 * ModelHelper, then a switch on the index converts the value to the field's type and stores it.
 * Scalar fields go through Convert.ToInt64, Convert.ToBoolean or ToString, nested objects through
 * an `as` cast, and list fields through an object[] whose elements are cast one by one. Because
 * list and nested values are cast rather than built, child objects must be fully populated before
 * they are handed to a parent setter. For example, TaobaoWaybillAddress comes before
 * TaobaoWaybillBranchAccount, which comes before TaobaoWaybillApplySubscriptionInfo and then
 * TaobaoWaybillApplySubscriptionInfoUnits.
 */
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using Model.Adapter.Taobao;

namespace ServerMgr
{
    public partial class ModelHelper
    {
        /// <summary>
        /// Sets one of twelve fields on a shipping-address update object, with switch cases 0
        /// through 11. bossId, terraceParam, storeId and tid are converted to long, and the
        /// receiver name, phone, mobile, address, city, district, state and zip fields are stored
        /// as text. A null obj returns at once without error, so callers get no signal when the
        /// target is missing. The same guard, lookup and switch shape is repeated in every setter
        /// below.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoTradeShippingaddressUpdateVO_SetFieldValue(Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            // The index -1 matches no switch case. A null, empty or unrecognised field name
            // therefore falls through the switch and the call does nothing, without throwing.
            int fieldIndex = -1;

            // The IsNullOrEmpty test has to come first because Dictionary.ContainsKey throws
            // ArgumentNullException for a null key. Checking ContainsKey before the indexer avoids
            // KeyNotFoundException for names the dictionary lacks.
            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOTRADESHIPPINGADDRESSUPDATEVO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOTRADESHIPPINGADDRESSUPDATEVO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        // A null value skips the assignment and leaves the field's previous
                        // contents in place. This setter therefore can set a field but can never
                        // clear one back to null or zero.
                        if (value != null)
                        {
                            // Convert.ToInt64 accepts numbers, numeric strings and booleans. "123"
                            // becomes 123, true becomes 1, and a double is rounded half to even,
                            // so 2.5 gives 2 and 3.5 gives 4. "abc" throws FormatException, and a
                            // value beyond the long range throws OverflowException, with the field
                            // left unchanged in both cases.
                            obj.bossId = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.terraceParam = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.storeId = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            // ToString accepts a value of any type. A long 100 is stored as "100",
                            // and the text is kept as given, with no trimming or validation.
                            obj.receiverAddress = value.ToString();
                        }
                    }
                    return;
                case 4:
                    {
                        if (value != null)
                        {
                            obj.receiverCity = value.ToString();
                        }
                    }
                    return;
                case 5:
                    {
                        if (value != null)
                        {
                            obj.receiverDistrict = value.ToString();
                        }
                    }
                    return;
                case 6:
                    {
                        if (value != null)
                        {
                            obj.receiverMobile = value.ToString();
                        }
                    }
                    return;
                case 7:
                    {
                        if (value != null)
                        {
                            obj.receiverName = value.ToString();
                        }
                    }
                    return;
                case 8:
                    {
                        if (value != null)
                        {
                            obj.receiverPhone = value.ToString();
                        }
                    }
                    return;
                case 9:
                    {
                        if (value != null)
                        {
                            obj.receiverState = value.ToString();
                        }
                    }
                    return;
                case 10:
                    {
                        if (value != null)
                        {
                            obj.receiverZip = value.ToString();
                        }
                    }
                    return;
                case 11:
                    {
                        if (value != null)
                        {
                            // tid follows the same long conversion as the id fields above. A
                            // numeric string such as "9001" converts, and text with letters
                            // throws.
                            obj.tid = Convert.ToInt64(value);
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of three fields on a trade sync result: two boolean flags and the TradeList of
        /// TradeInfo records. Any other index leaves the object untouched.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoTradeSyncResult_SetFieldValue(Model.Adapter.Taobao.TaobaoTradeSyncResult obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOTRADESYNCRESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOTRADESYNCRESULT_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            // Convert.ToBoolean parses "true" or "False" without regard to case,
                            // but "1" or "yes" throws FormatException. Numeric input maps 0 to
                            // false and any other number to true, so an integer 2 gives true.
                            obj.IsVerionError = Convert.ToBoolean(value);
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.HasMore = Convert.ToBoolean(value);
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            // A new list is built on every call, so the setter replaces TradeList
                            // as a whole rather than appending to the existing list.
                            List<PriteLio.DbModel.TradeInfo> items = new List<PriteLio.DbModel.TradeInfo>();

                            // The value must be an object[]. A TradeInfo[] also passes through
                            // array covariance, but a List<TradeInfo> or a value-type array throws
                            // InvalidCastException before anything is assigned.
                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                // Null elements are dropped, so the list can be shorter than the
                                // array: {t1, null, t2} yields two entries, and t2 moves to
                                // position 1.
                                if (null != item)
                                {
                                    // A direct cast throws InvalidCastException at the first
                                    // element of the wrong type. Because the assignment comes
                                    // after the loop, TradeList keeps its old list when this
                                    // happens.
                                    items.Add((PriteLio.DbModel.TradeInfo)item);
                                }
                            }

                            // An empty array yields an empty list, not null, so later readers of
                            // TradeList see Count == 0.
                            obj.TradeList = items;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of twelve fields on a waybill address, with cases 0 through 11. Province, city,
        /// area, town, addressDetail and addressFormat are stored as text. The matching
        /// provinceCode, cityCode, areaCode, townCode, divisionId and waybillAddressId are stored
        /// as long. Finished instances are the elements that the branch-account setter casts into
        /// shippAddressCols.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWaybillAddress_SetFieldValue(Model.Adapter.Taobao.TaobaoWaybillAddress obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLADDRESS_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLADDRESS_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            // The detail text is kept exactly as passed. Any non-string value,
                            // such as a number, is stored in its ToString form.
                            obj.addressDetail = value.ToString();
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.addressFormat = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.area = value.ToString();
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            // Area codes are stored as numbers, so a code passed as the string
                            // "010" becomes 10 and loses its leading zero. A code containing
                            // letters throws FormatException.
                            obj.areaCode = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 4:
                    {
                        if (value != null)
                        {
                            obj.city = value.ToString();
                        }
                    }
                    return;
                case 5:
                    {
                        if (value != null)
                        {
                            // cityCode goes through the same conversion. A double 310100.0
                            // converts exactly to 310100.
                            obj.cityCode = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 6:
                    {
                        if (value != null)
                        {
                            obj.divisionId = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 7:
                    {
                        if (value != null)
                        {
                            obj.province = value.ToString();
                        }
                    }
                    return;
                case 8:
                    {
                        if (value != null)
                        {
                            obj.provinceCode = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 9:
                    {
                        if (value != null)
                        {
                            obj.town = value.ToString();
                        }
                    }
                    return;
                case 10:
                    {
                        if (value != null)
                        {
                            obj.townCode = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 11:
                    {
                        if (value != null)
                        {
                            // The address id is converted like the codes above. A negative input
                            // is kept as is, since there is no range check.
                            obj.waybillAddressId = Convert.ToInt64(value);
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of four fields on a subscription-info record. branchAccountCols is a list of
        /// branch accounts, cpCode is text, and cpType and result are long. Instances of this type
        /// become the elements of the subscription-info units list.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWaybillApplySubscriptionInfo_SetFieldValue(Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLAPPLYSUBSCRIPTIONINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLAPPLYSUBSCRIPTIONINFO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            // Each element must already be a populated TaobaoWaybillBranchAccount,
                            // for example one filled through the branch-account setter below. The
                            // loop only casts elements and never converts them.
                            List<Model.Adapter.Taobao.TaobaoWaybillBranchAccount> items = new List<Model.Adapter.Taobao.TaobaoWaybillBranchAccount>();

                            // A TaobaoWaybillBranchAccount[] is accepted through array covariance.
                            // Any value that is not an array of reference types throws
                            // InvalidCastException here.
                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                if (null != item)
                                {
                                    items.Add((Model.Adapter.Taobao.TaobaoWaybillBranchAccount)item);
                                }
                            }

                            obj.branchAccountCols = items;
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.cpCode = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            // cpType becomes a long, so a boolean true gives 1 and a string "2"
                            // gives 2. Non-numeric text throws.
                            obj.cpType = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            // result is converted the same way. Because a null value is skipped,
                            // an earlier result survives a later call that passes null.
                            obj.result = Convert.ToInt64(value);
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets the only field of a units wrapper, subInfoList. Every index other than 0, including
        /// the -1 sentinel, is a no-op. It sits at the top of a four-level chain of units,
        /// subscription info, branch account and address, which has to be populated from the bottom
        /// up.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWaybillApplySubscriptionInfoUnits_SetFieldValue(Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLAPPLYSUBSCRIPTIONINFOUNITS_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLAPPLYSUBSCRIPTIONINFOUNITS_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            List<Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo> items = new List<Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo>();

                            // The list is rebuilt from the array on every call. Passing an empty
                            // array therefore empties subInfoList instead of leaving it as it was.
                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                // Null entries are skipped: {s1, null} produces a one-element
                                // list. A non-null entry of another type throws
                                // InvalidCastException, and the list is then left unassigned.
                                if (null != item)
                                {
                                    items.Add((Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo)item);
                                }
                            }

                            obj.subInfoList = items;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of eight fields on a branch account. allocatedQuantity, cancelQuantity,
        /// printQuantity, quantity and sellerId are long, branchCode and cpCode are text, and
        /// shippAddressCols is a list of waybill addresses.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWaybillBranchAccount_SetFieldValue(Model.Adapter.Taobao.TaobaoWaybillBranchAccount obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLBRANCHACCOUNT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLBRANCHACCOUNT_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            // Quantities are converted without any range check, so -5 is stored as
                            // -5 and a double 7.5 is rounded half to even to 8.
                            obj.allocatedQuantity = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.cancelQuantity = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.printQuantity = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            // branchCode is stored as text, so a numeric code keeps its ToString
                            // form. For example, 12 becomes "12".
                            obj.branchCode = value.ToString();
                        }
                    }
                    return;
                case 4:
                    {
                        if (value != null)
                        {
                            obj.cpCode = value.ToString();
                        }
                    }
                    return;
                case 5:
                    {
                        if (value != null)
                        {
                            obj.quantity = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 6:
                    {
                        if (value != null)
                        {
                            obj.sellerId = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 7:
                    {
                        if (value != null)
                        {
                            // The elements must be TaobaoWaybillAddress instances that were
                            // already set through the address setter above. The whole list is
                            // replaced in one assignment.
                            List<Model.Adapter.Taobao.TaobaoWaybillAddress> items = new List<Model.Adapter.Taobao.TaobaoWaybillAddress>();

                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                if (null != item)
                                {
                                    // A wrong-typed element throws partway through the loop.
                                    // shippAddressCols keeps its earlier list because it is only
                                    // assigned after the loop finishes.
                                    items.Add((Model.Adapter.Taobao.TaobaoWaybillAddress)item);
                                }
                            }

                            obj.shippAddressCols = items;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of four fields on a waybill cancel request: cp_code and waybill_code as text,
        /// Real_user_id as long, and trade_order_list as a list of strings.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillCancel_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillCancel obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLCANCEL_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLCANCEL_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            obj.cp_code = value.ToString();
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.waybill_code = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            // Real_user_id is converted with Convert.ToInt64. A numeric string
                            // such as "88" becomes 88.
                            obj.Real_user_id = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            List<string> items = new List<string>();

                            // A string[] is accepted here through array covariance, as is an
                            // object[] holding strings.
                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                if (null != item)
                                {
                                    // Elements are cast with (string), not converted with ToString
                                    // as the scalar fields are. An element holding the long 42
                                    // throws InvalidCastException instead of becoming "42".
                                    items.Add((string)item);
                                }
                            }

                            obj.trade_order_list = items;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of three fields on a cancel result: isSuccess as a boolean, and errMsg and
        /// errCode as text.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillCancelReturn_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillCancelReturn obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLCANCELRETURN_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLCANCELRETURN_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            // isSuccess follows Convert.ToBoolean, so the string "TRUE" is
                            // accepted while "0" as a string throws FormatException. The integer 0
                            // gives false.
                            obj.isSuccess = Convert.ToBoolean(value);
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.errMsg = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            // errCode is kept as text, so a numeric code 500 is stored as "500"
                            // and can be compared with string codes.
                            obj.errCode = value.ToString();
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of four fields on a waybill get request: bossId, storeId and terraceType as
        /// long, and waybillApplyNewRequest as a nested TaobaoWayBillNewGet object built
        /// beforehand.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillGet_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillGet obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGET_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGET_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            obj.bossId = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.storeId = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            // terraceType is converted to long. A value such as "1" becomes 1, and
                            // any fractional input is rounded half to even.
                            obj.terraceType = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            // The `as` cast yields null when the value is not a
                            // TaobaoWayBillNewGet. A non-null value of another type therefore
                            // clears the field without throwing, whereas a null value leaves it
                            // unchanged.
                            obj.waybillApplyNewRequest = value as Model.Adapter.Taobao.TaobaoWayBillNewGet;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of five fields on a waybill get result: feature text, the waybillApplyNewInfo
        /// item list, isSuccess, errMsg and errCode.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillGetReturn_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillGetReturn obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGETRETURN_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGETRETURN_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            obj.feature = value.ToString();
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            // Each element must be a TaobaoWayBillGetReturnItem that was already
                            // filled through the item setter below. Null entries are skipped.
                            List<Model.Adapter.Taobao.TaobaoWayBillGetReturnItem> items = new List<Model.Adapter.Taobao.TaobaoWayBillGetReturnItem>();

                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                if (null != item)
                                {
                                    items.Add((Model.Adapter.Taobao.TaobaoWayBillGetReturnItem)item);
                                }
                            }

                            obj.waybillApplyNewInfo = items;
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            // isSuccess uses Convert.ToBoolean. A double 1.0 gives true and 0.0
                            // gives false.
                            obj.isSuccess = Convert.ToBoolean(value);
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            obj.errMsg = value.ToString();
                        }
                    }
                    return;
                case 4:
                    {
                        if (value != null)
                        {
                            obj.errCode = value.ToString();
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of seven fields on a get-result item. short_address, waybill_code and the
        /// shipping and consignee branch codes and names are text, and trade_order_list is a list
        /// of strings.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillGetReturnItem_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillGetReturnItem obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGETRETURNITEM_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGETRETURNITEM_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            obj.short_address = value.ToString();
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            // A new string list replaces trade_order_list on each call. An empty
                            // array leaves it empty, not null.
                            List<string> items = new List<string>();

                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                if (null != item)
                                {
                                    // As with the cancel request, elements must already be
                                    // strings. A numeric order id passed unconverted throws
                                    // InvalidCastException.
                                    items.Add((string)item);
                                }
                            }

                            obj.trade_order_list = items;
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.waybill_code = value.ToString();
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            obj.shipping_branch_code = value.ToString();
                        }
                    }
                    return;
                case 4:
                    {
                        if (value != null)
                        {
                            obj.consignee_branch_name = value.ToString();
                        }
                    }
                    return;
                case 5:
                    {
                        if (value != null)
                        {
                            obj.shipping_branch_name = value.ToString();
                        }
                    }
                    return;
                case 6:
                    {
                        if (value != null)
                        {
                            obj.consignee_branch_code = value.ToString();
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of four fields on a print-check result entry: noticeCode, noticeMessage and
        /// waybillCode as text, and printQuantity as long. Instances become elements of the print
        /// result's waybill_apply_print_check_infos list.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillIPrintApplyPrintCheckInfo_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTAPPLYPRINTCHECKINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTAPPLYPRINTCHECKINFO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            obj.noticeCode = value.ToString();
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            // printQuantity is converted with Convert.ToInt64. A string "3"
                            // becomes 3, and an empty string throws FormatException.
                            obj.printQuantity = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.noticeMessage = value.ToString();
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            obj.waybillCode = value.ToString();
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets the only field of a print-check request, the print_check_info_cols list. The
        /// finished request is passed into the print VO's waybillApplyPrintCheckRequest.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillIPrintApplyPrintCheckRequestVO_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTAPPLYPRINTCHECKREQUESTVO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTAPPLYPRINTCHECKREQUESTVO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            List<Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo> items = new List<Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo>();

                            // The array has to hold TaobaoWayBillIPrintCheckInfo instances that
                            // were already populated through the check-info setter. Any other
                            // element type throws.
                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                if (null != item)
                                {
                                    items.Add((Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo)item);
                                }
                            }

                            obj.print_check_info_cols = items;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of sixteen fields on a print-check info entry, with cases 0 through 15. Two
        /// nested address objects are set through `as` casts, weight, valume and real_user_id are
        /// converted to long, and the remaining names, phones, branch codes, product type, short
        /// address and waybill code are stored as text.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillIPrintCheckInfo_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTCHECKINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTCHECKINFO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            // A value that is not a TaobaoWayBillIPrintConsigneeAddress becomes
                            // null through `as`, which clears consignee_address. A null value is
                            // skipped and leaves it unchanged.
                            obj.consignee_address = value as Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress;
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.consignee_branch_code = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.consignee_branch_name = value.ToString();
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            obj.consignee_name = value.ToString();
                        }
                    }
                    return;
                case 4:
                    {
                        if (value != null)
                        {
                            // Phone numbers are stored as text, so a number passed in keeps its
                            // digits. A value such as 13800000000 as a long becomes the same
                            // digits as a string.
                            obj.consignee_phone = value.ToString();
                        }
                    }
                    return;
                case 5:
                    {
                        if (value != null)
                        {
                            obj.product_type = value.ToString();
                        }
                    }
                    return;
                case 6:
                    {
                        if (value != null)
                        {
                            obj.send_name = value.ToString();
                        }
                    }
                    return;
                case 7:
                    {
                        if (value != null)
                        {
                            obj.send_phone = value.ToString();
                        }
                    }
                    return;
                case 8:
                    {
                        if (value != null)
                        {
                            // The shipping address must be a TaobaoWayBillIPrintShippingAddressVO.
                            // A TaobaoShippingAddress, the type used by TaobaoWayBillNewGet, does
                            // not match here and yields null.
                            obj.shipping_address = value as Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO;
                        }
                    }
                    return;
                case 9:
                    {
                        if (value != null)
                        {
                            obj.shipping_branch_code = value.ToString();
                        }
                    }
                    return;
                case 10:
                    {
                        if (value != null)
                        {
                            obj.shipping_branch_name = value.ToString();
                        }
                    }
                    return;
                case 11:
                    {
                        if (value != null)
                        {
                            obj.short_address = value.ToString();
                        }
                    }
                    return;
                case 12:
                    {
                        if (value != null)
                        {
                            obj.waybill_code = value.ToString();
                        }
                    }
                    return;
                case 13:
                    {
                        if (value != null)
                        {
                            // weight is stored as a whole number. 1.5 rounds to 2, while 0.5 and
                            // 2.5 round half to even to 0 and 2, so fractional input loses
                            // precision.
                            obj.weight = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 14:
                    {
                        if (value != null)
                        {
                            // valume is converted the same way as weight, and values beyond the
                            // long range throw OverflowException.
                            obj.valume = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 15:
                    {
                        if (value != null)
                        {
                            // real_user_id is converted to long. A numeric string works, and a
                            // blank string throws.
                            obj.real_user_id = Convert.ToInt64(value);
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of five text fields on a consignee address: address_detail, area, city, town
        /// and province. Every case uses ToString, so no input here can cause a conversion error.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillIPrintConsigneeAddress_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTCONSIGNEEADDRESS_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTCONSIGNEEADDRESS_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            obj.address_detail = value.ToString();
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.area = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.city = value.ToString();
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            obj.town = value.ToString();
                        }
                    }
                    return;
                case 4:
                    {
                        if (value != null)
                        {
                            obj.province = value.ToString();
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of five fields on a print result: the list of print-check info entries,
        /// error_waybill_code, isSuccess, errMsg and errCode.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillIPrintResultVO_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTRESULTVO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTRESULTVO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            // Each element must be a TaobaoWayBillIPrintApplyPrintCheckInfo built
                            // through its own setter. Nulls are dropped, so {a, null} yields one
                            // entry.
                            List<Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo> items = new List<Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo>();

                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                if (null != item)
                                {
                                    items.Add((Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo)item);
                                }
                            }

                            obj.waybill_apply_print_check_infos = items;
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.error_waybill_code = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            // isSuccess uses Convert.ToBoolean. The strings "true" and "false"
                            // work in any case, while other words throw FormatException.
                            obj.isSuccess = Convert.ToBoolean(value);
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            obj.errMsg = value.ToString();
                        }
                    }
                    return;
                case 4:
                    {
                        if (value != null)
                        {
                            obj.errCode = value.ToString();
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of four text fields on a print shipping address: address_detail, area, city and
        /// town. The switch has no case for any other field, so other indices leave the object as
        /// it was.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillIPrintShippingAddressVO_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTSHIPPINGADDRESSVO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTSHIPPINGADDRESSVO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            obj.address_detail = value.ToString();
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.area = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.city = value.ToString();
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            obj.town = value.ToString();
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of four fields on the top-level print request: bossId, storeId and terraceType
        /// as long, and waybillApplyPrintCheckRequest as a nested request object. It heads the
        /// chain of print VO, check request, check info and address objects.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillIPrintVO_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillIPrintVO obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTVO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTVO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            obj.bossId = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.storeId = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            obj.terraceType = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 3:
                    {
                        if (value != null)
                        {
                            // `as` returns null for any other type, so an unrelated non-null value
                            // clears the nested request. The request object should be populated
                            // before it is passed in, since it is stored as given.
                            obj.waybillApplyPrintCheckRequest = value as Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of three fields on a new waybill request: the trade_order_info_cols list,
        /// cp_code as text, and shipping_address as a TaobaoShippingAddress. The finished request
        /// is what the waybill get setter stores in waybillApplyNewRequest.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillNewGet_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillNewGet obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLNEWGET_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLNEWGET_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            List<Model.Adapter.Taobao.TaobaoTradeOrderInfoCol> items = new List<Model.Adapter.Taobao.TaobaoTradeOrderInfoCol>();

                            // Accepts an object[] or a TaobaoTradeOrderInfoCol[]. Null entries are
                            // skipped, and a wrong element type throws before
                            // trade_order_info_cols is replaced.
                            object[] values = (object[])value;

                            foreach (object item in values)
                            {
                                if (null != item)
                                {
                                    items.Add((Model.Adapter.Taobao.TaobaoTradeOrderInfoCol)item);
                                }
                            }

                            obj.trade_order_info_cols = items;
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.cp_code = value.ToString();
                        }
                    }
                    return;
                case 2:
                    {
                        if (value != null)
                        {
                            // Only a TaobaoShippingAddress is kept here. Any other non-null value,
                            // including the print shipping address VO, sets shipping_address to
                            // null.
                            obj.shipping_address = value as Model.Adapter.Taobao.TaobaoShippingAddress;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Sets one of two fields on a package item: count as long and item_name as text.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWaybillPackageItem_SetFieldValue(Model.Adapter.Taobao.TaobaoWaybillPackageItem obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;

            if (!string.IsNullOrEmpty(fieldName) && MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLPACKAGEITEM_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLPACKAGEITEM_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:
                    {
                        if (value != null)
                        {
                            // count is converted with Convert.ToInt64, so "3" gives 3 and 2.5
                            // rounds half to even to 2. Non-numeric text throws FormatException
                            // and leaves the count unchanged.
                            obj.count = Convert.ToInt64(value);
                        }
                    }
                    return;
                case 1:
                    {
                        if (value != null)
                        {
                            obj.item_name = value.ToString();
                        }
                    }
                    return;
            }
        }
    }
}
