/*
 * Sets one named member at a time on model objects from untyped values, with one static method per
 * model type in this part of ModelHelper. Each method checks the target object, looks the field
 * name up in that type's static field dictionary to get an integer index, switches on the index,
 * and stores the value after converting it with Convert, ToString or a cast. A null object returns
 * at once. A null, empty or unlisted name, or an index with no case, changes nothing. A null value
 * leaves the member as it was. List members are rebuilt from an object array, and conversion or
 * cast failures are not caught, so they reach the caller.
 */
using Ice;
using System;
using Object = System.Object;
using System.Collections.Generic;


using PriteLio.DbModel;
using PriteLio;

using ServerMgr;

namespace ServerMgr
{
    public partial class ModelHelper
    {

        /// <summary>
        /// ExpressinfoResult赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_ExpressinfoResult_SetFieldValue(PriteLio.Adpater.Express.ExpressinfoResult obj, string fieldName, object value)
        {
            // A null target is ignored without error, so the caller gets no sign that nothing was
            // set; the same guard opens every setter below.
            if(obj == null)
            {
                return;
            }

            // -1 is the fallback index: no case matches it, so an unknown or missing field name
            // falls through the switch and leaves the object untouched instead of throwing.
            int fieldIndex = -1;
            // The emptiness test runs first so the lookup never sees a null key, and ContainsKey
            // runs before the indexer so an unlisted name never reaches the indexer; together they
            // turn any bad name into index -1.
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_EXPRESSINFORESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_EXPRESSINFORESULT_FIELD_DICT[fieldName];
            }

