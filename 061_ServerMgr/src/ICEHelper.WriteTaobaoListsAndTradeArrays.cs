/*
 * Writes nullable lists and arrays of trade, store, service-model and Taobao adapter types onto an
 * Ice BasicStream, with one static Write overload per collection type. Every overload writes the
 * single byte 0 for a null collection. Otherwise it writes a marker byte, then the element count
 * through writeInt, then each element in order through the Write overload chosen by the element's
 * static type. List overloads use marker 100 and array overloads use marker 101, so the same
 * elements begin with a different byte depending on the collection shape. Nothing is buffered or
 * returned: all bytes go straight into the caller's stream at its current position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteLio;
using PriteLio.Service.Trade;
using PriteLio.Service;
using PriteLio.ServiceModel;
using PriteLio.Service.Store;
using PriteLio.Service;
using PriteLio.Service.Trade;

using IceInternal;
using Model.Adapter.Taobao;
using Model.Adapter;
using Model.Adpater;

namespace ServerMgr
{
    public partial class ICEHelper
    {
        /// <summary>
        /// Writes a DateTime array in the array layout. For example, a two-element array gives 101,
        /// 2 and then the two dates in index order, while an empty array gives only 101 and 0.
        /// </summary>
        public static void Write(BasicStream stream, System.DateTime[] array)
        {
            // Null and empty are kept apart on the stream. Null emits only byte 0 with no count
            // after it, while an empty array emits the marker and a count of 0.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker goes before the count, so the first byte alone tells null (0) from a
                // present array (101).
                stream.writeByte((byte)101);
                // The length is written once, up front, so the loop below has to emit exactly that
                // many elements for the count to match the data that follows it.
                stream.writeInt(array.Length);
                // s is a second reference to the same array, not a copy, so the loop reads the
                // caller's elements directly.
                System.DateTime[] s = array;
                int i = 0;
                // Ascending index order puts element 0 first on the stream and element Length-1
                // last.
                while (i < s.Length)
                {
                    System.DateTime i0 = s[i];
                    // Because i0 is typed as DateTime, overload resolution picks the single-value
                    // Write, not this array overload, so the call does not recurse.
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TabaoConsigneeAddress list in the list layout: byte 0 when null, otherwise 100,
        /// the count, then each address. A list of 3 yields 100, 3 and then three encoded addresses
        /// in list order.
        /// </summary>
        public static void  Write(BasicStream stream, List<TabaoConsigneeAddress> list)
        {
            // A null list produces exactly one byte and no count, which is how it differs from an
            // empty list (100 followed by 0).
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Marker 100 is shared by every List overload in this class, while array overloads
                // write 101 instead.
                stream.writeByte((byte)(100));
                // Count is written before enumerating. If the list is changed during the foreach
                // below, List<T> throws InvalidOperationException, and the stream is left with the
                // marker and count but only some of the elements.
                stream.writeInt( list.Count);

                foreach (TabaoConsigneeAddress v in list)
                {
                    // The element type selects the per-item Write overload. Null entries are
                    // passed through unchanged, so their encoding depends on that overload.
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoShippingAddress list: 0 for null, otherwise 100, the count, then each
        /// address in enumeration order. An empty list writes 100 and 0.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoShippingAddress> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoShippingAddress v in list)
                {
                    // Each address is written by the single-item overload for
                    // TaobaoShippingAddress, one after another with no separator between items.
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillUpdateConsigneeAddress list using the same null-byte, marker-100,
        /// count and elements layout as the other List overloads here.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillUpdateConsigneeAddress> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                // The count is taken from list.Count at this moment and must equal the number of
                // items the loop then writes.
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillUpdateConsigneeAddress v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillUpdatePackageItem list: 0 when null, otherwise 100, the item
        /// count, then each package item in list order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillUpdatePackageItem> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillUpdatePackageItem v in list)
                {
                    // The single TaobaoWayBillUpdatePackageItem overload decides how each item's
                    // fields are laid out.
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWaybillApplySubscriptionInfo list in the list layout. A single-entry list
        /// gives 100, 1 and then that one entry.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWaybillApplySubscriptionInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWaybillApplySubscriptionInfo v in list)
                {
                    // Entries go out in List<T> index order, because that is the order in which
                    // foreach walks a List<T>.
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWaybillApplySubscriptionInfoUnits list: 0 for null, otherwise 100, the
        /// count, then each unit through its own Write overload.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWaybillApplySubscriptionInfoUnits> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWaybillApplySubscriptionInfoUnits v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWaybillAddress list in the list layout, with null collapsing to the
        /// single byte 0 and no count.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWaybillAddress> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWaybillAddress v in list)
                {
                    // The per-address Write appends its bytes directly after the previous address,
                    // so item boundaries are defined only by that overload's encoding.
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWaybillPackageItem list: 0 for null, otherwise 100, the count, then the
        /// items in order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWaybillPackageItem> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWaybillPackageItem v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWaybillBranchAccount list with the same layout. A list of 2 becomes 100,
        /// 2 and then two encoded accounts.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWaybillBranchAccount> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWaybillBranchAccount v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillCancel list: byte 0 if null, otherwise 100, the count, then each
        /// cancel entry.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillCancel> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillCancel v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillCancelReturn list in the list layout, handing each element to its
        /// single-value Write overload.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillCancelReturn> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillCancelReturn v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillGet list: 0 when null, otherwise 100, the count, then each element
        /// in list order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillGet> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillGet v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillGetReturnItem list. An empty list still writes the marker and a
        /// zero count, so it is not encoded as null.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillGetReturnItem> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillGetReturnItem v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillGetReturn list using the shared List layout of 0 for null, or 100,
        /// the count and the elements.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillGetReturn> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillGetReturn v in list)
                {
                    // If an element overload itself writes nested collections, those bytes are
                    // placed between this list's items, all on the same stream.
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillIPrintApplyPrintCheckInfo list: null becomes 0, otherwise 100, the
        /// count, then each check-info element.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillIPrintApplyPrintCheckInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillIPrintApplyPrintCheckInfo v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillIPrintApplyPrintCheckRequestVO list in the list layout, one
        /// element overload call per entry.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillIPrintApplyPrintCheckRequestVO> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillIPrintApplyPrintCheckRequestVO v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillIPrintCheckInfo list: 0 for null, otherwise 100, the count, then
        /// the entries in index order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillIPrintCheckInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillIPrintCheckInfo v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillIPrintConsigneeAddress list. Three addresses give 100, 3 and then
        /// three address encodings.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillIPrintConsigneeAddress> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillIPrintConsigneeAddress v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillIPrintResultVO list: the single byte 0 for null, otherwise marker
        /// 100, the count, then each result.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillIPrintResultVO> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillIPrintResultVO v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillIPrintShippingAddressVO list using the List layout shared by the
        /// overloads in this class.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillIPrintShippingAddressVO> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillIPrintShippingAddressVO v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillIPrintVO list: 0 if null, otherwise 100, the count, then each
        /// element through its overload.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillIPrintVO> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillIPrintVO v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillNewGet list in the list layout. An empty list becomes 100 and 0
        /// with nothing after them.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillNewGet> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillNewGet v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillSearch list: 0 for null, otherwise 100, the count, then every
        /// element in list order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillSearch> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillSearch v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillUpdate list with the marker-100 list layout, delegating each
        /// element to its single-value Write.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillUpdate> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillUpdate v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillUpdateRequest list: null gives 0, otherwise 100, the count and the
        /// requests in order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillUpdateRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillUpdateRequest v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayBillUpdateReturn list in the list layout, one element encoding after
        /// another.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayBillUpdateReturn> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayBillUpdateReturn v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoWayCancel list: 0 when null, otherwise 100, the count, then each element
        /// through the TaobaoWayCancel overload.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoWayCancel> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoWayCancel v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoTradeBatchSyncRequest list. A list of 5 yields 100, 5 and then five
        /// request encodings in list order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoTradeBatchSyncRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoTradeBatchSyncRequest v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoTradeDeliveryRequest list: 0 for null, otherwise 100, the count, then
        /// each delivery request.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoTradeDeliveryRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoTradeDeliveryRequest v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoTradeDeliveryResponse list in the list layout, with null kept apart from
        /// empty by the leading byte.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoTradeDeliveryResponse> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoTradeDeliveryResponse v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoTradeGetByIDRequest list: the single byte 0 if null, otherwise 100, the
        /// count, then each request.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoTradeGetByIDRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoTradeGetByIDRequest v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoTradeMemoUpdateRequest list using the shared List layout, element by
        /// element in index order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoTradeMemoUpdateRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoTradeMemoUpdateRequest v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoTradeOrderInfoCol list: 0 for null, otherwise 100, the count, then each
        /// entry.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoTradeOrderInfoCol> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoTradeOrderInfoCol v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoTradeShippingaddressUpdateVO list in the list layout, handing each entry
        /// to its own Write overload.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoTradeShippingaddressUpdateVO> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoTradeShippingaddressUpdateVO v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes a TaobaoTradeSyncResult list: 0 if null, otherwise 100, the count, then each sync
        /// result in order.
        /// </summary>
        public static void Write(BasicStream stream, List<TaobaoTradeSyncResult> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (TaobaoTradeSyncResult v in list)
                {
                    Write(stream, v);
                }
                
            }
        }

        /// <summary>
        /// Writes an AddrSelectResponseAdaptorData array in the array layout: 0 for null, otherwise
        /// 101, the length, then each element by index.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Store.AddrSelectResponseAdaptorData[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Array overloads write 101 here, where the List overloads write 100. That byte is
                // the only thing separating the two collection shapes on the stream.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Store.AddrSelectResponseAdaptorData[] s = array;
                int i = 0;
                // The index loop stops at s.Length, the same value written as the count just
                // above, so count and elements stay in step.
                while (i < s.Length)
                {
                    PriteLio.Service.Store.AddrSelectResponseAdaptorData i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a SellerAddrQueryAdaptorData array: null gives 0, otherwise 101, the length, then
        /// the elements from index 0 upward.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Store.SellerAddrQueryAdaptorData[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Store.SellerAddrQueryAdaptorData[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Store.SellerAddrQueryAdaptorData i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a StoreAuthorizationRequest array in the array layout. A one-element array yields
        /// 101, 1 and then that request.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Store.StoreAuthorizationRequest[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Store.StoreAuthorizationRequest[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Store.StoreAuthorizationRequest i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a StoreAuthorizationResponse array: 0 for null, otherwise 101, the length, then
        /// each response through its overload.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Store.StoreAuthorizationResponse[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Store.StoreAuthorizationResponse[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Store.StoreAuthorizationResponse i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a StoreData array in the array layout. An empty array writes 101 and 0 and
        /// nothing else.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Store.StoreData[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Store.StoreData[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Store.StoreData i0 = s[i];
                    // The element's declared type, StoreData, selects the single-item overload, so
                    // this call does not re-enter the array overload.
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes an UpdateAuthorizationRequest array: 0 when null, otherwise 101, the length, then
        /// each request in index order.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Store.UpdateAuthorizationRequest[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Store.UpdateAuthorizationRequest[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Store.UpdateAuthorizationRequest i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes an UpdateAuthorizationResponse array in the array layout, one element overload
        /// call per slot.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Store.UpdateAuthorizationResponse[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Store.UpdateAuthorizationResponse[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Store.UpdateAuthorizationResponse i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a ShippingAddress array from PriteLio.Service: null gives 0, otherwise 101, the
        /// length, then each address.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.ShippingAddress[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.ShippingAddress[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.ShippingAddress i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a SyncResult array in the array layout. Three results give 101, 3 and then the
        /// three encodings.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.SyncResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.SyncResult[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.SyncResult i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes an ExpressCodeGenerateInfo array: 0 for null, otherwise 101, the length, then
        /// every element by ascending index.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Trade.ExpressCodeGenerateInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Trade.ExpressCodeGenerateInfo[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Trade.ExpressCodeGenerateInfo i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeAutoMergeInfo array in the array layout, with each slot handed to the
        /// TradeAutoMergeInfo Write overload.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Trade.TradeAutoMergeInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Trade.TradeAutoMergeInfo[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Trade.TradeAutoMergeInfo i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeDeleteResult array: the single byte 0 if null, otherwise 101, the length
        /// and then the results.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Trade.TradeDeleteResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Trade.TradeDeleteResult[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Trade.TradeDeleteResult i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeDownByIncrement array in the array layout. A null array writes no length
        /// at all.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Trade.TradeDownByIncrement[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Trade.TradeDownByIncrement[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Trade.TradeDownByIncrement i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeDownloadRequest array: 0 when null, otherwise 101, the length, then each
        /// request in order.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Trade.TradeDownloadRequest[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Trade.TradeDownloadRequest[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Trade.TradeDownloadRequest i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeDownloadResponse array in the array layout, emitting elements from index 0
        /// to Length-1.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Trade.TradeDownloadResponse[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Trade.TradeDownloadResponse[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Trade.TradeDownloadResponse i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeOperateCommonResponse array: 0 for null, otherwise 101, the length, then
        /// each response.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Trade.TradeOperateCommonResponse[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Trade.TradeOperateCommonResponse[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Trade.TradeOperateCommonResponse i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeSyncMarkedDelieryStatusResult array in the array layout. Two entries give
        /// 101, 2 and then both results.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeClientInterfaceResult array: null gives 0, otherwise 101, the length, then
        /// every result through its overload.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeClientInterfaceResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeClientInterfaceResult[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeClientInterfaceResult i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeData array in the array layout. Null array slots are passed on to the
        /// TradeData overload unchanged.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeData[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeData[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeData i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeEditExpressInfo array: 0 for null, otherwise 101, the length, then each
        /// element by index.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeEditExpressInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeEditExpressInfo[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeEditExpressInfo i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeExpressInfo array in the array layout, with the length written before any
        /// element.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeExpressInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeExpressInfo[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeExpressInfo i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeHangUpInfo array: 0 when null, otherwise 101, the length, then each entry
        /// in index order.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeHangUpInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeHangUpInfo[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeHangUpInfo i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeMergeInfo array in the array layout. An empty array writes 101 and 0 only.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeMergeInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeMergeInfo[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeMergeInfo i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeMergeResult array: the single byte 0 if null, otherwise 101, the length,
        /// then each merge result.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeMergeResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeMergeResult[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeMergeResult i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeOperationResult array in the array layout, one single-value Write per
        /// element.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeOperationResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeOperationResult[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeOperationResult i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TradeQueryCondition array: 0 for null, otherwise 101, the length, then each
        /// condition in order.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.TradeQueryCondition[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.TradeQueryCondition[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.TradeQueryCondition i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a UserInfoEntity array in the array layout. Four entities give 101, 4 and then
        /// four encodings.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Service.UserInfoEntity[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.Service.UserInfoEntity[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.Service.UserInfoEntity i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TableSynIn array from PriteLio.ServiceModel: 0 when null, otherwise 101, the
        /// length, then each element.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.ServiceModel.TableSynIn[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.ServiceModel.TableSynIn[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.ServiceModel.TableSynIn i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes a TableSynOut array in the array layout, from index 0 up to but not including
        /// Length.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.ServiceModel.TableSynOut[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                PriteLio.ServiceModel.TableSynOut[] s = array;
                int i = 0;
                while (i < s.Length)
                {
                    PriteLio.ServiceModel.TableSynOut i0 = s[i];
                    Write(stream, i0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Writes an AdapterCommonResponse list in the list layout: 0 for null, otherwise 100, the
        /// count, then each response in list order.
        /// </summary>
        public static void Write(BasicStream stream, List<AdapterCommonResponse> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                 // This overload takes a List, so it uses marker 100 like the other List
                 // overloads, not the 101 written for arrays.
                 stream.writeByte((byte)(100));
                stream.writeInt(list.Count);

                foreach (AdapterCommonResponse a in list)
                {
                    // Each response goes through the AdapterCommonResponse single-value overload.
                    // A list changed during this foreach throws and leaves the stream partly
                    // written.
                    Write(stream, a);
                }
                
            }
        }
    }
}
