/*
 * Converts lists between model types and their matching Vm types in both directions, with one pair
 * of ToList methods and, for most types, one pair of ToIList methods. Every method follows the
 * same path: a null source returns null, and any other source is copied into a new List by casting
 * each element in source order. The methods share no state and need no call order. What a single
 * item becomes depends entirely on the explicit cast that the element types provide.
 */
using System.Collections.Generic;
using PriteLio.DbModel;
using Model.Adapter.Taobao;

namespace DormeRo
{
    public static partial class ListHelper
    {
        /// <summary>
        /// The result is null rather than an empty list when the source is null, so "no list" stays
        /// distinct from "no items", and an empty source gives a new empty list. If System.Linq is
        /// also imported, a call such as ops.ToList() on a List&lt;TradeOperationInfo&gt; binds
        /// here and not to Enumerable.ToList. The List parameter is a better match than
        /// IEnumerable, so the result is List&lt;TradeOperationInfoVm&gt;.
        /// </summary>
        public static List<TradeOperationInfoVm> ToList(this List<TradeOperationInfo> list)
        {
            if (list == null) return null;
            var res = new List<TradeOperationInfoVm>();
            // Items are cast one by one in enumeration order, so index i of the result comes from
            // index i of the source. A three-item source always gives a three-item result. If the
            // cast throws for any item, the exception leaves the method and the partly filled list
            // is dropped.
            foreach (var x in list) res.Add((TradeOperationInfoVm)x);
            return res;
        }
        
        /// <summary>
        /// The receiver's static element type decides which overload runs, so the same call name
        /// turns a Vm list back into a model list. A round trip through both methods yields new
        /// list objects and never hands back the receiver itself.
        /// </summary>
        public static List<TradeOperationInfo> ToList(this List<TradeOperationInfoVm> list)
        {
            if (list == null) return null;
            var res = new List<TradeOperationInfo>();
            foreach (var x in list) res.Add((TradeOperationInfo)x);
            return res;
        }
        
        /// <summary>
        /// This overload accepts any IList implementation, such as an array, and always returns a
        /// new, writable List. Calling ToList on a variable typed IList&lt;TradeOperationInfo&gt;
        /// does not reach the List overloads above. With System.Linq imported, it binds to
        /// Enumerable.ToList and returns elements of the same, unconverted type, so IList-typed
        /// variables need ToIList.
        /// </summary>
        public static IList<TradeOperationInfoVm> ToIList(this IList<TradeOperationInfo> list)
        {
            if (list == null) return null;
            var res = new List<TradeOperationInfoVm>();
            foreach (var x in list) res.Add((TradeOperationInfoVm)x);
            return res;
        }
        
        /// <summary>
        /// A List&lt;TradeOperationInfoVm&gt; can also call this method, because List implements
        /// IList. The result is still typed IList, so callers that need List methods must cast it
        /// or use ToList.
        /// </summary>
        public static IList<TradeOperationInfo> ToIList(this IList<TradeOperationInfoVm> list)
        {
            if (list == null) return null;
            var res = new List<TradeOperationInfo>();
            foreach (var x in list) res.Add((TradeOperationInfo)x);
            return res;
        }
        
        /// <summary>
        /// Shipping-address update objects follow the same rules: null gives null, and otherwise
        /// the count and order match the source.
        /// </summary>
        public static List<TaobaoTradeShippingaddressUpdateVOVm> ToList(this List<TaobaoTradeShippingaddressUpdateVO> list)
        {
            // The null test comes before the allocation, so a null source creates no list at all.
            if (list == null) return null;
            var res = new List<TaobaoTradeShippingaddressUpdateVOVm>();
            foreach (var x in list) res.Add((TaobaoTradeShippingaddressUpdateVOVm)x);
            return res;
        }
        
        public static List<TaobaoTradeShippingaddressUpdateVO> ToList(this List<TaobaoTradeShippingaddressUpdateVOVm> list)
        {
            if (list == null) return null;
            var res = new List<TaobaoTradeShippingaddressUpdateVO>();
            foreach (var x in list) res.Add((TaobaoTradeShippingaddressUpdateVO)x);
            return res;
        }
        
        /// <summary>
        /// The ToIList pair for the shipping-address types copies into a new List, so later changes
        /// to the source list do not change the result's membership.
        /// </summary>
        public static IList<TaobaoTradeShippingaddressUpdateVOVm> ToIList(this IList<TaobaoTradeShippingaddressUpdateVO> list)
        {
            if (list == null) return null;
            var res = new List<TaobaoTradeShippingaddressUpdateVOVm>();
            foreach (var x in list) res.Add((TaobaoTradeShippingaddressUpdateVOVm)x);
            return res;
        }
        
