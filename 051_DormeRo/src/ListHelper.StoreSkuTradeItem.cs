/*
 * Converts whole lists between pairs of element types: a view-model type ending in Vm and a
 * DbModel, Service or Taobao adapter type. The extension methods are named ToList for List
 * receivers and ToIList for IList receivers. Every method follows the same path: a null source
 * returns null, and otherwise a new List is filled by casting each source element in order and is
 * then returned. The methods share no state and can be called in any order. Any field-by-field
 * mapping is decided by the cast to the target type, not by these loops.
 */
namespace DormeRo
{
    using System.Collections.Generic;

    public static partial class ListHelper
    {
        /// <summary>
        /// Any IList of ExpressNoServiceVm binds here, including an array or a List. The result is
        /// typed IList but is a new List, so callers can add to or remove from it without touching
        /// the source.
        /// </summary>
        public static IList<PriteLio.DbModel.ExpressNoService> ToIList(this IList<ExpressNoServiceVm> list)
        {
            // Null maps to null, not to an empty list, so callers still need a null check on the
            // result. An empty source gives a fresh list with Count 0.
            if (list == null) return null;
            // A new list is built on every call, so the result never shares storage with the
            // source, and later adds or removes on either list don't show in the other.
            IList<PriteLio.DbModel.ExpressNoService> newList = new List<PriteLio.DbModel.ExpressNoService>();

            foreach (var item in list)
            {
                // This cast is the whole per-element conversion. If it throws for any element, the
                // exception leaves the method and the partly filled list is dropped, so the caller
                // gets either the complete result or nothing.
                var newitem = (PriteLio.DbModel.ExpressNoService)item;
                // Add keeps source order and count. For example, source items a, b, c give a
                // three-item list holding the converted a, b, c at indexes 0, 1 and 2.
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// List&lt;T&gt; is invariant, so this overload is chosen only for a receiver typed exactly
        /// List of the DbModel EmployeeStore. A List of EmployeeStoreVm resolves to the reverse
        /// overload below.
        /// </summary>
        public static List<EmployeeStoreVm> ToList(this List<PriteLio.DbModel.EmployeeStore> list)
        {
            if (list == null) return null;
            List<EmployeeStoreVm> newList = new List<EmployeeStoreVm>();

            // For these List overloads, if the source list is changed while the loop runs, List's
            // enumerator throws InvalidOperationException on the next step.
            foreach (var item in list)
            {
                var newitem = (EmployeeStoreVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// This is the reverse of the method above. A round trip to EmployeeStoreVm and back
        /// creates two new lists, and whether every field survives depends on the two casts, not on
        /// this loop.
        /// </summary>
        public static List<PriteLio.DbModel.EmployeeStore> ToList(this List<EmployeeStoreVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.EmployeeStore> newList = new List<PriteLio.DbModel.EmployeeStore>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.DbModel.EmployeeStore)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// This does the same conversion as the EmployeeStore ToList but accepts any IList. A List
        /// receiver can therefore use either method: ToList returns List and ToIList returns IList,
        /// both filled the same way.
        /// </summary>
        public static IList<EmployeeStoreVm> ToIList(this IList<PriteLio.DbModel.EmployeeStore> list)
        {
            if (list == null) return null;
            IList<EmployeeStoreVm> newList = new List<EmployeeStoreVm>();

            foreach (var item in list)
            {
                var newitem = (EmployeeStoreVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// This is the IList counterpart of the ToList above it and returns a new List typed as
        /// IList. Null input returns null, and a cast failure on any element aborts the whole call.
        /// </summary>
        public static IList<PriteLio.DbModel.EmployeeStore> ToIList(this IList<EmployeeStoreVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.DbModel.EmployeeStore> newList = new List<PriteLio.DbModel.EmployeeStore>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.DbModel.EmployeeStore)item;
                newList.Add(newitem);
            }
            return newList;
        }



        /// <summary>
        /// BossStoreID
        /// </summary>
        public static List<BossStoreIDVm> ToList(this List<PriteLio.Service.BossStoreID> list)
        {
            // In the BossStoreID overloads, the non-view-model side comes from the Service
            // namespace, not DbModel. The null rule, the ordering and the cast-per-element steps
            // are the same as for the DbModel types.
            if (list == null) return null;
            List<BossStoreIDVm> newList = new List<BossStoreIDVm>();

            foreach (var item in list)
            {
                // Each BossStoreID becomes a BossStoreIDVm through the cast alone. Nothing else is
                // copied or computed here.
                var newitem = (BossStoreIDVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// BossStoreID
        /// </summary>
        public static List<PriteLio.Service.BossStoreID> ToList(this List<BossStoreIDVm> list)
        {
            if (list == null) return null;
            List<PriteLio.Service.BossStoreID> newList = new List<PriteLio.Service.BossStoreID>();

            foreach (var item in list)
            {
                // The cast runs in the other direction here, so a BossStoreIDVm list turns back
                // into Service BossStoreID objects.
                var newitem = (PriteLio.Service.BossStoreID)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// BossStoreID
        /// </summary>
        public static IList<BossStoreIDVm> ToIList(this IList<PriteLio.Service.BossStoreID> list)
        {
            // Same as the BossStoreID ToList above, but for any IList receiver, with the result
            // typed as IList.
            if (list == null) return null;
            IList<BossStoreIDVm> newList = new List<BossStoreIDVm>();

            foreach (var item in list)
            {
                var newitem = (BossStoreIDVm)item;
                newList.Add(newitem);
            }
            return newList;
        }
        /// <summary>
        /// BossStoreID
        /// </summary>
        public static IList<PriteLio.Service.BossStoreID> ToIList(this IList<BossStoreIDVm> list)
        {
            // Every element of the returned list was produced by casting the source element at the
            // same index.
            if (list == null) return null;
            IList<PriteLio.Service.BossStoreID> newList = new List<PriteLio.Service.BossStoreID>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.Service.BossStoreID)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// The Taobao adapter overloads follow the same pattern. Here the element type comes from
        /// the Model.Adapter.Taobao namespace, and each TaobaoWayCancel is cast to
        /// TaobaoWayCancelVm in source order.
        /// </summary>
        public static List<TaobaoWayCancelVm> ToList(this List<Model.Adapter.Taobao.TaobaoWayCancel> list)
        {
            if (list == null) return null;
            List<TaobaoWayCancelVm> newList = new List<TaobaoWayCancelVm>();

            foreach (var item in list)
            {
                var newitem = (TaobaoWayCancelVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// This is the reverse direction: view models are cast back to the adapter type. A null
        /// source still gives null, not an empty list.
        /// </summary>
        public static List<Model.Adapter.Taobao.TaobaoWayCancel> ToList(this List<TaobaoWayCancelVm> list)
        {
            if (list == null) return null;
            List<Model.Adapter.Taobao.TaobaoWayCancel> newList = new List<Model.Adapter.Taobao.TaobaoWayCancel>();

            foreach (var item in list)
            {
                var newitem = (Model.Adapter.Taobao.TaobaoWayCancel)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// Because this takes an IList receiver, a List variable can call this method as well as
        /// ToList. The two differ only in the declared return type.
        /// </summary>
        public static IList<TaobaoWayCancelVm> ToIList(this IList<Model.Adapter.Taobao.TaobaoWayCancel> list)
        {
            if (list == null) return null;
            IList<TaobaoWayCancelVm> newList = new List<TaobaoWayCancelVm>();

            foreach (var item in list)
            {
                var newitem = (TaobaoWayCancelVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// The result is always a new List behind an IList type, so it supports Add even when the
        /// source was an array.
        /// </summary>
        public static IList<Model.Adapter.Taobao.TaobaoWayCancel> ToIList(this IList<TaobaoWayCancelVm> list)
        {
            if (list == null) return null;
            IList<Model.Adapter.Taobao.TaobaoWayCancel> newList = new List<Model.Adapter.Taobao.TaobaoWayCancel>();

            foreach (var item in list)
            {
                var newitem = (Model.Adapter.Taobao.TaobaoWayCancel)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// This converts SKUInfo database models to SKUInfoVm. A two-item source gives a two-item
        /// result with the same order.
        /// </summary>
        public static List<SKUInfoVm> ToList(this List<PriteLio.DbModel.SKUInfo> list)
        {
            if (list == null) return null;
            List<SKUInfoVm> newList = new List<SKUInfoVm>();

            foreach (var item in list)
            {
                var newitem = (SKUInfoVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// Casts SKUInfoVm back to the DbModel SKUInfo. An exception from any element's cast ends
        /// the call and returns no list.
        /// </summary>
        public static List<PriteLio.DbModel.SKUInfo> ToList(this List<SKUInfoVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.SKUInfo> newList = new List<PriteLio.DbModel.SKUInfo>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.DbModel.SKUInfo)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// This is the IList form of the SKUInfo conversion, and it also accepts arrays of SKUInfo.
        /// </summary>
        public static IList<SKUInfoVm> ToIList(this IList<PriteLio.DbModel.SKUInfo> list)
        {
            if (list == null) return null;
            IList<SKUInfoVm> newList = new List<SKUInfoVm>();

            foreach (var item in list)
            {
                var newitem = (SKUInfoVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// This is the IList form of the reverse SKUInfo conversion. A null receiver returns null
        /// before the new list is created.
        /// </summary>
        public static IList<PriteLio.DbModel.SKUInfo> ToIList(this IList<SKUInfoVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.DbModel.SKUInfo> newList = new List<PriteLio.DbModel.SKUInfo>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.DbModel.SKUInfo)item;
                newList.Add(newitem);
            }
            return newList;
        }




        /// <summary>
        /// ExpressTemplateInfo comes from the Service.Express namespace. Apart from the element
        /// types, the conversion is identical to the DbModel overloads.
        /// </summary>
        public static List<ExpressTemplateInfoVm> ToList(this List<PriteLio.Service.Express.ExpressTemplateInfo> list)
        {
            if (list == null) return null;
            List<ExpressTemplateInfoVm> newList = new List<ExpressTemplateInfoVm>();

            foreach (var item in list)
            {
                var newitem = (ExpressTemplateInfoVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// Converts template view models back to the service type, element by element and in order.
        /// </summary>
        public static List<PriteLio.Service.Express.ExpressTemplateInfo> ToList(this List<ExpressTemplateInfoVm> list)
        {
            if (list == null) return null;
            List<PriteLio.Service.Express.ExpressTemplateInfo> newList = new List<PriteLio.Service.Express.ExpressTemplateInfo>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.Service.Express.ExpressTemplateInfo)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// IList receiver version. An empty source gives an empty IList, not null.
        /// </summary>
        public static IList<ExpressTemplateInfoVm> ToIList(this IList<PriteLio.Service.Express.ExpressTemplateInfo> list)
        {
            if (list == null) return null;
            IList<ExpressTemplateInfoVm> newList = new List<ExpressTemplateInfoVm>();

            foreach (var item in list)
            {
                var newitem = (ExpressTemplateInfoVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// IList receiver version of the reverse template conversion. The returned IList is a new
        /// List that does not share storage with the source.
        /// </summary>
        public static IList<PriteLio.Service.Express.ExpressTemplateInfo> ToIList(this IList<ExpressTemplateInfoVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.Service.Express.ExpressTemplateInfo> newList = new List<PriteLio.Service.Express.ExpressTemplateInfo>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.Service.Express.ExpressTemplateInfo)item;
                newList.Add(newitem);
            }
            return newList;
        }

        #region 交易明细

        /// <summary>
        /// These four TradeItemInfo overloads cover both directions and both receiver kinds. Each
        /// one loops and casts exactly like the others in this class.
        /// </summary>
        public static List<TradeItemInfoVm> ToList(this List<PriteLio.DbModel.TradeItemInfo> list)
        {
            if (list == null) return null;
            List<TradeItemInfoVm> newList = new List<TradeItemInfoVm>();

            foreach (var item in list)
            {
                var newitem = (TradeItemInfoVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// Casts TradeItemInfoVm back to the DbModel TradeItemInfo, keeping the source count and
        /// order.
        /// </summary>
        public static List<PriteLio.DbModel.TradeItemInfo> ToList(this List<TradeItemInfoVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.TradeItemInfo> newList = new List<PriteLio.DbModel.TradeItemInfo>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.DbModel.TradeItemInfo)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// IList receiver version of the TradeItemInfo to view-model conversion. The result is
        /// typed IList but is a new List.
        /// </summary>
        public static IList<TradeItemInfoVm> ToIList(this IList<PriteLio.DbModel.TradeItemInfo> list)
        {
            if (list == null) return null;
            IList<TradeItemInfoVm> newList = new List<TradeItemInfoVm>();

            foreach (var item in list)
            {
                var newitem = (TradeItemInfoVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// IList receiver version of the view-model to TradeItemInfo conversion. Null in gives null
        /// out.
        /// </summary>
        public static IList<PriteLio.DbModel.TradeItemInfo> ToIList(this IList<TradeItemInfoVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.DbModel.TradeItemInfo> newList = new List<PriteLio.DbModel.TradeItemInfo>();

            foreach (var item in list)
            {
                var newitem = (PriteLio.DbModel.TradeItemInfo)item;
                newList.Add(newitem);
            }
            return newList;
        }



        #endregion


        /// <summary>
        /// Converts Taobao waybill package items to their view models. The list's count is
        /// unchanged, and each index holds the cast of the source element at that index.
        /// </summary>
        public static List<TaobaoWaybillPackageItemVm> ToList(this List<Model.Adapter.Taobao.TaobaoWaybillPackageItem> list)
        {
            if (list == null) return null;
            List<TaobaoWaybillPackageItemVm> newList = new List<TaobaoWaybillPackageItemVm>();

            foreach (var item in list)
            {
                var newitem = (TaobaoWaybillPackageItemVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// Reverse conversion back to the Taobao adapter package item type.
        /// </summary>
        public static List<Model.Adapter.Taobao.TaobaoWaybillPackageItem> ToList(this List<TaobaoWaybillPackageItemVm> list)
        {
            if (list == null) return null;
            List<Model.Adapter.Taobao.TaobaoWaybillPackageItem> newList = new List<Model.Adapter.Taobao.TaobaoWaybillPackageItem>();

            foreach (var item in list)
            {
                var newitem = (Model.Adapter.Taobao.TaobaoWaybillPackageItem)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// IList form for package items, and it also accepts arrays.
        /// </summary>
        public static IList<TaobaoWaybillPackageItemVm> ToIList(this IList<Model.Adapter.Taobao.TaobaoWaybillPackageItem> list)
        {
            if (list == null) return null;
            IList<TaobaoWaybillPackageItemVm> newList = new List<TaobaoWaybillPackageItemVm>();

            foreach (var item in list)
            {
                var newitem = (TaobaoWaybillPackageItemVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// IList form of the reverse package item conversion. If any element's cast throws, the
        /// exception leaves the method and no list is returned.
        /// </summary>
        public static IList<Model.Adapter.Taobao.TaobaoWaybillPackageItem> ToIList(this IList<TaobaoWaybillPackageItemVm> list)
        {
            if (list == null) return null;
            IList<Model.Adapter.Taobao.TaobaoWaybillPackageItem> newList = new List<Model.Adapter.Taobao.TaobaoWaybillPackageItem>();

            foreach (var item in list)
            {
                var newitem = (Model.Adapter.Taobao.TaobaoWaybillPackageItem)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// Converts Taobao waybill branch accounts to view models, following the same null, order
        /// and cast-per-element rules as every other overload here.
        /// </summary>
        public static List<TaobaoWaybillBranchAccountVm> ToList(this List<Model.Adapter.Taobao.TaobaoWaybillBranchAccount> list)
        {
            if (list == null) return null;
            List<TaobaoWaybillBranchAccountVm> newList = new List<TaobaoWaybillBranchAccountVm>();

            foreach (var item in list)
            {
                var newitem = (TaobaoWaybillBranchAccountVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// Reverse branch account conversion. The new list is independent of the source list.
        /// </summary>
        public static List<Model.Adapter.Taobao.TaobaoWaybillBranchAccount> ToList(this List<TaobaoWaybillBranchAccountVm> list)
        {
            if (list == null) return null;
            List<Model.Adapter.Taobao.TaobaoWaybillBranchAccount> newList = new List<Model.Adapter.Taobao.TaobaoWaybillBranchAccount>();

            foreach (var item in list)
            {
                var newitem = (Model.Adapter.Taobao.TaobaoWaybillBranchAccount)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// IList form of the branch account to view-model conversion.
        /// </summary>
        public static IList<TaobaoWaybillBranchAccountVm> ToIList(this IList<Model.Adapter.Taobao.TaobaoWaybillBranchAccount> list)
        {
            if (list == null) return null;
            IList<TaobaoWaybillBranchAccountVm> newList = new List<TaobaoWaybillBranchAccountVm>();

            foreach (var item in list)
            {
                var newitem = (TaobaoWaybillBranchAccountVm)item;
                newList.Add(newitem);
            }
            return newList;
        }

        /// <summary>
        /// IList form of the view-model to branch account conversion. Like the rest, it returns
        /// null for null input and otherwise a fresh List in source order.
        /// </summary>
        public static IList<Model.Adapter.Taobao.TaobaoWaybillBranchAccount> ToIList(this IList<TaobaoWaybillBranchAccountVm> list)
        {
            if (list == null) return null;
            IList<Model.Adapter.Taobao.TaobaoWaybillBranchAccount> newList = new List<Model.Adapter.Taobao.TaobaoWaybillBranchAccount>();

            foreach (var item in list)
            {
                var newitem = (Model.Adapter.Taobao.TaobaoWaybillBranchAccount)item;
                newList.Add(newitem);
            }
            return newList;
        }

    }
}
