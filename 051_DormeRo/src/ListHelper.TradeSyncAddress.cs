/*
 * Converts lists between database-model, service and Taobao adapter types and their view-model
 * counterparts, one element at a time, through the explicit conversion each pair of types
 * declares. Each pair has a List-to-List method, an IList-to-IList method, or both, written as
 * extension methods on the static ListHelper so callers write source.ToList() or source.ToIList().
 * The compiler picks the overload from the receiver's element type, so the direction of the
 * mapping follows from what is passed in. No state is shared: every call builds and returns a
 * fresh list and only reads its input.
 */
using System.Collections.Generic;


namespace DormeRo
{
    public static partial class ListHelper
    {
        /// <summary>
        /// Null in gives null out, so callers must still check the result; an empty input gives an
        /// empty, non-null list. Order and count match the input: three regions in give three view
        /// models out at the same indexes.
        /// </summary>
        public static IList<RegionMapInfoVm> ToIList(this IList<PriteLio.DbModel.RegionMapInfo> list)
        {
            if (list == null) return null;
            // The declared type is IList but the instance is a List, so the result is growable and
            // Add works on it, and a caller can cast it back to List.
            IList<RegionMapInfoVm> result = new List<RegionMapInfoVm>();
            foreach (var item in list)
            {
                // The explicit cast is bound at compile time to the conversion between the two
                // types; what a null element becomes, and whether fields are copied or shared, is
                // decided by that conversion, not here.
                result.Add((RegionMapInfoVm)item);
            }
            return result;
        }

        /// <summary>
        /// Reverse direction of the method above, from view models back to the database model. Both
        /// methods are named ToIList, so the receiver's element type alone decides which one runs.
        /// </summary>
        public static IList<PriteLio.DbModel.RegionMapInfo> ToIList(this IList<RegionMapInfoVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.DbModel.RegionMapInfo> result = new List<PriteLio.DbModel.RegionMapInfo>();
            foreach (var item in list)
            {
                result.Add((PriteLio.DbModel.RegionMapInfo)item);
            }
            return result;
        }
    }

    public static partial class ListHelper
    {
        /// <summary>
        /// A List receiver binds here and gets a List back, so List-only members such as Sort or
        /// AddRange stay available without a cast.
        /// </summary>
        public static List<ETaoBaoWayBillTradeItemVm> ToList(this List<PriteLio.DbModel.ETaoBaoWayBillTradeItem> list)
        {
            // Checked before allocating, so a null input never reaches the foreach, which would
            // throw NullReferenceException on a null list.
            if (list == null) return null;
            // Capacity is not preset, so the list grows as items are added; for N items the result
            // ends with the same N entries in source order.
            List<ETaoBaoWayBillTradeItemVm> result = new List<ETaoBaoWayBillTradeItemVm>();
            foreach (var item in list)
            {
                // The source List must not change while this loop runs; if a conversion added to
                // or removed from it, the List enumerator would throw InvalidOperationException on
                // the next step.
                result.Add((ETaoBaoWayBillTradeItemVm)item);
            }
            return result;
        }

        /// <summary>
        /// Turns view-model trade items back into the model type; the input list is only read,
        /// never changed.
        /// </summary>
        public static List<PriteLio.DbModel.ETaoBaoWayBillTradeItem> ToList(this List<ETaoBaoWayBillTradeItemVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.ETaoBaoWayBillTradeItem> result = new List<PriteLio.DbModel.ETaoBaoWayBillTradeItem>();
            foreach (var item in list)
            {
                result.Add((PriteLio.DbModel.ETaoBaoWayBillTradeItem)item);
            }
            return result;
        }

        /// <summary>
        /// Accepts any IList implementation, including arrays, because T[] implements
        /// IList&lt;T&gt;; a List receiver reaches this method when ToIList is called and the
        /// ToList overload when ToList is called.
        /// </summary>
        public static IList<ETaoBaoWayBillTradeItemVm> ToIList(this IList<PriteLio.DbModel.ETaoBaoWayBillTradeItem> list)
        {
            if (list == null) return null;
            IList<ETaoBaoWayBillTradeItemVm> result = new List<ETaoBaoWayBillTradeItemVm>();
            foreach (var item in list)
            {
                // If one cast throws, the exception escapes and the partly filled result is
                // dropped, so the caller gets no list at all.
                result.Add((ETaoBaoWayBillTradeItemVm)item);
            }
            return result;
        }

