/*
 * Sets one named property on an instance of one of several trade, user and table-sync model types
 * from a loosely typed object value, with one static method per type. Each method turns the field
 * name into an integer through a static name-to-index dictionary that ModelHelper holds for that
 * type. A switch on that integer picks the property and converts the value to its type: Convert
 * for numbers, booleans and dates, ToString for text, casts for object and enum values, and a
 * rebuilt List for array values. A null target, a null, empty or unknown name, and a null value
 * all end in a silent no-op, so the caller gets no signal that nothing was set. The methods only
 * read those dictionaries here and share no other state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace ServerMgr
{
    public partial class ModelHelper
    {
        /// <summary>
        /// Each case number must equal the index that PRITELIO_SERVICE_TRADEEXPRESSINFO_FIELD_DICT
        /// stores for a name. If an index shifts, the value lands on a different property, or on
        /// none if it goes past 18.
        /// </summary>
        public static void PriteLio_Service_TradeExpressInfo_SetFieldValue(PriteLio.Service.TradeExpressInfo obj, string fieldName, object value)
        {
		
            // A null target returns before the name lookup, so no conversion runs and a badly
            // typed value raises nothing.
            if (obj == null)
            {
                return;
            }

            // -1 marks "no match" and falls through to the default branch.
            int index = -1;
            // IsNullOrEmpty runs first, so a null or empty name never reaches the lookup and stays
            // at -1. ContainsKey is checked before the indexer, so an unknown name also stays at
            // -1 instead of failing the lookup.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADEEXPRESSINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICE_TRADEEXPRESSINFO_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    // A null value leaves the current property unchanged, so this method cannot
                    // clear a property by passing null.
                    if (value != null)
                    {
                        // A new list is built and assigned, which replaces the previous list
                        // object rather than appending to it.
                        List<long> arrayValue = new List<long>();
                        // The value must be an object[]. A typed array such as long[] is not an
                        // object[], so this cast throws InvalidCastException.
                        object[] itemValues = (object[])value;
                        foreach (object itemValue in itemValues)
                        {
                            // Null elements are skipped, so {1L, null, 3L} becomes a two-item list
                            // [1, 3].
                            if (itemValue != null)
                            {
                                 // Unboxing needs each element to be a boxed long exactly. A boxed
                                 // int such as 5 throws InvalidCastException here, unlike the
                                 // Convert.ToInt64 used for the scalar fields.
                                 arrayValue.Add((long)itemValue);
                            }
                        }
					
                        obj.TradeIdList = arrayValue;
                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        // Convert.ToInt64 takes any IConvertible: "42" gives 42, a double 3.7
                        // rounds to 4, and a non-numeric string throws FormatException, which
                        // reaches the caller.
                        obj.ExpressCompanyID = Convert.ToInt64(value);

                    }
                } break;
                case 2: {
                    if (value != null)
                    {
                        // ToString gives the text form of any value, so a number 7 is stored as
                        // "7" rather than rejected.
                        obj.ExpressCode = value.ToString();
                    }
                } break;
                case 3: {
                    if (value != null)
                    {
                        // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes
                        // 4. A value outside the int range throws OverflowException.
                        obj.ExpressType = Convert.ToInt32(value);

                    }
                } break;
                case 4: {
                    if (value != null)
                    {
                        obj.GenerateType = value.ToString();
                    }
                } break;
                case 5: {
                    if (value != null)
                    {
                        obj.Account = value.ToString();
                    }
                } break;
                case 6: {
                    if (value != null)
                    {
                        obj.BranchCode = value.ToString();
                    }
                } break;
                case 7: {
                    if (value != null)
                    {
                        obj.Password = value.ToString();
                    }
                } break;
                case 8: {
                    if (value != null)
                    {
                        obj.Province = value.ToString();
                    }
                } break;
                case 9: {
                    if (value != null)
                    {
                        obj.City = value.ToString();
                    }
                } break;
                case 10: {
                    if (value != null)
                    {
                        obj.Area = value.ToString();
                    }
                } break;
                case 11: {
                    if (value != null)
                    {
                        obj.Street = value.ToString();
                    }
                } break;
                case 12: {
                    if (value != null)
                    {
                        obj.AddressDetail = value.ToString();
                    }
                } break;
                case 13: {
                    if (value != null)
                    {
                        // Same int conversion as case 3. A long above int.MaxValue throws
                        // OverflowException instead of being truncated.
                        obj.ExpressBusinessType = Convert.ToInt32(value);

                    }
                } break;
                case 14: {
                    if (value != null)
                    {
                        // Same long conversion as case 1: a string such as "1001" is parsed, and a
                        // bool true becomes 1.
                        obj.StoreId = Convert.ToInt64(value);

                    }
                } break;
                case 15: {
                    if (value != null)
                    {
                        // An int conversion like cases 3 and 13. Nothing here checks that the
                        // number falls in any expected set.
                        obj.TerraceType = Convert.ToInt32(value);

                    }
                } break;
                case 16: {
                    if (value != null)
                    {
                        obj.AssistCode = value.ToString();
                    }
                } break;
                case 17: {
                    if (value != null)
                    {
                        obj.Mobile = value.ToString();
                    }
                } break;
                case 18: {
                    if (value != null)
                    {
                        obj.ContactName = value.ToString();
                    }
                } break;
			
                // Index -1, and any index without a case, end here without error or change.
                default:
                    break;
            }
        }
        /// <summary>
        /// The same lookup-and-switch pattern with only two cases. Only indices 0 and 1 from
        /// PRITELIO_SERVICE_TRADEHANGUPINFO_FIELD_DICT have any effect.
        /// </summary>
        public static void PriteLio_Service_TradeHangUpInfo_SetFieldValue(PriteLio.Service.TradeHangUpInfo obj, string fieldName, object value)
        {
		
            // A null target is ignored just as in the other setters.
            if (obj == null)
            {
                return;
            }

            int index = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADEHANGUPINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICE_TRADEHANGUPINFO_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    if (value != null)
                    {
                        // A non-string reason is stored as its ToString text.
                        obj.HangUpReason = value.ToString();
                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        // "3" becomes 3 and a bool true becomes 1. A string like "high" throws
                        // FormatException.
                        obj.HangUpType = Convert.ToInt32(value);

                    }
                } break;
			
                default:
                    break;
            }
        }
        /// <summary>
        /// Mixes list, single-object and enum properties. Cases 1 to 3 use as-casts that turn a
        /// type mismatch into null, while the list cases and case 7 use direct casts that throw.
        /// </summary>
        public static void PriteLio_Service_TradeMergeInfo_SetFieldValue(PriteLio.Service.TradeMergeInfo obj, string fieldName, object value)
        {
		
            if (obj == null)
            {
                return;
            }

            int index = -1;
            // Unknown or empty names fall to the default branch through the -1 index.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADEMERGEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICE_TRADEMERGEINFO_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    if (value != null)
                    {
                        List<PriteLio.DbModel.TradeFullInfo> arrayValue = new List<PriteLio.DbModel.TradeFullInfo>();
                        // The same object[] requirement as the other list cases. Each element must
                        // also be a TradeFullInfo, or the cast in the loop throws
                        // InvalidCastException partway through, before anything is assigned.
                        object[] itemValues = (object[])value;
                        foreach (object itemValue in itemValues)
                        {
                            if (itemValue != null)
                            {
                                 // A direct cast, so a mismatched element throws instead of being
                                 // skipped. Only null elements are dropped.
                                 arrayValue.Add((PriteLio.DbModel.TradeFullInfo)itemValue);
                            }
                        }
					
                        // The assignment happens only after every element has converted, so a
                        // failing element leaves MergeTradeFullList as it was.
                        obj.MergeTradeFullList = arrayValue;
                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        // An as-cast yields null when the value is not a TradeFullInfo, so a
                        // wrongly typed non-null value clears MainTradeFullInfo instead of
                        // throwing.
                        obj.MainTradeFullInfo = value as PriteLio.DbModel.TradeFullInfo;
                    }
                } break;
                case 2: {
                    if (value != null)
                    {
                        // The same as-cast rule as case 1: a mismatched type stores null in
                        // MergedTradeInfo.
                        obj.MergedTradeInfo = value as PriteLio.DbModel.TradeInfo;
                    }
                } break;
                case 3: {
                    if (value != null)
                    {
                        // The same as-cast rule: any type other than TradeOperationInfo stores
                        // null.
                        obj.MergedTradeOperationInfo = value as PriteLio.DbModel.TradeOperationInfo;
                    }
                } break;
                case 4: {
                    if (value != null)
                    {
                        // Built like case 0, but with TradeItemInfo elements. A null-only array
                        // gives an empty list, not a null property.
                        List<PriteLio.DbModel.TradeItemInfo> arrayValue = new List<PriteLio.DbModel.TradeItemInfo>();
                        object[] itemValues = (object[])value;
                        foreach (object itemValue in itemValues)
                        {
                            if (itemValue != null)
                            {
                                 arrayValue.Add((PriteLio.DbModel.TradeItemInfo)itemValue);
                            }
                        }
					
                        obj.TradeItemList = arrayValue;
                    }
                } break;
                case 5: {
                    if (value != null)
                    {
                        // The same loop for TradeOperationInfo. Elements of another type throw
                        // InvalidCastException.
                        List<PriteLio.DbModel.TradeOperationInfo> arrayValue = new List<PriteLio.DbModel.TradeOperationInfo>();
                        object[] itemValues = (object[])value;
                        foreach (object itemValue in itemValues)
                        {
                            if (itemValue != null)
                            {
                                 arrayValue.Add((PriteLio.DbModel.TradeOperationInfo)itemValue);
                            }
                        }
					
                        obj.UpdateTradeList = arrayValue;
                    }
                } break;
                case 6: {
                    if (value != null)
                    {
                        List<long> arrayValue = new List<long>();
                        object[] itemValues = (object[])value;
                        foreach (object itemValue in itemValues)
                        {
                            if (itemValue != null)
                            {
                                 // The same unboxing rule as the other long lists: {7L, 8} throws
                                 // on the boxed int 8.
                                 arrayValue.Add((long)itemValue);
                            }
                        }
					
                        obj.DeleteTradeIdList = arrayValue;
                    }
                } break;
                case 7: {
                    if (value != null)
                    {
                        // Unboxing into the enum does no parsing, so a string holding a member
                        // name throws InvalidCastException. The value must already be that enum
                        // boxed, or a boxed value the runtime accepts as its underlying type.
                        obj.MergeType = (PriteLio.Enums.EnumTradeMergeType)value;
                    }
                } break;
			
                default:
                    break;
            }
        }
        /// <summary>
        /// All three properties are long lists built by the same loop. Each call replaces only the
        /// one list named.
        /// </summary>
        public static void PriteLio_Service_TradeMergeResult_SetFieldValue(PriteLio.Service.TradeMergeResult obj, string fieldName, object value)
        {
		
            if (obj == null)
            {
                return;
            }

            int index = -1;
            // An unknown name gives -1, and the default branch ignores it.
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADEMERGERESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICE_TRADEMERGERESULT_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    if (value != null)
                    {
                        // A fresh list per call: {4L, null} yields [4], and the old
                        // DeletedTradeIdList object is no longer referenced by obj.
                        List<long> arrayValue = new List<long>();
                        object[] itemValues = (object[])value;
                        foreach (object itemValue in itemValues)
                        {
                            if (itemValue != null)
                            {
                                 arrayValue.Add((long)itemValue);
                            }
                        }
					
                        obj.DeletedTradeIdList = arrayValue;
                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        // The same conversion for ModifiedTradeIdList. Elements must be boxed
                        // longs, not ints or strings.
                        List<long> arrayValue = new List<long>();
                        object[] itemValues = (object[])value;
                        foreach (object itemValue in itemValues)
                        {
                            if (itemValue != null)
                            {
                                 arrayValue.Add((long)itemValue);
                            }
                        }
					
                        obj.ModifiedTradeIdList = arrayValue;
                    }
                } break;
                case 2: {
                    if (value != null)
                    {
                        // The same conversion for AddedTradeIdList. An empty object[] gives an
                        // empty list rather than leaving the property unchanged.
                        List<long> arrayValue = new List<long>();
                        object[] itemValues = (object[])value;
                        foreach (object itemValue in itemValues)
                        {
                            if (itemValue != null)
                            {
                                 arrayValue.Add((long)itemValue);
                            }
                        }
					
                        obj.AddedTradeIdList = arrayValue;
                    }
                } break;
			
                default:
                    break;
            }
        }
        /// <summary>
        /// Four scalar cases. Indices come from PRITELIO_SERVICE_TRADEOPERATIONRESULT_FIELD_DICT
        /// and must line up with cases 0 to 3.
        /// </summary>
        public static void PriteLio_Service_TradeOperationResult_SetFieldValue(PriteLio.Service.TradeOperationResult obj, string fieldName, object value)
        {
		
            if (obj == null)
            {
                return;
            }

            int index = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADEOPERATIONRESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICE_TRADEOPERATIONRESULT_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    if (value != null)
                    {
                        // A long conversion: "12" gives 12, and a double 12.5 gives 12 because
                        // halves round to even.
                        obj.TradeID = Convert.ToInt64(value);

                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        // The same long conversion as TradeID. A value beyond the long range
                        // throws OverflowException.
                        obj.TradeItemID = Convert.ToInt64(value);

                    }
                } break;
                case 2: {
                    if (value != null)
                    {
                        // Convert.ToBoolean gives true for any nonzero number, so 0 gives false
                        // and 2 gives true. The strings "True" and "false" parse without regard to
                        // case, but the string "1" throws FormatException.
                        obj.Sucess = Convert.ToBoolean(value);

                    }
                } break;
                case 3: {
                    if (value != null)
                    {
                        // Any non-null message is stored as its ToString text.
                        obj.FailMsg = value.ToString();
                    }
                } break;
			
                default:
                    break;
            }
        }
        /// <summary>
        /// Each start or end time and its Flag int are separate properties. Setting a time here
        /// leaves its companion Flag property untouched, and setting a Flag leaves the time alone.
        /// </summary>
        public static void PriteLio_Service_TradeQueryCondition_SetFieldValue(PriteLio.Service.TradeQueryCondition obj, string fieldName, object value)
        {
		
            if (obj == null)
            {
                return;
            }

            int index = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_TRADEQUERYCONDITION_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICE_TRADEQUERYCONDITION_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    if (value != null)
                    {
                        // The Flag properties all go through Convert.ToInt32, so a bool true
                        // becomes 1 and a string "0" becomes 0.
                        obj.OrderIDFlag = Convert.ToInt32(value);

                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        obj.BossIDFlag = Convert.ToInt32(value);

                    }
                } break;
                case 2: {
                    if (value != null)
                    {
                        // BossID is the one long in this type. It uses Convert.ToInt64, so an int
                        // value widens without loss.
                        obj.BossID = Convert.ToInt64(value);

                    }
                } break;
                case 3: {
                    if (value != null)
                    {
                        obj.StoreIDFlag = Convert.ToInt32(value);

                    }
                } break;
                case 4: {
                    if (value != null)
                    {
                        obj.MemoFlagFlag = Convert.ToInt32(value);

                    }
                } break;
                case 5: {
                    if (value != null)
                    {
                        obj.SerialNumberFlag = Convert.ToInt32(value);

                    }
                } break;
                case 6: {
                    if (value != null)
                    {
                        obj.OriginalOrderIDFlag = Convert.ToInt32(value);

                    }
                } break;
                case 7: {
                    if (value != null)
                    {
                        obj.TradeStatusFlag = Convert.ToInt32(value);

                    }
                } break;
                case 8: {
                    if (value != null)
                    {
                        // Convert.ToDateTime passes a DateTime through unchanged and parses a
                        // string using the current culture, so the same day/month text can parse
                        // differently under another culture. A boxed int throws
                        // InvalidCastException.
                        obj.GetTimeStart = Convert.ToDateTime(value);

                    }
                } break;
                case 9: {
                    if (value != null)
                    {
                        // The end time is stored as given. Nothing here checks that it falls after
                        // GetTimeStart.
                        obj.GetTimeEnd = Convert.ToDateTime(value);

                    }
                } break;
                case 10: {
                    if (value != null)
                    {
                        obj.GetTimeStartFlag = Convert.ToInt32(value);

                    }
                } break;
                case 11: {
                    if (value != null)
                    {
                        obj.GetTimeEndFlag = Convert.ToInt32(value);

                    }
                } break;
                case 12: {
                    if (value != null)
                    {
                        // The same date conversion as case 8, applied to the creation-time bounds.
                        obj.CreateTimeStart = Convert.ToDateTime(value);

                    }
                } break;
                case 13: {
                    if (value != null)
                    {
                        obj.CreateTimeEnd = Convert.ToDateTime(value);

                    }
                } break;
                case 14: {
                    if (value != null)
                    {
                        obj.CreateTimeStartFlag = Convert.ToInt32(value);

                    }
                } break;
                case 15: {
                    if (value != null)
                    {
                        obj.CreateTimeEndFlag = Convert.ToInt32(value);

                    }
                } break;
                case 16: {
                    if (value != null)
                    {
                        // The same date conversion for the pay-time bounds. An unparsable string
                        // throws FormatException.
                        obj.PayTimeStart = Convert.ToDateTime(value);

                    }
                } break;
                case 17: {
                    if (value != null)
                    {
                        obj.PayTimeEnd = Convert.ToDateTime(value);

                    }
                } break;
                case 18: {
                    if (value != null)
                    {
                        obj.PayTimeStartFlag = Convert.ToInt32(value);

                    }
                } break;
                case 19: {
                    if (value != null)
                    {
                        obj.PayTimeEndFlag = Convert.ToInt32(value);

                    }
                } break;
			
                default:
                    break;
            }
        }
        /// <summary>
        /// The properties here use lower-case names. The pattern is otherwise the same: map the
        /// name through PRITELIO_SERVICE_USERINFOENTITY_FIELD_DICT, then convert by property type.
        /// </summary>
        public static void PriteLio_Service_UserInfoEntity_SetFieldValue(PriteLio.Service.UserInfoEntity obj, string fieldName, object value)
        {
		
            if (obj == null)
            {
                return;
            }

            int index = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_USERINFOENTITY_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICE_USERINFOENTITY_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    if (value != null)
                    {
                        // ids is stored as text, so an array value would become its type name
                        // through ToString rather than a joined list.
                        obj.ids = value.ToString();
                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        // A long conversion: "100" gives 100, and a non-numeric string throws
                        // FormatException.
                        obj.id = Convert.ToInt64(value);

                    }
                } break;
                case 2: {
                    if (value != null)
                    {
                        obj.name = value.ToString();
                    }
                } break;
                case 3: {
                    if (value != null)
                    {
                        // password and rePassword are set by separate calls. Nothing in this
                        // method compares them.
                        obj.password = value.ToString();
                    }
                } break;
                case 4: {
                    if (value != null)
                    {
                        obj.rePassword = value.ToString();
                    }
                } break;
                case 5: {
                    if (value != null)
                    {
                        obj.subUserNick = value.ToString();
                    }
                } break;
                case 6: {
                    if (value != null)
                    {
                        obj.phonenumber = value.ToString();
                    }
                } break;
                case 7: {
                    if (value != null)
                    {
                        // The same long conversion as id. A null value leaves the previous id in
                        // place.
                        obj.createemployeeid = Convert.ToInt64(value);

                    }
                } break;
                case 8: {
                    if (value != null)
                    {
                        obj.roleid = Convert.ToInt64(value);

                    }
                } break;
                case 9: {
                    if (value != null)
                    {
                        // bossId uses the same long conversion as the other ids in this type.
                        obj.bossId = Convert.ToInt64(value);

                    }
                } break;
			
                default:
                    break;
            }
        }
        /// <summary>
        /// Three cases for the incoming sync record, keyed by
        /// PRITELIO_SERVICEMODEL_TABLESYNIN_FIELD_DICT.
        /// </summary>
        public static void PriteLio_ServiceModel_TableSynIn_SetFieldValue(PriteLio.ServiceModel.TableSynIn obj, string fieldName, object value)
        {
		
            if (obj == null)
            {
                return;
            }

            int index = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICEMODEL_TABLESYNIN_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICEMODEL_TABLESYNIN_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    if (value != null)
                    {
                        obj.name = value.ToString();
                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        // A DateTime passes through unchanged. A string is parsed with the current
                        // culture.
                        obj.lastSynTime = Convert.ToDateTime(value);

                    }
                } break;
                case 2: {
                    if (value != null)
                    {
                        // recordOffset is a long, so an int offset widens without loss.
                        obj.recordOffset = Convert.ToInt64(value);

                    }
                } break;
			
                default:
                    break;
            }
        }
        /// <summary>
        /// Eight cases for the outgoing sync record. The two array properties use as-casts, so they
        /// never throw on a type mismatch and store null instead.
        /// </summary>
        public static void PriteLio_ServiceModel_TableSynOut_SetFieldValue(PriteLio.ServiceModel.TableSynOut obj, string fieldName, object value)
        {
		
            if (obj == null)
            {
                return;
            }

            int index = -1;
            if (!string.IsNullOrEmpty(fieldName) && PRITELIO_SERVICEMODEL_TABLESYNOUT_FIELD_DICT.ContainsKey(fieldName))
            {
                index = PRITELIO_SERVICEMODEL_TABLESYNOUT_FIELD_DICT[fieldName];
            }

            switch (index)
            {
                case 0: {
                    if (value != null)
                    {
                        obj.name = value.ToString();
                    }
                } break;
                case 1: {
                    if (value != null)
                    {
                        // recordCount is an int, unlike recordOffset, so a long count above
                        // int.MaxValue throws OverflowException.
                        obj.recordCount = Convert.ToInt32(value);

                    }
                } break;
                case 2: {
                    if (value != null)
                    {
                        // The same long conversion as the input model's recordOffset.
                        obj.recordOffset = Convert.ToInt64(value);

                    }
                } break;
                case 3: {
                    if (value != null)
                    {
                        obj.lastSynTime = Convert.ToDateTime(value);

                    }
                } break;
                case 4: {
                    if (value != null)
                    {
                        // The as-cast sets tableRows to null for any other type, including a
                        // string or a List<byte>.
                        obj.tableRows = value as byte[];
                    }
                } break;
                case 5: {
                    if (value != null)
                    {
                        // The same boolean rules as Sucess: the number 0 gives false, and the
                        // string "1" throws.
                        obj.hasData = Convert.ToBoolean(value);

                    }
                } break;
                case 6: {
                    if (value != null)
                    {
                        // An object[] that holds strings is not a string[], so it yields null
                        // here. The List-building cases elsewhere in this file instead require an
                        // object[].
                        obj.fieldNameList = value as string[];
                    }
                } break;
                case 7: {
                    if (value != null)
                    {
                        // IsCompressed is only a stored flag set independently of tableRows. This
                        // method neither compresses nor decompresses anything.
                        obj.IsCompressed = Convert.ToBoolean(value);

                    }
                } break;
			
                default:
                    break;
            }
        }
    }
}
