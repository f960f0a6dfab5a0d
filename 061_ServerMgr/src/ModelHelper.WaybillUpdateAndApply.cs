/*
 * Sets one named field on a waybill or express model object from a loosely typed value. Each
 * static method takes a target object, a field name and an object value, turns the name into an
 * integer through that type's FIELD_DICT dictionary, and switches on the integer to convert and
 * assign the value. Unknown names and null values leave the target as it was. Nested objects are
 * stored by reference through as-casts, and array values are copied into new lists with null
 * elements dropped. The methods share no state except the dictionaries they read, and each nested
 * type has its own setter, so a caller can fill a child object through its setter and then hand it
 * to the parent's.
 */
using System;
using System.Collections.Generic;
namespace ServerMgr
{
    public partial class ModelHelper
    {
        /// <summary>
        /// Assigns one field of a TaobaoWayBillSearch by name. bossId, storeId and terraceType go
        /// through Convert.ToInt64, and cp_code goes through value.ToString(). For example, "42"
        /// and 42 both store 42 in storeId, and 7 stores "7" in cp_code.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillSearch_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillSearch obj,string fieldName,object value)
        {
            // A null target returns at once without throwing, so callers need not check before
            // calling.
            if (obj == null) return;
            // -1 matches no case label, so a name that is not found falls through to default and
            // nothing is written.
            int key_value = -1;
            // The empty check runs first because Dictionary.ContainsKey throws
            // ArgumentNullException on a null key. With this order, a null name just leaves
            // key_value at -1.
            if (!String.IsNullOrEmpty(fieldName)&&MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLSEARCH_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLSEARCH_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    // A null value skips the assignment and keeps the old bossId. Convert.ToInt64
                    // throws FormatException for text such as "abc" and OverflowException beyond
                    // the long range, and it rounds fractions to the nearest even number, so 2.5
                    // stores 2.
                    if (value != null) obj.bossId =Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null) obj.storeId =Convert.ToInt64(value);
                    break;
                case 2:
                    if (value != null) obj.terraceType =Convert.ToInt64(value);
                    break;
                case 3:
                    // ToString keeps a string as it is, so an empty string is stored rather than
                    // skipped. Only null is skipped.
                    if (value != null) obj.cp_code =value.ToString();
                    break;
                // Names missing from the dictionary land here and are ignored silently, with no
                // exception and no change.
                default:
                    break;
            }
        }
        /// <summary>
        /// Same lookup and switch as the search setter, but index 3 takes a nested
        /// TaobaoWayBillUpdateRequest object instead of a string.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillUpdate_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillUpdate obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATE_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATE_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.bossId =Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null) obj.storeId =Convert.ToInt64(value);
                    break;
                case 2:
                    if (value != null) obj.terraceType =Convert.ToInt64(value);
                    break;
                case 3:
                    // The as-cast stores the caller's object itself, not a copy, so later edits to
                    // it show through obj. A non-null value of another type yields null, which
                    // replaces any request already held.
                    if (value != null) obj.wayBillIFullUpdateRequest =value as Model.Adapter.Taobao.TaobaoWayBillUpdateRequest;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Assigns one of five address parts, indices 0 to 4. Every part is stored as
        /// value.ToString(), so a number such as 12 becomes "12".
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillUpdateConsigneeAddress_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATECONSIGNEEADDRESS_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATECONSIGNEEADDRESS_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.address_detail =value.ToString();
                    break;
                case 1:
                    if (value != null) obj.area =value.ToString();
                    break;
                case 2:
                    // The field name itself has a capital letter, but the match is made through
                    // the dictionary key for index 2, not through this member name.
                    if (value != null) obj.City =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.town =value.ToString();
                    break;
                case 4:
                    if (value != null) obj.province =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Assigns count as a long through Convert.ToInt64 (for example "3" gives 3) or item_name
        /// as text.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillUpdatePackageItem_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATEPACKAGEITEM_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATEPACKAGEITEM_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.count =Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null) obj.item_name =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills one of fourteen fields, indices 0 to 13, of an update request. The fields mix
        /// text, longs, a nested address object, and two lists built from object arrays.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillUpdateRequest_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillUpdateRequest obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATEREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATEREQUEST_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    // The address is stored by reference. A non-null value of another type stores
                    // null and drops any address already set.
                    if (value != null) obj.consignee_address =value as Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress;
                    break;
                case 1:
                    if (value != null) obj.consignee_name =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.consignee_phone =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.cp_code =value.ToString();
                    break;
                case 4:
                    if (value != null) obj.order_channels_type =value.ToString();
                    break;
                case 5:
                    if (value != null)
                    {
                        // A fresh list is built each time, so setting package_items again replaces
                        // the earlier list instead of appending to it.
                        List<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem> var= new List<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem>();
                        // The cast accepts an object[] or, through array covariance, an array of a
                        // reference type such as TaobaoWayBillUpdatePackageItem[]. A List or an
                        // int[] throws InvalidCastException before anything is assigned.
                        object[] tmp=(object[])value;
                        foreach(object var_val in tmp)
                        {
                            // Null elements are dropped. For example, an array of three items with
                            // one null yields a list of two.
                            if(var_val!=null)
                            {
                                // An element of the wrong type throws InvalidCastException partway
                                // through. Because the list is assigned only after the loop, obj
                                // keeps its old package_items.
                                var.Add((Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem)var_val);
                            }
                        }
                        obj.package_items =var;
                    }
                    break;
                case 6:
                    if (value != null) obj.product_type =value.ToString();
                    break;
                case 7:
                    if (value != null) obj.real_user_id =Convert.ToInt64(value);
                    break;
                case 8:
                    if (value != null) obj.send_name =value.ToString();
                    break;
                case 9:
                    if (value != null) obj.send_phone =value.ToString();
                    break;
                case 10:
                    if (value != null)
                    {
                        // An empty array gives an empty list, not null, so trade_order_list is
                        // replaced even when nothing is in it.
                        List<string> var= new List<string>();
                        object[] tmp=(object[])value;
                        foreach(object var_val in tmp)
                        {
                            if(var_val!=null)
                            {
                                // The hard (string) cast means an element such as the number 123
                                // throws InvalidCastException, unlike the scalar text fields,
                                // which accept any type through ToString.
                                var.Add((string)var_val);
                            }
                        }
                        obj.trade_order_list =var;
                    }
                    break;
                case 11:
                    // A fractional weight is rounded to the nearest even whole number, so 1.5
                    // stores 2 and 0.5 stores 0.
                    if (value != null) obj.weight =Convert.ToInt64(value);
                    break;
                case 12:
                    if (value != null) obj.waybill_code =value.ToString();
                    break;
                case 13:
                    // valume follows the same Convert.ToInt64 rules as weight.
                    if (value != null) obj.valume =Convert.ToInt64(value);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills one of five fields of an update result. trade_order_list comes from an object
        /// array, and the other four fields are text.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayBillUpdateReturn_SetFieldValue(Model.Adapter.Taobao.TaobaoWayBillUpdateReturn obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATERETURN_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATERETURN_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null)
                    {
                        List<string> var= new List<string>();
                        // A string[] passes this cast through array covariance. Null entries are
                        // skipped, so {"a", null, "b"} stores a list of two.
                        object[] tmp=(object[])value;
                        foreach(object var_val in tmp)
                        {
                            if(var_val!=null)
                            {
                                var.Add((string)var_val);
                            }
                        }
                        obj.trade_order_list =var;
                    }
                    break;
                case 1:
                    if (value != null) obj.waybill_code =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.consignee_branch_code =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.consignee_branch_name =value.ToString();
                    break;
                case 4:
                    if (value != null) obj.short_address =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Same three long fields as the other Taobao setters. Index 3 takes a TaobaoWayBillCancel
        /// object as cancelRequest.
        /// </summary>
        public static void Model_Adapter_Taobao_TaobaoWayCancel_SetFieldValue(Model.Adapter.Taobao.TaobaoWayCancel obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&MODEL_ADAPTER_TAOBAO_TAOBAOWAYCANCEL_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = MODEL_ADAPTER_TAOBAO_TAOBAOWAYCANCEL_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.bossId =Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null) obj.storeId =Convert.ToInt64(value);
                    break;
                case 2:
                    if (value != null) obj.terraceType =Convert.ToInt64(value);
                    break;
                case 3:
                    // A cancel request is stored by reference. A non-null value of another type
                    // overwrites cancelRequest with null.
                    if (value != null) obj.cancelRequest =value as Model.Adapter.Taobao.TaobaoWayBillCancel;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Assigns one of two text fields on the common response, sId or errR, each through
        /// value.ToString().
        /// </summary>
        public static void Model_Adpater_AdapterCommonResponse_SetFieldValue(Model.Adpater.AdapterCommonResponse obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&MODEL_ADPATER_ADAPTERCOMMONRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = MODEL_ADPATER_ADAPTERCOMMONRESPONSE_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.sId =value.ToString();
                    break;
                case 1:
                    if (value != null) obj.errR =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Assigns one of six fields of an e-waybill apply request. bossId and quantity are longs,
        /// and the four id and code fields are text.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWayBillApplyRequest_SetFieldValue(PriteLio.Adpater.Express.EWayBillApplyRequest obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLAPPLYREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLAPPLYREQUEST_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.bossId =Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null) obj.logisticProviderId =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.customerCode =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.parternId =value.ToString();
                    break;
                case 4:
                    // quantity rounds like the other Int64 fields, so 2.5 stores 2 and "10" stores
                    // 10. Negative numbers are accepted as they are.
                    if (value != null) obj.quantity =Convert.ToInt64(value);
                    break;
                case 5:
                    if (value != null) obj.cusite =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills one of three response fields: id and sequence as longs, and mailNo as text.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWayBillApplyResponse_SetFieldValue(PriteLio.Adpater.Express.EWayBillApplyResponse obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLAPPLYRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLAPPLYRESPONSE_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.id =Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null) obj.mailNo =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.sequence =Convert.ToInt64(value);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Assigns one of four fields of a confirm request. Index 3 builds a list of longs from an
        /// object array.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWayBillConformRequest_SetFieldValue(PriteLio.Adpater.Express.EWayBillConformRequest obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLCONFORMREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLCONFORMREQUEST_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.bossId =Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null) obj.logisticProviderId =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.customerCode =value.ToString();
                    break;
                case 3:
                    if (value != null)
                    {
                        // A fresh list replaces any earlier sequence list. An empty array stores
                        // an empty list.
                        List<long> var= new List<long>();
                        object[] tmp=(object[])value;
                        foreach(object var_val in tmp)
                        {
                            if(var_val!=null)
                            {
                                // Unboxing with (long) needs each element to be a boxed long
                                // exactly. A boxed int such as 5 throws InvalidCastException,
                                // unlike the Convert.ToInt64 used for bossId.
                                var.Add((long)var_val);
                            }
                        }
                        obj.sequence =var;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills one of seven address fields. postCode is an int, and the other six fields are
        /// text.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWaybillYtoModeBAddress_SetFieldValue(PriteLio.Adpater.Express.EWaybillYtoModeBAddress obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBADDRESS_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBADDRESS_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.name =value.ToString();
                    break;
                case 1:
                    // Convert.ToInt32 parses "200000" as 200000. A leading zero is lost, so
                    // "012345" stores 12345, and values beyond the int range throw
                    // OverflowException.
                    if (value != null) obj.postCode =Convert.ToInt32(value);
                    break;
                case 2:
                    if (value != null) obj.phone =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.mobile =value.ToString();
                    break;
                case 4:
                    if (value != null) obj.prov =value.ToString();
                    break;
                case 5:
                    if (value != null) obj.city =value.ToString();
                    break;
                case 6:
                    if (value != null) obj.address =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills one of 25 fields, indices 0 to 24, of an apply request. The fields use int, long,
        /// double, text, nested address objects and a commodity list, each with its own conversion.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWaybillYtoModeBApplyRequest_SetFieldValue(PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBAPPLYREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBAPPLYREQUEST_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.clientID =value.ToString();
                    break;
                case 1:
                    if (value != null) obj.customerId =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.txLogisticID =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.tradeNo =value.ToString();
                    break;
                case 4:
                    if (value != null) obj.mailNo =value.ToString();
                    break;
                case 5:
                    // type, orderType, flag and special are stored as int. A fraction rounds to
                    // even, so 3.5 stores 4, and values above 2147483647 throw OverflowException.
                    if (value != null) obj.type =Convert.ToInt32(value);
                    break;
                case 6:
                    if (value != null) obj.orderType =Convert.ToInt32(value);
                    break;
                case 7:
                    // serviceType alone among the numeric codes is a long, so it accepts values
                    // past the int range.
                    if (value != null) obj.serviceType =Convert.ToInt64(value);
                    break;
                case 8:
                    if (value != null) obj.flag =Convert.ToInt32(value);
                    break;
                case 9:
                    // sender and receiver are stored by reference. Passing one address object to
                    // both makes them share it, so editing either changes both.
                    if (value != null) obj.sender =value as PriteLio.Adpater.Express.EWaybillYtoModeBAddress;
                    break;
                case 10:
                    if (value != null) obj.receiver =value as PriteLio.Adpater.Express.EWaybillYtoModeBAddress;
                    break;
                case 11:
                    if (value != null) obj.sendStartTime =value.ToString();
                    break;
                case 12:
                    if (value != null) obj.sendEndTime =value.ToString();
                    break;
                case 13:
                    if (value != null) obj.goodsValue =Convert.ToDouble(value);
                    break;
                case 14:
                    if (value != null) obj.totalValue =Convert.ToDouble(value);
                    break;
                case 15:
                    if (value != null) obj.agencyFund =Convert.ToDouble(value);
                    break;
                case 16:
                    if (value != null) obj.remark =value.ToString();
                    break;
                case 17:
                    if (value != null) obj.insuranceValue =Convert.ToDouble(value);
                    break;
                case 18:
                    // special takes the same int conversion and limits as type and flag.
                    if (value != null) obj.special =Convert.ToInt32(value);
                    break;
                case 19:
                    if (value != null) obj.codSplitFee =Convert.ToDouble(value);
                    break;
                case 20:
                    if (value != null) obj.totalServiceFee =Convert.ToDouble(value);
                    break;
                case 21:
                    if (value != null) obj.itemsValue =Convert.ToDouble(value);
                    break;
                case 22:
                    if (value != null) obj.itemsWeight =Convert.ToDouble(value);
                    break;
                case 23:
                    if (value != null)
                    {
                        // The commodity list is rebuilt from scratch on each call. It holds the
                        // same EWaybillYtoModeBCommodity objects, not copies.
                        List<PriteLio.Adpater.Express.EWaybillYtoModeBCommodity> var= new List<PriteLio.Adpater.Express.EWaybillYtoModeBCommodity>();
                        object[] tmp=(object[])value;
                        foreach(object var_val in tmp)
                        {
                            if(var_val!=null)
                            {
                                // A non-commodity element throws InvalidCastException, and items
                                // then keeps its earlier list.
                                var.Add((PriteLio.Adpater.Express.EWaybillYtoModeBCommodity)var_val);
                            }
                        }
                        obj.items =var;
                    }
                    break;
                case 24:
                    // bigPen is stored as text through ToString, like remark and the time fields.
                    if (value != null) obj.bigPen =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills one of four response fields. success is kept as text, not parsed to a bool, and
        /// orderMessage takes a nested EWaybillYtoModeBOder.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWaybillYtoModeBApplyResponse_SetFieldValue(PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBAPPLYRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBAPPLYRESPONSE_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    // A bool true becomes the text "True" through ToString, and a string is stored
                    // as it is.
                    if (value != null) obj.success =value.ToString();
                    break;
                case 1:
                    if (value != null) obj.logisticProviderID =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.reason =value.ToString();
                    break;
                case 3:
                    // A non-null value that is not an EWaybillYtoModeBOder stores null in
                    // orderMessage.
                    if (value != null) obj.orderMessage =value as PriteLio.Adpater.Express.EWaybillYtoModeBOder;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Assigns one of six text fields of a cancel request. Each value goes through ToString, so
        /// a number such as 9 becomes "9".
        /// </summary>
        public static void PriteLio_Adpater_Express_EWaybillYtoModeBCancelRequest_SetFieldValue(PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCANCELREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCANCELREQUEST_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.clientID =value.ToString();
                    break;
                case 1:
                    if (value != null) obj.txLogisticID =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.mailNo =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.infoType =value.ToString();
                    break;
                case 4:
                    if (value != null) obj.infoContent =value.ToString();
                    break;
                case 5:
                    if (value != null) obj.remark =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills one of four text fields of a cancel response. Like the apply response, success is
        /// kept as text.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWaybillYtoModeBCancelResponse_SetFieldValue(PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCANCELRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCANCELRESPONSE_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.success =value.ToString();
                    break;
                case 1:
                    if (value != null) obj.logisticProviderID =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.txLogisticID =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.reason =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Assigns one commodity field: itemName as text, number as an int, or itemValue as a
        /// double.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWaybillYtoModeBCommodity_SetFieldValue(PriteLio.Adpater.Express.EWaybillYtoModeBCommodity obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCOMMODITY_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCOMMODITY_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.itemName =value.ToString();
                    break;
                case 1:
                    // number rounds to the nearest even int, so 2.5 stores 2, and it throws
                    // OverflowException past the int range.
                    if (value != null) obj.number =Convert.ToInt32(value);
                    break;
                case 2:
                    if (value != null) obj.itemValue =Convert.ToDouble(value);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Uses the same 25 indices and conversions as the apply request setter. Because each
        /// setter reads its own dictionary, a change to one mapping must also be made in the
        /// matching dictionary.
        /// </summary>
        public static void PriteLio_Adpater_Express_EWaybillYtoModeBOder_SetFieldValue(PriteLio.Adpater.Express.EWaybillYtoModeBOder obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBODER_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBODER_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    if (value != null) obj.clientID =value.ToString();
                    break;
                case 1:
                    if (value != null) obj.customerId =value.ToString();
                    break;
                case 2:
                    if (value != null) obj.txLogisticID =value.ToString();
                    break;
                case 3:
                    if (value != null) obj.tradeNo =value.ToString();
                    break;
                case 4:
                    if (value != null) obj.mailNo =value.ToString();
                    break;
                case 5:
                    if (value != null) obj.type =Convert.ToInt32(value);
                    break;
                case 6:
                    if (value != null) obj.orderType =Convert.ToInt32(value);
                    break;
                case 7:
                    if (value != null) obj.serviceType =Convert.ToInt64(value);
                    break;
                case 8:
                    if (value != null) obj.flag =Convert.ToInt32(value);
                    break;
                case 9:
                    // sender and receiver hold references to EWaybillYtoModeBAddress objects. A
                    // value of another type stores null.
                    if (value != null) obj.sender =value as PriteLio.Adpater.Express.EWaybillYtoModeBAddress;
                    break;
                case 10:
                    if (value != null) obj.receiver =value as PriteLio.Adpater.Express.EWaybillYtoModeBAddress;
                    break;
                case 11:
                    if (value != null) obj.sendStartTime =value.ToString();
                    break;
                case 12:
                    if (value != null) obj.sendEndTime =value.ToString();
                    break;
                case 13:
                    if (value != null) obj.goodsValue =Convert.ToDouble(value);
                    break;
                case 14:
                    if (value != null) obj.totalValue =Convert.ToDouble(value);
                    break;
                case 15:
                    if (value != null) obj.agencyFund =Convert.ToDouble(value);
                    break;
                case 16:
                    if (value != null) obj.remark =value.ToString();
                    break;
                case 17:
                    if (value != null) obj.insuranceValue =Convert.ToDouble(value);
                    break;
                case 18:
                    if (value != null) obj.special =Convert.ToInt32(value);
                    break;
                case 19:
                    if (value != null) obj.codSplitFee =Convert.ToDouble(value);
                    break;
                case 20:
                    if (value != null) obj.totalServiceFee =Convert.ToDouble(value);
                    break;
                case 21:
                    if (value != null) obj.itemsValue =Convert.ToDouble(value);
                    break;
                case 22:
                    if (value != null) obj.itemsWeight =Convert.ToDouble(value);
                    break;
                case 23:
                    if (value != null)
                    {
                        // A fresh list is built each time, so the earlier items list is replaced.
                        // Null entries in the array are skipped.
                        List<PriteLio.Adpater.Express.EWaybillYtoModeBCommodity> var= new List<PriteLio.Adpater.Express.EWaybillYtoModeBCommodity>();
                        object[] tmp=(object[])value;
                        foreach(object var_val in tmp)
                        {
                            if(var_val!=null)
                            {
                                var.Add((PriteLio.Adpater.Express.EWaybillYtoModeBCommodity)var_val);
                            }
                        }
                        obj.items =var;
                    }
                    break;
                case 24:
                    if (value != null) obj.bigPen =value.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sets the single field maxLastOperateTime. Any index other than 0, including -1 for an
        /// unknown name, does nothing.
        /// </summary>
        public static void PriteLio_Adpater_Express_ExpressinfoIncreGet_SetFieldValue(PriteLio.Adpater.Express.ExpressinfoIncreGet obj,string fieldName,object value)
        {
            if (obj == null) return;
            int key_value = -1;
            if (!String.IsNullOrEmpty(fieldName)&&PRITELIO_ADPATER_EXPRESS_EXPRESSINFOINCREGET_FIELD_DICT.ContainsKey(fieldName))
            {
                key_value = PRITELIO_ADPATER_EXPRESS_EXPRESSINFOINCREGET_FIELD_DICT[fieldName];
            }
            switch(key_value)
            {
                case 0:
                    // The time is stored as text. A DateTime value becomes its ToString form in
                    // the current culture, not a fixed format.
                    if (value != null) obj.maxLastOperateTime =value.ToString();
                    break;
                default:
                    break;
            }
        }
    }
}
