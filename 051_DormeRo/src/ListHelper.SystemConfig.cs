/*
 * Converts lists between database model types and matching Vm types, as extension methods on List
 * and IList. Every method follows one pattern: a null source returns null, otherwise a new list is
 * filled by casting each element in source order and then returned. The ToList overloads take and
 * return a concrete List<T>, while the ToIList overloads accept any IList<T> and return a List<T>
 * exposed through the interface. The methods hold no state and never change the input list, so
 * they can be called in any order.
 */
using PriteLio.DbModel;
using PriteLio.Service;
using System.Collections.Generic;
using Model.Adapter.Taobao;

namespace DormeRo
{
    public static partial class ListHelper
    {
        /// <summary>
        /// Accepts any IList&lt;MenuDefaultConfig&gt;, such as an array or a List. The returned
        /// collection is always a fresh List, so later adds or removes on either list do not show
        /// up in the other.
        /// </summary>
        public static IList<MenuDefaultConfigVm> ToIList(this IList<MenuDefaultConfig> list)
        {
            // A null source returns null, not an empty list, so callers that chain further calls
            // on the result must check for null themselves. An empty source passes this check and
            // yields a new list with Count 0.
            if (list == null)
                return null;

            // The result is declared as IList but created as List, so a caller can cast it back to
            // List<MenuDefaultConfigVm> or add items to it.
            IList<MenuDefaultConfigVm> result = new List<MenuDefaultConfigVm>();
            foreach (MenuDefaultConfig item in list) {
                // Items are cast one at a time in enumeration order, so with three inputs at
                // indexes 0, 1 and 2 the converted items land at the same indexes. If a cast
                // throws, the exception propagates and no partial list is returned.
                result.Add((MenuDefaultConfigVm)item);
            }

            return result;
        }

        /// <summary>
        /// Does the reverse of the method above, turning Vm items back into MenuDefaultConfig
        /// values, with the same null, empty and ordering behaviour.
        /// </summary>
        public static IList<MenuDefaultConfig> ToIList(this IList<MenuDefaultConfigVm> list)
        {
            if (list == null)
                return null;

            IList<MenuDefaultConfig> result = new List<MenuDefaultConfig>();
            foreach (MenuDefaultConfigVm item in list) {
                result.Add((MenuDefaultConfig)item);
            }

            return result;
        }

        /// <summary>
        /// The compiler picks this overload when the receiver's static type is
        /// List&lt;DefServerMethod&gt;. The concrete List return lets callers use List-only members
        /// such as Sort without a cast.
        /// </summary>
        public static List<DefServerMethodVm> ToList(this List<DefServerMethod> list)
        {
            if (list == null)
                return null;

            // A new list is needed because List<DefServerMethod> and List<DefServerMethodVm> are
            // unrelated generic types, and List<T> is not covariant, so the input cannot be passed
            // off as the output.
            List<DefServerMethodVm> result = new List<DefServerMethodVm>();
            foreach (DefServerMethod item in list) {
                result.Add((DefServerMethodVm)item);
            }

            return result;
        }

        /// <summary>
        /// Takes DefServerMethodVm items back to DefServerMethod. Round-tripping a list through
        /// both ToList methods yields a third list object, not the original one.
        /// </summary>
        public static List<DefServerMethod> ToList(this List<DefServerMethodVm> list)
        {
            if (list == null)
                return null;

            List<DefServerMethod> result = new List<DefServerMethod>();
            foreach (DefServerMethodVm item in list) {
                result.Add((DefServerMethod)item);
            }

            return result;
        }

        /// <summary>
        /// Used when the receiver is typed as IList&lt;DefServerMethod&gt;. It casts each element
        /// exactly as ToList does, but returns the result through the interface.
        /// </summary>
        public static IList<DefServerMethodVm> ToIList(this IList<DefServerMethod> list)
        {
            if (list == null)
                return null;

            IList<DefServerMethodVm> result = new List<DefServerMethodVm>();
            foreach (DefServerMethod item in list) {
                result.Add((DefServerMethodVm)item);
            }

            return result;
        }

        /// <summary>
        /// The interface counterpart of the Vm-to-entity ToList above. The length and order of its
        /// result match the input.
        /// </summary>
        public static IList<DefServerMethod> ToIList(this IList<DefServerMethodVm> list)
        {
            if (list == null)
                return null;

            IList<DefServerMethod> result = new List<DefServerMethod>();
            foreach (DefServerMethodVm item in list) {
                result.Add((DefServerMethod)item);
            }

            return result;
        }

