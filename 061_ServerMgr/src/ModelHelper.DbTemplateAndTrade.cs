/*
 * Sets one named property on a database model object from a loosely typed value. There is one
 * static setter each for table field config, template, template parameter, full trade and trade
 * objects. Each setter returns at once for a null target, looks the field name up in a class-level
 * dictionary to get an integer index, then switches on that index to convert the value with
 * System.Convert, ToString or a cast before assigning it. A null or empty name, a name missing
 * from the dictionary, or a null value leaves the object unchanged without error, but a value that
 * cannot be converted lets the Convert exception reach the caller. The setters share nothing
 * except reading those dictionaries, so they can be called in any order, and each switch's case
 * numbers must stay aligned with the indices its dictionary stores.
 */
using System;
using System.Collections.Generic;
using Ice;

using PriteLio;
using PriteLio.DbModel;


namespace ServerMgr
{
    // NH模型层对象转换辅助功能类
    public partial class ModelHelper
    {
        /// <summary>
        /// Assigns one property of a TableFieldConfigInfo chosen by name, across seven cases
        /// numbered 0 to 6. For example, if the dictionary maps "FieldName" to 1, passing the
        /// number 42 stores the text "42", while an unmapped name such as "Foo" changes nothing.
        /// </summary>
        public static void PriteLio_DbModel_TableFieldConfigInfo_SetFieldValue(TableFieldConfigInfo obj,
            string fieldName, object value)
        {
            // A null target returns before any lookup, so callers may pass null objects without a
            // NullReferenceException and get no feedback that nothing happened.
            if (obj == null) return;

            // No case label is -1, so every name that fails the checks below falls to the default
            // branch, which does nothing.
            int fieldIndex = -1;
            // Both conditions must hold. Rejecting null and empty names first means the dictionary
            // is only ever queried with a real key.
            if (!String.IsNullOrEmpty(fieldName) 
             && PRITELIO_DBMODEL_TABLEFIELDCONFIGINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                // The explicit int conversion requires the stored entry to be castable to int. Its
                // number picks the case below, so renumbering the dictionary without changing
                // these labels would write values into the wrong properties.
                fieldIndex = (int)PRITELIO_DBMODEL_TABLEFIELDCONFIGINFO_FIELD_DICT[fieldName];
            }

            // Each case checks value != null before assigning, so a null value never clears a
            // property. The property simply keeps whatever it held before.
            switch (fieldIndex)
            {
                
                case 0:
                    {
                        // ToString turns any non-null value into text, so a number 5 is stored as
                        // "5" instead of being rejected.
                        if (value != null) obj.TableName = value.ToString();
                    }
                    break;
                
                case 1:
                    {
                        if (value != null) obj.FieldName = value.ToString();
                    }
                    break;
                
                case 2:
                    {
                        if (value != null) obj.FieldCaption = value.ToString();
                    }
                    break;
                
                case 3:
                    {
                        // Convert.ToInt32 accepts numbers, booleans and decimal-digit strings.
                        // "abc" throws FormatException and 3000000000 throws OverflowException,
                        // and in both cases the property stays unchanged. A fractional value is
                        // rounded to the nearest integer with halves going to even, so 2.5 becomes
                        // 2 and 3.5 becomes 4.
                        if (value != null) obj.IsNecessary = Convert.ToInt32(value);
                    }
                    break;
                
                case 4:
                    {
                        // Convert.ToInt64 keeps the full 64-bit range, so an id such as 9000000000
                        // is stored intact where the Int32 conversion used for flags would
                        // overflow.
                        if (value != null) obj.ID = Convert.ToInt64(value);
                    }
                    break;
                
                case 5:
                    {
                        // Convert.ToDateTime passes a DateTime through and parses a string using
                        // the current culture. A non-date string throws FormatException, and a
                        // number such as 5 throws InvalidCastException.
                        if (value != null) obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 6:
                    {
                        // IsDelete is stored as an int, so a boolean true arrives as 1 and false
                        // as 0 through Convert.ToInt32.
                        if (value != null) obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                
                default:
                    // Unknown or misspelled names end here, and the method returns without an
                    // error or any change to the object.
                    break;
            }
        }
              /// <summary>
              /// Assigns one property of a TemplateInfo chosen by name, across seventeen cases
              /// numbered 0 to 16, following the same lookup-then-switch steps as the table field
              /// config setter.
              /// </summary>
              public static void PriteLio_DbModel_TemplateInfo_SetFieldValue(TemplateInfo obj,
            string fieldName, object value)
        {
            // Returning early here also means the value is never converted, so a bad value paired
            // with a null target raises nothing.
            if (obj == null) return;

            // The index comes from the TemplateInfo dictionary only. The same number means
            // different things in other setters: index 1 is FieldName for TableFieldConfigInfo but
            // Type here.
            int fieldIndex = -1;
            if (!String.IsNullOrEmpty(fieldName) 
             && PRITELIO_DBMODEL_TEMPLATEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                // Only a name present in the TemplateInfo dictionary gets a non-negative index.
                // Any other name keeps -1.
                fieldIndex = (int)PRITELIO_DBMODEL_TEMPLATEINFO_FIELD_DICT[fieldName];
            }

            // Cases 0 to 16 must match the dictionary's numbering one for one. Adding a property
            // to TemplateInfo needs both a new dictionary entry and a new case.
            switch (fieldIndex)
            {
                
                case 0:
                    {
                        if (value != null) obj.Name = value.ToString();
                    }
                    break;
                
                case 1:
                    {
                        // Type is numeric here, so the text "2" converts to 2, but a label string
                        // such as "basic" throws FormatException.
                        if (value != null) obj.Type = Convert.ToInt32(value);
                    }
                    break;
                
                case 2:
                    {
                        // ExpressID takes a 64-bit conversion, so it accepts ids beyond the Int32
                        // range.
                        if (value != null) obj.ExpressID = Convert.ToInt64(value);
                    }
                    break;
                
                case 3:
                    {
                        if (value != null) obj.IsDefault = Convert.ToInt32(value);
                    }
                    break;
                
                case 4:
                    {
                        // MapURL is stored as the value's text without any check that it forms a
                        // valid address.
                        if (value != null) obj.MapURL = value.ToString();
                    }
                    break;
                
                case 5:
                    {
                        // Pixel and real map sizes in cases 5 to 8 are all Int32. A fractional
                        // input such as 1024.6 is rounded to 1025 rather than truncated.
                        if (value != null) obj.MapPixelWidth = Convert.ToInt32(value);
                    }
                    break;
                
                case 6:
                    {
                        if (value != null) obj.MapPixelHeight = Convert.ToInt32(value);
                    }
                    break;
                
                case 7:
                    {
                        if (value != null) obj.MapRealWidth = Convert.ToInt32(value);
                    }
                    break;
                
                case 8:
                    {
                        if (value != null) obj.MapRealHeight = Convert.ToInt32(value);
                    }
                    break;
                
                case 9:
                    {
                        // FileName keeps the value's text as given. No path handling happens here.
                        if (value != null) obj.FileName = value.ToString();
                    }
                    break;
                
                case 10:
                    {
                        // Unlike the other cases, this uses an "as" cast. A non-null value that is
                        // not a byte array, such as a base64 string, yields null instead of
                        // throwing, so FileStream is set to null. This is the one case in this
                        // method where a non-null value can leave a property null.
                        if (value != null) obj.FileStream = value as byte[];
                    }
                    break;
                
                case 11:
                    {
                        // ShowOrder is converted to Int32 like the map sizes, so non-numeric text
                        // throws FormatException.
                        if (value != null) obj.ShowOrder = Convert.ToInt32(value);
                    }
                    break;
                
                case 12:
                    {
                        // SearchKey stores the value's text unchanged. No trimming or case folding
                        // is done here.
                        if (value != null) obj.SearchKey = value.ToString();
                    }
                    break;
                
                case 13:
                    {
                        // BossID, ID, LastOperateTime and IsDelete fill the last four indices, 13
                        // to 16, in this setter.
                        if (value != null) obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                
                case 14:
                    {
                        if (value != null) obj.ID = Convert.ToInt64(value);
                    }
                    break;
                
                case 15:
                    {
                        if (value != null) obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 16:
                    {
                        if (value != null) obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                
                default:
                    // An index of -1 from a failed lookup, or any number above 16, ends here
                    // without effect.
                    break;
            }
        }
              /// <summary>
              /// Assigns one property of a TemplateParamInfo chosen by name, across twenty-eight
              /// cases numbered 0 to 27. Most cases are layout and font settings converted to
              /// Int32.
              /// </summary>
              public static void PriteLio_DbModel_TemplateParamInfo_SetFieldValue(TemplateParamInfo obj,
            string fieldName, object value)
        {
            // A null parameter object is skipped before the value is inspected.
            if (obj == null) return;

            // Starting at -1 guarantees the default branch whenever the name is missing, null or
            // empty.
            int fieldIndex = -1;
            if (!String.IsNullOrEmpty(fieldName) 
             && PRITELIO_DBMODEL_TEMPLATEPARAMINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                // The index read here is valid only for this switch. Passing a name from another
                // model's dictionary yields -1 unless this dictionary also contains it.
                fieldIndex = (int)PRITELIO_DBMODEL_TEMPLATEPARAMINFO_FIELD_DICT[fieldName];
            }

            switch (fieldIndex)
            {
                
                case 0:
                    {
                        // TemplateID is converted to Int64, so it can carry any 64-bit identifier
                        // of the owning template.
                        if (value != null) obj.TemplateID = Convert.ToInt64(value);
                    }
                    break;
                
                case 1:
                    {
                        if (value != null) obj.Name = value.ToString();
                    }
                    break;
                
                case 2:
                    {
                        // ObjectAttr and Title both store the value's text directly, so a
                        // non-string value is kept in its ToString form.
                        if (value != null) obj.ObjectAttr = value.ToString();
                    }
                    break;
                
                case 3:
                    {
                        if (value != null) obj.Title = value.ToString();
                    }
                    break;
                
                case 4:
                    {
                        // ParamTypeID and ParentID are both 64-bit conversions, so a string "12"
                        // becomes 12L while "x" throws FormatException.
                        if (value != null) obj.ParamTypeID = Convert.ToInt64(value);
                    }
                    break;
                
                case 5:
                    {
                        if (value != null) obj.ParentID = Convert.ToInt64(value);
                    }
                    break;
                
                case 6:
                    {
                        // XPos, YPos, Width and Height (cases 6 to 9) are Int32. A double such as
                        // 10.5 rounds to 10 and 11.5 to 12, because halves go to the even
                        // neighbour.
                        if (value != null) obj.XPos = Convert.ToInt32(value);
                    }
                    break;
                
                case 7:
                    {
                        if (value != null) obj.YPos = Convert.ToInt32(value);
                    }
                    break;
                
                case 8:
                    {
                        if (value != null) obj.Width = Convert.ToInt32(value);
                    }
                    break;
                
                case 9:
                    {
                        if (value != null) obj.Height = Convert.ToInt32(value);
                    }
                    break;
                
                case 10:
                    {
                        // PicURL and Font keep their text as given, without any lookup or
                        // validation here.
                        if (value != null) obj.PicURL = value.ToString();
                    }
                    break;
                
                case 11:
                    {
                        if (value != null) obj.Font = value.ToString();
                    }
                    break;
                
                case 12:
                    {
                        if (value != null) obj.FontSize = Convert.ToInt32(value);
                    }
                    break;
                
                case 13:
                    {
                        // Color is parsed as a decimal Int32, so a hex string such as "FF0000"
                        // throws FormatException. Only a number or a decimal-digit string
                        // converts.
                        if (value != null) obj.Color = Convert.ToInt32(value);
                    }
                    break;
                
                case 14:
                    {
                        // Bold, Italics and Underline are ints. A boolean true converts to 1 and
                        // false to 0, so callers may pass either form.
                        if (value != null) obj.Bold = Convert.ToInt32(value);
                    }
                    break;
                
                case 15:
                    {
                        if (value != null) obj.Italics = Convert.ToInt32(value);
                    }
                    break;
                
                case 16:
                    {
                        if (value != null) obj.Underline = Convert.ToInt32(value);
                    }
                    break;
                
                case 17:
                    {
                        if (value != null) obj.Alignment = Convert.ToInt32(value);
                    }
                    break;
                
                case 18:
                    {
                        // ShowRow, ShowCol and their spans (cases 18 to 21) are Int32 grid
                        // positions and sizes, converted the same way as the pixel fields.
                        if (value != null) obj.ShowRow = Convert.ToInt32(value);
                    }
                    break;
                
                case 19:
                    {
                        if (value != null) obj.ShowCol = Convert.ToInt32(value);
                    }
                    break;
                
                case 20:
                    {
                        if (value != null) obj.ShowRowSpan = Convert.ToInt32(value);
                    }
                    break;
                
                case 21:
                    {
                        if (value != null) obj.ShowColSpan = Convert.ToInt32(value);
                    }
                    break;
                
                case 22:
                    {
                        if (value != null) obj.ControlType = Convert.ToInt32(value);
                    }
                    break;
                
                case 23:
                    {
                        // IsHide is an int, so both true and 1 give 1.
                        if (value != null) obj.IsHide = Convert.ToInt32(value);
                    }
                    break;
                
                case 24:
                    {
                        // Cases 24 to 27 hold BossID, ID, LastOperateTime and IsDelete, the same
                        // trailing group as in the template setter.
                        if (value != null) obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                
                case 25:
                    {
                        if (value != null) obj.ID = Convert.ToInt64(value);
                    }
                    break;
                
                case 26:
                    {
                        if (value != null) obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 27:
                    {
                        if (value != null) obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                
                default:
                    // Names outside the twenty-eight mapped ones end here unchanged.
                    break;
            }
        }
              /// <summary>
              /// Assigns one property of a TradeFullInfo chosen by name, across 101 cases numbered
              /// 0 to 100. These cover the item list, check flags, the same trade columns as
              /// TradeInfo, and extra weight, audit, print and delivery columns.
              /// </summary>
              public static void PriteLio_DbModel_TradeFullInfo_SetFieldValue(TradeFullInfo obj,
            string fieldName, object value)
        {
            // Without this check, a null trade would throw on the first assignment instead of
            // being ignored.
            if (obj == null) return;

            int fieldIndex = -1;
            if (!String.IsNullOrEmpty(fieldName) 
             && PRITELIO_DBMODEL_TRADEFULLINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                // The lookup uses the TradeFullInfo dictionary, whose numbering differs from
                // TradeInfo's even for properties the two share.
                fieldIndex = (int)PRITELIO_DBMODEL_TRADEFULLINFO_FIELD_DICT[fieldName];
            }

            // Case labels run without gaps from 0 to 100 and must match the dictionary entry for
            // entry.
            switch (fieldIndex)
            {
                
                case 0:
                    {
                        if (value != null) {
                            // A fresh list is built on each call, so the result replaces itemList
                            // entirely rather than adding to the old items.
                            List<TradeItemInfo> t = new List<TradeItemInfo>();

                            // The value must be an object array, or a reference-type array
                            // castable to one. A List or an int array throws InvalidCastException
                            // here.
                            object[] a1 = (object[])value;
                            foreach (object ele in a1)
                            {
                                // Null elements are skipped, so an input of three slots with one
                                // null yields a list of two items.
                                if (ele == null) continue;
                                // Each non-null element must already be a TradeItemInfo. Any other
                                // type throws InvalidCastException and stops the loop.
                                t.Add((TradeItemInfo)ele);
                            }
                            // The list is assigned only after the loop completes, so a failed cast
                            // leaves the previous itemList in place. An empty array assigns an
                            // empty list, not null.
                            obj.itemList = t;
                        }
                    }
                    break;
                
                case 1:
                    {
                        // Convert.ToBoolean accepts "true" or "false" in any letter case, and
                        // treats any non-zero number as true. The string "1" throws
                        // FormatException.
                        if (value != null) obj.IsCheck = Convert.ToBoolean(value);
                    }
                    break;
                
                case 2:
                    {
                        if (value != null) obj.IsCheck2 = Convert.ToBoolean(value);
                    }
                    break;
                
                case 3:
                    {
                        // SkuCount is an Int32 count, so fractional input is rounded to the
                        // nearest integer.
                        if (value != null) obj.SkuCount = Convert.ToInt32(value);
                    }
                    break;
                
                case 4:
                    {
                        // ContentDescribe stores the value's text without any length check.
                        if (value != null) obj.ContentDescribe = value.ToString();
                    }
                    break;
                
                case 5:
                    {
                        // Cases 5 to 7 are booleans converted like IsCheck, so a numeric 0 gives
                        // false and any other number gives true.
                        if (value != null) obj.SameAddrDiffNick = Convert.ToBoolean(value);
                    }
                    break;
                
                case 6:
                    {
                        if (value != null) obj.SameNickDiffAddr = Convert.ToBoolean(value);
                    }
                    break;
                
                case 7:
                    {
                        if (value != null) obj.SameNickMoreMerge = Convert.ToBoolean(value);
                    }
                    break;
                
                case 8:
                    {
                        // In this setter, ID and BossID sit at 8 and 9, near the top, unlike the
                        // trailing positions they take in the other setters.
                        if (value != null) obj.ID = Convert.ToInt64(value);
                    }
                    break;
                
                case 9:
                    {
                        if (value != null) obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                
                case 10:
                    {
                        // Cases 10 to 68 hold the same properties as TradeInfo cases 4 to 62,
                        // shifted by six. StoreID is 10 here and 4 there.
                        if (value != null) obj.StoreID = Convert.ToInt64(value);
                    }
                    break;
                
                case 11:
                    {
                        if (value != null) obj.MallID = Convert.ToInt64(value);
                    }
                    break;
                
                case 12:
                    {
                        // OriginalTradeID is stored as text even when the caller passes a number,
                        // so 123 becomes "123".
                        if (value != null) obj.OriginalTradeID = value.ToString();
                    }
                    break;
                
                case 13:
                    {
                        if (value != null) obj.InternalSource = value.ToString();
                    }
                    break;
                
                case 14:
                    {
                        if (value != null) obj.TradeType = value.ToString();
                    }
                    break;
                
                case 15:
                    {
                        // TradeStatus and RefundStatus are Int32 codes, so passing their text
                        // labels throws FormatException.
                        if (value != null) obj.TradeStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 16:
                    {
                        if (value != null) obj.RefundStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 17:
                    {
                        // Cases 17 to 23 are all DateTime conversions. A string is parsed with the
                        // current culture's date format, so the same text can parse differently on
                        // another machine setting.
                        if (value != null) obj.GetTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 18:
                    {
                        if (value != null) obj.CreateTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 19:
                    {
                        if (value != null) obj.ModifyTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 20:
                    {
                        if (value != null) obj.ConsignTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 21:
                    {
                        if (value != null) obj.SignTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 22:
                    {
                        if (value != null) obj.PayTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 23:
                    {
                        if (value != null) obj.FinishTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 24:
                    {
                        // SnapshotURL stores the value's text as given.
                        if (value != null) obj.SnapshotURL = value.ToString();
                    }
                    break;
                
                case 25:
                    {
                        if (value != null) obj.IsBuyerComment = Convert.ToInt32(value);
                    }
                    break;
                
                case 26:
                    {
                        if (value != null) obj.IsSellerComment = Convert.ToInt32(value);
                    }
                    break;
                
                case 27:
                    {
                        // Buyer contact and address fields in cases 27 to 39 all keep the value's
                        // ToString text, so a numeric zip code 100000 is stored as "100000".
                        if (value != null) obj.BuyerEmail = value.ToString();
                    }
                    break;
                
                case 28:
                    {
                        if (value != null) obj.BuyerMessage = value.ToString();
                    }
                    break;
                
                case 29:
                    {
                        if (value != null) obj.BuyerNickname = value.ToString();
                    }
                    break;
                
                case 30:
                    {
                        if (value != null) obj.BuyerName = value.ToString();
                    }
                    break;
                
                case 31:
                    {
                        if (value != null) obj.BuyerPhoneNumber = value.ToString();
                    }
                    break;
                
                case 32:
                    {
                        if (value != null) obj.BuyerMobile = value.ToString();
                    }
                    break;
                
                case 33:
                    {
                        if (value != null) obj.BuyerCountry = value.ToString();
                    }
                    break;
                
                case 34:
                    {
                        if (value != null) obj.BuyerProvince = value.ToString();
                    }
                    break;
                
                case 35:
                    {
                        if (value != null) obj.BuyerCity = value.ToString();
                    }
                    break;
                
                case 36:
                    {
                        if (value != null) obj.BuyerArea = value.ToString();
                    }
                    break;
                
                case 37:
                    {
                        if (value != null) obj.BuyerStreet = value.ToString();
                    }
                    break;
                
                case 38:
                    {
                        if (value != null) obj.BuyerAddress = value.ToString();
                    }
                    break;
                
                case 39:
                    {
                        if (value != null) obj.BuyerZipCode = value.ToString();
                    }
                    break;
                
                case 40:
                    {
                        // AddressMD5 is copied as text. No hashing of the address happens here, so
                        // the caller supplies the digest.
                        if (value != null) obj.AddressMD5 = value.ToString();
                    }
                    break;
                
                case 41:
                    {
                        // RegionID is text even though it is an id, so leading zeros survive only
                        // if the caller passes a string.
                        if (value != null) obj.RegionID = value.ToString();
                    }
                    break;
                
                case 42:
                    {
                        if (value != null) obj.Weight = Convert.ToDouble(value);
                    }
                    break;
                
                case 43:
                    {
                        // Size is text, not a number, so a value such as "30x20x10" is stored as
                        // given.
                        if (value != null) obj.Size = value.ToString();
                    }
                    break;
                
                case 44:
                    {
                        if (value != null) obj.SellerMemo = value.ToString();
                    }
                    break;
                
                case 45:
                    {
                        // SellerMemoFlag is an Int32, so passing a boolean gives 1 or 0.
                        if (value != null) obj.SellerMemoFlag = Convert.ToInt32(value);
                    }
                    break;
                
                case 46:
                    {
                        // Invoice title type and invoice type are Int32 codes, while the title and
                        // content in cases 47 and 49 are free text.
                        if (value != null) obj.InvoiceTitleType = Convert.ToInt32(value);
                    }
                    break;
                
                case 47:
                    {
                        if (value != null) obj.InvoiceTitle = value.ToString();
                    }
                    break;
                
                case 48:
                    {
                        if (value != null) obj.InvoiceType = Convert.ToInt32(value);
                    }
                    break;
                
                case 49:
                    {
                        if (value != null) obj.InvoiceContent = value.ToString();
                    }
                    break;
                
                case 50:
                    {
                        // The fee and payment amounts in cases 50 to 68 are Int32. Fractional
                        // input is rounded with halves to even, so 10.5 becomes 10 and 11.5
                        // becomes 12.
                        if (value != null) obj.TotalFee = Convert.ToInt32(value);
                    }
                    break;
                
                case 51:
                    {
                        if (value != null) obj.Postage = Convert.ToInt32(value);
                    }
                    break;
                
                case 52:
                    {
                        if (value != null) obj.HasShipInsurance = Convert.ToInt32(value);
                    }
                    break;
                
                case 53:
                    {
                        if (value != null) obj.ShipCharge = Convert.ToInt32(value);
                    }
                    break;
                
                case 54:
                    {
                        // ShipInsuranceType and ShipPayNumber are stored as text.
                        if (value != null) obj.ShipInsuranceType = value.ToString();
                    }
                    break;
                
                case 55:
                    {
                        if (value != null) obj.ShipPayNumber = value.ToString();
                    }
                    break;
                
                case 56:
                    {
                        if (value != null) obj.AutoDiscountFee = Convert.ToInt32(value);
                    }
                    break;
                
                case 57:
                    {
                        if (value != null) obj.SellerAdjustFee = Convert.ToInt32(value);
                    }
                    break;
                
                case 58:
                    {
                        if (value != null) obj.UseIntegral = Convert.ToInt32(value);
                    }
                    break;
                
                case 59:
                    {
                        // Payment accounts and the payment number in cases 59 to 61 are text, so
                        // numeric account values become their decimal strings.
                        if (value != null) obj.BuyerPayAccount = value.ToString();
                    }
                    break;
                
                case 60:
                    {
                        if (value != null) obj.SellerPayAccount = value.ToString();
                    }
                    break;
                
                case 61:
                    {
                        if (value != null) obj.PayNumber = value.ToString();
                    }
                    break;
                
                case 62:
                    {
                        if (value != null) obj.ActualPayment = Convert.ToInt32(value);
                    }
                    break;
                
                case 63:
                    {
                        if (value != null) obj.CreditCardPayment = Convert.ToInt32(value);
                    }
                    break;
                
                case 64:
                    {
                        if (value != null) obj.GetIntegral = Convert.ToInt32(value);
                    }
                    break;
                
                case 65:
                    {
                        if (value != null) obj.Commission = Convert.ToInt32(value);
                    }
                    break;
                
                case 66:
                    {
                        if (value != null) obj.Refund = Convert.ToInt32(value);
                    }
                    break;
                
                case 67:
                    {
                        if (value != null) obj.CurrentRecvFee = Convert.ToInt32(value);
                    }
                    break;
                
                case 68:
                    {
                        if (value != null) obj.UsedIntegral = Convert.ToInt32(value);
                    }
                    break;
                
                case 69:
                    {
                        // LastOperateTime and IsDelete sit at 69 and 70, in the middle of this
                        // setter's range, followed by thirty more trade-only columns.
                        if (value != null) obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 70:
                    {
                        if (value != null) obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                
                case 71:
                    {
                        // DeciliterStatus is converted to Int32 like the other status codes.
                        if (value != null) obj.DeciliterStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 72:
                    {
                        // FutherTradeID takes a 64-bit conversion, the same width as ID.
                        if (value != null) obj.FutherTradeID = Convert.ToInt64(value);
                    }
                    break;
                
                case 73:
                    {
                        // Cases 73 to 76 describe weighing: an Int32 status, a double weight, a
                        // DateTime and an Int64 operator id.
                        if (value != null) obj.WeightStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 74:
                    {
                        if (value != null) obj.RealWeight = Convert.ToDouble(value);
                    }
                    break;
                
                case 75:
                    {
                        if (value != null) obj.WeightTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 76:
                    {
                        if (value != null) obj.WeightOperator = Convert.ToInt64(value);
                    }
                    break;
                
                case 77:
                    {
                        // Examine (77 to 79) and audit (80 to 82) each repeat the status, time and
                        // operator pattern: Int32, DateTime, then Int64.
                        if (value != null) obj.ExamineStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 78:
                    {
                        if (value != null) obj.ExamineTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 79:
                    {
                        if (value != null) obj.ExamineOperator = Convert.ToInt64(value);
                    }
                    break;
                
                case 80:
                    {
                        if (value != null) obj.AuditStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 81:
                    {
                        if (value != null) obj.AuditTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 82:
                    {
                        if (value != null) obj.AuditOperator = Convert.ToInt64(value);
                    }
                    break;
                
                case 83:
                    {
                        // HangUpReason is free text, while HangUpType is an Int32 code.
                        if (value != null) obj.HangUpReason = value.ToString();
                    }
                    break;
                
                case 84:
                    {
                        if (value != null) obj.HangUpType = Convert.ToInt32(value);
                    }
                    break;
                
                case 85:
                    {
                        // Express and picking print data (85 to 90) each pair an Int32 count with
                        // a DateTime and an Int64 operator id.
                        if (value != null) obj.ExpressPrintCount = Convert.ToInt32(value);
                    }
                    break;
                
                case 86:
                    {
                        if (value != null) obj.ExpressPrintTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 87:
                    {
                        if (value != null) obj.ExpressPrintOperator = Convert.ToInt64(value);
                    }
                    break;
                
                case 88:
                    {
                        if (value != null) obj.PickingPrintCount = Convert.ToInt32(value);
                    }
                    break;
                
                case 89:
                    {
                        if (value != null) obj.PickingPrintTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 90:
                    {
                        if (value != null) obj.PickingPrintOperator = Convert.ToInt64(value);
                    }
                    break;
                
                case 91:
                    {
                        // ExpressCompanyID is a 64-bit id, while the arrival, air-reach and
                        // express type fields that follow are Int32 codes.
                        if (value != null) obj.ExpressCompanyID = Convert.ToInt64(value);
                    }
                    break;
                
                case 92:
                    {
                        if (value != null) obj.ExpressArrivalStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 93:
                    {
                        if (value != null) obj.ExpressAirReachStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 94:
                    {
                        if (value != null) obj.ExpressType = Convert.ToInt32(value);
                    }
                    break;
                
                case 95:
                    {
                        // ExpressCode is stored as text, so a tracking number passed as a long
                        // keeps all its digits without overflowing.
                        if (value != null) obj.ExpressCode = value.ToString();
                    }
                    break;
                
                case 96:
                    {
                        // Delivery data (96 to 99) has a DateTime, an Int64 operator, an Int32
                        // status and a free-text failure reason.
                        if (value != null) obj.DeliverTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 97:
                    {
                        if (value != null) obj.DeliverOperator = Convert.ToInt64(value);
                    }
                    break;
                
                case 98:
                    {
                        if (value != null) obj.DeliverStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 99:
                    {
                        if (value != null) obj.DeliverFailedReason = value.ToString();
                    }
                    break;
                
                case 100:
                    {
                        // StockStatus, at 100, is the highest index this setter handles. Any
                        // larger index reaches the default branch.
                        if (value != null) obj.StockStatus = Convert.ToInt32(value);
                    }
                    break;
                
                default:
                    // Unmapped names and indices above 100 leave the trade unchanged.
                    break;
            }
        }
              /// <summary>
              /// Assigns one property of a TradeInfo chosen by name, across sixty-seven cases
              /// numbered 0 to 66. These are the item list, the two modified stamps, the seller
              /// nick and the trade columns shared with TradeFullInfo.
              /// </summary>
              public static void PriteLio_DbModel_TradeInfo_SetFieldValue(TradeInfo obj,
            string fieldName, object value)
        {
            // Because of this early return, a null trade never reaches the item-list cast below.
            if (obj == null) return;

            int fieldIndex = -1;
            if (!String.IsNullOrEmpty(fieldName) 
             && PRITELIO_DBMODEL_TRADEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                // Indices come from the TradeInfo dictionary, where shared properties sit six
                // lower than in TradeFullInfo. Using the wrong dictionary's numbers would write
                // into the wrong properties.
                fieldIndex = (int)PRITELIO_DBMODEL_TRADEINFO_FIELD_DICT[fieldName];
            }

            // Case labels run from 0 to 66, and the trailing four are BossID, ID, LastOperateTime
            // and IsDelete.
            switch (fieldIndex)
            {
                
                case 0:
                    {
                        // The item list is rebuilt the same way as in the full trade setter. Null
                        // entries are dropped, and the old list is replaced only if every cast
                        // succeeds.
                        if (value != null) {
                            List<TradeItemInfo> t = new List<TradeItemInfo>();

                            object[] a1 = (object[])value;
                            foreach (object ele in a1)
                            {
                                if (ele == null) continue;
                                // An element of any type other than TradeItemInfo throws
                                // InvalidCastException, and the exception leaves itemList as it
                                // was.
                                t.Add((TradeItemInfo)ele);
                            }
                            obj.itemList = t;
                        }
                    }
                    break;
                
                case 1:
                    {
                        // JdpModified and TopModified are stored as text, so a DateTime passed
                        // here is kept in its current-culture ToString form rather than as a date.
                        if (value != null) obj.JdpModified = value.ToString();
                    }
                    break;
                
                case 2:
                    {
                        if (value != null) obj.TopModified = value.ToString();
                    }
                    break;
                
                case 3:
                    {
                        // SellerNick is text and exists only in this setter, not in the full trade
                        // one.
                        if (value != null) obj.SellerNick = value.ToString();
                    }
                    break;
                
                case 4:
                    {
                        // StoreID is 4 here but 10 in TradeFullInfo. Both convert to Int64.
                        if (value != null) obj.StoreID = Convert.ToInt64(value);
                    }
                    break;
                
                case 5:
                    {
                        if (value != null) obj.MallID = Convert.ToInt64(value);
                    }
                    break;
                
                case 6:
                    {
                        if (value != null) obj.OriginalTradeID = value.ToString();
                    }
                    break;
                
                case 7:
                    {
                        if (value != null) obj.InternalSource = value.ToString();
                    }
                    break;
                
                case 8:
                    {
                        if (value != null) obj.TradeType = value.ToString();
                    }
                    break;
                
                case 9:
                    {
                        // TradeStatus at 9 and RefundStatus at 10 are Int32 codes, matching cases
                        // 15 and 16 of the full trade setter.
                        if (value != null) obj.TradeStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 10:
                    {
                        if (value != null) obj.RefundStatus = Convert.ToInt32(value);
                    }
                    break;
                
                case 11:
                    {
                        // Time fields 11 to 17 are parsed by Convert.ToDateTime. A value such as
                        // an int throws InvalidCastException instead of being skipped.
                        if (value != null) obj.GetTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 12:
                    {
                        if (value != null) obj.CreateTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 13:
                    {
                        if (value != null) obj.ModifyTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 14:
                    {
                        if (value != null) obj.ConsignTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 15:
                    {
                        if (value != null) obj.SignTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 16:
                    {
                        if (value != null) obj.PayTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 17:
                    {
                        if (value != null) obj.FinishTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 18:
                    {
                        if (value != null) obj.SnapshotURL = value.ToString();
                    }
                    break;
                
                case 19:
                    {
                        if (value != null) obj.IsBuyerComment = Convert.ToInt32(value);
                    }
                    break;
                
                case 20:
                    {
                        if (value != null) obj.IsSellerComment = Convert.ToInt32(value);
                    }
                    break;
                
                case 21:
                    {
                        // Buyer fields 21 to 33 store the value's text, so any object passed is
                        // kept in its ToString form.
                        if (value != null) obj.BuyerEmail = value.ToString();
                    }
                    break;
                
                case 22:
                    {
                        if (value != null) obj.BuyerMessage = value.ToString();
                    }
                    break;
                
                case 23:
                    {
                        if (value != null) obj.BuyerNickname = value.ToString();
                    }
                    break;
                
                case 24:
                    {
                        if (value != null) obj.BuyerName = value.ToString();
                    }
                    break;
                
                case 25:
                    {
                        if (value != null) obj.BuyerPhoneNumber = value.ToString();
                    }
                    break;
                
                case 26:
                    {
                        if (value != null) obj.BuyerMobile = value.ToString();
                    }
                    break;
                
                case 27:
                    {
                        if (value != null) obj.BuyerCountry = value.ToString();
                    }
                    break;
                
                case 28:
                    {
                        if (value != null) obj.BuyerProvince = value.ToString();
                    }
                    break;
                
                case 29:
                    {
                        if (value != null) obj.BuyerCity = value.ToString();
                    }
                    break;
                
                case 30:
                    {
                        if (value != null) obj.BuyerArea = value.ToString();
                    }
                    break;
                
                case 31:
                    {
                        if (value != null) obj.BuyerStreet = value.ToString();
                    }
                    break;
                
                case 32:
                    {
                        if (value != null) obj.BuyerAddress = value.ToString();
                    }
                    break;
                
                case 33:
                    {
                        if (value != null) obj.BuyerZipCode = value.ToString();
                    }
                    break;
                
                case 34:
                    {
                        if (value != null) obj.AddressMD5 = value.ToString();
                    }
                    break;
                
                case 35:
                    {
                        if (value != null) obj.RegionID = value.ToString();
                    }
                    break;
                
                case 36:
                    {
                        // Weight is a double, the only floating-point property in this setter.
                        if (value != null) obj.Weight = Convert.ToDouble(value);
                    }
                    break;
                
                case 37:
                    {
                        if (value != null) obj.Size = value.ToString();
                    }
                    break;
                
                case 38:
                    {
                        if (value != null) obj.SellerMemo = value.ToString();
                    }
                    break;
                
                case 39:
                    {
                        if (value != null) obj.SellerMemoFlag = Convert.ToInt32(value);
                    }
                    break;
                
                case 40:
                    {
                        if (value != null) obj.InvoiceTitleType = Convert.ToInt32(value);
                    }
                    break;
                
                case 41:
                    {
                        if (value != null) obj.InvoiceTitle = value.ToString();
                    }
                    break;
                
                case 42:
                    {
                        if (value != null) obj.InvoiceType = Convert.ToInt32(value);
                    }
                    break;
                
                case 43:
                    {
                        if (value != null) obj.InvoiceContent = value.ToString();
                    }
                    break;
                
                case 44:
                    {
                        // Amounts at 44 and 50 to 62 are Int32, so an amount above Int32.MaxValue
                        // throws OverflowException.
                        if (value != null) obj.TotalFee = Convert.ToInt32(value);
                    }
                    break;
                
                case 45:
                    {
                        if (value != null) obj.Postage = Convert.ToInt32(value);
                    }
                    break;
                
                case 46:
                    {
                        if (value != null) obj.HasShipInsurance = Convert.ToInt32(value);
                    }
                    break;
                
                case 47:
                    {
                        if (value != null) obj.ShipCharge = Convert.ToInt32(value);
                    }
                    break;
                
                case 48:
                    {
                        if (value != null) obj.ShipInsuranceType = value.ToString();
                    }
                    break;
                
                case 49:
                    {
                        if (value != null) obj.ShipPayNumber = value.ToString();
                    }
                    break;
                
                case 50:
                    {
                        if (value != null) obj.AutoDiscountFee = Convert.ToInt32(value);
                    }
                    break;
                
                case 51:
                    {
                        if (value != null) obj.SellerAdjustFee = Convert.ToInt32(value);
                    }
                    break;
                
                case 52:
                    {
                        if (value != null) obj.UseIntegral = Convert.ToInt32(value);
                    }
                    break;
                
                case 53:
                    {
                        if (value != null) obj.BuyerPayAccount = value.ToString();
                    }
                    break;
                
                case 54:
                    {
                        if (value != null) obj.SellerPayAccount = value.ToString();
                    }
                    break;
                
                case 55:
                    {
                        if (value != null) obj.PayNumber = value.ToString();
                    }
                    break;
                
                case 56:
                    {
                        if (value != null) obj.ActualPayment = Convert.ToInt32(value);
                    }
                    break;
                
                case 57:
                    {
                        if (value != null) obj.CreditCardPayment = Convert.ToInt32(value);
                    }
                    break;
                
                case 58:
                    {
                        if (value != null) obj.GetIntegral = Convert.ToInt32(value);
                    }
                    break;
                
                case 59:
                    {
                        if (value != null) obj.Commission = Convert.ToInt32(value);
                    }
                    break;
                
                case 60:
                    {
                        if (value != null) obj.Refund = Convert.ToInt32(value);
                    }
                    break;
                
                case 61:
                    {
                        if (value != null) obj.CurrentRecvFee = Convert.ToInt32(value);
                    }
                    break;
                
                case 62:
                    {
                        if (value != null) obj.UsedIntegral = Convert.ToInt32(value);
                    }
                    break;
                
                case 63:
                    {
                        // BossID here is 63, near the end, whereas the full trade setter keeps it
                        // at 9.
                        if (value != null) obj.BossID = Convert.ToInt64(value);
                    }
                    break;
                
                case 64:
                    {
                        if (value != null) obj.ID = Convert.ToInt64(value);
                    }
                    break;
                
                case 65:
                    {
                        if (value != null) obj.LastOperateTime = Convert.ToDateTime(value);
                    }
                    break;
                
                case 66:
                    {
                        if (value != null) obj.IsDelete = Convert.ToInt32(value);
                    }
                    break;
                
                default:
                    // Unknown names and indices above 66 leave the trade as it was.
                    break;
            }
        }
              
    }
}