        public static IList<TaobaoTradeShippingaddressUpdateVO> ToIList(this IList<TaobaoTradeShippingaddressUpdateVOVm> list)
        {
            if (list == null) return null;
            var res = new List<TaobaoTradeShippingaddressUpdateVO>();
            foreach (var x in list) res.Add((TaobaoTradeShippingaddressUpdateVO)x);
            return res;
        }
        
        /// <summary>
        /// Store addresses convert the same way. Both directions exist so that data can flow from
        /// model to Vm and back again.
        /// </summary>
        public static List<StoreAddressVm> ToList(this List<StoreAddress> list)
        {
            if (list == null) return null;
            var res = new List<StoreAddressVm>();
            foreach (var x in list) res.Add((StoreAddressVm)x);
            return res;
        }
        
        public static List<StoreAddress> ToList(this List<StoreAddressVm> list)
        {
            if (list == null) return null;
            var res = new List<StoreAddress>();
            foreach (var x in list) res.Add((StoreAddress)x);
            return res;
        }
        
        /// <summary>
        /// A fixed-size or read-only IList&lt;StoreAddress&gt; source is fine here. It is only
        /// read, and the result is a separate, growable list.
        /// </summary>
        public static IList<StoreAddressVm> ToIList(this IList<StoreAddress> list)
        {
            if (list == null) return null;
            var res = new List<StoreAddressVm>();
            foreach (var x in list) res.Add((StoreAddressVm)x);
            return res;
        }
        
        public static IList<StoreAddress> ToIList(this IList<StoreAddressVm> list)
        {
            if (list == null) return null;
            var res = new List<StoreAddress>();
            foreach (var x in list) res.Add((StoreAddress)x);
            return res;
        }
        
        /// <summary>
        /// Printer records use the same cast-per-item loop. A failure on any element stops the
        /// whole conversion instead of skipping that element.
        /// </summary>
        public static List<PrinterInfoVm> ToList(this List<PrinterInfo> list)
        {
            if (list == null) return null;
            var res = new List<PrinterInfoVm>();
            foreach (var x in list) res.Add((PrinterInfoVm)x);
            return res;
        }
        
        public static List<PrinterInfo> ToList(this List<PrinterInfoVm> list)
        {
            if (list == null) return null;
            var res = new List<PrinterInfo>();
            foreach (var x in list) res.Add((PrinterInfo)x);
            return res;
        }
        
        /// <summary>
        /// The element cast is the only conversion step. Changing how a PrinterInfo maps to a
        /// PrinterInfoVm happens in the types' cast, not in this loop.
        /// </summary>
        public static IList<PrinterInfoVm> ToIList(this IList<PrinterInfo> list)
        {
            if (list == null) return null;
            var res = new List<PrinterInfoVm>();
            foreach (var x in list) res.Add((PrinterInfoVm)x);
            return res;
        }
        
        public static IList<PrinterInfo> ToIList(this IList<PrinterInfoVm> list)
        {
            if (list == null) return null;
            var res = new List<PrinterInfo>();
            foreach (var x in list) res.Add((PrinterInfo)x);
            return res;
        }
        
        /// <summary>
        /// Operation log entries convert element by element. The source list itself is not
        /// modified.
        /// </summary>
        public static List<OperLogVm> ToList(this List<OperLog> list)
        {
            if (list == null) return null;
            var res = new List<OperLogVm>();
            foreach (var x in list) res.Add((OperLogVm)x);
            return res;
        }
        
        public static List<OperLog> ToList(this List<OperLogVm> list)
        {
            if (list == null) return null;
            var res = new List<OperLog>();
            foreach (var x in list) res.Add((OperLog)x);
            return res;
        }
        
        public static IList<OperLogVm> ToIList(this IList<OperLog> list)
        {
            if (list == null) return null;
            var res = new List<OperLogVm>();
            foreach (var x in list) res.Add((OperLogVm)x);
            return res;
        }
        
        public static IList<OperLog> ToIList(this IList<OperLogVm> list)
        {
            if (list == null) return null;
            var res = new List<OperLog>();
            foreach (var x in list) res.Add((OperLog)x);
            return res;
        }
        