        /// <summary>
        /// The result is a fresh List whatever the input's concrete type, so an array of view
        /// models comes back as a growable list.
        /// </summary>
        public static IList<PriteLio.DbModel.ETaoBaoWayBillTradeItem> ToIList(this IList<ETaoBaoWayBillTradeItemVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.DbModel.ETaoBaoWayBillTradeItem> result = new List<PriteLio.DbModel.ETaoBaoWayBillTradeItem>();
            foreach (var item in list)
            {
                result.Add((PriteLio.DbModel.ETaoBaoWayBillTradeItem)item);
            }
            return result;
        }
    }

    public static partial class ListHelper
    {
        /// <summary>
        /// Address pair, List form: two addresses in give two AddressInfoVm out, index 0 from index
        /// 0 and index 1 from index 1.
        /// </summary>
        public static List<AddressInfoVm> ToList(this List<PriteLio.DbModel.AddressInfo> list)
        {
            if (list == null) return null;
            List<AddressInfoVm> result = new List<AddressInfoVm>();
            foreach (var item in list)
            {
                result.Add((AddressInfoVm)item);
            }
            return result;
        }

        /// <summary>
        /// The output is a new list, so adding or removing entries on it does not affect the
        /// view-model list it came from; whether the entries themselves share data depends on the
        /// conversion.
        /// </summary>
        public static List<PriteLio.DbModel.AddressInfo> ToList(this List<AddressInfoVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.AddressInfo> result = new List<PriteLio.DbModel.AddressInfo>();
            foreach (var item in list)
            {
                result.Add((PriteLio.DbModel.AddressInfo)item);
            }
            return result;
        }

        /// <summary>
        /// Same null and empty handling as the List form above, but for any IList receiver.
        /// </summary>
        public static IList<AddressInfoVm> ToIList(this IList<PriteLio.DbModel.AddressInfo> list)
        {
            if (list == null) return null;
            IList<AddressInfoVm> result = new List<AddressInfoVm>();
            foreach (var item in list)
            {
                result.Add((AddressInfoVm)item);
            }
            return result;
        }

        public static IList<PriteLio.DbModel.AddressInfo> ToIList(this IList<AddressInfoVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.DbModel.AddressInfo> result = new List<PriteLio.DbModel.AddressInfo>();
            foreach (var item in list)
            {
                result.Add((PriteLio.DbModel.AddressInfo)item);
            }
            return result;
        }
    }

    public static partial class ListHelper
    {
        /// <summary>
        /// The source type here is a service type rather than a database model; null handling,
        /// ordering and per-element casting are the same as for the database-model pairs above.
        /// </summary>
        public static List<TradeDataVm> ToList(this List<PriteLio.Service.TradeData> list)
        {
            if (list == null) return null;
            List<TradeDataVm> result = new List<TradeDataVm>();
            foreach (var item in list)
            {
                result.Add((TradeDataVm)item);
            }
            return result;
        }

        public static List<PriteLio.Service.TradeData> ToList(this List<TradeDataVm> list)
        {
            if (list == null) return null;
            List<PriteLio.Service.TradeData> result = new List<PriteLio.Service.TradeData>();
            foreach (var item in list)
            {
                result.Add((PriteLio.Service.TradeData)item);
            }
            return result;
        }

        /// <summary>
        /// IList form for trade data; a List&lt;TradeData&gt; can be passed here too, and the
        /// result is still a new list.
        /// </summary>
        public static IList<TradeDataVm> ToIList(this IList<PriteLio.Service.TradeData> list)
        {
            if (list == null) return null;
            IList<TradeDataVm> result = new List<TradeDataVm>();
            foreach (var item in list)
            {
                result.Add((TradeDataVm)item);
            }
            return result;
        }

        /// <summary>
        /// Maps view-model trades back to the service type, keeping the input's order and length.
        /// </summary>
        public static IList<PriteLio.Service.TradeData> ToIList(this IList<TradeDataVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.Service.TradeData> result = new List<PriteLio.Service.TradeData>();
            foreach (var item in list)
            {
                result.Add((PriteLio.Service.TradeData)item);
            }
            return result;
        }
    }