        /// <summary>
        /// Converts DefDataTypeField entities to Vm items using the same loop. An input of n items
        /// always produces a result of exactly n items.
        /// </summary>
        public static List<DefDataTypeFieldVm> ToList(this List<DefDataTypeField> list)
        {
            if (list == null)
                return null;

            List<DefDataTypeFieldVm> result = new List<DefDataTypeFieldVm>();
            foreach (DefDataTypeField item in list) {
                result.Add((DefDataTypeFieldVm)item);
            }

            return result;
        }

        /// <summary>
        /// Converts Vm fields back to DefDataTypeField items. Use this overload when the caller
        /// holds a concrete List and needs a List back.
        /// </summary>
        public static List<DefDataTypeField> ToList(this List<DefDataTypeFieldVm> list)
        {
            if (list == null)
                return null;

            List<DefDataTypeField> result = new List<DefDataTypeField>();
            foreach (DefDataTypeFieldVm item in list) {
                result.Add((DefDataTypeField)item);
            }

            return result;
        }

        /// <summary>
        /// The IList form of the entity-to-Vm conversion for DefDataTypeField. Its result can still
        /// be cast to List&lt;DefDataTypeFieldVm&gt; because it is created as a List.
        /// </summary>
        public static IList<DefDataTypeFieldVm> ToIList(this IList<DefDataTypeField> list)
        {
            if (list == null)
                return null;

            IList<DefDataTypeFieldVm> result = new List<DefDataTypeFieldVm>();
            foreach (DefDataTypeField item in list) {
                result.Add((DefDataTypeFieldVm)item);
            }

            return result;
        }

        /// <summary>
        /// The IList form of the Vm-to-entity conversion for DefDataTypeField, with the same
        /// null-in, null-out rule.
        /// </summary>
        public static IList<DefDataTypeField> ToIList(this IList<DefDataTypeFieldVm> list)
        {
            if (list == null)
                return null;

            IList<DefDataTypeField> result = new List<DefDataTypeField>();
            foreach (DefDataTypeFieldVm item in list) {
                result.Add((DefDataTypeField)item);
            }

            return result;
        }

        /// <summary>
        /// Converts TradeHangUpInfo entities to Vm items in source order, returning null for a null
        /// source and an empty list for an empty one.
        /// </summary>
        public static List<TradeHangUpInfoVm> ToList(this List<TradeHangUpInfo> list)
        {
            if (list == null)
                return null;

            List<TradeHangUpInfoVm> result = new List<TradeHangUpInfoVm>();
            foreach (TradeHangUpInfo item in list) {
                result.Add((TradeHangUpInfoVm)item);
            }

            return result;
        }