        /// <summary>
        /// Employee records keep their order, so any sorting done before the call still holds in
        /// the result.
        /// </summary>
        public static List<EmployeeInfoVm> ToList(this List<EmployeeInfo> list)
        {
            if (list == null) return null;
            var res = new List<EmployeeInfoVm>();
            foreach (var x in list) res.Add((EmployeeInfoVm)x);
            return res;
        }
        
        public static List<EmployeeInfo> ToList(this List<EmployeeInfoVm> list)
        {
            if (list == null) return null;
            var res = new List<EmployeeInfo>();
            foreach (var x in list) res.Add((EmployeeInfo)x);
            return res;
        }
        
        public static IList<EmployeeInfoVm> ToIList(this IList<EmployeeInfo> list)
        {
            if (list == null) return null;
            var res = new List<EmployeeInfoVm>();
            foreach (var x in list) res.Add((EmployeeInfoVm)x);
            return res;
        }
        
        public static IList<EmployeeInfo> ToIList(this IList<EmployeeInfoVm> list)
        {
            if (list == null) return null;
            var res = new List<EmployeeInfo>();
            foreach (var x in list) res.Add((EmployeeInfo)x);
            return res;
        }
        
        /// <summary>
        /// The boss-record conversions repeat the pattern exactly, including null passing through
        /// as null.
        /// </summary>
        public static List<BossInfoVm> ToList(this List<BossInfo> list)
        {
            if (list == null) return null;
            var res = new List<BossInfoVm>();
            foreach (var x in list) res.Add((BossInfoVm)x);
            return res;
        }
        
        public static List<BossInfo> ToList(this List<BossInfoVm> list)
        {
            if (list == null) return null;
            var res = new List<BossInfo>();
            foreach (var x in list) res.Add((BossInfo)x);
            return res;
        }
        
        public static IList<BossInfoVm> ToIList(this IList<BossInfo> list)
        {
            if (list == null) return null;
            var res = new List<BossInfoVm>();
            foreach (var x in list) res.Add((BossInfoVm)x);
            return res;
        }
        
        public static IList<BossInfo> ToIList(this IList<BossInfoVm> list)
        {
            if (list == null) return null;
            var res = new List<BossInfo>();
            foreach (var x in list) res.Add((BossInfo)x);
            return res;
        }
        
        /// <summary>
        /// Trade operation log entries map to TradeOperLogVm with the same null and order rules as
        /// the other types.
        /// </summary>
        public static List<TradeOperLogVm> ToList(this List<TradeOperLog> list)
        {
            if (list == null) return null;
            var res = new List<TradeOperLogVm>();
            foreach (var x in list) res.Add((TradeOperLogVm)x);
            return res;
        }
        
        public static List<TradeOperLog> ToList(this List<TradeOperLogVm> list)
        {
            if (list == null) return null;
            var res = new List<TradeOperLog>();
            foreach (var x in list) res.Add((TradeOperLog)x);
            return res;
        }
        
        /// <summary>
        /// This is the IList form for trade operation logs. Like every ToIList here, it returns a
        /// concrete List behind the IList type.
        /// </summary>
        public static IList<TradeOperLogVm> ToIList(this IList<TradeOperLog> list)
        {
            if (list == null) return null;
            var res = new List<TradeOperLogVm>();
            foreach (var x in list) res.Add((TradeOperLogVm)x);
            return res;
        }
        
        public static IList<TradeOperLog> ToIList(this IList<TradeOperLogVm> list)
        {
            if (list == null) return null;
            var res = new List<TradeOperLog>();
            foreach (var x in list) res.Add((TradeOperLog)x);
            return res;
        }
        
        /// <summary>
        /// Waybill results have only the List-to-List pair in both directions. Converting them from
        /// an IList-typed variable needs a List first.
        /// </summary>
        public static List<TaobaoWayBillGetVm> ToList(this List<TaobaoWayBillGet> list)
        {
            if (list == null) return null;
            var res = new List<TaobaoWayBillGetVm>();
            foreach (var x in list) res.Add((TaobaoWayBillGetVm)x);
            return res;
        }
        
        /// <summary>
        /// This is the reverse direction for waybill view models. A null list stays null, and an
        /// empty list gives a new empty list.
        /// </summary>
        public static List<TaobaoWayBillGet> ToList(this List<TaobaoWayBillGetVm> list)
        {
            if (list == null) return null;
            var res = new List<TaobaoWayBillGet>();
            foreach (var x in list) res.Add((TaobaoWayBillGet)x);
            return res;
        }
    }
}