    public static partial class ListHelper
    {
        /// <summary>
        /// Sync results from the Taobao adapter model mapped to view models; an empty list in gives
        /// an empty, non-null list out, which callers can tell apart from the null case.
        /// </summary>
        public static List<TaobaoTradeSyncResultVm> ToList(this List<Model.Adapter.Taobao.TaobaoTradeSyncResult> list)
        {
            if (list == null) return null;
            List<TaobaoTradeSyncResultVm> result = new List<TaobaoTradeSyncResultVm>();
            foreach (var item in list)
            {
                result.Add((TaobaoTradeSyncResultVm)item);
            }
            return result;
        }

        public static List<Model.Adapter.Taobao.TaobaoTradeSyncResult> ToList(this List<TaobaoTradeSyncResultVm> list)
        {
            if (list == null) return null;
            List<Model.Adapter.Taobao.TaobaoTradeSyncResult> result = new List<Model.Adapter.Taobao.TaobaoTradeSyncResult>();
            foreach (var item in list)
            {
                result.Add((Model.Adapter.Taobao.TaobaoTradeSyncResult)item);
            }
            return result;
        }

        /// <summary>
        /// IList form of the sync-result mapping; a failing conversion on any element ends the call
        /// with that exception.
        /// </summary>
        public static IList<TaobaoTradeSyncResultVm> ToIList(this IList<Model.Adapter.Taobao.TaobaoTradeSyncResult> list)
        {
            if (list == null) return null;
            IList<TaobaoTradeSyncResultVm> result = new List<TaobaoTradeSyncResultVm>();
            foreach (var item in list)
            {
                result.Add((TaobaoTradeSyncResultVm)item);
            }
            return result;
        }

        /// <summary>
        /// Converts view-model sync results back to the adapter type, producing a new list owned by
        /// the caller.
        /// </summary>
        public static IList<Model.Adapter.Taobao.TaobaoTradeSyncResult> ToIList(this IList<TaobaoTradeSyncResultVm> list)
        {
            if (list == null) return null;
            IList<Model.Adapter.Taobao.TaobaoTradeSyncResult> result = new List<Model.Adapter.Taobao.TaobaoTradeSyncResult>();
            foreach (var item in list)
            {
                result.Add((Model.Adapter.Taobao.TaobaoTradeSyncResult)item);
            }
            return result;
        }
    }

    public static partial class ListHelper
    {
        /// <summary>
        /// Batch sync requests use the same element-wise mapping; the two ToList overloads here
        /// differ in element type, so a given receiver matches only one of them.
        /// </summary>
        public static List<TaobaoTradeBatchSyncRequestVm> ToList(this List<Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest> list)
        {
            if (list == null) return null;
            List<TaobaoTradeBatchSyncRequestVm> result = new List<TaobaoTradeBatchSyncRequestVm>();
            foreach (var item in list)
            {
                result.Add((TaobaoTradeBatchSyncRequestVm)item);
            }
            return result;
        }

        public static List<Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest> ToList(this List<TaobaoTradeBatchSyncRequestVm> list)
        {
            if (list == null) return null;
            List<Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest> result = new List<Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest>();
            foreach (var item in list)
            {
                result.Add((Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest)item);
            }
            return result;
        }

        /// <summary>
        /// IList form for batch requests; arrays and other IList implementations are read through
        /// foreach in index order.
        /// </summary>
        public static IList<TaobaoTradeBatchSyncRequestVm> ToIList(this IList<Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest> list)
        {
            if (list == null) return null;
            IList<TaobaoTradeBatchSyncRequestVm> result = new List<TaobaoTradeBatchSyncRequestVm>();
            foreach (var item in list)
            {
                result.Add((TaobaoTradeBatchSyncRequestVm)item);
            }
            return result;
        }

        public static IList<Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest> ToIList(this IList<TaobaoTradeBatchSyncRequestVm> list)
        {
            if (list == null) return null;
            IList<Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest> result = new List<Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest>();
            foreach (var item in list)
            {
                result.Add((Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest)item);
            }
            return result;
        }
    }

    public static partial class ListHelper
    {
        /// <summary>
        /// Consignee addresses from the adapter model, mapped one to one, so the result's Count
        /// equals the source's Count.
        /// </summary>
        public static List<TabaoConsigneeAddressVm> ToList(this List<Model.Adapter.Taobao.TabaoConsigneeAddress> list)
        {
            if (list == null) return null;
            List<TabaoConsigneeAddressVm> result = new List<TabaoConsigneeAddressVm>();
            foreach (var item in list)
            {
                result.Add((TabaoConsigneeAddressVm)item);
            }
            return result;
        }

