/*
 * Sets a single property, chosen by its name, on one of several service and data objects,
 * converting a loosely typed value to that property's type first. Each setter follows the same
 * path. It turns the name into a numeric index through a per-type static lookup on the partial
 * ModelHelper class, then switches on that index and assigns the converted value. A null target,
 * an unknown or empty name and a null value all return without changing anything. Conversion
 * failures raise exceptions that reach the caller. List-valued properties expect an object array
 * and replace the whole list.
 */
using System;
using System.Collections.Generic;

namespace ServerMgr{
    public partial class ModelHelper{
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Address_StoreAddressData_SetFieldValue(PriteLio.Service.Address.StoreAddressData obj, string fieldName, object value)
            {
                // A null target returns at once, with no exception. The caller cannot tell a
                // skipped call from a successful one, so callers that need confirmation must check
                // the target themselves before calling.
                if (obj == null) return;
                
    // Minus one matches no case label, so any name that fails the lookup below drops into the
    // default branch and the object is left untouched.
    int fieldType = -1;
            
    // The empty check runs first, so a null or empty name never reaches the lookup. This type's
    // own dictionary is used. Its indices match only this method's case labels, so passing a name
    // through another type's setter would pick a different property.
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_ADDRESS_STOREADDRESSDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                // The dictionary value is the case index below. For example, a name that maps to 3
                // makes the switch assign ContactName. Adding a property means adding both a
                // dictionary entry and a matching case with the same number.
                fieldType = PRITELIO_SERVICE_ADDRESS_STOREADDRESSDATA_FIELD_DICT[fieldName];
            }

    
            // Only indices 0 to 17 have branches here. Any other index, including the minus-one
            // sentinel, reaches default and does nothing.
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        // A null value is ignored rather than stored, so this setter can never
                        // clear a property back to null or zero. Every branch in the file repeats
                        // this guard.
                        if(value != null)
                        {
                         // Convert.ToInt64 parses strings with the current culture, so "123" gives
                         // 123 and " -7 " gives -7. "12.0" or "abc" throws FormatException. A
                         // double is rounded half to even: 5.5 gives 6 and 4.5 gives 4. The
                         // exception escapes before the assignment, so ID keeps its old value.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //AddressID
                    case 1:
                    {
                        if(value != null)
                        {
                         // Uses the same Int64 conversion as ID. A value beyond the Int64 range,
                         // such as a decimal of 1e20, throws OverflowException and leaves
                         // AddressID unchanged.
                         obj.AddressID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //BossID
                    case 2:
                    {
                        if(value != null)
                        {
                         // BossID uses the same Int64 conversion. A boxed int or long is widened
                         // without loss, so numeric values from most sources assign directly.
                         obj.BossID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //ContactName
                    case 3:
                    {
                        if(value != null)
                        {
                         // Any non-null object is accepted through ToString, so a boxed int 42
                         // stores "42". A DateTime stores its culture-formatted text rather than
                         // failing. No type check happens on string properties.
                         obj.ContactName =  value.ToString() ;
                        }
                    }
                    break;
                    //Country
                    case 4:
                    {
                        if(value != null)
                        {
                         // The same ToString rule applies to Country and to every other string
                         // field in this method.
                         obj.Country =  value.ToString() ;
                        }
                    }
                    break;
                    //Province
                    case 5:
                    {
                        if(value != null)
                        {
                         obj.Province =  value.ToString() ;
                        }
                    }
                    break;
                    //City
                    case 6:
                    {
                        if(value != null)
                        {
                         obj.City =  value.ToString() ;
                        }
                    }
                    break;
                    //Area
                    case 7:
                    {
                        if(value != null)
                        {
                         obj.Area =  value.ToString() ;
                        }
                    }
                    break;
                    //Street
                    case 8:
                    {
                        if(value != null)
                        {
                         obj.Street =  value.ToString() ;
                        }
                    }
                    break;
                    //ZipCode
                    case 9:
                    {
                        if(value != null)
                        {
                         obj.ZipCode =  value.ToString() ;
                        }
                    }
                    break;
                    //Address
                    case 10:
                    {
                        if(value != null)
                        {
                         // Address takes the value's text exactly as ToString returns it. Nothing
                         // is trimmed or validated for length.
                         obj.Address =  value.ToString() ;
                        }
                    }
                    break;
                    //StoreID
                    case 11:
                    {
                        if(value != null)
                        {
                         // StoreID follows the ID rule: strings must be integral text and doubles
                         // are rounded half to even before storage.
                         obj.StoreID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Telephone
                    case 12:
                    {
                        if(value != null)
                        {
                         obj.Telephone =  value.ToString() ;
                        }
                    }
                    break;
                    //Mobile
                    case 13:
                    {
                        if(value != null)
                        {
                         obj.Mobile =  value.ToString() ;
                        }
                    }
                    break;
                    //CompanyName
                    case 14:
                    {
                        if(value != null)
                        {
                         obj.CompanyName =  value.ToString() ;
                        }
                    }
                    break;
                    //IsDefaultSend
                    case 15:
                    {
                        if(value != null)
                        {
                         // Convert.ToInt32 turns true into 1 and false into 0, and "1" gives 1.
                         // The string "true" throws FormatException. A long of 3000000000 throws
                         // OverflowException because it exceeds Int32.
                         obj.IsDefaultSend =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //IsDefaultRefund
                    case 16:
                    {
                        if(value != null)
                        {
                         // Uses the same Int32 conversion as IsDefaultSend, so a flag can arrive
                         // as a bool, a number or numeric text.
                         obj.IsDefaultRefund =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //Remark
                    case 17:
                    {
                        if(value != null)
                        {
                         // Remark is the last index, 17. Any higher index from the dictionary
                         // would fall through to default.
                         obj.Remark =  value.ToString() ;
                        }
                    }
                    break;

                // Unknown or misspelled names end here silently. No exception and no log entry are
                // produced, so a typo in a field name shows up only as a property that never
                // changes.
                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Address_StoreAddressModifyData_SetFieldValue(PriteLio.Service.Address.StoreAddressModifyData obj, string fieldName, object value)
            {
                // Sets one of three properties on the modify-data type. It follows the same rules
                // for a null target, an unknown name and a null value as the full store-address
                // setter above.
                if (obj == null) return;
                
    int fieldType = -1;
            
    // This lookup is separate from the store-address one. Index 1 here means IsDefaultSend, while
    // index 1 there means AddressID, so the two tables are not interchangeable.
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_ADDRESS_STOREADDRESSMODIFYDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_ADDRESS_STOREADDRESSMODIFYDATA_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         // The Int64 conversion rules match the store-address ID: integral text is
                         // parsed, and doubles are rounded half to even.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //IsDefaultSend
                    case 1:
                    {
                        if(value != null)
                        {
                         // Int32 conversion: true becomes 1, while text like "yes" throws
                         // FormatException and leaves the flag unchanged.
                         obj.IsDefaultSend =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //IsDefaultRefund
                    case 2:
                    {
                        if(value != null)
                        {
                         // Same Int32 conversion as IsDefaultSend, applied to the refund flag.
                         obj.IsDefaultRefund =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;

                // Indices other than 0 to 2 land here and leave the object as it was.
                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_BossIDInfo_SetFieldValue(PriteLio.Service.BossIDInfo obj, string fieldName, object value)
            {
                // Sets ID or Name on a BossIDInfo, and has only two branches.
                if (obj == null) return;
                
    int fieldType = -1;
            
    // Only indices 0 and 1 mean anything for this type. Any other result from this lookup is
    // ignored by the switch.
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_BOSSIDINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_BOSSIDINFO_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         // A string ID such as "1001" is parsed to 1001. A non-numeric string
                         // throws before assignment.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Name
                    case 1:
                    {
                        if(value != null)
                        {
                         // Name stores the ToString text of whatever arrives, for example "7" for
                         // a boxed int 7.
                         obj.Name =  value.ToString() ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_BossStoreID_SetFieldValue(PriteLio.Service.BossStoreID obj, string fieldName, object value)
            {
                // Sets either identifier on a BossStoreID. Both properties use Int64 conversion,
                // so the two branches differ only in their target.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_BOSSSTOREID_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_BOSSSTOREID_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //BossID
                    case 0:
                    {
                        if(value != null)
                        {
                         // Int64 conversion follows the same parse and rounding rules as the other
                         // ID fields in this file.
                         obj.BossID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //StoreID
                    case 1:
                    {
                        if(value != null)
                        {
                         // A boxed float of 2.5 would round half to even and give 2.
                         obj.StoreID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_ClientInitData_SetFieldValue(PriteLio.Service.ClientInitData obj, string fieldName, object value)
            {
                // Replaces one of nine list properties on ClientInitData. The value must be an
                // object array whose non-null elements all have the list's element type.
                if (obj == null) return;
                
    int fieldType = -1;
            
    // Each index from this lookup selects a list property, with EmployeeList at 0 through
    // EWayBillAccountList at 8.
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_CLIENTINITDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_CLIENTINITDATA_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //EmployeeList
                    case 0:
                    {
                        // A null value leaves the existing list in place. An empty array, however,
                        // replaces it with an empty list, so an empty array is how to clear it.
                        if(value != null)
                        {
                         // A fresh list is built each time. The previous list is replaced, not
                         // appended to, and the caller's array is not kept by the object.
                         List<PriteLio.Service.EmployeeData> list = new List<PriteLio.Service.EmployeeData>();
                         // The cast needs an array. An EmployeeData[] passes through array
                         // covariance, since its element is a reference type. A List of
                         // EmployeeData throws InvalidCastException before any property is
                         // touched.
                         foreach (object item in (object[])value)
                         {
                             // Null elements are dropped, so an array of {a, null, b} yields a
                             // two-item list. An element of the wrong type throws
                             // InvalidCastException partway through, and the property keeps its
                             // old list because the assignment comes after the loop.
                             if (item != null) list.Add((PriteLio.Service.EmployeeData)item);
                         }
                         // The assignment happens only after every element has been cast, so the
                         // property is either fully replaced or not changed at all.
                         obj.EmployeeList = list;
                        }
                    }
                    break;
                    //MallList
                    case 1:
                    {
                        if(value != null)
                        {
                         // MallList follows the same array-to-list rule: nulls are skipped and a
                         // wrong element type aborts the whole call.
                         List<PriteLio.DbModel.MallInfo> list = new List<PriteLio.DbModel.MallInfo>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.DbModel.MallInfo)item);
                         }
                         obj.MallList = list;
                        }
                    }
                    break;
                    //StoreTypeList
                    case 2:
                    {
                        if(value != null)
                        {
                         // StoreTypeList is built the same way. Element order matches the input
                         // array minus any nulls.
                         List<PriteLio.DbModel.StoreType> list = new List<PriteLio.DbModel.StoreType>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.DbModel.StoreType)item);
                         }
                         obj.StoreTypeList = list;
                        }
                    }
                    break;
                    //SellerList
                    case 3:
                    {
                        if(value != null)
                        {
                         // SellerList is rebuilt from a fresh list in the same way as the other
                         // list branches.
                         List<PriteLio.DbModel.SellerInfo> list = new List<PriteLio.DbModel.SellerInfo>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.DbModel.SellerInfo)item);
                         }
                         obj.SellerList = list;
                        }
                    }
                    break;
                    //StoreList
                    case 4:
                    {
                        if(value != null)
                        {
                         // StoreList: a typed StoreInfo[] works directly, while any non-array
                         // collection fails the cast.
                         List<PriteLio.DbModel.StoreInfo> list = new List<PriteLio.DbModel.StoreInfo>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.DbModel.StoreInfo)item);
                         }
                         obj.StoreList = list;
                        }
                    }
                    break;
                    //ExpressList
                    case 5:
                    {
                        if(value != null)
                        {
                         // ExpressList uses the same conversion. Duplicates in the array are kept,
                         // since nothing here checks uniqueness.
                         List<PriteLio.DbModel.ExpressInfo> list = new List<PriteLio.DbModel.ExpressInfo>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.DbModel.ExpressInfo)item);
                         }
                         obj.ExpressList = list;
                        }
                    }
                    break;
                    //EnableExpressList
                    case 6:
                    {
                        if(value != null)
                        {
                         // EnableExpressList elements come from the Express namespace type rather
                         // than the DbModel types used by the neighbouring lists, so casts must
                         // match that exact type.
                         List<PriteLio.Service.Express.ExpressEnableInfo> list = new List<PriteLio.Service.Express.ExpressEnableInfo>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.Service.Express.ExpressEnableInfo)item);
                         }
                         obj.EnableExpressList = list;
                        }
                    }
                    break;
                    //StoreDefExpressList
                    case 7:
                    {
                        if(value != null)
                        {
                         // StoreDefExpressList uses the same array-to-list conversion and null
                         // filtering.
                         List<PriteLio.DbModel.StoreDefExpress> list = new List<PriteLio.DbModel.StoreDefExpress>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.DbModel.StoreDefExpress)item);
                         }
                         obj.StoreDefExpressList = list;
                        }
                    }
                    break;
                    //EWayBillAccountList
                    case 8:
                    {
                        if(value != null)
                        {
                         // EWayBillAccountList is the last index, 8, for this type.
                         List<PriteLio.DbModel.EWayBillAccount> list = new List<PriteLio.DbModel.EWayBillAccount>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.DbModel.EWayBillAccount)item);
                         }
                         obj.EWayBillAccountList = list;
                        }
                    }
                    break;

                // Indices outside 0 to 8 leave every list on the object unchanged.
                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Commodity_CommodityAndSKUDatas_SetFieldValue(PriteLio.Service.Commodity.CommodityAndSKUDatas obj, string fieldName, object value)
            {
                // Sets commodity and SKU result properties. These mix lists, booleans and
                // timestamps, each converted by its own rule.
                if (obj == null) return;
                
    int fieldType = -1;
            
    // The indices alternate between the commodity group (0 to 2) and the SKU group (3 to 5), and
    // the switch below follows that layout.
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_COMMODITY_COMMODITYANDSKUDATAS_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_COMMODITY_COMMODITYANDSKUDATAS_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //CommodityDatas
                    case 0:
                    {
                        if(value != null)
                        {
                         // CommodityDatas is rebuilt from an object array in the same way as the
                         // ClientInitData lists: nulls are dropped and a wrong type throws before
                         // assignment.
                         List<PriteLio.Service.Commodity.CommodityData> list = new List<PriteLio.Service.Commodity.CommodityData>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.Service.Commodity.CommodityData)item);
                         }
                         obj.CommodityDatas = list;
                        }
                    }
                    break;
                    //HasCommodityRecord
                    case 1:
                    {
                        if(value != null)
                        {
                         // Convert.ToBoolean accepts "true" or "False" (case-insensitive) and any
                         // number, where nonzero is true. The string "1" throws FormatException.
                         obj.HasCommodityRecord =  System.Convert.ToBoolean(value) ;
                        }
                    }
                    break;
                    //CommodityEndTime
                    case 2:
                    {
                        if(value != null)
                        {
                         // Convert.ToDateTime parses strings with the current culture and passes a
                         // DateTime through as is. A boxed int throws InvalidCastException.
                         obj.CommodityEndTime =  System.Convert.ToDateTime(value) ;
                        }
                    }
                    break;
                    //SKUDatas
                    case 3:
                    {
                        if(value != null)
                        {
                         List<PriteLio.Service.Commodity.SKUData> list = new List<PriteLio.Service.Commodity.SKUData>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.Service.Commodity.SKUData)item);
                         }
                         // The SKU list replaces any previous one. Passing an empty array leaves
                         // the object with an empty list.
                         obj.SKUDatas = list;
                        }
                    }
                    break;
                    //HasSkuRecord
                    case 4:
                    {
                        if(value != null)
                        {
                         // HasSkuRecord uses the same boolean rules as HasCommodityRecord, so
                         // numeric 0 gives false.
                         obj.HasSkuRecord =  System.Convert.ToBoolean(value) ;
                        }
                    }
                    break;
                    //SkuEndTime
                    case 5:
                    {
                        if(value != null)
                        {
                         // SkuEndTime parses the same way as CommodityEndTime, so date text
                         // written in another culture's order may throw or be read with day and
                         // month swapped.
                         obj.SkuEndTime =  System.Convert.ToDateTime(value) ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Commodity_CommodityData_SetFieldValue(PriteLio.Service.Commodity.CommodityData obj, string fieldName, object value)
            {
                // Sets one of thirteen properties on a CommodityData, mixing Int64, string,
                // double, Int32 and DateTime conversions.
                if (obj == null) return;
                
    int fieldType = -1;
            
    // The index order here runs from ID at 0 to OuterID at 12, and the case labels must stay in
    // step with it.
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_COMMODITY_COMMODITYDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_COMMODITY_COMMODITYDATA_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         // ID uses Int64 conversion. A decimal string like "10.0" throws rather
                         // than being truncated.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //BossID
                    case 1:
                    {
                        if(value != null)
                        {
                         obj.BossID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Title
                    case 2:
                    {
                        if(value != null)
                        {
                         obj.Title =  value.ToString() ;
                        }
                    }
                    break;
                    //ShortName
                    case 3:
                    {
                        if(value != null)
                        {
                         obj.ShortName =  value.ToString() ;
                        }
                    }
                    break;
                    //IDInMall
                    case 4:
                    {
                        if(value != null)
                        {
                         // IDInMall is stored as text even when a number arrives, so 123 becomes
                         // "123".
                         obj.IDInMall =  value.ToString() ;
                        }
                    }
                    break;
                    //BarCode
                    case 5:
                    {
                        if(value != null)
                        {
                         // BarCode keeps its text as given. A numeric input loses any leading
                         // zeros before ToString runs, for example 00123 as an int gives "123".
                         obj.BarCode =  value.ToString() ;
                        }
                    }
                    break;
                    //Weight
                    case 6:
                    {
                        if(value != null)
                        {
                         obj.Weight =  System.Convert.ToDouble(value) ;
                        }
                    }
                    break;
                    //Price
                    case 7:
                    {
                        if(value != null)
                        {
                         // Price is an Int32. A double of 12.5 rounds half to even to 12 and 13.5
                         // gives 14, while the string "12.5" throws FormatException.
                         obj.Price =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //MainPicURL
                    case 8:
                    {
                        if(value != null)
                        {
                         obj.MainPicURL =  value.ToString() ;
                        }
                    }
                    break;
                    //StoreID
                    case 9:
                    {
                        if(value != null)
                        {
                         // StoreID follows the same Int64 rules as ID.
                         obj.StoreID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //LastOperateTime
                    case 10:
                    {
                        if(value != null)
                        {
                         // The timestamp arrives either as a DateTime, passed through, or as
                         // parseable text. Other types throw.
                         obj.LastOperateTime =  System.Convert.ToDateTime(value) ;
                        }
                    }
                    break;
                    //IsDelete
                    case 11:
                    {
                        if(value != null)
                        {
                         // IsDelete is stored as an Int32, so true becomes 1 and false becomes 0
                         // through Convert.
                         obj.IsDelete =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //OuterID
                    case 12:
                    {
                        if(value != null)
                        {
                         // OuterID is the highest index, 12. The commodity lookup should not map a
                         // name to anything above it.
                         obj.OuterID =  value.ToString() ;
                        }
                    }
                    break;

                // Names outside the commodity table are ignored with no error.
                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Commodity_CommodityDatas_SetFieldValue(PriteLio.Service.Commodity.CommodityDatas obj, string fieldName, object value)
            {
                // Sets either the single CommodityData or the SKU list on a CommodityDatas
                // wrapper.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_COMMODITY_COMMODITYDATAS_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_COMMODITY_COMMODITYDATAS_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //data
                    case 0:
                    {
                        if(value != null)
                        {
                         // Unlike the list branches, this one uses "as" and does not throw: a
                         // non-null value of another type results in null being stored in data.
                         obj.data =  value as PriteLio.Service.Commodity.CommodityData ;
                        }
                    }
                    break;
                    //SKUDatas
                    case 1:
                    {
                        if(value != null)
                        {
                         // SKUDatas follows the array-to-list rule, so it must be an object array
                         // and not a List.
                         List<PriteLio.Service.Commodity.SKUData> list = new List<PriteLio.Service.Commodity.SKUData>();
                         foreach (object item in (object[])value)
                         {
                             if (item != null) list.Add((PriteLio.Service.Commodity.SKUData)item);
                         }
                         // The new list replaces the old one only after every element has cast
                         // successfully.
                         obj.SKUDatas = list;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Commodity_CommodityModifyData_SetFieldValue(PriteLio.Service.Commodity.CommodityModifyData obj, string fieldName, object value)
            {
                // Sets the ID or ShortName of a CommodityModifyData, with two branches.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_COMMODITY_COMMODITYMODIFYDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_COMMODITY_COMMODITYMODIFYDATA_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         // ID uses the same Int64 parse and rounding rules as elsewhere in the
                         // file.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //ShortName
                    case 1:
                    {
                        if(value != null)
                        {
                         // ShortName takes the value's ToString text, so non-string inputs are
                         // stored in their text form.
                         obj.ShortName =  value.ToString() ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Commodity_SKUData_SetFieldValue(PriteLio.Service.Commodity.SKUData obj, string fieldName, object value)
            {
                // Sets one of twelve SKU properties, from ID at index 0 through IsDelete at index
                // 11.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_COMMODITY_SKUDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_COMMODITY_SKUDATA_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         // A string SKU ID must be integral text. Doubles round half to even.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //BossID
                    case 1:
                    {
                        if(value != null)
                        {
                         obj.BossID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //CommodityID
                    case 2:
                    {
                        if(value != null)
                        {
                         // CommodityID links the SKU to its commodity and uses the same Int64
                         // conversion.
                         obj.CommodityID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //TaobaoSKUCode
                    case 3:
                    {
                        if(value != null)
                        {
                         // The SKU code is stored as text, so numeric codes become their decimal
                         // string.
                         obj.TaobaoSKUCode =  value.ToString() ;
                        }
                    }
                    break;
                    //OuterID
                    case 4:
                    {
                        if(value != null)
                        {
                         obj.OuterID =  value.ToString() ;
                        }
                    }
                    break;
                    //Price
                    case 5:
                    {
                        if(value != null)
                        {
                         // Price uses Int32 conversion, as CommodityData does. 7.5 gives 8, and
                         // values over Int32.MaxValue throw OverflowException.
                         obj.Price =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //SalePropList
                    case 6:
                    {
                        if(value != null)
                        {
                         // SalePropList is a single string here, not a list. An array passed in
                         // would be stored as the array type's ToString text.
                         obj.SalePropList =  value.ToString() ;
                        }
                    }
                    break;
                    //WarehouseName
                    case 7:
                    {
                        if(value != null)
                        {
                         obj.WarehouseName =  value.ToString() ;
                        }
                    }
                    break;
                    //PositionName
                    case 8:
                    {
                        if(value != null)
                        {
                         obj.PositionName =  value.ToString() ;
                        }
                    }
                    break;
                    //ShelfName
                    case 9:
                    {
                        if(value != null)
                        {
                         obj.ShelfName =  value.ToString() ;
                        }
                    }
                    break;
                    //LastOperateTime
                    case 10:
                    {
                        if(value != null)
                        {
                         // LastOperateTime parses text with the current culture, or takes a
                         // DateTime directly.
                         obj.LastOperateTime =  System.Convert.ToDateTime(value) ;
                        }
                    }
                    break;
                    //IsDelete
                    case 11:
                    {
                        if(value != null)
                        {
                         // IsDelete follows the Int32 rule, so a bool value maps to 0 or 1.
                         obj.IsDelete =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;

                // Indices beyond 11 and the minus-one sentinel stop here.
                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Commodity_SKUModifyData_SetFieldValue(PriteLio.Service.Commodity.SKUModifyData obj, string fieldName, object value)
            {
                // Sets the ID or one of four location and code strings on an SKUModifyData.
                if (obj == null) return;
                
    int fieldType = -1;
            
    // Here OuterID sits at index 4, while in SKUData it sits at 4 after different fields. The two
    // types use separate tables and are not interchangeable.
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_COMMODITY_SKUMODIFYDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_COMMODITY_SKUMODIFYDATA_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         // ID uses Int64 conversion and throws FormatException on non-numeric
                         // text.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //WarehouseName
                    case 1:
                    {
                        if(value != null)
                        {
                         // The three location strings are stored as ToString text without
                         // validation.
                         obj.WarehouseName =  value.ToString() ;
                        }
                    }
                    break;
                    //PositionName
                    case 2:
                    {
                        if(value != null)
                        {
                         obj.PositionName =  value.ToString() ;
                        }
                    }
                    break;
                    //ShelfName
                    case 3:
                    {
                        if(value != null)
                        {
                         obj.ShelfName =  value.ToString() ;
                        }
                    }
                    break;
                    //OuterID
                    case 4:
                    {
                        if(value != null)
                        {
                         obj.OuterID =  value.ToString() ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_DeleteTradeItemInfo_SetFieldValue(PriteLio.Service.DeleteTradeItemInfo obj, string fieldName, object value)
            {
                // Sets TradeID or ItemID on a DeleteTradeItemInfo. Both are Int64.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_DELETETRADEITEMINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_DELETETRADEITEMINFO_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //TradeID
                    case 0:
                    {
                        if(value != null)
                        {
                         // TradeID: "42" gives 42, and a double of 0.5 rounds half to even to 0.
                         obj.TradeID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //ItemID
                    case 1:
                    {
                        if(value != null)
                        {
                         // ItemID uses the same Int64 conversion as TradeID.
                         obj.ItemID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_EmployeeData_SetFieldValue(PriteLio.Service.EmployeeData obj, string fieldName, object value)
            {
                // Sets one of fourteen employee properties. All are strings except ID, RoleID and
                // CreateTime.
                if (obj == null) return;
                
    int fieldType = -1;
            
    // Indices run from ID at 0 to CreaterNickName at 13, matching the cases below.
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EMPLOYEEDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_EMPLOYEEDATA_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         // ID uses Int64 conversion, and a failure leaves the employee unchanged.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //NickName
                    case 1:
                    {
                        if(value != null)
                        {
                         obj.NickName =  value.ToString() ;
                        }
                    }
                    break;
                    //RoleID
                    case 2:
                    {
                        if(value != null)
                        {
                         // RoleID is parsed as Int64 in the same way as ID.
                         obj.RoleID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Name
                    case 3:
                    {
                        if(value != null)
                        {
                         obj.Name =  value.ToString() ;
                        }
                    }
                    break;
                    //Mobile
                    case 4:
                    {
                        if(value != null)
                        {
                         // Contact fields such as Mobile take ToString text. A numeric phone
                         // stored in a long keeps its digits but loses any leading zero.
                         obj.Mobile =  value.ToString() ;
                        }
                    }
                    break;
                    //JobNumber
                    case 5:
                    {
                        if(value != null)
                        {
                         obj.JobNumber =  value.ToString() ;
                        }
                    }
                    break;
                    //Telephone
                    case 6:
                    {
                        if(value != null)
                        {
                         obj.Telephone =  value.ToString() ;
                        }
                    }
                    break;
                    //EMail
                    case 7:
                    {
                        if(value != null)
                        {
                         obj.EMail =  value.ToString() ;
                        }
                    }
                    break;
                    //WangWang
                    case 8:
                    {
                        if(value != null)
                        {
                         obj.WangWang =  value.ToString() ;
                        }
                    }
                    break;
                    //QQ
                    case 9:
                    {
                        if(value != null)
                        {
                         obj.QQ =  value.ToString() ;
                        }
                    }
                    break;
                    //OtherContact
                    case 10:
                    {
                        if(value != null)
                        {
                         obj.OtherContact =  value.ToString() ;
                        }
                    }
                    break;
                    //Remark
                    case 11:
                    {
                        if(value != null)
                        {
                         obj.Remark =  value.ToString() ;
                        }
                    }
                    break;
                    //CreateTime
                    case 12:
                    {
                        if(value != null)
                        {
                         // CreateTime accepts a DateTime or culture-parsed text. A long tick count
                         // throws InvalidCastException.
                         obj.CreateTime =  System.Convert.ToDateTime(value) ;
                        }
                    }
                    break;
                    //CreaterNickName
                    case 13:
                    {
                        if(value != null)
                        {
                         // CreaterNickName is the last index, 13, for employees.
                         obj.CreaterNickName =  value.ToString() ;
                        }
                    }
                    break;

                // Unmatched names leave the employee untouched.
                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Express_DefExpressQueryCond_SetFieldValue(PriteLio.Service.Express.DefExpressQueryCond obj, string fieldName, object value)
            {
                // Sets ID, StoreID or RegionID on a DefExpressQueryCond.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_DEFEXPRESSQUERYCOND_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_EXPRESS_DEFEXPRESSQUERYCOND_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         // ID uses the same Int64 rules as every other ID in this file.
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //StoreID
                    case 1:
                    {
                        if(value != null)
                        {
                         obj.StoreID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //RegionID
                    case 2:
                    {
                        if(value != null)
                        {
                         // RegionID is text. A numeric region code becomes its decimal string, for
                         // example 310000 gives "310000".
                         obj.RegionID =  value.ToString() ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Express_DefExpressQueryResult_SetFieldValue(PriteLio.Service.Express.DefExpressQueryResult obj, string fieldName, object value)
            {
                // Sets ID or DefExpressID on a DefExpressQueryResult. Both use Int64 conversion.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_DEFEXPRESSQUERYRESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_EXPRESS_DEFEXPRESSQUERYRESULT_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //DefExpressID
                    case 1:
                    {
                        if(value != null)
                        {
                         // DefExpressID parses integral text or rounds numbers half to even.
                         obj.DefExpressID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Express_DefTemplateSimpleInfo_SetFieldValue(PriteLio.Service.Express.DefTemplateSimpleInfo obj, string fieldName, object value)
            {
                // Sets one of six template properties. Type is an Int32 and the two IDs are Int64.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_DEFTEMPLATESIMPLEINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_EXPRESS_DEFTEMPLATESIMPLEINFO_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Type
                    case 1:
                    {
                        if(value != null)
                        {
                         // Type uses Int32 conversion, so "2" gives 2 and "x" throws
                         // FormatException.
                         obj.Type =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //ExpressID
                    case 2:
                    {
                        if(value != null)
                        {
                         obj.ExpressID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Name
                    case 3:
                    {
                        if(value != null)
                        {
                         obj.Name =  value.ToString() ;
                        }
                    }
                    break;
                    //MapURL
                    case 4:
                    {
                        if(value != null)
                        {
                         // MapURL is stored as given text, with no format check.
                         obj.MapURL =  value.ToString() ;
                        }
                    }
                    break;
                    //FileName
                    case 5:
                    {
                        if(value != null)
                        {
                         obj.FileName =  value.ToString() ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Express_DefTemplateSimpleInfoBatch_SetFieldValue(PriteLio.Service.Express.DefTemplateSimpleInfoBatch obj, string fieldName, object value)
            {
                // The batch type adds IsExsit at index 0, which shifts every other field up by one
                // compared with DefTemplateSimpleInfo. Its own table must be used.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_DEFTEMPLATESIMPLEINFOBATCH_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_EXPRESS_DEFTEMPLATESIMPLEINFOBATCH_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //IsExsit
                    case 0:
                    {
                        if(value != null)
                        {
                         // IsExsit converts through Convert.ToBoolean: "True" and nonzero numbers
                         // give true, and "1" throws.
                         obj.IsExsit =  System.Convert.ToBoolean(value) ;
                        }
                    }
                    break;
                    //ID
                    case 1:
                    {
                        if(value != null)
                        {
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Type
                    case 2:
                    {
                        if(value != null)
                        {
                         // Type here sits at index 2 rather than 1, but converts the same way as
                         // in the simple template setter.
                         obj.Type =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //ExpressID
                    case 3:
                    {
                        if(value != null)
                        {
                         obj.ExpressID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Name
                    case 4:
                    {
                        if(value != null)
                        {
                         obj.Name =  value.ToString() ;
                        }
                    }
                    break;
                    //MapURL
                    case 5:
                    {
                        if(value != null)
                        {
                         obj.MapURL =  value.ToString() ;
                        }
                    }
                    break;
                    //FileName
                    case 6:
                    {
                        if(value != null)
                        {
                         // FileName is the highest index, 6, for the batch type.
                         obj.FileName =  value.ToString() ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Express_EWayBillCodeData_SetFieldValue(PriteLio.Service.Express.EWayBillCodeData obj, string fieldName, object value)
            {
                // Sets one of nine e-waybill code properties, mixing Int64, Int32, string and
                // DateTime conversions.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EWAYBILLCODEDATA_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_EXPRESS_EWAYBILLCODEDATA_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ID
                    case 0:
                    {
                        if(value != null)
                        {
                         obj.ID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //BossID
                    case 1:
                    {
                        if(value != null)
                        {
                         obj.BossID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Source
                    case 2:
                    {
                        if(value != null)
                        {
                         // Source is an Int32. A long outside the Int32 range throws
                         // OverflowException.
                         obj.Source =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //ExpressID
                    case 3:
                    {
                        if(value != null)
                        {
                         obj.ExpressID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Code
                    case 4:
                    {
                        if(value != null)
                        {
                         // Code is stored as text, so a numeric code loses any leading zeros once
                         // ToString runs.
                         obj.Code =  value.ToString() ;
                        }
                    }
                    break;
                    //CreateTime
                    case 5:
                    {
                        if(value != null)
                        {
                         // CreateTime takes a DateTime directly or parses text with the current
                         // culture.
                         obj.CreateTime =  System.Convert.ToDateTime(value) ;
                        }
                    }
                    break;
                    //UseState
                    case 6:
                    {
                        if(value != null)
                        {
                         // UseState is an Int32, while DealState below is an Int64. Each follows
                         // its own range.
                         obj.UseState =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //TradeID
                    case 7:
                    {
                        if(value != null)
                        {
                         obj.TradeID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //DealState
                    case 8:
                    {
                        if(value != null)
                        {
                         // DealState is converted with ToInt64, so values above Int32.MaxValue are
                         // accepted here, unlike UseState.
                         obj.DealState =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Express_EWaybillRecycleParam_SetFieldValue(PriteLio.Service.Express.EWaybillRecycleParam obj, string fieldName, object value)
            {
                // Sets Code, Source, ExpressID or RegionID on an EWaybillRecycleParam.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EWAYBILLRECYCLEPARAM_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_EXPRESS_EWAYBILLRECYCLEPARAM_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //Code
                    case 0:
                    {
                        if(value != null)
                        {
                         obj.Code =  value.ToString() ;
                        }
                    }
                    break;
                    //Source
                    case 1:
                    {
                        if(value != null)
                        {
                         // Source uses Int32 conversion, so true gives 1 and numeric text is
                         // parsed.
                         obj.Source =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //ExpressID
                    case 2:
                    {
                        if(value != null)
                        {
                         obj.ExpressID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //RegionID
                    case 3:
                    {
                        if(value != null)
                        {
                         // RegionID is stored as text, as it is in DefExpressQueryCond.
                         obj.RegionID =  value.ToString() ;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    /// <summary>
    /// 修改数据
    /// </summary>
    public static void PriteLio_Service_Express_EWaybillRecycleResult_SetFieldValue(PriteLio.Service.Express.EWaybillRecycleResult obj, string fieldName, object value)
            {
                // Sets one of five recycle result properties, including an enum result type and a
                // failure message.
                if (obj == null) return;
                
    int fieldType = -1;
            
    if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_EXPRESS_EWAYBILLRECYCLERESULT_FIELD_DICT.ContainsKey(fieldName))
            {
                fieldType = PRITELIO_SERVICE_EXPRESS_EWAYBILLRECYCLERESULT_FIELD_DICT[fieldName];
            }

    
            switch (fieldType)
            {
                    //ExpressID
                    case 0:
                    {
                        if(value != null)
                        {
                         obj.ExpressID =  System.Convert.ToInt64(value) ;
                        }
                    }
                    break;
                    //Source
                    case 1:
                    {
                        if(value != null)
                        {
                         obj.Source =  System.Convert.ToInt32(value) ;
                        }
                    }
                    break;
                    //Code
                    case 2:
                    {
                        if(value != null)
                        {
                         obj.Code =  value.ToString() ;
                        }
                    }
                    break;
                    //ResultType
                    case 3:
                    {
                        if(value != null)
                        {
                         // This is an unboxing cast, not a conversion. It works for a boxed
                         // EnumOperationResultType, but a string such as the enum's name throws
                         // InvalidCastException, because unboxing does no parsing.
                         obj.ResultType =  (PriteLio.Enums.EnumOperationResultType)value ;
                        }
                    }
                    break;
                    //FailMsg
                    case 4:
                    {
                        if(value != null)
                        {
                         // FailMsg takes ToString text, so an exception object passed here stores
                         // its message and stack text.
                         obj.FailMsg =  value.ToString() ;
                        }
                    }
                    break;

                // Unknown names for the recycle result are ignored with no error, as in every
                // other setter here.
                default:
                    break;
            }
        }
    }
}
