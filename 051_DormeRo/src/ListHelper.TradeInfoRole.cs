/*
 * Converts lists of trade, role, waybill, data-type, sync and store records to and from their Vm
 * counterparts, one element at a time. Every pair except the store pair has four extension
 * methods: ToList for List receivers and ToIList for IList receivers, one of each in each
 * direction. Because the overloads differ by the receiver's element type, the compiler picks the
 * right one from the list it is called on. Each method takes the same path: a null input returns
 * null; otherwise it fills a new List by casting each element in input order and returns it. The
 * per-element conversion is whatever the compiler binds for the cast between the two types, and
 * these methods add no field mapping, state or checks of their own.
 */
using PriteLio.DbModel;
using System.Collections.Generic;
using Model.Adapter.Taobao;
using PriteLio.ServiceModel;

namespace DormeRo {
    public static partial class ListHelper {
        /// <summary>
        /// A null input gives null rather than an empty list, so callers must check the result,
        /// while an empty input gives a new empty list. For example, [a, b, c] becomes a fresh
        /// three-entry list [(Vm)a, (Vm)b, (Vm)c] in that order.
        /// </summary>
        public static List<TaobaoTradeGetByIDRequestVm> ToList(this List<TaobaoTradeGetByIDRequest> list) {
            // Returning early keeps the foreach from enumerating a null list, which would throw
            // NullReferenceException.
            if (list == null) return null;
            List<TaobaoTradeGetByIDRequestVm> listRe = new List<TaobaoTradeGetByIDRequestVm>();
            foreach (var item in list) {
                // The conversion that runs here is fixed at compile time from the two static
                // types, and a null element is handed to that same conversion.
                var itemRe = (TaobaoTradeGetByIDRequestVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This is the reverse of the method above, and both can be named ToList because the
        /// receiver's element type decides which one binds.
        /// </summary>
        public static List<TaobaoTradeGetByIDRequest> ToList(this List<TaobaoTradeGetByIDRequestVm> list) {
            if (list == null) return null;
            // The result is a new list, so adding entries to or removing them from it leaves the
            // input list's membership unchanged, and the reverse also holds.
            List<TaobaoTradeGetByIDRequest> listRe = new List<TaobaoTradeGetByIDRequest>();
            foreach (var item in list) {
                var itemRe = (TaobaoTradeGetByIDRequest)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }


        /// <summary>
        /// This accepts any IList, including a fixed-size array such as
        /// TaobaoTradeGetByIDRequest[], because the foreach only reads from it.
        /// </summary>
        public static IList<TaobaoTradeGetByIDRequestVm> ToIList(this IList<TaobaoTradeGetByIDRequest> list) {
            if (list == null) return null;
            // The variable is declared as IList but created as a List, so the Add calls below work
            // whatever the input's concrete type is.
            IList<TaobaoTradeGetByIDRequestVm> listRe = new List<TaobaoTradeGetByIDRequestVm>();
            foreach (var item in list) {
                var itemRe = (TaobaoTradeGetByIDRequestVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// These are the same steps as the ToIList above in the opposite direction, and a null
        /// input again returns null.
        /// </summary>
        public static IList<TaobaoTradeGetByIDRequest> ToIList(this IList<TaobaoTradeGetByIDRequestVm> list) {
            if (list == null) return null;
            IList<TaobaoTradeGetByIDRequest> listRe = new List<TaobaoTradeGetByIDRequest>();
            foreach (var item in list) {
                var itemRe = (TaobaoTradeGetByIDRequest)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }

        /// <summary>
        /// The null, empty and ordering rules match the trade-request ToList, so two TableSynOut
        /// entries give a two-entry TableSynOutVm list in the same positions.
        /// </summary>
        public static List<TableSynOutVm> ToList(this List<TableSynOut> list) {
            if (list == null) return null;
            List<TableSynOutVm> listRe = new List<TableSynOutVm>();
            // A foreach over a List throws InvalidOperationException if that list is modified
            // during the loop, so the input must not be changed elsewhere while this runs.
            foreach (var item in list) {
                var itemRe = (TableSynOutVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This is the inverse of the TableSynOut ToList, and each element goes only through the
        /// cast to TableSynOut.
        /// </summary>
        public static List<TableSynOut> ToList(this List<TableSynOutVm> list) {
            if (list == null) return null;
            List<TableSynOut> listRe = new List<TableSynOut>();
            foreach (var item in list) {
                var itemRe = (TableSynOut)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }


        /// <summary>
        /// Because List&lt;TableSynOut&gt; implements IList&lt;TableSynOut&gt;, a List can be
        /// passed here as well, but the caller then receives an IList typed result.
        /// </summary>
        public static IList<TableSynOutVm> ToIList(this IList<TableSynOut> list) {
            if (list == null) return null;
            IList<TableSynOutVm> listRe = new List<TableSynOutVm>();
            foreach (var item in list) {
                var itemRe = (TableSynOutVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// The result's Count equals the input's Count because every element is added exactly once.
        /// If any cast throws, the exception leaves the method and no partial list is returned.
        /// </summary>
        public static IList<TableSynOut> ToIList(this IList<TableSynOutVm> list) {
            if (list == null) return null;
            IList<TableSynOut> listRe = new List<TableSynOut>();
            foreach (var item in list) {
                var itemRe = (TableSynOut)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }

        /// <summary>
        /// This converts RoleInfo entries to RoleInfoVm by index order. A null list returns null,
        /// and an empty one returns an empty List.
        /// </summary>
        public static List<RoleInfoVm> ToList(this List<RoleInfo> list) {
            if (list == null) return null;
            List<RoleInfoVm> listRe = new List<RoleInfoVm>();
            foreach (var item in list) {
                var itemRe = (RoleInfoVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This turns role view models back into RoleInfo values. Element i of the result comes
        /// from element i of the input.
        /// </summary>
        public static List<RoleInfo> ToList(this List<RoleInfoVm> list) {
            if (list == null) return null;
            List<RoleInfo> listRe = new List<RoleInfo>();
            foreach (var item in list) {
                var itemRe = (RoleInfo)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }


        /// <summary>
        /// This is the IList form of the RoleInfo conversion, and its result is a growable List
        /// even when the input is an array.
        /// </summary>
        public static IList<RoleInfoVm> ToIList(this IList<RoleInfo> list) {
            if (list == null) return null;
            IList<RoleInfoVm> listRe = new List<RoleInfoVm>();
            foreach (var item in list) {
                var itemRe = (RoleInfoVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This returns a new growable List of RoleInfo for any IList of RoleInfoVm, and returns
        /// null for a null input.
        /// </summary>
        public static IList<RoleInfo> ToIList(this IList<RoleInfoVm> list) {
            if (list == null) return null;
            IList<RoleInfo> listRe = new List<RoleInfo>();
            foreach (var item in list) {
                var itemRe = (RoleInfo)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This converts electronic waybill code records to their Vm form. Three inputs yield three
        /// outputs, and a null list yields null.
        /// </summary>
        public static List<EWayBillCodeVm> ToList(this List<EWayBillCode> list) {
            if (list == null) return null;
            List<EWayBillCodeVm> listRe = new List<EWayBillCodeVm>();
            foreach (var item in list) {
                var itemRe = (EWayBillCodeVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This reverses the EWayBillCode conversion, casting each Vm back in the order enumerated.
        /// </summary>
        public static List<EWayBillCode> ToList(this List<EWayBillCodeVm> list) {
            if (list == null) return null;
            List<EWayBillCode> listRe = new List<EWayBillCode>();
            foreach (var item in list) {
                var itemRe = (EWayBillCode)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }


        /// <summary>
        /// This is the IList overload for EWayBillCode, where the fresh List result means the
        /// caller's collection is never written to.
        /// </summary>
        public static IList<EWayBillCodeVm> ToIList(this IList<EWayBillCode> list) {
            if (list == null) return null;
            IList<EWayBillCodeVm> listRe = new List<EWayBillCodeVm>();
            foreach (var item in list) {
                var itemRe = (EWayBillCodeVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This is the IList overload back to EWayBillCode and follows the same null and ordering
        /// rules.
        /// </summary>
        public static IList<EWayBillCode> ToIList(this IList<EWayBillCodeVm> list) {
            if (list == null) return null;
            IList<EWayBillCode> listRe = new List<EWayBillCode>();
            foreach (var item in list) {
                var itemRe = (EWayBillCode)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This converts DefDataTypeData to DefDataTypeDataVm. An empty input returns a new list
        /// with Count 0, not null.
        /// </summary>
        public static List<DefDataTypeDataVm> ToList(this List<DefDataTypeData> list) {
            if (list == null) return null;
            List<DefDataTypeDataVm> listRe = new List<DefDataTypeDataVm>();
            foreach (var item in list) {
                var itemRe = (DefDataTypeDataVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This converts DefDataTypeDataVm back to DefDataTypeData, one cast per element.
        /// </summary>
        public static List<DefDataTypeData> ToList(this List<DefDataTypeDataVm> list) {
            if (list == null) return null;
            List<DefDataTypeData> listRe = new List<DefDataTypeData>();
            foreach (var item in list) {
                var itemRe = (DefDataTypeData)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }


        /// <summary>
        /// This is the IList form for DefDataTypeData and also works when given an array or another
        /// IList implementation.
        /// </summary>
        public static IList<DefDataTypeDataVm> ToIList(this IList<DefDataTypeData> list) {
            if (list == null) return null;
            IList<DefDataTypeDataVm> listRe = new List<DefDataTypeDataVm>();
            foreach (var item in list) {
                var itemRe = (DefDataTypeDataVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This is the IList form back to DefDataTypeData, with null in giving null out.
        /// </summary>
        public static IList<DefDataTypeData> ToIList(this IList<DefDataTypeDataVm> list) {
            if (list == null) return null;
            IList<DefDataTypeData> listRe = new List<DefDataTypeData>();
            foreach (var item in list) {
                var itemRe = (DefDataTypeData)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This converts TradeInfo entries to TradeInfoVm, keeping positions, so the entry at index
        /// 2 of the input ends up at index 2 of the result.
        /// </summary>
        public static List<TradeInfoVm> ToList(this List<TradeInfo> list) {
            if (list == null) return null;
            List<TradeInfoVm> listRe = new List<TradeInfoVm>();
            foreach (var item in list) {
                var itemRe = (TradeInfoVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This is the reverse TradeInfo conversion, and a call on a List&lt;TradeInfoVm&gt; binds
        /// here.
        /// </summary>
        public static List<TradeInfo> ToList(this List<TradeInfoVm> list) {
            if (list == null) return null;
            List<TradeInfo> listRe = new List<TradeInfo>();
            foreach (var item in list) {
                var itemRe = (TradeInfo)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }


        /// <summary>
        /// This IList version for TradeInfo returns a new List, so a read-only input is fine.
        /// </summary>
        public static IList<TradeInfoVm> ToIList(this IList<TradeInfo> list) {
            if (list == null) return null;
            IList<TradeInfoVm> listRe = new List<TradeInfoVm>();
            foreach (var item in list) {
                var itemRe = (TradeInfoVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This IList version back to TradeInfo handles null and empty inputs like the List
        /// overloads.
        /// </summary>
        public static IList<TradeInfo> ToIList(this IList<TradeInfoVm> list) {
            if (list == null) return null;
            IList<TradeInfo> listRe = new List<TradeInfo>();
            foreach (var item in list) {
                var itemRe = (TradeInfo)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This converts TaobaoWayBillNewGet records to TaobaoWayBillNewGetVm in input order, and
        /// returns null for a null list.
        /// </summary>
        public static List<TaobaoWayBillNewGetVm> ToList(this List<TaobaoWayBillNewGet> list) {
            if (list == null) return null;
            List<TaobaoWayBillNewGetVm> listRe = new List<TaobaoWayBillNewGetVm>();
            foreach (var item in list) {
                var itemRe = (TaobaoWayBillNewGetVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This casts each TaobaoWayBillNewGetVm back to TaobaoWayBillNewGet and collects the
        /// results into a new list.
        /// </summary>
        public static List<TaobaoWayBillNewGet> ToList(this List<TaobaoWayBillNewGetVm> list) {
            if (list == null) return null;
            List<TaobaoWayBillNewGet> listRe = new List<TaobaoWayBillNewGet>();
            foreach (var item in list) {
                var itemRe = (TaobaoWayBillNewGet)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }


        /// <summary>
        /// This is the IList overload for waybill records, whose result Count always matches the
        /// input Count when no cast throws.
        /// </summary>
        public static IList<TaobaoWayBillNewGetVm> ToIList(this IList<TaobaoWayBillNewGet> list) {
            if (list == null) return null;
            IList<TaobaoWayBillNewGetVm> listRe = new List<TaobaoWayBillNewGetVm>();
            foreach (var item in list) {
                var itemRe = (TaobaoWayBillNewGetVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This is the IList overload back to TaobaoWayBillNewGet.
        /// </summary>
        public static IList<TaobaoWayBillNewGet> ToIList(this IList<TaobaoWayBillNewGetVm> list) {
            if (list == null) return null;
            IList<TaobaoWayBillNewGet> listRe = new List<TaobaoWayBillNewGet>();
            foreach (var item in list) {
                var itemRe = (TaobaoWayBillNewGet)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This converts TaobaoTradeOrderInfoCol entries to their Vm type one by one, keeping the
        /// input order.
        /// </summary>
        public static List<TaobaoTradeOrderInfoColVm> ToList(this List<TaobaoTradeOrderInfoCol> list) {
            if (list == null) return null;
            List<TaobaoTradeOrderInfoColVm> listRe = new List<TaobaoTradeOrderInfoColVm>();
            foreach (var item in list) {
                var itemRe = (TaobaoTradeOrderInfoColVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This is the reverse conversion for TaobaoTradeOrderInfoCol, with null in giving null
        /// out.
        /// </summary>
        public static List<TaobaoTradeOrderInfoCol> ToList(this List<TaobaoTradeOrderInfoColVm> list) {
            if (list == null) return null;
            List<TaobaoTradeOrderInfoCol> listRe = new List<TaobaoTradeOrderInfoCol>();
            foreach (var item in list) {
                var itemRe = (TaobaoTradeOrderInfoCol)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }


        /// <summary>
        /// This is the IList version of the order-column conversion, returning a growable List.
        /// </summary>
        public static IList<TaobaoTradeOrderInfoColVm> ToIList(this IList<TaobaoTradeOrderInfoCol> list) {
            if (list == null) return null;
            IList<TaobaoTradeOrderInfoColVm> listRe = new List<TaobaoTradeOrderInfoColVm>();
            foreach (var item in list) {
                var itemRe = (TaobaoTradeOrderInfoColVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// This is the IList version back to TaobaoTradeOrderInfoCol, using the same loop-and-cast
        /// steps.
        /// </summary>
        public static IList<TaobaoTradeOrderInfoCol> ToIList(this IList<TaobaoTradeOrderInfoColVm> list) {
            if (list == null) return null;
            IList<TaobaoTradeOrderInfoCol> listRe = new List<TaobaoTradeOrderInfoCol>();
            foreach (var item in list) {
                var itemRe = (TaobaoTradeOrderInfoCol)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
        /// <summary>
        /// For the store pair only this List direction from StoreInfo to StoreInfoVm appears, and
        /// it follows the same null-returns-null, order-preserving path.
        /// </summary>
        public static List<StoreInfoVm> ToList(this List<StoreInfo> list) {
            if (list == null) return null;
            List<StoreInfoVm> listRe = new List<StoreInfoVm>();
            foreach (var item in list) {
                var itemRe = (StoreInfoVm)item;
                listRe.Add(itemRe);
            }
            return listRe;
        }
    }
}