        public static List<Model.Adapter.Taobao.TabaoConsigneeAddress> ToList(this List<TabaoConsigneeAddressVm> list)
        {
            if (list == null) return null;
            List<Model.Adapter.Taobao.TabaoConsigneeAddress> result = new List<Model.Adapter.Taobao.TabaoConsigneeAddress>();
            foreach (var item in list)
            {
                result.Add((Model.Adapter.Taobao.TabaoConsigneeAddress)item);
            }
            return result;
        }

        public static IList<TabaoConsigneeAddressVm> ToIList(this IList<Model.Adapter.Taobao.TabaoConsigneeAddress> list)
        {
            if (list == null) return null;
            IList<TabaoConsigneeAddressVm> result = new List<TabaoConsigneeAddressVm>();
            foreach (var item in list)
            {
                result.Add((TabaoConsigneeAddressVm)item);
            }
            return result;
        }

        public static IList<Model.Adapter.Taobao.TabaoConsigneeAddress> ToIList(this IList<TabaoConsigneeAddressVm> list)
        {
            if (list == null) return null;
            IList<Model.Adapter.Taobao.TabaoConsigneeAddress> result = new List<Model.Adapter.Taobao.TabaoConsigneeAddress>();
            foreach (var item in list)
            {
                result.Add((Model.Adapter.Taobao.TabaoConsigneeAddress)item);
            }
            return result;
        }
    }

    public static partial class ListHelper
    {
        /// <summary>
        /// Store data from the service layer: a null list yields null, an empty one yields an empty
        /// list, and otherwise each element goes through the StoreDataVm conversion in order.
        /// </summary>
        public static List<StoreDataVm> ToList(this List<PriteLio.Service.Store.StoreData> list)
        {
            if (list == null) return null;
            List<StoreDataVm> result = new List<StoreDataVm>();
            foreach (var item in list)
            {
                result.Add((StoreDataVm)item);
            }
            return result;
        }

        public static List<PriteLio.Service.Store.StoreData> ToList(this List<StoreDataVm> list)
        {
            if (list == null) return null;
            List<PriteLio.Service.Store.StoreData> result = new List<PriteLio.Service.Store.StoreData>();
            foreach (var item in list)
            {
                result.Add((PriteLio.Service.Store.StoreData)item);
            }
            return result;
        }

        public static IList<StoreDataVm> ToIList(this IList<PriteLio.Service.Store.StoreData> list)
        {
            if (list == null) return null;
            IList<StoreDataVm> result = new List<StoreDataVm>();
            foreach (var item in list)
            {
                result.Add((StoreDataVm)item);
            }
            return result;
        }

        /// <summary>
        /// Back to service store data; takes any IList input and returns a List instance typed as
        /// IList.
        /// </summary>
        public static IList<PriteLio.Service.Store.StoreData> ToIList(this IList<StoreDataVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.Service.Store.StoreData> result = new List<PriteLio.Service.Store.StoreData>();
            foreach (var item in list)
            {
                result.Add((PriteLio.Service.Store.StoreData)item);
            }
            return result;
        }
    }

    public static partial class ListHelper
    {
        /// <summary>
        /// These two take and return List only; a receiver typed as IList&lt;MenuDefaultConfig&gt;
        /// does not bind to them, because an extension on List&lt;T&gt; needs a List-typed
        /// receiver.
        /// </summary>
        public static List<MenuDefaultConfigVm> ToList(this List<PriteLio.DbModel.MenuDefaultConfig> list)
        {
            if (list == null) return null;
            List<MenuDefaultConfigVm> result = new List<MenuDefaultConfigVm>();
            foreach (var item in list)
            {
                result.Add((MenuDefaultConfigVm)item);
            }
            return result;
        }

        public static List<PriteLio.DbModel.MenuDefaultConfig> ToList(this List<MenuDefaultConfigVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.MenuDefaultConfig> result = new List<PriteLio.DbModel.MenuDefaultConfig>();
            foreach (var item in list)
            {
                // Each view model is converted back to the database model through its explicit
                // conversion, and the returned list is new and owned by the caller.
                result.Add((PriteLio.DbModel.MenuDefaultConfig)item);
            }
            return result;
        }
    }
}
