/*
 * Sets a single named field on one of many service request, response and data objects from an
 * untyped value, for callers that only hold the field's name as text. Each method follows the same
 * path: it returns at once for a null target, turns the name into an integer through a static
 * dictionary for that type, then switches on the integer to convert the value and assign it. A
 * missing, empty or unknown name gives -1 and changes nothing, and a null value leaves the field
 * as it was. The dictionaries are the only shared state; these methods just read them, so they
 * must be filled before the first call. Conversion failures are not caught and reach the caller as
 * exceptions.
 */
using System;
using System.Collections.Generic;

namespace ServerMgr
{
    public partial class ModelHelper
    {
        /// <summary>
        /// Sets one field of a RegisterInfo. Numeric fields go through Convert.ToInt64 and every
        /// text field gets value.ToString(), so the caller can pass the value as a boxed number or
        /// as text.
        /// </summary>
        public static void PriteLio_Service_RegisterInfo_SetFieldValue(PriteLio.Service.RegisterInfo obj, string fieldName, object value)
        {
            // A null target makes the call do nothing, so the caller gets no sign that nothing was
            // set.
            if (null == obj)
            {
                return;
            }

            // -1 is never a case label, so it falls through to default. That lets an unknown name
            // end as a silent no-op instead of a KeyNotFoundException from the indexer.
            int fieldIndex = -1;
            // The IsNullOrEmpty check runs first because ContainsKey throws ArgumentNullException
            // on a null key. Matching follows the dictionary's own comparer.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_REGISTERINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_REGISTERINFO_FIELD_DICT[fieldName];
            }

