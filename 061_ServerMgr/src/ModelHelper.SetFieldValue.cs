/*
 * Routes a field assignment chosen by name to a setter for one concrete model type. The caller
 * passes an entity name, an object, a field name and a value. The name is looked up in
 * MODEL_NAME_DICT to get an integer id, and a switch on that id casts the object to a single type
 * and calls the matching ..._SetFieldValue helper with the field name and value unchanged. The
 * object's runtime type is never inspected, so the dictionary's ids and the case labels must
 * agree. A null object, an empty or unknown name, or an id outside 0 to 206 makes the call do
 * nothing, and no result says whether a field was set.
 */
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio;
namespace ServerMgr
{
    public partial class ModelHelper
    {

        /// <summary>
        /// Sets one named field on obj by dispatching on entityName, not on obj's own type. For
        /// example, if MODEL_NAME_DICT maps a name to 121, case 121 casts obj to
        /// PriteLio.DbModel.TradeInfo and calls PriteLio_DbModel_TradeInfo_SetFieldValue(o,
        /// fieldName, value). Neither fieldName nor value is checked here, so what an unknown field
        /// or an ill-typed value does is decided inside each helper. Nothing here catches
        /// exceptions, so anything a helper throws reaches the caller.
        /// </summary>
        public static void SetFieldValue(string entityName, object obj, string fieldName, object value)
        {
            // A null obj ends the call before the name lookup, so the caller's own null never
            // reaches a helper. A helper can still receive null when the cast in its section
            // fails.
            if (obj == null)
            {
                // Returning here looks the same to the caller as an unknown name or a field that
                // was set, because the method gives back nothing.
                return;
            }
            // -1 works as the not-found id because no case label is negative, so an id left
            // unchanged matches nothing. Example: with entityName "", the id stays -1 and the
            // method returns having done nothing.
            int _entityNameId = -1;

            // IsNullOrEmpty is tested first and && short-circuits, so a null name never reaches
            // ContainsKey. The name must equal a key exactly as the dictionary compares keys,
            // because no trimming or case folding happens here.
            if (!string.IsNullOrEmpty(entityName) && MODEL_NAME_DICT.ContainsKey(entityName))
            {
                // The key is read a second time after ContainsKey. Both reads see the same entry
                // only as long as nothing changes the dictionary between them.
                _entityNameId = MODEL_NAME_DICT[entityName];  
            }
            // Each label from 0 to 206 appears once, so every id in that range has exactly one
            // target. An id outside that range matches no label, and with no default section the
            // call ends without effect.
            switch (_entityNameId)
            {
                // Every section follows one pattern. A braced block declares o with an as cast,
                // then passes o, fieldName and value to the helper whose name is the full type
                // name with dots turned into underscores. The braces matter because locals
                // declared in a switch section share the scope of the whole switch block, so
                // without them the 207 declarations of o would clash.
                case 0:    //Model.Adapter.Taobao.TabaoConsigneeAddress
                    {
                     // When obj is neither a TabaoConsigneeAddress nor derived from one, as gives
                     // null instead of throwing. So a name that disagrees with the object's real
                     // type still reaches the helper, with null as o.
                     Model.Adapter.Taobao.TabaoConsigneeAddress o = obj as Model.Adapter.Taobao.TabaoConsigneeAddress;
                     // The arguments go in the same order in every section: the cast object, then
                     // the field name, then the value. Nothing here checks that fieldName names a
                     // member of the type.
                     Model_Adapter_Taobao_TabaoConsigneeAddress_SetFieldValue(o,fieldName,value);
                    }
                    // Each section needs this break because C# does not let control run from one
                    // section into the next. Leaving it out is a compile error, not a silent
                    // fall-through.
                    break;
                // The id comes only from the name. So if the name maps to 1 but obj is of an
                // unrelated type, this section still runs and passes null to the shipping-address
                // setter.
                case 1:    //Model.Adapter.Taobao.TaobaoShippingAddress
                    {
                     Model.Adapter.Taobao.TaobaoShippingAddress o = obj as Model.Adapter.Taobao.TaobaoShippingAddress;
                     // fieldName is forwarded as given. Matching it against the members of
                     // TaobaoShippingAddress is left to the helper.
                     Model_Adapter_Taobao_TaobaoShippingAddress_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // When the name maps to 2, the TaobaoTradeBatchSyncRequest setter runs once.
                // Setting several fields takes one SetFieldValue call per field.
                case 2:    //Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest
                    {
                     Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest o = obj as Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest;
                     Model_Adapter_Taobao_TaobaoTradeBatchSyncRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // If value is a value type such as an int, it arrives boxed in object. Turning it
                // into the field's type, if that happens at all, is done in the helper and not
                // here.
                case 3:    //Model.Adapter.Taobao.TaobaoTradeDeliveryRequest
                    {
                     Model.Adapter.Taobao.TaobaoTradeDeliveryRequest o = obj as Model.Adapter.Taobao.TaobaoTradeDeliveryRequest;
                     Model_Adapter_Taobao_TaobaoTradeDeliveryRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // The section is picked only by id 4, so the caller must pass the exact name that
                // MODEL_NAME_DICT maps to 4 to reach the TaobaoTradeDeliveryResponse setter.
                case 4:    //Model.Adapter.Taobao.TaobaoTradeDeliveryResponse
                    {
                     Model.Adapter.Taobao.TaobaoTradeDeliveryResponse o = obj as Model.Adapter.Taobao.TaobaoTradeDeliveryResponse;
                     Model_Adapter_Taobao_TaobaoTradeDeliveryResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Labels run in case-insensitive order of the full type name, for example
                // TaobaoTradeDeliveryResponse (4) before TaobaoTradeGetByIDRequest (5). Inserting
                // a type in the middle of that order would move every later id, and
                // MODEL_NAME_DICT would have to move with them.
                case 5:    //Model.Adapter.Taobao.TaobaoTradeGetByIDRequest
                    {
                     Model.Adapter.Taobao.TaobaoTradeGetByIDRequest o = obj as Model.Adapter.Taobao.TaobaoTradeGetByIDRequest;
                     Model_Adapter_Taobao_TaobaoTradeGetByIDRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 6 reaches the TaobaoTradeMemoUpdateRequest setter. value is forwarded even
                // when it is null, and what a null value does is up to the helper.
                case 6:    //Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest
                    {
                     Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest o = obj as Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest;
                     Model_Adapter_Taobao_TaobaoTradeMemoUpdateRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // An object of a class derived from TaobaoTradeOrderInfoCol also passes this cast,
                // so id 7 accepts subclasses as well as the exact type.
                case 7:    //Model.Adapter.Taobao.TaobaoTradeOrderInfoCol
                    {
                     Model.Adapter.Taobao.TaobaoTradeOrderInfoCol o = obj as Model.Adapter.Taobao.TaobaoTradeOrderInfoCol;
                     Model_Adapter_Taobao_TaobaoTradeOrderInfoCol_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // This helper's name keeps the type's own spelling, with "Shippingaddress" in
                // lower case after the first letter, because helper names copy the type path
                // exactly.
                case 8:    //Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO
                    {
                     Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO o = obj as Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO;
                     Model_Adapter_Taobao_TaobaoTradeShippingaddressUpdateVO_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 9 reaches the TaobaoTradeSyncResult setter. The lookup and one cast are all
                // the work this method does before the call.
                case 9:    //Model.Adapter.Taobao.TaobaoTradeSyncResult
                    {
                     Model.Adapter.Taobao.TaobaoTradeSyncResult o = obj as Model.Adapter.Taobao.TaobaoTradeSyncResult;
                     Model_Adapter_Taobao_TaobaoTradeSyncResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Both "Waybill" and "WayBill" spellings start here. Each helper name copies its
                // own type's spelling, so a new case must match the type's casing exactly or it
                // will not compile.
                case 10:    //Model.Adapter.Taobao.TaobaoWaybillAddress
                    {
                     Model.Adapter.Taobao.TaobaoWaybillAddress o = obj as Model.Adapter.Taobao.TaobaoWaybillAddress;
                     Model_Adapter_Taobao_TaobaoWaybillAddress_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 11 hands an ApplySubscriptionInfo object to its setter. A mismatched object
                // reaches the setter as null, not as the original object.
                case 11:    //Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo
                    {
                     Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo o = obj as Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo;
                     Model_Adapter_Taobao_TaobaoWaybillApplySubscriptionInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 11 and 12 share a name prefix but are separate entries, each with its own
                // label, cast and helper.
                case 12:    //Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits
                    {
                     Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits o = obj as Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits;
                     Model_Adapter_Taobao_TaobaoWaybillApplySubscriptionInfoUnits_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 13 sorts before id 14 (TaobaoWayBillCancel) even though the spelling changes
                // from Waybill to WayBill, because the ordering ignores letter case.
                case 13:    //Model.Adapter.Taobao.TaobaoWaybillBranchAccount
                    {
                     Model.Adapter.Taobao.TaobaoWaybillBranchAccount o = obj as Model.Adapter.Taobao.TaobaoWaybillBranchAccount;
                     Model_Adapter_Taobao_TaobaoWaybillBranchAccount_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // With a matching object, the TaobaoWayBillCancel setter gets the same reference
                // that obj holds. as never creates a new object.
                case 14:    //Model.Adapter.Taobao.TaobaoWayBillCancel
                    {
                     Model.Adapter.Taobao.TaobaoWayBillCancel o = obj as Model.Adapter.Taobao.TaobaoWayBillCancel;
                     Model_Adapter_Taobao_TaobaoWayBillCancel_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 15 reaches the TaobaoWayBillCancelReturn setter. Ids 14 and 15 are picked by
                // name alone, so one kind of object cannot stand in for the other unless one type
                // derives from the other.
                case 15:    //Model.Adapter.Taobao.TaobaoWayBillCancelReturn
                    {
                     Model.Adapter.Taobao.TaobaoWayBillCancelReturn o = obj as Model.Adapter.Taobao.TaobaoWayBillCancelReturn;
                     Model_Adapter_Taobao_TaobaoWayBillCancelReturn_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // When the name maps to 16 and obj is a TaobaoWayBillGet, the call reaches
                // PriteLio's Model_Adapter_Taobao_TaobaoWayBillGet_SetFieldValue helper with o
                // non-null.
                case 16:    //Model.Adapter.Taobao.TaobaoWayBillGet
                    {
                     Model.Adapter.Taobao.TaobaoWayBillGet o = obj as Model.Adapter.Taobao.TaobaoWayBillGet;
                     Model_Adapter_Taobao_TaobaoWayBillGet_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 17 targets TaobaoWayBillGetReturn. The case-insensitive ordering puts it
                // after WayBillGet and before WayBillGetReturnItem.
                case 17:    //Model.Adapter.Taobao.TaobaoWayBillGetReturn
                    {
                     Model.Adapter.Taobao.TaobaoWayBillGetReturn o = obj as Model.Adapter.Taobao.TaobaoWayBillGetReturn;
                     Model_Adapter_Taobao_TaobaoWayBillGetReturn_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 18 reaches the GetReturnItem setter. A failed cast gives null, so a caller
                // who needs the field set must make sure the name matches the object's type.
                case 18:    //Model.Adapter.Taobao.TaobaoWayBillGetReturnItem
                    {
                     Model.Adapter.Taobao.TaobaoWayBillGetReturnItem o = obj as Model.Adapter.Taobao.TaobaoWayBillGetReturnItem;
                     Model_Adapter_Taobao_TaobaoWayBillGetReturnItem_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 19 to 25 are the IPrint types. Each gets its own section and helper, like
                // every other id.
                case 19:    //Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo
                    {
                     Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo o = obj as Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo;
                     Model_Adapter_Taobao_TaobaoWayBillIPrintApplyPrintCheckInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 20 reaches the ApplyPrintCheckRequestVO setter. fieldName is forwarded
                // exactly as received, with any letter case or spacing the caller used.
                case 20:    //Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO
                    {
                     Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO o = obj as Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO;
                     Model_Adapter_Taobao_TaobaoWayBillIPrintApplyPrintCheckRequestVO_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 21 dispatches to the IPrintCheckInfo setter. A distinct type from id 19 needs
                // a separate entry even though the names are close.
                case 21:    //Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo
                    {
                     Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo o = obj as Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo;
                     Model_Adapter_Taobao_TaobaoWayBillIPrintCheckInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // When the name maps to 22 and obj is an IPrintConsigneeAddress, its setter
                // receives that instance. Otherwise it receives null.
                case 22:    //Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress
                    {
                     Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress o = obj as Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress;
                     Model_Adapter_Taobao_TaobaoWayBillIPrintConsigneeAddress_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 23 reaches the IPrintResultVO setter. Any exception that helper raises passes
                // straight out to the caller of SetFieldValue.
                case 23:    //Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO
                    {
                     Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO o = obj as Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO;
                     Model_Adapter_Taobao_TaobaoWayBillIPrintResultVO_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 24 targets IPrintShippingAddressVO. The cast is the only type check on this
                // path.
                case 24:    //Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO
                    {
                     Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO o = obj as Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO;
                     Model_Adapter_Taobao_TaobaoWayBillIPrintShippingAddressVO_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 25 closes the IPrint group with the IPrintVO setter. "IPrintVO" sorts after
                // "IPrintShipping..." because S comes before V.
                case 25:    //Model.Adapter.Taobao.TaobaoWayBillIPrintVO
                    {
                     Model.Adapter.Taobao.TaobaoWayBillIPrintVO o = obj as Model.Adapter.Taobao.TaobaoWayBillIPrintVO;
                     Model_Adapter_Taobao_TaobaoWayBillIPrintVO_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 26 reaches the TaobaoWayBillNewGet setter. Only the one field named by
                // fieldName is touched per call.
                case 26:    //Model.Adapter.Taobao.TaobaoWayBillNewGet
                    {
                     Model.Adapter.Taobao.TaobaoWayBillNewGet o = obj as Model.Adapter.Taobao.TaobaoWayBillNewGet;
                     Model_Adapter_Taobao_TaobaoWayBillNewGet_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 27 is spelled "Waybill" and id 28 "WayBill", yet they sit next to each other
                // because the ordering ignores case.
                case 27:    //Model.Adapter.Taobao.TaobaoWaybillPackageItem
                    {
                     Model.Adapter.Taobao.TaobaoWaybillPackageItem o = obj as Model.Adapter.Taobao.TaobaoWaybillPackageItem;
                     Model_Adapter_Taobao_TaobaoWaybillPackageItem_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 28 reaches the TaobaoWayBillSearch setter. Like every other section, it has
                // no check for o being null before the call.
                case 28:    //Model.Adapter.Taobao.TaobaoWayBillSearch
                    {
                     Model.Adapter.Taobao.TaobaoWayBillSearch o = obj as Model.Adapter.Taobao.TaobaoWayBillSearch;
                     Model_Adapter_Taobao_TaobaoWayBillSearch_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 29 to 33 all begin with TaobaoWayBillUpdate, and each still maps to its own
                // setter.
                case 29:    //Model.Adapter.Taobao.TaobaoWayBillUpdate
                    {
                     Model.Adapter.Taobao.TaobaoWayBillUpdate o = obj as Model.Adapter.Taobao.TaobaoWayBillUpdate;
                     Model_Adapter_Taobao_TaobaoWayBillUpdate_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 30 targets UpdateConsigneeAddress. A derived object passes the cast, while an
                // unrelated one reaches the setter as null.
                case 30:    //Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress
                    {
                     Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress o = obj as Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress;
                     Model_Adapter_Taobao_TaobaoWayBillUpdateConsigneeAddress_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 31 reaches the UpdatePackageItem setter. This type is separate from
                // TaobaoWaybillPackageItem at id 27, and each has its own id.
                case 31:    //Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem
                    {
                     Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem o = obj as Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem;
                     Model_Adapter_Taobao_TaobaoWayBillUpdatePackageItem_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 32 dispatches to the UpdateRequest setter. value is passed on as object, with
                // no conversion here.
                case 32:    //Model.Adapter.Taobao.TaobaoWayBillUpdateRequest
                    {
                     Model.Adapter.Taobao.TaobaoWayBillUpdateRequest o = obj as Model.Adapter.Taobao.TaobaoWayBillUpdateRequest;
                     Model_Adapter_Taobao_TaobaoWayBillUpdateRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 33 reaches the UpdateReturn setter. This is the last of the WayBillUpdate
                // names in the ordering.
                case 33:    //Model.Adapter.Taobao.TaobaoWayBillUpdateReturn
                    {
                     Model.Adapter.Taobao.TaobaoWayBillUpdateReturn o = obj as Model.Adapter.Taobao.TaobaoWayBillUpdateReturn;
                     Model_Adapter_Taobao_TaobaoWayBillUpdateReturn_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 34 is the last Taobao type. "TaobaoWayCancel" sorts after every
                // "TaobaoWayBill..." name because C comes after B.
                case 34:    //Model.Adapter.Taobao.TaobaoWayCancel
                    {
                     Model.Adapter.Taobao.TaobaoWayCancel o = obj as Model.Adapter.Taobao.TaobaoWayCancel;
                     Model_Adapter_Taobao_TaobaoWayCancel_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 35 is the only type in the Model.Adpater namespace. Its helper name copies
                // that namespace spelling because helper names are built from the type path as
                // written.
                case 35:    //Model.Adpater.AdapterCommonResponse
                    {
                     Model.Adpater.AdapterCommonResponse o = obj as Model.Adpater.AdapterCommonResponse;
                     // The helper call follows the same argument order as the Taobao sections, so
                     // o, then fieldName, then value.
                     Model_Adpater_AdapterCommonResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Cases 36 to 59 cover the PriteLio.Adpater.Express types.
                case 36:    //PriteLio.Adpater.Express.EWayBillApplyRequest
                    {
                     // When the name maps to 36 and obj is an EWayBillApplyRequest, the setter
                     // receives it. Otherwise it receives null.
                     PriteLio.Adpater.Express.EWayBillApplyRequest o = obj as PriteLio.Adpater.Express.EWayBillApplyRequest;
                     PriteLio_Adpater_Express_EWayBillApplyRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                case 37:    //PriteLio.Adpater.Express.EWayBillApplyResponse
                    {
                     PriteLio.Adpater.Express.EWayBillApplyResponse o = obj as PriteLio.Adpater.Express.EWayBillApplyResponse;
                     // Id 37 reaches the EWayBillApplyResponse setter. The id alone chooses it,
                     // regardless of what obj really is.
                     PriteLio_Adpater_Express_EWayBillApplyResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 38 targets EWayBillConformRequest. Its helper name copies that spelling
                // exactly.
                case 38:    //PriteLio.Adpater.Express.EWayBillConformRequest
                    {
                     PriteLio.Adpater.Express.EWayBillConformRequest o = obj as PriteLio.Adpater.Express.EWayBillConformRequest;
                     PriteLio_Adpater_Express_EWayBillConformRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 39 to 45 share the EWaybillYtoModeB prefix. Each is a separate type with its
                // own section.
                case 39:    //PriteLio.Adpater.Express.EWaybillYtoModeBAddress
                    {
                     PriteLio.Adpater.Express.EWaybillYtoModeBAddress o = obj as PriteLio.Adpater.Express.EWaybillYtoModeBAddress;
                     PriteLio_Adpater_Express_EWaybillYtoModeBAddress_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 40 reaches the ModeBApplyRequest setter. Exceptions from it are not caught
                // here.
                case 40:    //PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest
                    {
                     PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest o = obj as PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest;
                     PriteLio_Adpater_Express_EWaybillYtoModeBApplyRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 41 dispatches to the ModeBApplyResponse setter, and a mismatched object
                // arrives as null.
                case 41:    //PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse
                    {
                     PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse o = obj as PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse;
                     PriteLio_Adpater_Express_EWaybillYtoModeBApplyResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 42 targets ModeBCancelRequest. Adding a type next to it in the ordering would
                // renumber every later label and the matching dictionary entries.
                case 42:    //PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest
                    {
                     PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest o = obj as PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest;
                     PriteLio_Adpater_Express_EWaybillYtoModeBCancelRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 43 reaches the ModeBCancelResponse setter with fieldName and value unchanged.
                case 43:    //PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse
                    {
                     PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse o = obj as PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse;
                     PriteLio_Adpater_Express_EWaybillYtoModeBCancelResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 44 targets ModeBCommodity. A subclass instance also passes the as cast.
                case 44:    //PriteLio.Adpater.Express.EWaybillYtoModeBCommodity
                    {
                     PriteLio.Adpater.Express.EWaybillYtoModeBCommodity o = obj as PriteLio.Adpater.Express.EWaybillYtoModeBCommodity;
                     PriteLio_Adpater_Express_EWaybillYtoModeBCommodity_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 45 reaches the setter for the type spelled EWaybillYtoModeBOder. The helper
                // name copies that spelling.
                case 45:    //PriteLio.Adpater.Express.EWaybillYtoModeBOder
                    {
                     PriteLio.Adpater.Express.EWaybillYtoModeBOder o = obj as PriteLio.Adpater.Express.EWaybillYtoModeBOder;
                     PriteLio_Adpater_Express_EWaybillYtoModeBOder_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 46 begins the Expressinfo names. "Expressinfo" and "ExpressInfo" both occur,
                // and the ordering ignores the case difference.
                case 46:    //PriteLio.Adpater.Express.ExpressinfoIncreGet
                    {
                     PriteLio.Adpater.Express.ExpressinfoIncreGet o = obj as PriteLio.Adpater.Express.ExpressinfoIncreGet;
                     PriteLio_Adpater_Express_ExpressinfoIncreGet_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 47 reaches the ExpressinfoResult setter. It sits between IncreGet (46) and
                // TaoBao (48) because r falls between i and t.
                case 47:    //PriteLio.Adpater.Express.ExpressinfoResult
                    {
                     PriteLio.Adpater.Express.ExpressinfoResult o = obj as PriteLio.Adpater.Express.ExpressinfoResult;
                     PriteLio_Adpater_Express_ExpressinfoResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                case 48:    //PriteLio.Adpater.Express.ExpressInfoTaoBao
                    {
                     PriteLio.Adpater.Express.ExpressInfoTaoBao o = obj as PriteLio.Adpater.Express.ExpressInfoTaoBao;
                     PriteLio_Adpater_Express_ExpressInfoTaoBao_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 49 to 51 share the LogisticWaybillTrace prefix, and the shortest name comes
                // first in the order.
                case 49:    //PriteLio.Adpater.Express.LogisticWaybillTrace
                    {
                     PriteLio.Adpater.Express.LogisticWaybillTrace o = obj as PriteLio.Adpater.Express.LogisticWaybillTrace;
                     PriteLio_Adpater_Express_LogisticWaybillTrace_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 50 reaches the TraceQuery setter. The value argument is passed through
                // untouched.
                case 50:    //PriteLio.Adpater.Express.LogisticWaybillTraceQuery
                    {
                     PriteLio.Adpater.Express.LogisticWaybillTraceQuery o = obj as PriteLio.Adpater.Express.LogisticWaybillTraceQuery;
                     PriteLio_Adpater_Express_LogisticWaybillTraceQuery_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 51 dispatches to the TraceResponse setter. A wrong object type gives the
                // setter null.
                case 51:    //PriteLio.Adpater.Express.LogisticWaybillTraceResponse
                    {
                     PriteLio.Adpater.Express.LogisticWaybillTraceResponse o = obj as PriteLio.Adpater.Express.LogisticWaybillTraceResponse;
                     PriteLio_Adpater_Express_LogisticWaybillTraceResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 52 begins the Region names. RegionInfoIncreGet sorts before
                // RegioninfoReachable because i comes before r once case is ignored.
                case 52:    //PriteLio.Adpater.Express.RegionInfoIncreGet
                    {
                     PriteLio.Adpater.Express.RegionInfoIncreGet o = obj as PriteLio.Adpater.Express.RegionInfoIncreGet;
                     PriteLio_Adpater_Express_RegionInfoIncreGet_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 53 reaches the RegioninfoReachable setter. Ids 54 to 56 extend that name and
                // are separate types.
                case 53:    //PriteLio.Adpater.Express.RegioninfoReachable
                    {
                     PriteLio.Adpater.Express.RegioninfoReachable o = obj as PriteLio.Adpater.Express.RegioninfoReachable;
                     PriteLio_Adpater_Express_RegioninfoReachable_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 54 targets RegioninfoReachableId. Only the mapping in MODEL_NAME_DICT
                // connects a name to this label.
                case 54:    //PriteLio.Adpater.Express.RegioninfoReachableId
                    {
                     PriteLio.Adpater.Express.RegioninfoReachableId o = obj as PriteLio.Adpater.Express.RegioninfoReachableId;
                     PriteLio_Adpater_Express_RegioninfoReachableId_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 55 reaches the ReachableIncreGet setter with the caller's fieldName and
                // value.
                case 55:    //PriteLio.Adpater.Express.RegioninfoReachableIncreGet
                    {
                     PriteLio.Adpater.Express.RegioninfoReachableIncreGet o = obj as PriteLio.Adpater.Express.RegioninfoReachableIncreGet;
                     PriteLio_Adpater_Express_RegioninfoReachableIncreGet_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 56 targets ReachableResult, the last of the Reachable names in the ordering.
                case 56:    //PriteLio.Adpater.Express.RegioninfoReachableResult
                    {
                     PriteLio.Adpater.Express.RegioninfoReachableResult o = obj as PriteLio.Adpater.Express.RegioninfoReachableResult;
                     PriteLio_Adpater_Express_RegioninfoReachableResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 57 reaches the TaoBaoRegionSynInfo setter. A failed cast passes null rather
                // than skipping the call.
                case 57:    //PriteLio.Adpater.Express.TaoBaoRegionSynInfo
                    {
                     PriteLio.Adpater.Express.TaoBaoRegionSynInfo o = obj as PriteLio.Adpater.Express.TaoBaoRegionSynInfo;
                     PriteLio_Adpater_Express_TaoBaoRegionSynInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 58 and 59 are the Yto destination-center request and response, each with its
                // own helper.
                case 58:    //PriteLio.Adpater.Express.YtoDestinationCenterRequest
                    {
                     PriteLio.Adpater.Express.YtoDestinationCenterRequest o = obj as PriteLio.Adpater.Express.YtoDestinationCenterRequest;
                     PriteLio_Adpater_Express_YtoDestinationCenterRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 59 closes the Express group. The next label starts the PriteLio.DbModel
                // types.
                case 59:    //PriteLio.Adpater.Express.YtoDestinationCenterResponse
                    {
                     PriteLio.Adpater.Express.YtoDestinationCenterResponse o = obj as PriteLio.Adpater.Express.YtoDestinationCenterResponse;
                     PriteLio_Adpater_Express_YtoDestinationCenterResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Cases 60 to 129 cover the PriteLio.DbModel entities.
                case 60:    //PriteLio.DbModel.AdaptorInterfaceURL
                    {
                     // Id 60 reaches the AdaptorInterfaceURL setter. As with earlier sections,
                     // fieldName is not checked here.
                     PriteLio.DbModel.AdaptorInterfaceURL o = obj as PriteLio.DbModel.AdaptorInterfaceURL;
                     PriteLio_DbModel_AdaptorInterfaceURL_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 61 targets AddressInfo. This type is not the same as the Taobao address
                // types, so their names and ids cannot be swapped.
                case 61:    //PriteLio.DbModel.AddressInfo
                    {
                     PriteLio.DbModel.AddressInfo o = obj as PriteLio.DbModel.AddressInfo;
                     PriteLio_DbModel_AddressInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 62 reaches the BossDBIndex setter. The upper-case DB falls in
                // case-insensitive order before BossInfo at 63.
                case 62:    //PriteLio.DbModel.BossDBIndex
                    {
                     PriteLio.DbModel.BossDBIndex o = obj as PriteLio.DbModel.BossDBIndex;
                     PriteLio_DbModel_BossDBIndex_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 63 dispatches to the BossInfo setter. A mismatched object arrives as null.
                case 63:    //PriteLio.DbModel.BossInfo
                    {
                     PriteLio.DbModel.BossInfo o = obj as PriteLio.DbModel.BossInfo;
                     PriteLio_DbModel_BossInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 64 targets ClientSyncTimeMarkInfo. It is a separate type from
                // SyncTimeMarkInfo at id 115.
                case 64:    //PriteLio.DbModel.ClientSyncTimeMarkInfo
                    {
                     PriteLio.DbModel.ClientSyncTimeMarkInfo o = obj as PriteLio.DbModel.ClientSyncTimeMarkInfo;
                     PriteLio_DbModel_ClientSyncTimeMarkInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 65 reaches the CommodityInfo setter. It is separate from the
                // Service.Commodity types at ids 137 to 142.
                case 65:    //PriteLio.DbModel.CommodityInfo
                    {
                     PriteLio.DbModel.CommodityInfo o = obj as PriteLio.DbModel.CommodityInfo;
                     PriteLio_DbModel_CommodityInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 66 targets CommonConfig, and its setter receives fieldName and value
                // untouched.
                case 66:    //PriteLio.DbModel.CommonConfig
                    {
                     PriteLio.DbModel.CommonConfig o = obj as PriteLio.DbModel.CommonConfig;
                     PriteLio_DbModel_CommonConfig_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 67 reaches the DBSynInfo setter. In case-insensitive order, "DBS" falls
                // before "Def".
                case 67:    //PriteLio.DbModel.DBSynInfo
                    {
                     PriteLio.DbModel.DBSynInfo o = obj as PriteLio.DbModel.DBSynInfo;
                     PriteLio_DbModel_DBSynInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 68 to 75 share the Def prefix. Each needs its own dictionary entry.
                case 68:    //PriteLio.DbModel.DefDataTypeData
                    {
                     PriteLio.DbModel.DefDataTypeData o = obj as PriteLio.DbModel.DefDataTypeData;
                     PriteLio_DbModel_DefDataTypeData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 69 reaches the DefDataTypeField setter, which falls between DefDataTypeData
                // and DefDataTypeInfo in the ordering.
                case 69:    //PriteLio.DbModel.DefDataTypeField
                    {
                     PriteLio.DbModel.DefDataTypeField o = obj as PriteLio.DbModel.DefDataTypeField;
                     PriteLio_DbModel_DefDataTypeField_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 70 targets DefDataTypeInfo. A derived object would also pass this cast.
                case 70:    //PriteLio.DbModel.DefDataTypeInfo
                    {
                     PriteLio.DbModel.DefDataTypeInfo o = obj as PriteLio.DbModel.DefDataTypeInfo;
                     PriteLio_DbModel_DefDataTypeInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 71 reaches the DefImportConfigInfo setter. ImportConfigInfo at id 94 is a
                // different type.
                case 71:    //PriteLio.DbModel.DefImportConfigInfo
                    {
                     PriteLio.DbModel.DefImportConfigInfo o = obj as PriteLio.DbModel.DefImportConfigInfo;
                     PriteLio_DbModel_DefImportConfigInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 72 targets DefImportPlatInfo. ImportPlatInfo at id 95 has a separate label.
                case 72:    //PriteLio.DbModel.DefImportPlatInfo
                    {
                     PriteLio.DbModel.DefImportPlatInfo o = obj as PriteLio.DbModel.DefImportPlatInfo;
                     PriteLio_DbModel_DefImportPlatInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 73 reaches the DefServerMethod setter. Exceptions from it reach the caller.
                case 73:    //PriteLio.DbModel.DefServerMethod
                    {
                     PriteLio.DbModel.DefServerMethod o = obj as PriteLio.DbModel.DefServerMethod;
                     PriteLio_DbModel_DefServerMethod_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 74 targets DefTemplateInfo. It is separate from TemplateInfo at 118 and from
                // the Service.Express template types.
                case 74:    //PriteLio.DbModel.DefTemplateInfo
                    {
                     PriteLio.DbModel.DefTemplateInfo o = obj as PriteLio.DbModel.DefTemplateInfo;
                     PriteLio_DbModel_DefTemplateInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 75 reaches the DefTemplateParam setter, the last of the Def names.
                case 75:    //PriteLio.DbModel.DefTemplateParam
                    {
                     PriteLio.DbModel.DefTemplateParam o = obj as PriteLio.DbModel.DefTemplateParam;
                     PriteLio_DbModel_DefTemplateParam_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 76 targets DestinationCenterInfo with the same cast-and-forward pattern.
                case 76:    //PriteLio.DbModel.DestinationCenterInfo
                    {
                     PriteLio.DbModel.DestinationCenterInfo o = obj as PriteLio.DbModel.DestinationCenterInfo;
                     PriteLio_DbModel_DestinationCenterInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 77 to 79 share the Employee prefix. Each still has its own setter.
                case 77:    //PriteLio.DbModel.EmployeeInfo
                    {
                     PriteLio.DbModel.EmployeeInfo o = obj as PriteLio.DbModel.EmployeeInfo;
                     PriteLio_DbModel_EmployeeInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 78 reaches the EmployeeSession setter. A wrong object type gives it null.
                case 78:    //PriteLio.DbModel.EmployeeSession
                    {
                     PriteLio.DbModel.EmployeeSession o = obj as PriteLio.DbModel.EmployeeSession;
                     PriteLio_DbModel_EmployeeSession_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 79 targets EmployeeStore. EmployeeData at 144 lives in another namespace with
                // another id.
                case 79:    //PriteLio.DbModel.EmployeeStore
                    {
                     PriteLio.DbModel.EmployeeStore o = obj as PriteLio.DbModel.EmployeeStore;
                     PriteLio_DbModel_EmployeeStore_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 80 reaches the ErrorInfo setter. It sorts before ETaoBao... because r comes
                // before t.
                case 80:    //PriteLio.DbModel.ErrorInfo
                    {
                     PriteLio.DbModel.ErrorInfo o = obj as PriteLio.DbModel.ErrorInfo;
                     PriteLio_DbModel_ErrorInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 81 to 83 share the ETaoBaoWayBill prefix, and each maps to a distinct
                // helper.
                case 81:    //PriteLio.DbModel.ETaoBaoWayBillCode
                    {
                     PriteLio.DbModel.ETaoBaoWayBillCode o = obj as PriteLio.DbModel.ETaoBaoWayBillCode;
                     PriteLio_DbModel_ETaoBaoWayBillCode_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 82 reaches the ETaoBaoWayBillTrade setter, and TradeItem follows at 83.
                case 82:    //PriteLio.DbModel.ETaoBaoWayBillTrade
                    {
                     PriteLio.DbModel.ETaoBaoWayBillTrade o = obj as PriteLio.DbModel.ETaoBaoWayBillTrade;
                     PriteLio_DbModel_ETaoBaoWayBillTrade_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 83 targets ETaoBaoWayBillTradeItem. fieldName goes to the helper unchanged.
                case 83:    //PriteLio.DbModel.ETaoBaoWayBillTradeItem
                    {
                     PriteLio.DbModel.ETaoBaoWayBillTradeItem o = obj as PriteLio.DbModel.ETaoBaoWayBillTradeItem;
                     PriteLio_DbModel_ETaoBaoWayBillTradeItem_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 84 to 86 share the EWayBill prefix and sort after ETaoBao because w comes
                // after t.
                case 84:    //PriteLio.DbModel.EWayBillAccount
                    {
                     PriteLio.DbModel.EWayBillAccount o = obj as PriteLio.DbModel.EWayBillAccount;
                     PriteLio_DbModel_EWayBillAccount_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 85 reaches the EWayBillBMode setter, which is separate from the ModeB types
                // at 39 to 45.
                case 85:    //PriteLio.DbModel.EWayBillBMode
                    {
                     PriteLio.DbModel.EWayBillBMode o = obj as PriteLio.DbModel.EWayBillBMode;
                     PriteLio_DbModel_EWayBillBMode_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 86 targets EWayBillCode. EWayBillCodeData at 149 is a different type.
                case 86:    //PriteLio.DbModel.EWayBillCode
                    {
                     PriteLio.DbModel.EWayBillCode o = obj as PriteLio.DbModel.EWayBillCode;
                     PriteLio_DbModel_EWayBillCode_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 87 to 93 share the Express prefix and sort after EWayBill because x comes
                // after w.
                case 87:    //PriteLio.DbModel.ExpressAccessAccount
                    {
                     PriteLio.DbModel.ExpressAccessAccount o = obj as PriteLio.DbModel.ExpressAccessAccount;
                     PriteLio_DbModel_ExpressAccessAccount_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 88 reaches the ExpressArrive setter. Any other object arrives there as null.
                case 88:    //PriteLio.DbModel.ExpressArrive
                    {
                     PriteLio.DbModel.ExpressArrive o = obj as PriteLio.DbModel.ExpressArrive;
                     PriteLio_DbModel_ExpressArrive_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 89 targets ExpressCodeGenerateType. ExpressCodeGenerateInfo at 187 is a
                // separate type.
                case 89:    //PriteLio.DbModel.ExpressCodeGenerateType
                    {
                     PriteLio.DbModel.ExpressCodeGenerateType o = obj as PriteLio.DbModel.ExpressCodeGenerateType;
                     PriteLio_DbModel_ExpressCodeGenerateType_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 90 reaches the ExpressEnable setter. ExpressEnableInfo at 157 has its own id.
                case 90:    //PriteLio.DbModel.ExpressEnable
                    {
                     PriteLio.DbModel.ExpressEnable o = obj as PriteLio.DbModel.ExpressEnable;
                     PriteLio_DbModel_ExpressEnable_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 91 targets ExpressInfo. The Adpater.Express Expressinfo types at 46 to 48
                // have different full names and ids.
                case 91:    //PriteLio.DbModel.ExpressInfo
                    {
                     PriteLio.DbModel.ExpressInfo o = obj as PriteLio.DbModel.ExpressInfo;
                     PriteLio_DbModel_ExpressInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 92 reaches the ExpressNoService setter and forwards value as object.
                case 92:    //PriteLio.DbModel.ExpressNoService
                    {
                     PriteLio.DbModel.ExpressNoService o = obj as PriteLio.DbModel.ExpressNoService;
                     PriteLio_DbModel_ExpressNoService_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 93 targets ExpressRange. ExpressRangeData at 158 has a separate label.
                case 93:    //PriteLio.DbModel.ExpressRange
                    {
                     PriteLio.DbModel.ExpressRange o = obj as PriteLio.DbModel.ExpressRange;
                     PriteLio_DbModel_ExpressRange_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 94 reaches the ImportConfigInfo setter, whose Def counterpart is at 71.
                case 94:    //PriteLio.DbModel.ImportConfigInfo
                    {
                     PriteLio.DbModel.ImportConfigInfo o = obj as PriteLio.DbModel.ImportConfigInfo;
                     PriteLio_DbModel_ImportConfigInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 95 targets ImportPlatInfo, separate from DefImportPlatInfo at 72.
                case 95:    //PriteLio.DbModel.ImportPlatInfo
                    {
                     PriteLio.DbModel.ImportPlatInfo o = obj as PriteLio.DbModel.ImportPlatInfo;
                     PriteLio_DbModel_ImportPlatInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 96 reaches the MallInfo setter with the standard null result on a mismatched
                // cast.
                case 96:    //PriteLio.DbModel.MallInfo
                    {
                     PriteLio.DbModel.MallInfo o = obj as PriteLio.DbModel.MallInfo;
                     PriteLio_DbModel_MallInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 97 targets MenuDefaultConfig. RibbonMenuDefaultConfig at 106 is a different
                // type.
                case 97:    //PriteLio.DbModel.MenuDefaultConfig
                    {
                     PriteLio.DbModel.MenuDefaultConfig o = obj as PriteLio.DbModel.MenuDefaultConfig;
                     PriteLio_DbModel_MenuDefaultConfig_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 98 reaches the OperLog setter. TradeOperLog at 124 has its own section.
                case 98:    //PriteLio.DbModel.OperLog
                    {
                     PriteLio.DbModel.OperLog o = obj as PriteLio.DbModel.OperLog;
                     PriteLio_DbModel_OperLog_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 99 targets OrderFullLinkStatus. Exceptions from its setter are not caught
                // here.
                case 99:    //PriteLio.DbModel.OrderFullLinkStatus
                    {
                     PriteLio.DbModel.OrderFullLinkStatus o = obj as PriteLio.DbModel.OrderFullLinkStatus;
                     PriteLio_DbModel_OrderFullLinkStatus_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 100 reaches the PicInfo setter. Labels continue past 99 without any gap.
                case 100:    //PriteLio.DbModel.PicInfo
                    {
                     PriteLio.DbModel.PicInfo o = obj as PriteLio.DbModel.PicInfo;
                     PriteLio_DbModel_PicInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 101 targets PrinterInfo. The Service.Express type PrinterSimpleInfo is at
                // 163.
                case 101:    //PriteLio.DbModel.PrinterInfo
                    {
                     PriteLio.DbModel.PrinterInfo o = obj as PriteLio.DbModel.PrinterInfo;
                     PriteLio_DbModel_PrinterInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 102 reaches the PrinterTemplateInfo setter, which sorts after PrinterInfo.
                case 102:    //PriteLio.DbModel.PrinterTemplateInfo
                    {
                     PriteLio.DbModel.PrinterTemplateInfo o = obj as PriteLio.DbModel.PrinterTemplateInfo;
                     PriteLio_DbModel_PrinterTemplateInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 103 to 105 share the Region prefix. Each is a separate type.
                case 103:    //PriteLio.DbModel.RegionInfo
                    {
                     PriteLio.DbModel.RegionInfo o = obj as PriteLio.DbModel.RegionInfo;
                     PriteLio_DbModel_RegionInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 104 reaches the RegionMapInfo setter, whose name falls between RegionInfo and
                // RegionZoningInfo.
                case 104:    //PriteLio.DbModel.RegionMapInfo
                    {
                     PriteLio.DbModel.RegionMapInfo o = obj as PriteLio.DbModel.RegionMapInfo;
                     PriteLio_DbModel_RegionMapInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 105 targets RegionZoningInfo with fieldName and value unchanged.
                case 105:    //PriteLio.DbModel.RegionZoningInfo
                    {
                     PriteLio.DbModel.RegionZoningInfo o = obj as PriteLio.DbModel.RegionZoningInfo;
                     PriteLio_DbModel_RegionZoningInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 106 reaches the RibbonMenuDefaultConfig setter. A wrong object type gives it
                // null.
                case 106:    //PriteLio.DbModel.RibbonMenuDefaultConfig
                    {
                     PriteLio.DbModel.RibbonMenuDefaultConfig o = obj as PriteLio.DbModel.RibbonMenuDefaultConfig;
                     PriteLio_DbModel_RibbonMenuDefaultConfig_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 107 targets RoleInfo. RoleData at 177 is another type with another id.
                case 107:    //PriteLio.DbModel.RoleInfo
                    {
                     PriteLio.DbModel.RoleInfo o = obj as PriteLio.DbModel.RoleInfo;
                     PriteLio_DbModel_RoleInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 108 reaches the SellerInfo setter, which sorts before SKUInfo because e comes
                // before k.
                case 108:    //PriteLio.DbModel.SellerInfo
                    {
                     PriteLio.DbModel.SellerInfo o = obj as PriteLio.DbModel.SellerInfo;
                     PriteLio_DbModel_SellerInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 109 targets SKUInfo. The Service.Commodity SKU types are at 141 and 142.
                case 109:    //PriteLio.DbModel.SKUInfo
                    {
                     PriteLio.DbModel.SKUInfo o = obj as PriteLio.DbModel.SKUInfo;
                     PriteLio_DbModel_SKUInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 110 to 113 share the Store prefix, and each needs its own dictionary entry.
                case 110:    //PriteLio.DbModel.StoreAddress
                    {
                     PriteLio.DbModel.StoreAddress o = obj as PriteLio.DbModel.StoreAddress;
                     PriteLio_DbModel_StoreAddress_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 111 reaches the StoreDefExpress setter. As everywhere else, nothing here
                // checks fieldName.
                case 111:    //PriteLio.DbModel.StoreDefExpress
                    {
                     PriteLio.DbModel.StoreDefExpress o = obj as PriteLio.DbModel.StoreDefExpress;
                     PriteLio_DbModel_StoreDefExpress_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 112 targets StoreInfo. StoreData at 183 is in the Service.Store namespace.
                case 112:    //PriteLio.DbModel.StoreInfo
                    {
                     PriteLio.DbModel.StoreInfo o = obj as PriteLio.DbModel.StoreInfo;
                     PriteLio_DbModel_StoreInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 113 reaches the StoreType setter and is the last Store name here.
                case 113:    //PriteLio.DbModel.StoreType
                    {
                     PriteLio.DbModel.StoreType o = obj as PriteLio.DbModel.StoreType;
                     PriteLio_DbModel_StoreType_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 114 targets SyncGroupInfo. In case-insensitive order, "SyncG" comes before
                // "SyncT".
                case 114:    //PriteLio.DbModel.SyncGroupInfo
                    {
                     PriteLio.DbModel.SyncGroupInfo o = obj as PriteLio.DbModel.SyncGroupInfo;
                     PriteLio_DbModel_SyncGroupInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 115 reaches the SyncTimeMarkInfo setter. ClientSyncTimeMarkInfo at 64 is a
                // different type.
                case 115:    //PriteLio.DbModel.SyncTimeMarkInfo
                    {
                     PriteLio.DbModel.SyncTimeMarkInfo o = obj as PriteLio.DbModel.SyncTimeMarkInfo;
                     PriteLio_DbModel_SyncTimeMarkInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 116 targets SySFunction, which sorts after the Sync names because s comes
                // after n.
                case 116:    //PriteLio.DbModel.SySFunction
                    {
                     PriteLio.DbModel.SySFunction o = obj as PriteLio.DbModel.SySFunction;
                     PriteLio_DbModel_SySFunction_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 117 reaches the TableFieldConfigInfo setter. The ServiceModel TableSyn types
                // are at 205 and 206.
                case 117:    //PriteLio.DbModel.TableFieldConfigInfo
                    {
                     PriteLio.DbModel.TableFieldConfigInfo o = obj as PriteLio.DbModel.TableFieldConfigInfo;
                     PriteLio_DbModel_TableFieldConfigInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 118 targets TemplateInfo, separate from DefTemplateInfo at 74.
                case 118:    //PriteLio.DbModel.TemplateInfo
                    {
                     PriteLio.DbModel.TemplateInfo o = obj as PriteLio.DbModel.TemplateInfo;
                     PriteLio_DbModel_TemplateInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 119 reaches the TemplateParamInfo setter. A mismatched object gives it null.
                case 119:    //PriteLio.DbModel.TemplateParamInfo
                    {
                     PriteLio.DbModel.TemplateParamInfo o = obj as PriteLio.DbModel.TemplateParamInfo;
                     PriteLio_DbModel_TemplateParamInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 120 to 124 share the Trade prefix. Each maps to a distinct helper.
                case 120:    //PriteLio.DbModel.TradeFullInfo
                    {
                     PriteLio.DbModel.TradeFullInfo o = obj as PriteLio.DbModel.TradeFullInfo;
                     PriteLio_DbModel_TradeFullInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 121 reaches the TradeInfo setter. It is the example traced in the method
                // comment.
                case 121:    //PriteLio.DbModel.TradeInfo
                    {
                     PriteLio.DbModel.TradeInfo o = obj as PriteLio.DbModel.TradeInfo;
                     PriteLio_DbModel_TradeInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 122 targets TradeItemInfo. DeleteTradeItemInfo at 143 is a different type.
                case 122:    //PriteLio.DbModel.TradeItemInfo
                    {
                     PriteLio.DbModel.TradeItemInfo o = obj as PriteLio.DbModel.TradeItemInfo;
                     PriteLio_DbModel_TradeItemInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 123 reaches the TradeOperationInfo setter. TradeOperationResult at 202 has
                // its own id.
                case 123:    //PriteLio.DbModel.TradeOperationInfo
                    {
                     PriteLio.DbModel.TradeOperationInfo o = obj as PriteLio.DbModel.TradeOperationInfo;
                     PriteLio_DbModel_TradeOperationInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 124 targets TradeOperLog, which sorts after TradeOperationInfo because
                // "operl" comes after "opera".
                case 124:    //PriteLio.DbModel.TradeOperLog
                    {
                     PriteLio.DbModel.TradeOperLog o = obj as PriteLio.DbModel.TradeOperLog;
                     PriteLio_DbModel_TradeOperLog_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 125 to 127 share the UITable prefix and each has its own label.
                case 125:    //PriteLio.DbModel.UITableColumnConfig
                    {
                     PriteLio.DbModel.UITableColumnConfig o = obj as PriteLio.DbModel.UITableColumnConfig;
                     PriteLio_DbModel_UITableColumnConfig_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 126 reaches the UITableConfig setter, which falls between UITableColumnConfig
                // and UITableDefaulConfigInfo in the ordering.
                case 126:    //PriteLio.DbModel.UITableConfig
                    {
                     PriteLio.DbModel.UITableConfig o = obj as PriteLio.DbModel.UITableConfig;
                     PriteLio_DbModel_UITableConfig_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 127 targets the type spelled UITableDefaulConfigInfo. Its helper name copies
                // that spelling.
                case 127:    //PriteLio.DbModel.UITableDefaulConfigInfo
                    {
                     PriteLio.DbModel.UITableDefaulConfigInfo o = obj as PriteLio.DbModel.UITableDefaulConfigInfo;
                     PriteLio_DbModel_UITableDefaulConfigInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 128 reaches the UserEWayBillInfo setter with the usual forwarding of
                // fieldName and value.
                case 128:    //PriteLio.DbModel.UserEWayBillInfo
                    {
                     PriteLio.DbModel.UserEWayBillInfo o = obj as PriteLio.DbModel.UserEWayBillInfo;
                     PriteLio_DbModel_UserEWayBillInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 129 targets WayBillStatus, the last PriteLio.DbModel type in the switch.
                case 129:    //PriteLio.DbModel.WayBillStatus
                    {
                     PriteLio.DbModel.WayBillStatus o = obj as PriteLio.DbModel.WayBillStatus;
                     PriteLio_DbModel_WayBillStatus_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 130 is the only PriteLio.Enums type dispatched here, and it follows the same
                // section pattern.
                case 130:    //PriteLio.Enums.DealWithStatus
                    {
                     // This case casts a member of PriteLio.Enums with "as". That compiles only
                     // while the type is a reference type or a nullable type.
                     PriteLio.Enums.DealWithStatus o = obj as PriteLio.Enums.DealWithStatus;
                     // The helper is called whether or not the cast matched, as in every other
                     // section.
                     PriteLio_Enums_DealWithStatus_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Cases 131 onward cover PriteLio and PriteLio.Service types, then the
                // PriteLio.ServiceModel types.
                case 131:    //PriteLio.SerializationTestModel
                    {
                     // Id 131 reaches the SerializationTestModel setter, the one type directly in
                     // the PriteLio namespace.
                     PriteLio.SerializationTestModel o = obj as PriteLio.SerializationTestModel;
                     PriteLio_SerializationTestModel_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 132 and 133 are the Service.Address types, and each gets its own setter.
                case 132:    //PriteLio.Service.Address.StoreAddressData
                    {
                     PriteLio.Service.Address.StoreAddressData o = obj as PriteLio.Service.Address.StoreAddressData;
                     PriteLio_Service_Address_StoreAddressData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 133 reaches the StoreAddressModifyData setter. StoreAddressData at 132 is a
                // separate type.
                case 133:    //PriteLio.Service.Address.StoreAddressModifyData
                    {
                     PriteLio.Service.Address.StoreAddressModifyData o = obj as PriteLio.Service.Address.StoreAddressModifyData;
                     PriteLio_Service_Address_StoreAddressModifyData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 134 targets BossIDInfo. BossInfo at 63 is in the DbModel namespace with a
                // different id.
                case 134:    //PriteLio.Service.BossIDInfo
                    {
                     PriteLio.Service.BossIDInfo o = obj as PriteLio.Service.BossIDInfo;
                     PriteLio_Service_BossIDInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 135 reaches the BossStoreID setter, which sorts after BossIDInfo because s
                // comes after i.
                case 135:    //PriteLio.Service.BossStoreID
                    {
                     PriteLio.Service.BossStoreID o = obj as PriteLio.Service.BossStoreID;
                     PriteLio_Service_BossStoreID_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 136 targets ClientInitData, with a null o whenever obj is some other type.
                case 136:    //PriteLio.Service.ClientInitData
                    {
                     PriteLio.Service.ClientInitData o = obj as PriteLio.Service.ClientInitData;
                     PriteLio_Service_ClientInitData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 137 to 142 are the Service.Commodity types, and the namespace segment is
                // part of every helper name.
                case 137:    //PriteLio.Service.Commodity.CommodityAndSKUDatas
                    {
                     PriteLio.Service.Commodity.CommodityAndSKUDatas o = obj as PriteLio.Service.Commodity.CommodityAndSKUDatas;
                     PriteLio_Service_Commodity_CommodityAndSKUDatas_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 138 reaches the CommodityData setter. CommodityDatas at 139 is a separate
                // type despite the one-letter difference.
                case 138:    //PriteLio.Service.Commodity.CommodityData
                    {
                     PriteLio.Service.Commodity.CommodityData o = obj as PriteLio.Service.Commodity.CommodityData;
                     PriteLio_Service_Commodity_CommodityData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 139 targets CommodityDatas. Sending its name with a CommodityData object
                // would give this setter null unless one type derives from the other.
                case 139:    //PriteLio.Service.Commodity.CommodityDatas
                    {
                     PriteLio.Service.Commodity.CommodityDatas o = obj as PriteLio.Service.Commodity.CommodityDatas;
                     PriteLio_Service_Commodity_CommodityDatas_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 140 reaches the CommodityModifyData setter with fieldName and value
                // unchanged.
                case 140:    //PriteLio.Service.Commodity.CommodityModifyData
                    {
                     PriteLio.Service.Commodity.CommodityModifyData o = obj as PriteLio.Service.Commodity.CommodityModifyData;
                     PriteLio_Service_Commodity_CommodityModifyData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 141 targets SKUData. SKUInfo at 109 is a DbModel type with its own id.
                case 141:    //PriteLio.Service.Commodity.SKUData
                    {
                     PriteLio.Service.Commodity.SKUData o = obj as PriteLio.Service.Commodity.SKUData;
                     PriteLio_Service_Commodity_SKUData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 142 reaches the SKUModifyData setter and closes the Commodity group.
                case 142:    //PriteLio.Service.Commodity.SKUModifyData
                    {
                     PriteLio.Service.Commodity.SKUModifyData o = obj as PriteLio.Service.Commodity.SKUModifyData;
                     PriteLio_Service_Commodity_SKUModifyData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 143 targets DeleteTradeItemInfo. Exceptions from its setter propagate to the
                // caller.
                case 143:    //PriteLio.Service.DeleteTradeItemInfo
                    {
                     PriteLio.Service.DeleteTradeItemInfo o = obj as PriteLio.Service.DeleteTradeItemInfo;
                     PriteLio_Service_DeleteTradeItemInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 144 reaches the EmployeeData setter, a different type from the DbModel
                // Employee types.
                case 144:    //PriteLio.Service.EmployeeData
                    {
                     PriteLio.Service.EmployeeData o = obj as PriteLio.Service.EmployeeData;
                     PriteLio_Service_EmployeeData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 145 to 170 are the Service.Express types. Each is dispatched the same way as
                // every other id.
                case 145:    //PriteLio.Service.Express.DefExpressQueryCond
                    {
                     PriteLio.Service.Express.DefExpressQueryCond o = obj as PriteLio.Service.Express.DefExpressQueryCond;
                     PriteLio_Service_Express_DefExpressQueryCond_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 146 reaches the DefExpressQueryResult setter, which pairs in name with
                // DefExpressQueryCond at 145.
                case 146:    //PriteLio.Service.Express.DefExpressQueryResult
                    {
                     PriteLio.Service.Express.DefExpressQueryResult o = obj as PriteLio.Service.Express.DefExpressQueryResult;
                     PriteLio_Service_Express_DefExpressQueryResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 147 targets DefTemplateSimpleInfo. Batch at 148 and TemplateSimpleInfo at 169
                // are separate types.
                case 147:    //PriteLio.Service.Express.DefTemplateSimpleInfo
                    {
                     PriteLio.Service.Express.DefTemplateSimpleInfo o = obj as PriteLio.Service.Express.DefTemplateSimpleInfo;
                     PriteLio_Service_Express_DefTemplateSimpleInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 148 reaches the DefTemplateSimpleInfoBatch setter. A mismatched object
                // arrives as null.
                case 148:    //PriteLio.Service.Express.DefTemplateSimpleInfoBatch
                    {
                     PriteLio.Service.Express.DefTemplateSimpleInfoBatch o = obj as PriteLio.Service.Express.DefTemplateSimpleInfoBatch;
                     PriteLio_Service_Express_DefTemplateSimpleInfoBatch_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 149 targets EWayBillCodeData, distinct from the DbModel EWayBillCode at 86.
                case 149:    //PriteLio.Service.Express.EWayBillCodeData
                    {
                     PriteLio.Service.Express.EWayBillCodeData o = obj as PriteLio.Service.Express.EWayBillCodeData;
                     PriteLio_Service_Express_EWayBillCodeData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 150 and 151 are the EWaybillRecycle parameter and result.
                // RecycleEWayBillCodeParam at 164 is a third type.
                case 150:    //PriteLio.Service.Express.EWaybillRecycleParam
                    {
                     PriteLio.Service.Express.EWaybillRecycleParam o = obj as PriteLio.Service.Express.EWaybillRecycleParam;
                     PriteLio_Service_Express_EWaybillRecycleParam_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 151 reaches the EWaybillRecycleResult setter with value passed as object.
                case 151:    //PriteLio.Service.Express.EWaybillRecycleResult
                    {
                     PriteLio.Service.Express.EWaybillRecycleResult o = obj as PriteLio.Service.Express.EWaybillRecycleResult;
                     PriteLio_Service_Express_EWaybillRecycleResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 152 targets EWayBillRetrieveData. Its helper name copies the type's
                // "EWayBill" casing.
                case 152:    //PriteLio.Service.Express.EWayBillRetrieveData
                    {
                     PriteLio.Service.Express.EWayBillRetrieveData o = obj as PriteLio.Service.Express.EWayBillRetrieveData;
                     PriteLio_Service_Express_EWayBillRetrieveData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 153 reaches the ExpressAppKey setter. No check on fieldName happens before
                // the call.
                case 153:    //PriteLio.Service.Express.ExpressAppKey
                    {
                     PriteLio.Service.Express.ExpressAppKey o = obj as PriteLio.Service.Express.ExpressAppKey;
                     PriteLio_Service_Express_ExpressAppKey_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 154 and 155 are the arrival-check condition and result, each with its own
                // helper.
                case 154:    //PriteLio.Service.Express.ExpressArrivalCheckCond
                    {
                     PriteLio.Service.Express.ExpressArrivalCheckCond o = obj as PriteLio.Service.Express.ExpressArrivalCheckCond;
                     PriteLio_Service_Express_ExpressArrivalCheckCond_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 155 reaches the ExpressArrivalCheckResult setter. A wrong object type gives
                // it null.
                case 155:    //PriteLio.Service.Express.ExpressArrivalCheckResult
                    {
                     PriteLio.Service.Express.ExpressArrivalCheckResult o = obj as PriteLio.Service.Express.ExpressArrivalCheckResult;
                     PriteLio_Service_Express_ExpressArrivalCheckResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 156 targets ExpressDefTemplate. It is separate from DefTemplateInfo at 74.
                case 156:    //PriteLio.Service.Express.ExpressDefTemplate
                    {
                     PriteLio.Service.Express.ExpressDefTemplate o = obj as PriteLio.Service.Express.ExpressDefTemplate;
                     PriteLio_Service_Express_ExpressDefTemplate_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 157 reaches the ExpressEnableInfo setter. ExpressEnable at 90 is the DbModel
                // type.
                case 157:    //PriteLio.Service.Express.ExpressEnableInfo
                    {
                     PriteLio.Service.Express.ExpressEnableInfo o = obj as PriteLio.Service.Express.ExpressEnableInfo;
                     PriteLio_Service_Express_ExpressEnableInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 158 targets ExpressRangeData, with the same cast-and-forward pattern.
                case 158:    //PriteLio.Service.Express.ExpressRangeData
                    {
                     PriteLio.Service.Express.ExpressRangeData o = obj as PriteLio.Service.Express.ExpressRangeData;
                     PriteLio_Service_Express_ExpressRangeData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 159 reaches the ExpressRegionData setter, which sorts after RangeData because
                // e comes after a.
                case 159:    //PriteLio.Service.Express.ExpressRegionData
                    {
                     PriteLio.Service.Express.ExpressRegionData o = obj as PriteLio.Service.Express.ExpressRegionData;
                     PriteLio_Service_Express_ExpressRegionData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 160 to 162 share the ExpressTemplate prefix and are dispatched separately.
                case 160:    //PriteLio.Service.Express.ExpressTemplateConfig
                    {
                     PriteLio.Service.Express.ExpressTemplateConfig o = obj as PriteLio.Service.Express.ExpressTemplateConfig;
                     PriteLio_Service_Express_ExpressTemplateConfig_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 161 reaches the ExpressTemplateInfo setter. Exceptions raised there are not
                // caught.
                case 161:    //PriteLio.Service.Express.ExpressTemplateInfo
                    {
                     PriteLio.Service.Express.ExpressTemplateInfo o = obj as PriteLio.Service.Express.ExpressTemplateInfo;
                     PriteLio_Service_Express_ExpressTemplateInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 162 targets ExpressTemplateManage, the last of the ExpressTemplate names.
                case 162:    //PriteLio.Service.Express.ExpressTemplateManage
                    {
                     PriteLio.Service.Express.ExpressTemplateManage o = obj as PriteLio.Service.Express.ExpressTemplateManage;
                     PriteLio_Service_Express_ExpressTemplateManage_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 163 reaches the PrinterSimpleInfo setter. PrinterInfo at 101 is a DbModel
                // type.
                case 163:    //PriteLio.Service.Express.PrinterSimpleInfo
                    {
                     PriteLio.Service.Express.PrinterSimpleInfo o = obj as PriteLio.Service.Express.PrinterSimpleInfo;
                     PriteLio_Service_Express_PrinterSimpleInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 164 targets RecycleEWayBillCodeParam, which is separate from
                // EWaybillRecycleParam at 150.
                case 164:    //PriteLio.Service.Express.RecycleEWayBillCodeParam
                    {
                     PriteLio.Service.Express.RecycleEWayBillCodeParam o = obj as PriteLio.Service.Express.RecycleEWayBillCodeParam;
                     PriteLio_Service_Express_RecycleEWayBillCodeParam_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 165 reaches the SynBaseEntity setter. A subclass instance would also pass
                // this cast.
                case 165:    //PriteLio.Service.Express.SynBaseEntity
                    {
                     PriteLio.Service.Express.SynBaseEntity o = obj as PriteLio.Service.Express.SynBaseEntity;
                     PriteLio_Service_Express_SynBaseEntity_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 166 targets TaoBaoWayBillDistribute, with fieldName forwarded exactly as
                // received.
                case 166:    //PriteLio.Service.Express.TaoBaoWayBillDistribute
                    {
                     PriteLio.Service.Express.TaoBaoWayBillDistribute o = obj as PriteLio.Service.Express.TaoBaoWayBillDistribute;
                     PriteLio_Service_Express_TaoBaoWayBillDistribute_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 167 to 169 share the Template prefix, and each maps to its own helper.
                case 167:    //PriteLio.Service.Express.TemplateBindInfo
                    {
                     PriteLio.Service.Express.TemplateBindInfo o = obj as PriteLio.Service.Express.TemplateBindInfo;
                     PriteLio_Service_Express_TemplateBindInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 168 reaches the TemplateQueryResult setter. A mismatched object gives it
                // null.
                case 168:    //PriteLio.Service.Express.TemplateQueryResult
                    {
                     PriteLio.Service.Express.TemplateQueryResult o = obj as PriteLio.Service.Express.TemplateQueryResult;
                     PriteLio_Service_Express_TemplateQueryResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 169 targets TemplateSimpleInfo, separate from DefTemplateSimpleInfo at 147.
                case 169:    //PriteLio.Service.Express.TemplateSimpleInfo
                    {
                     PriteLio.Service.Express.TemplateSimpleInfo o = obj as PriteLio.Service.Express.TemplateSimpleInfo;
                     PriteLio_Service_Express_TemplateSimpleInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 170 reaches the WaybillTraceInfo setter and closes the Service.Express group.
                case 170:    //PriteLio.Service.Express.WaybillTraceInfo
                    {
                     PriteLio.Service.Express.WaybillTraceInfo o = obj as PriteLio.Service.Express.WaybillTraceInfo;
                     PriteLio_Service_Express_WaybillTraceInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 171 targets ExpressCodeRecycle, which sits directly in PriteLio.Service and
                // sorts after the Express namespace because "." comes before "c".
                case 171:    //PriteLio.Service.ExpressCodeRecycle
                    {
                     PriteLio.Service.ExpressCodeRecycle o = obj as PriteLio.Service.ExpressCodeRecycle;
                     PriteLio_Service_ExpressCodeRecycle_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 172 reaches the IceSyncControlInfo setter with value passed untouched.
                case 172:    //PriteLio.Service.IceSyncControlInfo
                    {
                     PriteLio.Service.IceSyncControlInfo o = obj as PriteLio.Service.IceSyncControlInfo;
                     PriteLio_Service_IceSyncControlInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 173 and 174 are the login endpoint and result types, each with its own
                // section.
                case 173:    //PriteLio.Service.LoginEndpointInfo
                    {
                     PriteLio.Service.LoginEndpointInfo o = obj as PriteLio.Service.LoginEndpointInfo;
                     PriteLio_Service_LoginEndpointInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 174 reaches the LoginResultInfo setter. Exceptions from it propagate.
                case 174:    //PriteLio.Service.LoginResultInfo
                    {
                     PriteLio.Service.LoginResultInfo o = obj as PriteLio.Service.LoginResultInfo;
                     PriteLio_Service_LoginResultInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 175 targets OrderDownloadResult. TradeDownloadResponse at 192 is a different
                // type.
                case 175:    //PriteLio.Service.OrderDownloadResult
                    {
                     PriteLio.Service.OrderDownloadResult o = obj as PriteLio.Service.OrderDownloadResult;
                     PriteLio_Service_OrderDownloadResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 176 reaches the RegisterInfo setter, following the same pattern as every
                // other section.
                case 176:    //PriteLio.Service.RegisterInfo
                    {
                     PriteLio.Service.RegisterInfo o = obj as PriteLio.Service.RegisterInfo;
                     PriteLio_Service_RegisterInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 177 targets RoleData, separate from RoleInfo at 107.
                case 177:    //PriteLio.Service.RoleData
                    {
                     PriteLio.Service.RoleData o = obj as PriteLio.Service.RoleData;
                     PriteLio_Service_RoleData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 178 reaches the Service.ShippingAddress setter, which differs from
                // TaobaoShippingAddress at id 1.
                case 178:    //PriteLio.Service.ShippingAddress
                    {
                     PriteLio.Service.ShippingAddress o = obj as PriteLio.Service.ShippingAddress;
                     PriteLio_Service_ShippingAddress_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 179 to 185 are the Service.Store types, each with its own helper.
                case 179:    //PriteLio.Service.Store.AddrSelectResponseAdaptorData
                    {
                     PriteLio.Service.Store.AddrSelectResponseAdaptorData o = obj as PriteLio.Service.Store.AddrSelectResponseAdaptorData;
                     PriteLio_Service_Store_AddrSelectResponseAdaptorData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 180 reaches the SellerAddrQueryAdaptorData setter. A mismatched object
                // arrives as null.
                case 180:    //PriteLio.Service.Store.SellerAddrQueryAdaptorData
                    {
                     PriteLio.Service.Store.SellerAddrQueryAdaptorData o = obj as PriteLio.Service.Store.SellerAddrQueryAdaptorData;
                     PriteLio_Service_Store_SellerAddrQueryAdaptorData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 181 and 182 are the StoreAuthorization request and response.
                case 181:    //PriteLio.Service.Store.StoreAuthorizationRequest
                    {
                     PriteLio.Service.Store.StoreAuthorizationRequest o = obj as PriteLio.Service.Store.StoreAuthorizationRequest;
                     PriteLio_Service_Store_StoreAuthorizationRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 182 reaches the StoreAuthorizationResponse setter with fieldName and value
                // unchanged.
                case 182:    //PriteLio.Service.Store.StoreAuthorizationResponse
                    {
                     PriteLio.Service.Store.StoreAuthorizationResponse o = obj as PriteLio.Service.Store.StoreAuthorizationResponse;
                     PriteLio_Service_Store_StoreAuthorizationResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 183 targets Service.Store.StoreData, separate from StoreInfo at 112.
                case 183:    //PriteLio.Service.Store.StoreData
                    {
                     PriteLio.Service.Store.StoreData o = obj as PriteLio.Service.Store.StoreData;
                     PriteLio_Service_Store_StoreData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 184 and 185 are the UpdateAuthorization request and response. They are
                // distinct from the StoreAuthorization pair.
                case 184:    //PriteLio.Service.Store.UpdateAuthorizationRequest
                    {
                     PriteLio.Service.Store.UpdateAuthorizationRequest o = obj as PriteLio.Service.Store.UpdateAuthorizationRequest;
                     PriteLio_Service_Store_UpdateAuthorizationRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 185 reaches the UpdateAuthorizationResponse setter and closes the Store
                // group.
                case 185:    //PriteLio.Service.Store.UpdateAuthorizationResponse
                    {
                     PriteLio.Service.Store.UpdateAuthorizationResponse o = obj as PriteLio.Service.Store.UpdateAuthorizationResponse;
                     PriteLio_Service_Store_UpdateAuthorizationResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 186 targets SyncResult. TaobaoTradeSyncResult at 9 has a different full name.
                case 186:    //PriteLio.Service.SyncResult
                    {
                     PriteLio.Service.SyncResult o = obj as PriteLio.Service.SyncResult;
                     PriteLio_Service_SyncResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 187 to 194 are the Service.Trade types, and each is dispatched by its own
                // label.
                case 187:    //PriteLio.Service.Trade.ExpressCodeGenerateInfo
                    {
                     PriteLio.Service.Trade.ExpressCodeGenerateInfo o = obj as PriteLio.Service.Trade.ExpressCodeGenerateInfo;
                     PriteLio_Service_Trade_ExpressCodeGenerateInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 188 reaches the TradeAutoMergeInfo setter. TradeMergeInfo at 200 is directly
                // in PriteLio.Service.
                case 188:    //PriteLio.Service.Trade.TradeAutoMergeInfo
                    {
                     PriteLio.Service.Trade.TradeAutoMergeInfo o = obj as PriteLio.Service.Trade.TradeAutoMergeInfo;
                     PriteLio_Service_Trade_TradeAutoMergeInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 189 targets TradeDeleteResult, with null passed on a failed cast.
                case 189:    //PriteLio.Service.Trade.TradeDeleteResult
                    {
                     PriteLio.Service.Trade.TradeDeleteResult o = obj as PriteLio.Service.Trade.TradeDeleteResult;
                     PriteLio_Service_Trade_TradeDeleteResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 190 reaches the TradeDownByIncrement setter, which sorts before the
                // TradeDownload names because b comes before l.
                case 190:    //PriteLio.Service.Trade.TradeDownByIncrement
                    {
                     PriteLio.Service.Trade.TradeDownByIncrement o = obj as PriteLio.Service.Trade.TradeDownByIncrement;
                     PriteLio_Service_Trade_TradeDownByIncrement_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 191 and 192 are the TradeDownload request and response.
                case 191:    //PriteLio.Service.Trade.TradeDownloadRequest
                    {
                     PriteLio.Service.Trade.TradeDownloadRequest o = obj as PriteLio.Service.Trade.TradeDownloadRequest;
                     PriteLio_Service_Trade_TradeDownloadRequest_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 192 reaches the TradeDownloadResponse setter. Exceptions from it are not
                // caught here.
                case 192:    //PriteLio.Service.Trade.TradeDownloadResponse
                    {
                     PriteLio.Service.Trade.TradeDownloadResponse o = obj as PriteLio.Service.Trade.TradeDownloadResponse;
                     PriteLio_Service_Trade_TradeDownloadResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 193 targets TradeOperateCommonResponse, separate from TradeOperationResult at
                // 202.
                case 193:    //PriteLio.Service.Trade.TradeOperateCommonResponse
                    {
                     PriteLio.Service.Trade.TradeOperateCommonResponse o = obj as PriteLio.Service.Trade.TradeOperateCommonResponse;
                     PriteLio_Service_Trade_TradeOperateCommonResponse_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 194 reaches the setter for the type spelled
                // TradeSyncMarkedDelieryStatusResult. The helper name copies that spelling.
                case 194:    //PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult
                    {
                     PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult o = obj as PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult;
                     PriteLio_Service_Trade_TradeSyncMarkedDelieryStatusResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 195 targets TradeClientInterfaceResult, the first of the Trade names directly
                // in PriteLio.Service.
                case 195:    //PriteLio.Service.TradeClientInterfaceResult
                    {
                     PriteLio.Service.TradeClientInterfaceResult o = obj as PriteLio.Service.TradeClientInterfaceResult;
                     PriteLio_Service_TradeClientInterfaceResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 196 reaches the TradeData setter, with fieldName and value passed unchanged.
                case 196:    //PriteLio.Service.TradeData
                    {
                     PriteLio.Service.TradeData o = obj as PriteLio.Service.TradeData;
                     PriteLio_Service_TradeData_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 197 and 198 differ only by the "Edit" part of their names, and each has its
                // own setter.
                case 197:    //PriteLio.Service.TradeEditExpressInfo
                    {
                     PriteLio.Service.TradeEditExpressInfo o = obj as PriteLio.Service.TradeEditExpressInfo;
                     PriteLio_Service_TradeEditExpressInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 198 reaches the TradeExpressInfo setter. A mismatched object gives it null.
                case 198:    //PriteLio.Service.TradeExpressInfo
                    {
                     PriteLio.Service.TradeExpressInfo o = obj as PriteLio.Service.TradeExpressInfo;
                     PriteLio_Service_TradeExpressInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 199 targets TradeHangUpInfo, using the same cast-and-forward pattern.
                case 199:    //PriteLio.Service.TradeHangUpInfo
                    {
                     PriteLio.Service.TradeHangUpInfo o = obj as PriteLio.Service.TradeHangUpInfo;
                     PriteLio_Service_TradeHangUpInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 200 and 201 are the TradeMerge info and result types.
                case 200:    //PriteLio.Service.TradeMergeInfo
                    {
                     PriteLio.Service.TradeMergeInfo o = obj as PriteLio.Service.TradeMergeInfo;
                     PriteLio_Service_TradeMergeInfo_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 201 reaches the TradeMergeResult setter. Exceptions raised there reach the
                // caller.
                case 201:    //PriteLio.Service.TradeMergeResult
                    {
                     PriteLio.Service.TradeMergeResult o = obj as PriteLio.Service.TradeMergeResult;
                     PriteLio_Service_TradeMergeResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 202 targets TradeOperationResult, separate from the DbModel
                // TradeOperationInfo at 123.
                case 202:    //PriteLio.Service.TradeOperationResult
                    {
                     PriteLio.Service.TradeOperationResult o = obj as PriteLio.Service.TradeOperationResult;
                     PriteLio_Service_TradeOperationResult_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 203 reaches the TradeQueryCondition setter, which is the last Trade name in
                // the ordering.
                case 203:    //PriteLio.Service.TradeQueryCondition
                    {
                     PriteLio.Service.TradeQueryCondition o = obj as PriteLio.Service.TradeQueryCondition;
                     PriteLio_Service_TradeQueryCondition_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 204 targets UserInfoEntity and closes the PriteLio.Service types.
                case 204:    //PriteLio.Service.UserInfoEntity
                    {
                     PriteLio.Service.UserInfoEntity o = obj as PriteLio.Service.UserInfoEntity;
                     PriteLio_Service_UserInfoEntity_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Ids 205 and 206 are the ServiceModel types. They sort after every Service type
                // because "." comes before "M".
                case 205:    //PriteLio.ServiceModel.TableSynIn
                    {
                     PriteLio.ServiceModel.TableSynIn o = obj as PriteLio.ServiceModel.TableSynIn;
                     PriteLio_ServiceModel_TableSynIn_SetFieldValue(o,fieldName,value);
                    }
                    break;
                // Id 206 is the highest label. A new type would need id 207 or a renumbering, plus
                // a new MODEL_NAME_DICT entry and a new helper.
                case 206:    //PriteLio.ServiceModel.TableSynOut
                    {
                     PriteLio.ServiceModel.TableSynOut o = obj as PriteLio.ServiceModel.TableSynOut;
                     PriteLio_ServiceModel_TableSynOut_SetFieldValue(o,fieldName,value);
                    }
                    break;
            }
 
        }

    }
}