        /// <summary>
        /// Turns TradeHangUpInfoVm items back into TradeHangUpInfo. The input list itself is left
        /// unchanged.
        /// </summary>
        public static List<TradeHangUpInfo> ToList(this List<TradeHangUpInfoVm> list)
        {
            if (list == null)
                return null;

            List<TradeHangUpInfo> result = new List<TradeHangUpInfo>();
            foreach (TradeHangUpInfoVm item in list) {
                result.Add((TradeHangUpInfo)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant for TradeHangUpInfo, so callers holding only the interface type get
        /// the same conversion.
        /// </summary>
        public static IList<TradeHangUpInfoVm> ToIList(this IList<TradeHangUpInfo> list)
        {
            if (list == null)
                return null;

            IList<TradeHangUpInfoVm> result = new List<TradeHangUpInfoVm>();
            foreach (TradeHangUpInfo item in list) {
                result.Add((TradeHangUpInfoVm)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the Vm-to-entity direction for TradeHangUpInfo.
        /// </summary>
        public static IList<TradeHangUpInfo> ToIList(this IList<TradeHangUpInfoVm> list)
        {
            if (list == null)
                return null;

            IList<TradeHangUpInfo> result = new List<TradeHangUpInfo>();
            foreach (TradeHangUpInfoVm item in list) {
                result.Add((TradeHangUpInfo)item);
            }

            return result;
        }

        /// <summary>
        /// Converts TaobaoWayBillGetReturn items from the Taobao adapter namespace to their Vm
        /// type, using the same element-by-element cast.
        /// </summary>
        public static List<TaobaoWayBillGetReturnVm> ToList(this List<TaobaoWayBillGetReturn> list)
        {
            if (list == null)
                return null;

            List<TaobaoWayBillGetReturnVm> result = new List<TaobaoWayBillGetReturnVm>();
            foreach (TaobaoWayBillGetReturn item in list) {
                result.Add((TaobaoWayBillGetReturnVm)item);
            }

            return result;
        }

        /// <summary>
        /// Turns TaobaoWayBillGetReturnVm items back into TaobaoWayBillGetReturn, preserving order
        /// and count.
        /// </summary>
        public static List<TaobaoWayBillGetReturn> ToList(this List<TaobaoWayBillGetReturnVm> list)
        {
            if (list == null)
                return null;

            List<TaobaoWayBillGetReturn> result = new List<TaobaoWayBillGetReturn>();
            foreach (TaobaoWayBillGetReturnVm item in list) {
                result.Add((TaobaoWayBillGetReturn)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the Taobao waybill conversion to Vm items.
        /// </summary>
        public static IList<TaobaoWayBillGetReturnVm> ToIList(this IList<TaobaoWayBillGetReturn> list)
        {
            if (list == null)
                return null;

            IList<TaobaoWayBillGetReturnVm> result = new List<TaobaoWayBillGetReturnVm>();
            foreach (TaobaoWayBillGetReturn item in list) {
                result.Add((TaobaoWayBillGetReturnVm)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the Taobao waybill conversion from Vm items back to the adapter
        /// type.
        /// </summary>
        public static IList<TaobaoWayBillGetReturn> ToIList(this IList<TaobaoWayBillGetReturnVm> list)
        {
            if (list == null)
                return null;

            IList<TaobaoWayBillGetReturn> result = new List<TaobaoWayBillGetReturn>();
            foreach (TaobaoWayBillGetReturnVm item in list) {
                result.Add((TaobaoWayBillGetReturn)item);
            }

            return result;
        }

        /// <summary>
        /// Converts DBSynInfo entities to Vm items. A two-item source yields a new two-item list in
        /// the same order.
        /// </summary>
        public static List<DBSynInfoVm> ToList(this List<DBSynInfo> list)
        {
            if (list == null)
                return null;

            List<DBSynInfoVm> result = new List<DBSynInfoVm>();
            foreach (DBSynInfo item in list) {
                result.Add((DBSynInfoVm)item);
            }

            return result;
        }

        /// <summary>
        /// Turns DBSynInfoVm items back into DBSynInfo using the same null check and loop.
        /// </summary>
        public static List<DBSynInfo> ToList(this List<DBSynInfoVm> list)
        {
            if (list == null)
                return null;

            List<DBSynInfo> result = new List<DBSynInfo>();
            foreach (DBSynInfoVm item in list) {
                result.Add((DBSynInfo)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the DBSynInfo-to-Vm conversion.
        /// </summary>
        public static IList<DBSynInfoVm> ToIList(this IList<DBSynInfo> list)
        {
            if (list == null)
                return null;

            IList<DBSynInfoVm> result = new List<DBSynInfoVm>();
            foreach (DBSynInfo item in list) {
                result.Add((DBSynInfoVm)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the Vm-to-DBSynInfo conversion.
        /// </summary>
        public static IList<DBSynInfo> ToIList(this IList<DBSynInfoVm> list)
        {
            if (list == null)
                return null;

            IList<DBSynInfo> result = new List<DBSynInfo>();
            foreach (DBSynInfoVm item in list) {
                result.Add((DBSynInfo)item);
            }

            return result;
        }

        /// <summary>
        /// Converts AdaptorInterfaceURL entities to Vm items with the same null, empty and ordering
        /// rules as the other overloads.
        /// </summary>
        public static List<AdaptorInterfaceURLVm> ToList(this List<AdaptorInterfaceURL> list)
        {
            if (list == null)
                return null;

            List<AdaptorInterfaceURLVm> result = new List<AdaptorInterfaceURLVm>();
            foreach (AdaptorInterfaceURL item in list)
            {
                result.Add((AdaptorInterfaceURLVm)item);
            }

            return result;
        }

        /// <summary>
        /// Turns AdaptorInterfaceURLVm items back into AdaptorInterfaceURL.
        /// </summary>
        public static List<AdaptorInterfaceURL> ToList(this List<AdaptorInterfaceURLVm> list)
        {
            if (list == null)
                return null;

            List<AdaptorInterfaceURL> result = new List<AdaptorInterfaceURL>();
            foreach (AdaptorInterfaceURLVm item in list)
            {
                result.Add((AdaptorInterfaceURL)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the AdaptorInterfaceURL-to-Vm conversion.
        /// </summary>
        public static IList<AdaptorInterfaceURLVm> ToIList(this IList<AdaptorInterfaceURL> list)
        {
            if (list == null)
                return null;

            IList<AdaptorInterfaceURLVm> result = new List<AdaptorInterfaceURLVm>();
            foreach (AdaptorInterfaceURL item in list)
            {
                result.Add((AdaptorInterfaceURLVm)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the Vm-to-AdaptorInterfaceURL conversion.
        /// </summary>
        public static IList<AdaptorInterfaceURL> ToIList(this IList<AdaptorInterfaceURLVm> list)
        {
            if (list == null)
                return null;

            IList<AdaptorInterfaceURL> result = new List<AdaptorInterfaceURL>();
            foreach (AdaptorInterfaceURLVm item in list)
            {
                result.Add((AdaptorInterfaceURL)item);
            }

            return result;
        }

        /// <summary>
        /// Converts UITableDefaulConfigInfo entities to Vm items, one cast per element, in source
        /// order.
        /// </summary>
        public static List<UITableDefaulConfigInfoVm> ToList(this List<UITableDefaulConfigInfo> list)
        {
            if (list == null)
                return null;

            List<UITableDefaulConfigInfoVm> result = new List<UITableDefaulConfigInfoVm>();
            foreach (UITableDefaulConfigInfo item in list)
            {
                result.Add((UITableDefaulConfigInfoVm)item);
            }

            return result;
        }
        /// <summary>
        /// Turns UITableDefaulConfigInfoVm items back into UITableDefaulConfigInfo.
        /// </summary>
        public static List<UITableDefaulConfigInfo> ToList(this List<UITableDefaulConfigInfoVm> list)
        {
            if (list == null)
                return null;

            List<UITableDefaulConfigInfo> result = new List<UITableDefaulConfigInfo>();
            foreach (UITableDefaulConfigInfoVm item in list)
            {
                result.Add((UITableDefaulConfigInfo)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the UITableDefaulConfigInfo-to-Vm conversion.
        /// </summary>
        public static IList<UITableDefaulConfigInfoVm> ToIList(this IList<UITableDefaulConfigInfo> list)
        {
            if (list == null)
                return null;

            IList<UITableDefaulConfigInfoVm> result = new List<UITableDefaulConfigInfoVm>();
            foreach (UITableDefaulConfigInfo item in list)
            {
                result.Add((UITableDefaulConfigInfoVm)item);
            }

            return result;
        }

        /// <summary>
        /// The IList variant of the Vm-to-UITableDefaulConfigInfo conversion.
        /// </summary>
        public static IList<UITableDefaulConfigInfo> ToIList(this IList<UITableDefaulConfigInfoVm> list)
        {
            if (list == null)
                return null;

            IList<UITableDefaulConfigInfo> result = new List<UITableDefaulConfigInfo>();
            foreach (UITableDefaulConfigInfoVm item in list)
            {
                result.Add((UITableDefaulConfigInfo)item);
            }

            return result;
        }

        /// <summary>
        /// Converts TradeExpressInfo entities to Vm items. A null source returns null and an empty
        /// source returns an empty list.
        /// </summary>
        public static List<TradeExpressInfoVm> ToList(this List<TradeExpressInfo> list)
        {
            if (list == null)
                return null;

            List<TradeExpressInfoVm> result = new List<TradeExpressInfoVm>();
            foreach (TradeExpressInfo item in list)
            {
                result.Add((TradeExpressInfoVm)item);
            }

            return result;
        }

        /// <summary>
        /// Turns TradeExpressInfoVm items back into TradeExpressInfo with the same loop.
        /// </summary>
        public static List<TradeExpressInfo> ToList(this List<TradeExpressInfoVm> list)
        {
            if (list == null)
                return null;

            List<TradeExpressInfo> result = new List<TradeExpressInfo>();
            foreach (TradeExpressInfoVm item in list)
            {
                result.Add((TradeExpressInfo)item);
            }

            return result;
        }

        /// <summary>
        /// The IList form of the TradeExpressInfo-to-Vm conversion. Its result is a List typed as
        /// IList, matching the other ToIList overloads.
        /// </summary>
        public static IList<TradeExpressInfoVm> ToIList(this IList<TradeExpressInfo> list)
        {
            if (list == null)
                return null;

            IList<TradeExpressInfoVm> result = new List<TradeExpressInfoVm>();
            foreach (TradeExpressInfo item in list)
            {
                result.Add((TradeExpressInfoVm)item);
            }

            return result;
        }
    }
}