            // Only index 0 is handled, and it fills the single list member of an
            // ExpressinfoResult; any other index does nothing.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // The value must be an array whose elements are reference types; array
                        // covariance lets an ExpressInfoTaoBao[] through this cast, but a List or
                        // an int[] throws InvalidCastException here before anything is changed.
                        Object[] tempobjArray = (Object[])value;
                        // A fresh list is made on every call, so the member is replaced, not
                        // appended to; an empty array gives an empty list rather than null.
                        List<PriteLio.Adpater.Express.ExpressInfoTaoBao> beanList = new List<PriteLio.Adpater.Express.ExpressInfoTaoBao>();
                        foreach (Object tempobj in tempobjArray)
                        {
                            // Null elements are skipped, so an array of three items with one null
                            // produces a list of two.
                            if (tempobj != null)
                            {
                                // Elements are cast, not converted: a non-null element of any
                                // other type throws InvalidCastException, and because the
                                // assignment comes after the loop, the object then keeps its
                                // previous list.
                                beanList.Add((PriteLio.Adpater.Express.ExpressInfoTaoBao)tempobj);
                            }
                        }
                        obj.expressinfoList = beanList;
                    }
                    break;
            }
        }

        /// <summary>
        /// ExpressInfoTaoBao赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_ExpressInfoTaoBao_SetFieldValue(PriteLio.Adpater.Express.ExpressInfoTaoBao obj, string fieldName, object value)
        {
            // Fills one of nine members chosen by name; indices 0 to 8 lead to id, code, name,
            // regMailNo, bussinessType, the two waybill flags, lastOperateTime and isDelete.
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_EXPRESSINFOTAOBAO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_EXPRESSINFOTAOBAO_FIELD_DICT[fieldName];
            }

            // Each case assigns exactly one member and breaks, so one call can never change two
            // members.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // Convert.ToInt64 accepts boxed numbers and numeric strings: "42" gives
                        // 42, the double 3.5 rounds to the even neighbour 4, 2.5 gives 2, and
                        // "abc" throws FormatException.
                        obj.id = Convert.ToInt64(value);
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        // ToString accepts any non-null value, so the string cases never reject
                        // input; the number 123 is stored as the text "123".
                        obj.code = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        obj.name = value.ToString();
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        obj.regMailNo = value.ToString();
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        // Convert.ToInt32 throws OverflowException for numbers outside the int
                        // range, for example the long 3000000000, and FormatException for text
                        // that is not an integer.
                        obj.bussinessType = Convert.ToInt32(value);
                    }
                    break;
                case 5:
                    if(value != null)
                    {
                        // A bool value is accepted and becomes 1 for true or 0 for false, so
                        // callers may pass either a flag or a number.
                        obj.isSupplyWaybill = Convert.ToInt32(value);
                    }
                    break;
                case 6:
                    if(value != null)
                    {
                        obj.isSupplyTbWaybill = Convert.ToInt32(value);
                    }
                    break;
                case 7:
                    if(value != null)
                    {
                        // lastOperateTime is text on this type, so a DateTime value is stored in
                        // the current culture's default format and is not parsed or checked.
                        obj.lastOperateTime = value.ToString();
                    }
                    break;
                case 8:
                    if(value != null)
                    {
                        // isDelete goes through the same int conversion as the flags above, so
                        // "1", 1L and true all store 1.
                        obj.isDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// LogisticWaybillTrace赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_LogisticWaybillTrace_SetFieldValue(PriteLio.Adpater.Express.LogisticWaybillTrace obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            // The same -1 fallback applies: a name missing from the dictionary leaves every member
            // untouched.
            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACE_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACE_FIELD_DICT[fieldName];
            }

            // Three indices, 0 to 2, are handled, and all three are plain text assignments with no
            // parsing.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        obj.mailNo = value.ToString();
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        // time is kept as text, so no date validation happens here and any string
                        // form of the value is accepted.
                        obj.time = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        // memo takes ToString of whatever arrives, so an empty string is stored
                        // and clears the old text, while null keeps it.
                        obj.memo = value.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// LogisticWaybillTraceQuery赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_LogisticWaybillTraceQuery_SetFieldValue(PriteLio.Adpater.Express.LogisticWaybillTraceQuery obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACEQUERY_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACEQUERY_FIELD_DICT[fieldName];
            }

            // Indices 0 to 2 set bossId, logisticProviderId and mailNo; only the first needs
            // numeric conversion.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // bossId is the only numeric member; " 7 " with surrounding spaces still
                        // parses to 7, while an empty string throws FormatException.
                        obj.bossId = Convert.ToInt64(value);
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        // logisticProviderId is stored as a string even though it names an id, so
                        // a numeric value 15 becomes "15".
                        obj.logisticProviderId = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        obj.mailNo = value.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// LogisticWaybillTraceResponse赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_LogisticWaybillTraceResponse_SetFieldValue(PriteLio.Adpater.Express.LogisticWaybillTraceResponse obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACERESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACERESPONSE_FIELD_DICT[fieldName];
            }

            // Only index 0, the detailList member, is handled.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // Same array-to-list path as the ExpressinfoResult setter: the value must
                        // be an object array or a covariant array of a reference type, otherwise
                        // the cast throws.
                        Object[] tempobjArray = (Object[])value;
                        List<PriteLio.Adpater.Express.LogisticWaybillTrace> beanList = new List<PriteLio.Adpater.Express.LogisticWaybillTrace>();
                        foreach (Object tempobj in tempobjArray)
                        {
                            if (tempobj != null)
                            {
                                // A trace must arrive as an already built LogisticWaybillTrace; a
                                // string or dictionary element throws InvalidCastException and the
                                // member keeps its old list.
                                beanList.Add((PriteLio.Adpater.Express.LogisticWaybillTrace)tempobj);
                            }
                        }
                        obj.detailList = beanList;
                    }
                    break;
            }
        }

        /// <summary>
        /// RegionInfoIncreGet赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_RegionInfoIncreGet_SetFieldValue(PriteLio.Adpater.Express.RegionInfoIncreGet obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_REGIONINFOINCREGET_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_REGIONINFOINCREGET_FIELD_DICT[fieldName];
            }

            // Only index 0 is handled; any other index falls through without effect.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // maxLastOperateTime is text, so whatever ToString yields is stored
                        // without checking that it is a time.
                        obj.maxLastOperateTime = value.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// RegioninfoReachable赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_RegioninfoReachable_SetFieldValue(PriteLio.Adpater.Express.RegioninfoReachable obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLE_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLE_FIELD_DICT[fieldName];
            }

            // Indices 0 to 5 set id, partnerCode, serviceType, reachable, lastOperateTime and
            // isDelete.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // Unlike the Convert-based cases, this uses as: a value of another type
                        // assigns null to id instead of throwing, while a null value leaves the
                        // old id in place.
                        obj.id = value as PriteLio.Adpater.Express.RegioninfoReachableId;
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        obj.partnerCode = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        // serviceType and reachable use Convert.ToInt32, so "1", 1L and true all
                        // store 1.
                        obj.serviceType = Convert.ToInt32(value);
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        obj.reachable = Convert.ToInt32(value);
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        // lastOperateTime stays text on this type, so a DateTime passed in becomes
                        // its culture-formatted string.
                        obj.lastOperateTime = value.ToString();
                    }
                    break;
                case 5:
                    if(value != null)
                    {
                        obj.isDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// RegioninfoReachableId赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_RegioninfoReachableId_SetFieldValue(PriteLio.Adpater.Express.RegioninfoReachableId obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLEID_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLEID_FIELD_DICT[fieldName];
            }

            // The two indices fill the two long members separately; setting both takes two calls,
            // one per name.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // A decimal 10.5m converts to 10 and 11.5m to 12, because Convert rounds
                        // halves to the even neighbour; a string such as "10.5" throws
                        // FormatException instead.
                        obj.regionId = Convert.ToInt64(value);
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        // partnerId follows the same rules; values beyond the long range, such as
                        // the decimal 1e20m, throw OverflowException.
                        obj.partnerId = Convert.ToInt64(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// RegioninfoReachableIncreGet赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_RegioninfoReachableIncreGet_SetFieldValue(PriteLio.Adpater.Express.RegioninfoReachableIncreGet obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLEINCREGET_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLEINCREGET_FIELD_DICT[fieldName];
            }

            // Only index 0 is handled, matching the single maxLastOperateTime member.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        obj.maxLastOperateTime = value.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// RegioninfoReachableResult赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_RegioninfoReachableResult_SetFieldValue(PriteLio.Adpater.Express.RegioninfoReachableResult obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLERESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLERESULT_FIELD_DICT[fieldName];
            }

            // Only index 0, the regioninfoReachableList member, is handled.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // The value must be an array; a single RegioninfoReachable passed on its
                        // own fails this cast with InvalidCastException.
                        Object[] tempobjArray = (Object[])value;
                        List<PriteLio.Adpater.Express.RegioninfoReachable> beanList = new List<PriteLio.Adpater.Express.RegioninfoReachable>();
                        foreach (Object tempobj in tempobjArray)
                        {
                            if (tempobj != null)
                            {
                                // Elements are cast to RegioninfoReachable, so each must already
                                // be built, for example through the RegioninfoReachable setter
                                // above.
                                beanList.Add((PriteLio.Adpater.Express.RegioninfoReachable)tempobj);
                            }
                        }
                        obj.regioninfoReachableList = beanList;
                    }
                    break;
            }
        }

        /// <summary>
        /// TaoBaoRegionSynInfo赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_TaoBaoRegionSynInfo_SetFieldValue(PriteLio.Adpater.Express.TaoBaoRegionSynInfo obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_TAOBAOREGIONSYNINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_TAOBAOREGIONSYNINFO_FIELD_DICT[fieldName];
            }

            // Only index 0, the regioninfoList member, is handled.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        Object[] tempobjArray = (Object[])value;
                        // Unlike the other list setters, the element type here is the database
                        // model RegionInfo from PriteLio.DbModel, so the array must hold those
                        // objects.
                        List<PriteLio.DbModel.RegionInfo> beanList = new List<PriteLio.DbModel.RegionInfo>();
                        foreach (Object tempobj in tempobjArray)
                        {
                            if (tempobj != null)
                            {
                                beanList.Add((PriteLio.DbModel.RegionInfo)tempobj);
                            }
                        }
                        // An input of two RegionInfo objects and a null yields a two-item list
                        // that replaces regioninfoList.
                        obj.regioninfoList = beanList;
                    }
                    break;
            }
        }

        /// <summary>
        /// YtoDestinationCenterRequest赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_YtoDestinationCenterRequest_SetFieldValue(PriteLio.Adpater.Express.YtoDestinationCenterRequest obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_YTODESTINATIONCENTERREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_YTODESTINATIONCENTERREQUEST_FIELD_DICT[fieldName];
            }

            // Province, City and District sit at indices 0, 1 and 2, and all store ToString
            // output.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // An empty string is stored as given; only null is skipped, so an empty
                        // value clears the text while null preserves it.
                        obj.Province = value.ToString();
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        obj.City = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        obj.District = value.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// YtoDestinationCenterResponse赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_Adpater_Express_YtoDestinationCenterResponse_SetFieldValue(PriteLio.Adpater.Express.YtoDestinationCenterResponse obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_ADPATER_EXPRESS_YTODESTINATIONCENTERRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_ADPATER_EXPRESS_YTODESTINATIONCENTERRESPONSE_FIELD_DICT[fieldName];
            }

            // Indices 0 to 4 set the two transfer-center members followed by error, warning and
            // message.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        obj.TransferCenterCode = value.ToString();
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        obj.TransferCenterName = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        // error, warning and message are plain text; the setter does not interpret
                        // them, so a non-null error is stored the same way as a message.
                        obj.error = value.ToString();
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        obj.warning = value.ToString();
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        obj.message = value.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// AdaptorInterfaceURL赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_DbModel_AdaptorInterfaceURL_SetFieldValue(PriteLio.DbModel.AdaptorInterfaceURL obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_ADAPTORINTERFACEURL_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_DBMODEL_ADAPTORINTERFACEURL_FIELD_DICT[fieldName];
            }

            // Indices 0 to 5 cover the text members Name, ServerAddr and URL, then ID,
            // LastOperateTime and IsDelete.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        obj.Name = value.ToString();
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        obj.ServerAddr = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        // The URL is stored as given with no format check, so any text, even an
                        // empty one, is accepted.
                        obj.URL = value.ToString();
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        // ID uses Convert.ToInt64, so a numeric string parses and a fractional
                        // number rounds halves to even.
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        // Convert.ToDateTime parses strings by the current culture, so a day-month
                        // string can be read as month-day on another machine; a DateTime passes
                        // through unchanged, and a number such as a long throws
                        // InvalidCastException.
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 5:
                    if(value != null)
                    {
                        // IsDelete takes Convert.ToInt32, so true stores 1 and false stores 0.
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// AddressInfo赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_DbModel_AddressInfo_SetFieldValue(PriteLio.DbModel.AddressInfo obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_ADDRESSINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_DBMODEL_ADDRESSINFO_FIELD_DICT[fieldName];
            }

            // Indices 0 to 16 cover seventeen members: 0 to 12 are text, 13 and 14 are longs, 15
            // is a date and 16 an int.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        obj.CompanyName = value.ToString();
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        obj.ContactName = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        // Telephone and Mobile are text, so a number value has no leading zeros to
                        // keep, while a string such as "0123" keeps its leading zero.
                        obj.Telephone = value.ToString();
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        obj.Mobile = value.ToString();
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        obj.Country = value.ToString();
                    }
                    break;
                case 5:
                    if(value != null)
                    {
                        obj.Province = value.ToString();
                    }
                    break;
                case 6:
                    if(value != null)
                    {
                        obj.City = value.ToString();
                    }
                    break;
                case 7:
                    if(value != null)
                    {
                        obj.Area = value.ToString();
                    }
                    break;
                case 8:
                    if(value != null)
                    {
                        obj.Street = value.ToString();
                    }
                    break;
                case 9:
                    if(value != null)
                    {
                        // RegionID is text here, unlike the numeric ids elsewhere, so the long 42
                        // is stored as "42".
                        obj.RegionID = value.ToString();
                    }
                    break;
                case 10:
                    if(value != null)
                    {
                        obj.ZipCode = value.ToString();
                    }
                    break;
                case 11:
                    if(value != null)
                    {
                        // Address is set on its own and is not built from the separate country,
                        // province, city, area and street members.
                        obj.Address = value.ToString();
                    }
                    break;
                case 12:
                    if(value != null)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                case 13:
                    if(value != null)
                    {
                        // BossID and ID use Convert.ToInt64, so values beyond the long range, such
                        // as the decimal 1e20m, throw OverflowException.
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 14:
                    if(value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 15:
                    if(value != null)
                    {
                        // The date is parsed by Convert.ToDateTime with the current culture; an
                        // empty string throws FormatException.
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 16:
                    if(value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// BossDBIndex赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_DbModel_BossDBIndex_SetFieldValue(PriteLio.DbModel.BossDBIndex obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_BOSSDBINDEX_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_DBMODEL_BOSSDBINDEX_FIELD_DICT[fieldName];
            }

            // Indices 0 to 5 set DBIndex, LoadingValue, BossID, ID, LastOperateTime and IsDelete.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // DBIndex is an int, so a long outside the int range throws
                        // OverflowException.
                        obj.DBIndex = Convert.ToInt32(value);
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        obj.LoadingValue = Convert.ToDouble(value);
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 5:
                    if(value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// BossInfo赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_DbModel_BossInfo_SetFieldValue(PriteLio.DbModel.BossInfo obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_BOSSINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_DBMODEL_BOSSINFO_FIELD_DICT[fieldName];
            }

            // Indices 0 to 4 set NickName, ReaourcePath, ID, LastOperateTime and IsDelete.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        obj.NickName = value.ToString();
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        // ReaourcePath is stored as text with no path check.
                        obj.ReaourcePath = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        // ID uses Convert.ToInt64; a fractional value rounds halves to even, so
                        // 6.5 stores 6.
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// ClientSyncTimeMarkInfo赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_DbModel_ClientSyncTimeMarkInfo_SetFieldValue(PriteLio.DbModel.ClientSyncTimeMarkInfo obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_CLIENTSYNCTIMEMARKINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_DBMODEL_CLIENTSYNCTIMEMARKINFO_FIELD_DICT[fieldName];
            }

            // Indices 0 to 5 set SyncType, StoreID, BossID, ID, LastOperateTime and IsDelete.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // SyncType is text, so an enum value is stored by its name through
                        // ToString rather than by its number.
                        obj.SyncType = value.ToString();
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        // StoreID and BossID are longs; a numeric string parses, and an empty
                        // string throws FormatException.
                        obj.StoreID = Convert.ToInt64(value);
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        // LastOperateTime is parsed with Convert.ToDateTime, so a long or an int
                        // value throws InvalidCastException.
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 5:
                    if(value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// CommodityInfo赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_DbModel_CommodityInfo_SetFieldValue(PriteLio.DbModel.CommodityInfo obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_COMMODITYINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_DBMODEL_COMMODITYINFO_FIELD_DICT[fieldName];
            }

            // Indices run from 0 to 50 with one member each; an index outside that range matches
            // no case and changes nothing.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        obj.Title = value.ToString();
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        obj.ShortName = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        // StoreID and CategoryID use Convert.ToInt64, so "17" and 17 both store
                        // 17.
                        obj.StoreID = Convert.ToInt64(value);
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        obj.CategoryID = Convert.ToInt64(value);
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        obj.BarCode = value.ToString();
                    }
                    break;
                case 5:
                    if(value != null)
                    {
                        // Type, like the other int members of this type, passes through
                        // Convert.ToInt32, so values beyond the int range throw OverflowException.
                        obj.Type = Convert.ToInt32(value);
                    }
                    break;
                case 6:
                    if(value != null)
                    {
                        obj.MainPicURL = value.ToString();
                    }
                    break;
                case 7:
                    if(value != null)
                    {
                        obj.SaleFeature = value.ToString();
                    }
                    break;
                case 8:
                    if(value != null)
                    {
                        obj.Description = value.ToString();
                    }
                    break;
                case 9:
                    if(value != null)
                    {
                        obj.URL = value.ToString();
                    }
                    break;
                case 10:
                    if(value != null)
                    {
                        // PropList and the other list-like members at indices 10 to 16 are single
                        // strings, not collections, so an array value is stored as its type name,
                        // "System.Object[]", by ToString.
                        obj.PropList = value.ToString();
                    }
                    break;
                case 11:
                    if(value != null)
                    {
                        obj.PropListID = value.ToString();
                    }
                    break;
                case 12:
                    if(value != null)
                    {
                        obj.PropertyAlias = value.ToString();
                    }
                    break;
                case 13:
                    if(value != null)
                    {
                        obj.InputStr = value.ToString();
                    }
                    break;
                case 14:
                    if(value != null)
                    {
                        obj.CustomPropVList = value.ToString();
                    }
                    break;
                case 15:
                    if(value != null)
                    {
                        obj.CustomPIDList = value.ToString();
                    }
                    break;
                case 16:
                    if(value != null)
                    {
                        obj.CustomPIDVIDList = value.ToString();
                    }
                    break;
                case 17:
                    if(value != null)
                    {
                        // Weight is a double, so the int 2 becomes 2.0 and a string is parsed with
                        // the current culture's decimal separator.
                        obj.Weight = Convert.ToDouble(value);
                    }
                    break;
                case 18:
                    if(value != null)
                    {
                        // Volume is text while Weight is numeric, so a number given for Volume is
                        // stored as its string form.
                        obj.Volume = value.ToString();
                    }
                    break;
                case 19:
                    if(value != null)
                    {
                        obj.StuffStatus = Convert.ToInt32(value);
                    }
                    break;
                case 20:
                    if(value != null)
                    {
                        obj.Country = value.ToString();
                    }
                    break;
                case 21:
                    if(value != null)
                    {
                        obj.Province = value.ToString();
                    }
                    break;
                case 22:
                    if(value != null)
                    {
                        obj.City = value.ToString();
                    }
                    break;
                case 23:
                    if(value != null)
                    {
                        obj.Area = value.ToString();
                    }
                    break;
                case 24:
                    if(value != null)
                    {
                        obj.Street = value.ToString();
                    }
                    break;
                case 25:
                    if(value != null)
                    {
                        // Number takes Convert.ToInt32, so a fractional count is rounded rather
                        // than rejected.
                        obj.Number = Convert.ToInt32(value);
                    }
                    break;
                case 26:
                    if(value != null)
                    {
                        // Price is an int, so a fractional price is rounded: 19.5 becomes 20 and
                        // 18.5 becomes 18, because Convert rounds halves to the even integer.
                        obj.Price = Convert.ToInt32(value);
                    }
                    break;
                case 27:
                    if(value != null)
                    {
                        obj.InvalidPeriod = Convert.ToInt32(value);
                    }
                    break;
                case 28:
                    if(value != null)
                    {
                        obj.OnlineCount = Convert.ToInt32(value);
                    }
                    break;
                case 29:
                    if(value != null)
                    {
                        // OnlineTime and OfflineTime are parsed separately, so nothing here checks
                        // that one comes before the other.
                        obj.OnlineTime = Convert.ToDateTime(value);
                    }
                    break;
                case 30:
                    if(value != null)
                    {
                        obj.OfflineTime = Convert.ToDateTime(value);
                    }
                    break;
                case 31:
                    if(value != null)
                    {
                        obj.IsPromoted = Convert.ToInt32(value);
                    }
                    break;
                case 32:
                    if(value != null)
                    {
                        obj.DeliveryTimeType = Convert.ToInt32(value);
                    }
                    break;
                case 33:
                    if(value != null)
                    {
                        // DeliveryTime is text even though DeliveryTimeType beside it is an int,
                        // so its value is stored as given.
                        obj.DeliveryTime = value.ToString();
                    }
                    break;
                case 34:
                    if(value != null)
                    {
                        // ExpresstFee has the same int rounding as Price, so 12.5 stores 12.
                        obj.ExpresstFee = Convert.ToInt32(value);
                    }
                    break;
                case 35:
                    if(value != null)
                    {
                        obj.FreightPayMode = Convert.ToInt32(value);
                    }
                    break;
                case 36:
                    if(value != null)
                    {
                        obj.Status = Convert.ToInt32(value);
                    }
                    break;
                case 37:
                    if(value != null)
                    {
                        obj.IsViolation = Convert.ToInt32(value);
                    }
                    break;
                case 38:
                    if(value != null)
                    {
                        obj.WarehouseName = value.ToString();
                    }
                    break;
                case 39:
                    if(value != null)
                    {
                        obj.IDInMall = value.ToString();
                    }
                    break;
                case 40:
                    if(value != null)
                    {
                        // CreateTime and LastModifyTime are true dates parsed by
                        // Convert.ToDateTime, so an empty string throws FormatException.
                        obj.CreateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 41:
                    if(value != null)
                    {
                        obj.LastModifyTime = Convert.ToDateTime(value);
                    }
                    break;
                case 42:
                    if(value != null)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                case 43:
                    if(value != null)
                    {
                        obj.OuterID = value.ToString();
                    }
                    break;
                case 44:
                    if(value != null)
                    {
                        // JdpModified and TopModified are text, unlike CreateTime and
                        // LastModifyTime, so no date parsing happens for them.
                        obj.JdpModified = value.ToString();
                    }
                    break;
                case 45:
                    if(value != null)
                    {
                        obj.TopModified = value.ToString();
                    }
                    break;
                case 46:
                    if(value != null)
                    {
                        // GroupID, BossID and ID are longs converted the same way as StoreID
                        // above.
                        obj.GroupID = Convert.ToInt64(value);
                    }
                    break;
                case 47:
                    if(value != null)
                    {
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 48:
                    if(value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 49:
                    if(value != null)
                    {
                        // LastOperateTime here is a DateTime, unlike the text lastOperateTime of
                        // the adapter types.
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 50:
                    if(value != null)
                    {
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }

        /// <summary>
        /// CommonConfig赋值
        /// </summary>
        /// <param name="obj">待赋值对象</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">字段值</param>
        public static void PriteLio_DbModel_CommonConfig_SetFieldValue(PriteLio.DbModel.CommonConfig obj, string fieldName, object value)
        {
            if(obj == null)
            {
                return;
            }

            int fieldIndex = -1;
            if(!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_COMMONCONFIG_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_DBMODEL_COMMONCONFIG_FIELD_DICT[fieldName];
            }

            // Indices 0 to 6 set StoreID, KeyName, Value, BossID, ID, LastOperateTime and
            // IsDelete.
            switch (fieldIndex)
            {
                case 0:
                    if(value != null)
                    {
                        // StoreID is a long, so a numeric string such as "5" stores 5.
                        obj.StoreID = Convert.ToInt64(value);
                    }
                    break;
                case 1:
                    if(value != null)
                    {
                        obj.KeyName = value.ToString();
                    }
                    break;
                case 2:
                    if(value != null)
                    {
                        // Value takes any object's ToString, so the bool true is stored as "True"
                        // and the int 10 as "10".
                        obj.Value = value.ToString();
                    }
                    break;
                case 3:
                    if(value != null)
                    {
                        // BossID and ID use Convert.ToInt64, so text that is not an integer throws
                        // FormatException.
                        obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                case 4:
                    if(value != null)
                    {
                        obj.ID = Convert.ToInt64(value);
                    }
                    break;
                case 5:
                    if(value != null)
                    {
                        obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                case 6:
                    if(value != null)
                    {
                        // IsDelete uses Convert.ToInt32, so true stores 1 and a long beyond the
                        // int range throws OverflowException.
                        obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
            }
        }
    }
}