            // Each case index here has to agree with the integer the dictionary stores for that
            // field name. If the two disagree, the value silently lands in the wrong field, or in
            // none.
            switch (fieldIndex)
            {
                case 0:  // EmployeeID
                {
                    // A null value leaves the field as it was. This setter cannot clear a field
                    // back to null or zero.
                    if (null != value)
                    {
                        // Convert.ToInt64 takes boxed numbers or numeric text. For example "1024"
                        // becomes 1024, and a double 2.5 becomes 2 because it rounds to even. Text
                        // such as "abc" throws FormatException.
                        obj.EmployeeID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // NickName
                {
                    if (null != value)
                    {
                        // ToString turns a non-string value into its text form. A boxed int 42 is
                        // stored as "42" and a bool true as "True".
                        obj.NickName = value.ToString();
                    }
                    break;
                }
                case 2:  // Password
                {
                    if (null != value)
                    {
                        // The text is stored exactly as passed. Nothing in this method transforms
                        // or checks it.
                        obj.Password = value.ToString();
                    }
                    break;
                }
                case 3:  // Mobile
                {
                    if (null != value)
                    {
                        // A number passed in for a phone field has already lost any leading zero.
                        // A boxed long 123 is stored as "123".
                        obj.Mobile = value.ToString();
                    }
                    break;
                }
                case 4:  // RoleID
                {
                    if (null != value)
                    {
                        // Role identifiers use the same Int64 conversion as EmployeeID. Numeric
                        // text such as "7" works, and a value past the Int64 range throws
                        // OverflowException.
                        obj.RoleID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 5:  // Name
                {
                    if (null != value)
                    {
                        obj.Name = value.ToString();
                    }
                    break;
                }
                case 6:  // JobNumber
                {
                    if (null != value)
                    {
                        obj.JobNumber = value.ToString();
                    }
                    break;
                }
                case 7:  // Telephone
                {
                    if (null != value)
                    {
                        obj.Telephone = value.ToString();
                    }
                    break;
                }
                case 8:  // EMail
                {
                    if (null != value)
                    {
                        obj.EMail = value.ToString();
                    }
                    break;
                }
                case 9:  // WangWang
                {
                    if (null != value)
                    {
                        obj.WangWang = value.ToString();
                    }
                    break;
                }
                case 10:  // QQ
                {
                    if (null != value)
                    {
                        obj.QQ = value.ToString();
                    }
                    break;
                }
                case 11:  // OtherContact
                {
                    if (null != value)
                    {
                        obj.OtherContact = value.ToString();
                    }
                    break;
                }
                case 12:  // Remark
                {
                    if (null != value)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                }
                // Reached for the -1 sentinel, or for any index the dictionary yields that has no
                // case. Both leave obj unchanged.
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a RoleData. It has one Int64 identifier and three text fields, and
        /// uses the same lookup and null rules as the other setters.
        /// </summary>
        public static void PriteLio_Service_RoleData_SetFieldValue(PriteLio.Service.RoleData obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_ROLEDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_ROLEDATA_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // ID
                {
                    if (null != value)
                    {
                        // A fractional value is rounded, not truncated. A double 3.7 becomes 4.
                        obj.ID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // Name
                {
                    if (null != value)
                    {
                        obj.Name = value.ToString();
                    }
                    break;
                }
                case 2:  // Permissions
                {
                    if (null != value)
                    {
                        // Permissions is kept as one string, in whatever form the caller's value
                        // produces. No parsing or splitting happens here.
                        obj.Permissions = value.ToString();
                    }
                    break;
                }
                case 3:  // Remark
                {
                    if (null != value)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a ShippingAddress. Every field is text, so any non-null value is
        /// accepted and no case here can throw a conversion exception.
        /// </summary>
        public static void PriteLio_Service_ShippingAddress_SetFieldValue(PriteLio.Service.ShippingAddress obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_SHIPPINGADDRESS_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_SHIPPINGADDRESS_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // ReceiverName
                {
                    if (null != value)
                    {
                        // A non-string value is stored as its ToString text, so it never fails
                        // here.
                        obj.ReceiverName = value.ToString();
                    }
                    break;
                }
                case 1:  // ReceiverPhone
                {
                    if (null != value)
                    {
                        obj.ReceiverPhone = value.ToString();
                    }
                    break;
                }
                case 2:  // ReceiverMobile
                {
                    if (null != value)
                    {
                        obj.ReceiverMobile = value.ToString();
                    }
                    break;
                }
                case 3:  // ReceiverState
                {
                    if (null != value)
                    {
                        obj.ReceiverState = value.ToString();
                    }
                    break;
                }
                case 4:  // ReceiverCity
                {
                    if (null != value)
                    {
                        obj.ReceiverCity = value.ToString();
                    }
                    break;
                }
                case 5:  // ReceiverDistrict
                {
                    if (null != value)
                    {
                        obj.ReceiverDistrict = value.ToString();
                    }
                    break;
                }
                case 6:  // ReceiverAddress
                {
                    if (null != value)
                    {
                        obj.ReceiverAddress = value.ToString();
                    }
                    break;
                }
                case 7:  // ReceiverZip
                {
                    if (null != value)
                    {
                        // A postal code passed as a number has already lost its leading zeros
                        // before it reaches this line. Passing it as text keeps them.
                        obj.ReceiverZip = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets a field of an AddrSelectResponseAdaptorData. The switch has no cases, so once the
        /// name is looked up the object is left unchanged for every field name and value.
        /// </summary>
        public static void PriteLio_Service_Store_AddrSelectResponseAdaptorData_SetFieldValue(PriteLio.Service.Store.AddrSelectResponseAdaptorData obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            // The lookup still runs, so the same null and empty name checks apply even though no
            // field can be set.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_STORE_ADDRSELECTRESPONSEADAPTORDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_STORE_ADDRSELECTRESPONSEADAPTORDATA_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
            }
        }

        /// <summary>
        /// Sets one of the three Int64 fields of a SellerAddrQueryAdaptorData. Every case converts
        /// with Convert.ToInt64.
        /// </summary>
        public static void PriteLio_Service_Store_SellerAddrQueryAdaptorData_SetFieldValue(PriteLio.Service.Store.SellerAddrQueryAdaptorData obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_STORE_SELLERADDRQUERYADAPTORDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_STORE_SELLERADDRQUERYADAPTORDATA_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // bossId
                {
                    if (null != value)
                    {
                        // Numeric text and boxed integers both convert. A boxed decimal 5.5m
                        // becomes 6 because it rounds to even.
                        obj.bossId = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // storeId
                {
                    if (null != value)
                    {
                        obj.storeId = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 2:  // terraceType
                {
                    if (null != value)
                    {
                        // Kept as a 64-bit integer. Enum values or small ints widen without loss.
                        obj.terraceType = System.Convert.ToInt64(value);
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a StoreAuthorizationRequest: an Int64 bossId and two text fields.
        /// </summary>
        public static void PriteLio_Service_Store_StoreAuthorizationRequest_SetFieldValue(PriteLio.Service.Store.StoreAuthorizationRequest obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_STORE_STOREAUTHORIZATIONREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_STORE_STOREAUTHORIZATIONREQUEST_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // bossId
                {
                    if (null != value)
                    {
                        obj.bossId = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // code
                {
                    if (null != value)
                    {
                        // Text is copied as given. An empty string is stored as empty, not treated
                        // as missing.
                        obj.code = value.ToString();
                    }
                    break;
                }
                case 2:  // state
                {
                    if (null != value)
                    {
                        obj.state = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a StoreAuthorizationResponse. Its fields mix bool, text, Int64 and
        /// DateTime, so the exception a bad value raises depends on which name was given.
        /// </summary>
        public static void PriteLio_Service_Store_StoreAuthorizationResponse_SetFieldValue(PriteLio.Service.Store.StoreAuthorizationResponse obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_STORE_STOREAUTHORIZATIONRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_STORE_STOREAUTHORIZATIONRESPONSE_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // success
                {
                    if (null != value)
                    {
                        // Convert.ToBoolean takes "true" or "false" in any letter case, and a
                        // number is true when nonzero. The text "1" throws FormatException instead
                        // of giving true.
                        obj.success = System.Convert.ToBoolean(value);
                    }
                    break;
                }
                case 1:  // msg
                {
                    if (null != value)
                    {
                        obj.msg = value.ToString();
                    }
                    break;
                }
                case 2:  // deadline
                {
                    if (null != value)
                    {
                        // deadline is text, so a DateTime passed in is stored as its
                        // culture-formatted ToString output rather than as a date.
                        obj.deadline = value.ToString();
                    }
                    break;
                }
                case 3:  // terraceInfo
                {
                    if (null != value)
                    {
                        // terraceInfo is a number here, unlike the text fields around it. A value
                        // such as "x" throws FormatException.
                        obj.terraceInfo = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 4:  // sid
                {
                    if (null != value)
                    {
                        // sid and cid both use the same Int64 conversion. A numeric string is
                        // parsed and a null value skips the assignment.
                        obj.sid = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 5:  // cid
                {
                    if (null != value)
                    {
                        obj.cid = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 6:  // nick
                {
                    if (null != value)
                    {
                        obj.nick = value.ToString();
                    }
                    break;
                }
                case 7:  // title
                {
                    if (null != value)
                    {
                        obj.title = value.ToString();
                    }
                    break;
                }
                case 8:  // desc
                {
                    if (null != value)
                    {
                        obj.desc = value.ToString();
                    }
                    break;
                }
                case 9:  // bulletin
                {
                    if (null != value)
                    {
                        obj.bulletin = value.ToString();
                    }
                    break;
                }
                case 10:  // pic_path
                {
                    if (null != value)
                    {
                        obj.pic_path = value.ToString();
                    }
                    break;
                }
                case 11:  // created
                {
                    if (null != value)
                    {
                        // Convert.ToDateTime returns a DateTime unchanged and parses text using
                        // the current culture. The same text can therefore parse differently, or
                        // fail, under other regional settings. A boxed number such as a long
                        // throws InvalidCastException.
                        obj.created = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                case 12:  // modified
                {
                    if (null != value)
                    {
                        obj.modified = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                case 13:  // item_score
                {
                    if (null != value)
                    {
                        // The three score fields are text, so a numeric score like 4.8 is stored
                        // as the culture-formatted string of that double.
                        obj.item_score = value.ToString();
                    }
                    break;
                }
                case 14:  // service_score
                {
                    if (null != value)
                    {
                        obj.service_score = value.ToString();
                    }
                    break;
                }
                case 15:  // delivery_score
                {
                    if (null != value)
                    {
                        obj.delivery_score = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a StoreData. Identifiers are Int64, counts and the auth state are
        /// Int32, times are DateTime and the rest are text.
        /// </summary>
        public static void PriteLio_Service_Store_StoreData_SetFieldValue(PriteLio.Service.Store.StoreData obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_STORE_STOREDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_STORE_STOREDATA_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // ID
                {
                    if (null != value)
                    {
                        // ID and MallID are Int64. A long larger than the Int32 range still fits
                        // here, unlike the Int32 fields further down.
                        obj.ID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // Name
                {
                    if (null != value)
                    {
                        obj.Name = value.ToString();
                    }
                    break;
                }
                case 2:  // StoreType
                {
                    if (null != value)
                    {
                        obj.StoreType = value.ToString();
                    }
                    break;
                }
                case 3:  // MallID
                {
                    if (null != value)
                    {
                        obj.MallID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 4:  // MallName
                {
                    if (null != value)
                    {
                        obj.MallName = value.ToString();
                    }
                    break;
                }
                case 5:  // SellerNickname
                {
                    if (null != value)
                    {
                        obj.SellerNickname = value.ToString();
                    }
                    break;
                }
                case 6:  // AuthState
                {
                    if (null != value)
                    {
                        // AuthState uses Convert.ToInt32, so a long such as 3000000000 throws
                        // OverflowException, and a double 2.5 becomes 2.
                        obj.AuthState = System.Convert.ToInt32(value);
                    }
                    break;
                }
                case 7:  // AuthStateString
                {
                    if (null != value)
                    {
                        // AuthStateString is stored separately from AuthState. Setting one does
                        // not update the other.
                        obj.AuthStateString = value.ToString();
                    }
                    break;
                }
                case 8:  // AuthOutOfDate
                {
                    if (null != value)
                    {
                        // The same culture-dependent DateTime parsing applies to AuthOutOfDate and
                        // StartTime.
                        obj.AuthOutOfDate = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                case 9:  // PicURL
                {
                    if (null != value)
                    {
                        obj.PicURL = value.ToString();
                    }
                    break;
                }
                case 10:  // StartTime
                {
                    if (null != value)
                    {
                        obj.StartTime = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                case 11:  // ShowcaseCount
                {
                    if (null != value)
                    {
                        // ShowcaseCount and ShowcaseRemain are converted independently. No check
                        // keeps remain at or below count.
                        obj.ShowcaseCount = System.Convert.ToInt32(value);
                    }
                    break;
                }
                case 12:  // ShowcaseRemain
                {
                    if (null != value)
                    {
                        obj.ShowcaseRemain = System.Convert.ToInt32(value);
                    }
                    break;
                }
                case 13:  // Description
                {
                    if (null != value)
                    {
                        obj.Description = value.ToString();
                    }
                    break;
                }
                case 14:  // Bulletin
                {
                    if (null != value)
                    {
                        obj.Bulletin = value.ToString();
                    }
                    break;
                }
                case 15:  // Remark
                {
                    if (null != value)
                    {
                        obj.Remark = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of an UpdateAuthorizationRequest. The fields are text apart from the
        /// Int64 store and boss identifiers, and only a name the dictionary knows is applied.
        /// </summary>
        public static void PriteLio_Service_Store_UpdateAuthorizationRequest_SetFieldValue(PriteLio.Service.Store.UpdateAuthorizationRequest obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_STORE_UPDATEAUTHORIZATIONREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_STORE_UPDATEAUTHORIZATIONREQUEST_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // senderNick
                {
                    if (null != value)
                    {
                        obj.senderNick = value.ToString();
                    }
                    break;
                }
                case 1:  // storeId
                {
                    if (null != value)
                    {
                        // storeId and bossId both go through Convert.ToInt64, so they take either
                        // numeric text or boxed integers.
                        obj.storeId = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 2:  // bossId
                {
                    if (null != value)
                    {
                        obj.bossId = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 3:  // code
                {
                    if (null != value)
                    {
                        obj.code = value.ToString();
                    }
                    break;
                }
                case 4:  // state
                {
                    if (null != value)
                    {
                        obj.state = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of an UpdateAuthorizationResponse. It covers only success, msg and
        /// deadline, with the same conversions as the matching StoreAuthorizationResponse cases.
        /// </summary>
        public static void PriteLio_Service_Store_UpdateAuthorizationResponse_SetFieldValue(PriteLio.Service.Store.UpdateAuthorizationResponse obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_STORE_UPDATEAUTHORIZATIONRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_STORE_UPDATEAUTHORIZATIONRESPONSE_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // success
                {
                    if (null != value)
                    {
                        // A null value does not reset success to false. The flag keeps its earlier
                        // value.
                        obj.success = System.Convert.ToBoolean(value);
                    }
                    break;
                }
                case 1:  // msg
                {
                    if (null != value)
                    {
                        obj.msg = value.ToString();
                    }
                    break;
                }
                case 2:  // deadline
                {
                    if (null != value)
                    {
                        obj.deadline = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a SyncResult. success and fail are Int32 counts here, not flags, and
        /// failDetails is rebuilt from an object array.
        /// </summary>
        public static void PriteLio_Service_SyncResult_SetFieldValue(PriteLio.Service.SyncResult obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_SYNCRESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_SYNCRESULT_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // success
                {
                    if (null != value)
                    {
                        // Unlike the authorization responses, success here is an Int32. A bool
                        // true converts to 1 rather than throwing.
                        obj.success = System.Convert.ToInt32(value);
                    }
                    break;
                }
                case 1:  // fail
                {
                    if (null != value)
                    {
                        obj.fail = System.Convert.ToInt32(value);
                    }
                    break;
                }
                case 2:  // failDetails
                {
                    if (null != value)
                    {
                        // A new list is always built, so the object's previous list is replaced,
                        // not appended to or changed in place.
                        List<string> newList = new List<string>();
                        // The cast to object[] works for an object[] or, through array covariance,
                        // a string[]. A List<string> or any value other than a reference-type
                        // array throws InvalidCastException.
                        foreach (var item in (object[])value)
                        {
                            // Null entries are dropped. An array of {"a", null, "b"} gives a list
                            // of two, and an empty array gives an empty list rather than null.
                            if (null != item)
                            {
                                // Each entry must already be a string. A boxed number throws
                                // InvalidCastException; there is no ToString fallback here.
                                newList.Add((string)item);
                            }
                        }
                        obj.failDetails = newList;
                    }
                    break;
                }
                case 3:  // beginTime
                {
                    if (null != value)
                    {
                        obj.beginTime = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                case 4:  // hasMore
                {
                    if (null != value)
                    {
                        // hasMore and versionError use the same Convert.ToBoolean rules as the
                        // success flags elsewhere in this file.
                        obj.hasMore = System.Convert.ToBoolean(value);
                    }
                    break;
                }
                case 5:  // versionError
                {
                    if (null != value)
                    {
                        obj.versionError = System.Convert.ToBoolean(value);
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the only field handled for an ExpressCodeGenerateInfo, the GenerateType enum.
        /// </summary>
        public static void PriteLio_Service_Trade_ExpressCodeGenerateInfo_SetFieldValue(PriteLio.Service.Trade.ExpressCodeGenerateInfo obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADE_EXPRESSCODEGENERATEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADE_EXPRESSCODEGENERATEINFO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // GenerateType
                {
                    if (null != value)
                    {
                        // This is an unboxing cast, not a conversion. The value must be boxed as
                        // the enum or as a value the runtime unboxes to it. Text naming an enum
                        // member throws InvalidCastException.
                        obj.GenerateType = (PriteLio.Enums.EnumExpressBillType)value;
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets a field of a TradeAutoMergeInfo. The switch has no cases, so once the lookup
        /// finishes the object is unchanged for any name and value.
        /// </summary>
        public static void PriteLio_Service_Trade_TradeAutoMergeInfo_SetFieldValue(PriteLio.Service.Trade.TradeAutoMergeInfo obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADE_TRADEAUTOMERGEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADE_TRADEAUTOMERGEINFO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
            }
        }

        /// <summary>
        /// Sets one of the four Int64 id lists of a TradeDeleteResult. Each case builds a fresh
        /// List&lt;long&gt; from an object array in the same way.
        /// </summary>
        public static void PriteLio_Service_Trade_TradeDeleteResult_SetFieldValue(PriteLio.Service.Trade.TradeDeleteResult obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADE_TRADEDELETERESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADE_TRADEDELETERESULT_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // DeletedTradeIdList
                {
                    if (null != value)
                    {
                        List<long> newList = new List<long>();
                        // A long[] is not an object[] because value-type arrays are not covariant,
                        // so passing one throws InvalidCastException. The ids must come as an
                        // object[] of boxed longs.
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                // Unboxing needs an exact boxed long. A boxed int 5 throws
                                // InvalidCastException even though the number would fit.
                                newList.Add((long)item);
                            }
                        }
                        // Assigning the new list replaces whatever list the field held, so ids
                        // from earlier calls are not kept.
                        obj.DeletedTradeIdList = newList;
                    }
                    break;
                }
                case 1:  // ModifiedTradeIdList
                {
                    if (null != value)
                    {
                        List<long> newList = new List<long>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                // Null entries are skipped, so the list can be shorter than the
                                // array it came from.
                                newList.Add((long)item);
                            }
                        }
                        obj.ModifiedTradeIdList = newList;
                    }
                    break;
                }
                case 2:  // AddedTradeIdList
                {
                    if (null != value)
                    {
                        List<long> newList = new List<long>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                newList.Add((long)item);
                            }
                        }
                        obj.AddedTradeIdList = newList;
                    }
                    break;
                }
                case 3:  // FaildDelList
                {
                    if (null != value)
                    {
                        List<long> newList = new List<long>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                newList.Add((long)item);
                            }
                        }
                        // FaildDelList is filled the same way as the other three id lists, with
                        // the same object[] and boxed-long requirements.
                        obj.FaildDelList = newList;
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a TradeDownByIncrement: an Int64 store id and a DateTime time.
        /// </summary>
        public static void PriteLio_Service_Trade_TradeDownByIncrement_SetFieldValue(PriteLio.Service.Trade.TradeDownByIncrement obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADE_TRADEDOWNBYINCREMENT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADE_TRADEDOWNBYINCREMENT_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // storeID
                {
                    if (null != value)
                    {
                        obj.storeID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // lastOperateTime
                {
                    if (null != value)
                    {
                        // Text is parsed with the current culture. A numeric value throws
                        // InvalidCastException instead of being read as a tick count.
                        obj.lastOperateTime = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a TradeDownloadRequest. Three fields are lists, rebuilt from object
        /// arrays, and the rest are a time range, a download type enum and an Int32 offset.
        /// </summary>
        public static void PriteLio_Service_Trade_TradeDownloadRequest_SetFieldValue(PriteLio.Service.Trade.TradeDownloadRequest obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADE_TRADEDOWNLOADREQUEST_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADE_TRADEDOWNLOADREQUEST_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // OrigTradeIdList
                {
                    if (null != value)
                    {
                        List<string> newList = new List<string>();
                        // A string[] passes this cast through array covariance. Null entries are
                        // dropped and non-string entries throw InvalidCastException.
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                newList.Add((string)item);
                            }
                        }
                        obj.OrigTradeIdList = newList;
                    }
                    break;
                }
                case 1:  // StoreIdList
                {
                    if (null != value)
                    {
                        List<long> newList = new List<long>();
                        // The store ids must be boxed longs inside an object[]. A long[] or boxed
                        // ints throw InvalidCastException.
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                newList.Add((long)item);
                            }
                        }
                        obj.StoreIdList = newList;
                    }
                    break;
                }
                case 2:  // LastOperateTimeList
                {
                    if (null != value)
                    {
                        List<DateTime> newList = new List<DateTime>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                // Each entry must be a boxed DateTime. Text dates are not parsed
                                // here, unlike the single StartTime and EndTime fields below.
                                newList.Add((DateTime)item);
                            }
                        }
                        obj.LastOperateTimeList = newList;
                    }
                    break;
                }
                case 3:  // StartTime
                {
                    if (null != value)
                    {
                        // StartTime and EndTime are converted independently. Nothing here checks
                        // that the start comes before the end.
                        obj.StartTime = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                case 4:  // EndTime
                {
                    if (null != value)
                    {
                        obj.EndTime = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                case 5:  // DownloadType
                {
                    if (null != value)
                    {
                        // An unboxing cast to the enum, so text naming a member throws
                        // InvalidCastException.
                        obj.DownloadType = (PriteLio.Enums.EnumTradeDownloadType)value;
                    }
                    break;
                }
                case 6:  // RecordOffset
                {
                    if (null != value)
                    {
                        // RecordOffset is Int32 on the request but Int64 on the response. A
                        // response offset above Int32.MaxValue copied back here throws
                        // OverflowException.
                        obj.RecordOffset = System.Convert.ToInt32(value);
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a TradeDownloadResponse. Its fields are counts, flags, two text name
        /// lists, two raw byte buffers and a timestamp.
        /// </summary>
        public static void PriteLio_Service_Trade_TradeDownloadResponse_SetFieldValue(PriteLio.Service.Trade.TradeDownloadResponse obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADE_TRADEDOWNLOADRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADE_TRADEDOWNLOADRESPONSE_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // RecordOffset
                {
                    if (null != value)
                    {
                        // Int64 offset. Boxed ints and numeric text both convert.
                        obj.RecordOffset = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // HasMore
                {
                    if (null != value)
                    {
                        obj.HasMore = System.Convert.ToBoolean(value);
                    }
                    break;
                }
                case 2:  // TradeInfoFieldNameList
                {
                    if (null != value)
                    {
                        // The name lists follow the same rules as other string lists here:
                        // object[] or string[] input, nulls dropped, a fresh list assigned.
                        List<string> newList = new List<string>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                newList.Add((string)item);
                            }
                        }
                        obj.TradeInfoFieldNameList = newList;
                    }
                    break;
                }
                case 3:  // TradeInfoCount
                {
                    if (null != value)
                    {
                        obj.TradeInfoCount = System.Convert.ToInt32(value);
                    }
                    break;
                }
                case 4:  // TradeItemFieldNameList
                {
                    if (null != value)
                    {
                        List<string> newList = new List<string>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                newList.Add((string)item);
                            }
                        }
                        obj.TradeItemFieldNameList = newList;
                    }
                    break;
                }
                case 5:  // TradeInfoData
                {
                    if (null != value)
                    {
                        // Unlike the other cases, a value of the wrong type is not an error here.
                        // The as cast yields null, so a string or List<byte> clears TradeInfoData
                        // instead of throwing.
                        obj.TradeInfoData = value as byte[];
                    }
                    break;
                }
                case 6:  // TradeItemData
                {
                    if (null != value)
                    {
                        // The byte array is assigned as the same reference, so later changes the
                        // caller makes to that array also appear in TradeItemData.
                        obj.TradeItemData = value as byte[];
                    }
                    break;
                }
                case 7:  // TradeItemCount
                {
                    if (null != value)
                    {
                        // TradeItemCount and TradeInfoCount are set separately from the data
                        // buffers. Nothing here checks that they match.
                        obj.TradeItemCount = System.Convert.ToInt32(value);
                    }
                    break;
                }
                case 8:  // DbTimestamp
                {
                    if (null != value)
                    {
                        obj.DbTimestamp = System.Convert.ToDateTime(value);
                    }
                    break;
                }
                case 9:  // IsCompressed
                {
                    if (null != value)
                    {
                        // IsCompressed is only stored here. Nothing in this method decompresses or
                        // inspects the byte buffers.
                        obj.IsCompressed = System.Convert.ToBoolean(value);
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a TradeOperateCommonResponse: an Int64 trade id and a text failure
        /// message.
        /// </summary>
        public static void PriteLio_Service_Trade_TradeOperateCommonResponse_SetFieldValue(PriteLio.Service.Trade.TradeOperateCommonResponse obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADE_TRADEOPERATECOMMONRESPONSE_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADE_TRADEOPERATECOMMONRESPONSE_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // TradeID
                {
                    if (null != value)
                    {
                        obj.TradeID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // FailMsg
                {
                    if (null != value)
                    {
                        // Stored as given. An empty message is kept as empty, not treated as
                        // absent.
                        obj.FailMsg = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a TradeSyncMarkedDelieryStatusResult. It adds an Int32 DeliveryStatus
        /// to the trade id and message fields of the common response.
        /// </summary>
        public static void PriteLio_Service_Trade_TradeSyncMarkedDelieryStatusResult_SetFieldValue(PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADE_TRADESYNCMARKEDDELIERYSTATUSRESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADE_TRADESYNCMARKEDDELIERYSTATUSRESULT_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // TradeID
                {
                    if (null != value)
                    {
                        obj.TradeID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // FailMsg
                {
                    if (null != value)
                    {
                        obj.FailMsg = value.ToString();
                    }
                    break;
                }
                case 2:  // DeliveryStatus
                {
                    if (null != value)
                    {
                        // Converted with ToInt32, so a boxed enum or int works. A value outside
                        // the Int32 range throws OverflowException.
                        obj.DeliveryStatus = System.Convert.ToInt32(value);
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a TradeClientInterfaceResult. Three lists of TradeFullInfo are rebuilt
        /// from object arrays, and ResultType is unboxed to its enum.
        /// </summary>
        public static void PriteLio_Service_TradeClientInterfaceResult_SetFieldValue(PriteLio.Service.TradeClientInterfaceResult obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADECLIENTINTERFACERESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADECLIENTINTERFACERESULT_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // AddedList
                {
                    if (null != value)
                    {
                        List<PriteLio.DbModel.TradeFullInfo> newList = new List<PriteLio.DbModel.TradeFullInfo>();
                        // Covariance lets a TradeFullInfo[] pass as object[]. Any other collection
                        // type throws InvalidCastException.
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                // A reference cast. Entries must be TradeFullInfo or a derived
                                // type, or it throws InvalidCastException. The entries are added
                                // by reference, not copied.
                                newList.Add((PriteLio.DbModel.TradeFullInfo)item);
                            }
                        }
                        obj.AddedList = newList;
                    }
                    break;
                }
                case 1:  // ModifiedList
                {
                    if (null != value)
                    {
                        List<PriteLio.DbModel.TradeFullInfo> newList = new List<PriteLio.DbModel.TradeFullInfo>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                newList.Add((PriteLio.DbModel.TradeFullInfo)item);
                            }
                        }
                        obj.ModifiedList = newList;
                    }
                    break;
                }
                case 2:  // DeletedList
                {
                    if (null != value)
                    {
                        List<PriteLio.DbModel.TradeFullInfo> newList = new List<PriteLio.DbModel.TradeFullInfo>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                newList.Add((PriteLio.DbModel.TradeFullInfo)item);
                            }
                        }
                        obj.DeletedList = newList;
                    }
                    break;
                }
                case 3:  // ResultType
                {
                    if (null != value)
                    {
                        // Unboxing to the enum. A string or a mismatched boxed type throws
                        // InvalidCastException.
                        obj.ResultType = (PriteLio.Enums.EnumOperationResultType)value;
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a TradeData. Two single model objects are assigned with as casts, and
        /// ItemList is rebuilt from an object array of TradeInfo.
        /// </summary>
        public static void PriteLio_Service_TradeData_SetFieldValue(PriteLio.Service.TradeData obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADEDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADEDATA_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // TradeInfo
                {
                    if (null != value)
                    {
                        // A value of the wrong type becomes null through the as cast, so it clears
                        // TradeInfo instead of raising an error. The object is stored by
                        // reference.
                        obj.TradeInfo = value as PriteLio.DbModel.TradeInfo;
                    }
                    break;
                }
                case 1:  // OperationInfo
                {
                    if (null != value)
                    {
                        // The same as-cast rule applies: only a TradeOperationInfo, or a derived
                        // type, survives, and anything else clears the field.
                        obj.OperationInfo = value as PriteLio.DbModel.TradeOperationInfo;
                    }
                    break;
                }
                case 2:  // ItemList
                {
                    if (null != value)
                    {
                        List<PriteLio.DbModel.TradeInfo> newList = new List<PriteLio.DbModel.TradeInfo>();
                        foreach (var item in (object[])value)
                        {
                            if (null != item)
                            {
                                // Unlike the as casts above, a wrong entry type here throws
                                // InvalidCastException, so the two kinds of field fail differently
                                // on bad input.
                                newList.Add((PriteLio.DbModel.TradeInfo)item);
                            }
                        }
                        obj.ItemList = newList;
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sets one field of a TradeEditExpressInfo: two Int64 identifiers and the express code
        /// text.
        /// </summary>
        public static void PriteLio_Service_TradeEditExpressInfo_SetFieldValue(PriteLio.Service.TradeEditExpressInfo obj, string fieldName, object value)
        {
            if (null == obj)
            {
                return;
            }

            int fieldIndex = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADEEDITEXPRESSINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldIndex = PRITELIO_SERVICE_TRADEEDITEXPRESSINFO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                case 0:  // TradeID
                {
                    if (null != value)
                    {
                        obj.TradeID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 1:  // ExpressCompanyID
                {
                    if (null != value)
                    {
                        // Numeric text such as "15" is accepted. A value past the Int64 range
                        // throws OverflowException.
                        obj.ExpressCompanyID = System.Convert.ToInt64(value);
                    }
                    break;
                }
                case 2:  // ExpressCode
                {
                    if (null != value)
                    {
                        // A numeric code passed as a number loses any leading zeros. Passing it as
                        // text keeps the exact digits.
                        obj.ExpressCode = value.ToString();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }
    }
}
