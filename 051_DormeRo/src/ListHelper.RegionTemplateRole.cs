/*
 * Converts whole collections between data or service types and their view-model counterparts, in
 * both directions, as extension methods on the static partial ListHelper class. The ToList
 * overloads take and return List<T>, the ToIList overloads take and return IList<T>, and the
 * compiler picks the overload from the element type of the list it is called on. Every method
 * follows the same steps: return null for a null input, otherwise build a new List by passing each
 * element in turn through an implicit conversion, keeping order and count. The methods share no
 * state, so any of them can be called alone and in any order.
 */
using System.Collections.Generic;
using Model.Adapter.Taobao;

namespace DormeRo
{
    public static partial class ListHelper
    {
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<TaobaoWaybillApplySubscriptionInfoVm> ToList(this List<TaobaoWaybillApplySubscriptionInfo> list)
        {
            // A null input yields null, not an empty list, so a caller must still null-check the
            // result; an empty input skips the loop and returns a new list with Count 0.
            if (list == null)
                return null;
            // The result is always a new List, so adding or removing entries in it never changes
            // the caller's list; whether the element objects themselves are new depends on the
            // conversion operator.
            var viewModelList = new List<TaobaoWaybillApplySubscriptionInfoVm>();
            // foreach over a List<T> throws InvalidOperationException if that list is changed
            // while the loop runs, so nothing reached from the conversion may add to or remove
            // from the source list.
            foreach (TaobaoWaybillApplySubscriptionInfo item in list)
            {
                // This assignment compiles only because an implicit conversion from
                // TaobaoWaybillApplySubscriptionInfo to its Vm type exists; the field-by-field
                // mapping lives in that conversion, not here.
                TaobaoWaybillApplySubscriptionInfoVm viewModelItem = item;
                // Elements are appended in source order, so a source holding A, B, C gives a
                // result whose indexes 0, 1, 2 hold the converted A, B, C.
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<TaobaoWaybillApplySubscriptionInfo> ToList(this List<TaobaoWaybillApplySubscriptionInfoVm> list)
        {
            // Mirrors the null rule of the model-to-Vm overload, so null sent through both
            // directions in turn comes back as null.
            if (list == null)
                return null;
            // The compiler chooses this reverse overload when ToList is called on a List of the Vm
            // type rather than of the model type.
            var modelList = new List<TaobaoWaybillApplySubscriptionInfo>();
            foreach (TaobaoWaybillApplySubscriptionInfoVm item in list)
            {
                // Both this line and the model-to-Vm assignment compile, and two classes cannot
                // each be the base of the other, so at least one of the two directions has to be a
                // user-defined implicit operator.
                TaobaoWaybillApplySubscriptionInfo viewModelItem = item;
                // A null element is not skipped; it is handed to the conversion as is, and what
                // gets stored depends on that operator.
                modelList.Add(viewModelItem);
            }
            return modelList;
        }

        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static IList<TaobaoWaybillApplySubscriptionInfoVm> ToIList(this IList<TaobaoWaybillApplySubscriptionInfo> list)
        {
            // Same null rule as the List overloads: null in, null out.
            if (list == null)
                return null;
            // Although the declared return type is IList, the object built is a List, so the
            // caller gets a resizable list even when the source was an array or a read-only IList.
            var viewModelList = new List<TaobaoWaybillApplySubscriptionInfoVm>();
            // Enumeration goes through the source's own enumerator, so the result follows that
            // IList's enumeration order, which for an array or a List is index order.
            foreach (TaobaoWaybillApplySubscriptionInfo item in list)
            {
                TaobaoWaybillApplySubscriptionInfoVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static IList<TaobaoWaybillApplySubscriptionInfo> ToIList(this IList<TaobaoWaybillApplySubscriptionInfoVm> list)
        {
            if (list == null)
                return null;
            // Despite its name, this variable holds model objects; it is the model-typed result of
            // the Vm-to-model direction.
            var viewModelList = new List<TaobaoWaybillApplySubscriptionInfo>();
            foreach (TaobaoWaybillApplySubscriptionInfoVm item in list)
            {
                // Per-element Vm-to-model conversion, the inverse of the ToIList overload above.
                TaobaoWaybillApplySubscriptionInfo viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            // The returned count always equals the input count, one output element per input
            // element, including any null elements.
            return viewModelList;
        }
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<RegionInfoVm> ToList(this List<PriteLio.DbModel.RegionInfo> list)
        {
            // The compiler picks this overload for a List of PriteLio.DbModel.RegionInfo because
            // the this parameter matches that element type; null input returns null.
            if (list == null)
                return null;
            var viewModelList = new List<RegionInfoVm>();
            foreach (PriteLio.DbModel.RegionInfo item in list)
            {
                // The conversion from the RegionInfo data type to RegionInfoVm decides which
                // fields reach the view model; the loop only applies it once per element.
                RegionInfoVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<PriteLio.DbModel.RegionInfo> ToList(this List<RegionInfoVm> list)
        {
            if (list == null)
                return null;
            // Named viewModelList, but it collects PriteLio.DbModel.RegionInfo objects, the
            // data-side type.
            var viewModelList = new List<PriteLio.DbModel.RegionInfo>();
            foreach (RegionInfoVm item in list)
            {
                // Each RegionInfoVm goes through the implicit conversion back to the data type, so
                // a two-element input such as regions X and Y gives a two-element output in the
                // order X, Y.
                PriteLio.DbModel.RegionInfo viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static IList<RegionInfoVm> ToIList(this IList<PriteLio.DbModel.RegionInfo> list)
        {
            // Null stays null here too, so passing the result of one direction into the other
            // keeps a null as null.
            if (list == null)
                return null;
            // A concrete List is built and returned as IList, so callers can Add to the result
            // whatever kind of IList came in.
            var viewModelList = new List<RegionInfoVm>();
            foreach (PriteLio.DbModel.RegionInfo item in list)
            {
                RegionInfoVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static IList<PriteLio.DbModel.RegionInfo> ToIList(this IList<RegionInfoVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.RegionInfo>();
            foreach (RegionInfoVm item in list)
            {
                // The Vm-to-data conversion runs once per element, in the order the source IList
                // enumerates them.
                PriteLio.DbModel.RegionInfo viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<ExpressDefTemplateVm> ToList(this List<PriteLio.Service.Express.ExpressDefTemplate> list)
        {
            // ExpressDefTemplate comes from PriteLio.Service.Express rather than PriteLio.DbModel,
            // but its collection conversion follows the same null-then-loop steps.
            if (list == null)
                return null;
            var viewModelList = new List<ExpressDefTemplateVm>();
            foreach (PriteLio.Service.Express.ExpressDefTemplate item in list)
            {
                // The element conversion to ExpressDefTemplateVm is implicit, so no cast appears;
                // the mapping rules live in that conversion.
                ExpressDefTemplateVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<PriteLio.Service.Express.ExpressDefTemplate> ToList(this List<ExpressDefTemplateVm> list)
        {
            // Null input gives null output, which keeps the reverse ToList in step with the
            // forward one.
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.Service.Express.ExpressDefTemplate>();
            foreach (ExpressDefTemplateVm item in list)
            {
                // Each ExpressDefTemplateVm becomes a PriteLio.Service.Express.ExpressDefTemplate
                // through the implicit conversion; the list itself carries no extra data.
                PriteLio.Service.Express.ExpressDefTemplate viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static IList<ExpressDefTemplateVm> ToIList(this IList<PriteLio.Service.Express.ExpressDefTemplate> list)
        {
            if (list == null)
                return null;
            // Built as a List and returned through the IList return type, so the result can grow
            // even if the source could not.
            var viewModelList = new List<ExpressDefTemplateVm>();
            foreach (PriteLio.Service.Express.ExpressDefTemplate item in list)
            {
                // Each element is converted once and added right away, so indexes line up: source
                // index 2 becomes result index 2.
                ExpressDefTemplateVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static IList<PriteLio.Service.Express.ExpressDefTemplate> ToIList(this IList<ExpressDefTemplateVm> list)
        {
            // Null in, null out, matching the three other ExpressDefTemplate conversions.
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.Service.Express.ExpressDefTemplate>();
            foreach (ExpressDefTemplateVm item in list)
            {
                // Converts each ExpressDefTemplateVm back to the service type; a null element is
                // passed to the conversion unchanged.
                PriteLio.Service.Express.ExpressDefTemplate viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<ETaoBaoWayBillTradeVm> ToList(this List<PriteLio.DbModel.ETaoBaoWayBillTrade> list)
        {
            // ETaoBaoWayBillTrade comes from PriteLio.DbModel; a null list gives null, an empty
            // list gives an empty new list.
            if (list == null)
                return null;
            var viewModelList = new List<ETaoBaoWayBillTradeVm>();
            foreach (PriteLio.DbModel.ETaoBaoWayBillTrade item in list)
            {
                // The implicit conversion to ETaoBaoWayBillTradeVm decides the view model's
                // contents; this loop adds no fields of its own.
                ETaoBaoWayBillTradeVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<PriteLio.DbModel.ETaoBaoWayBillTrade> ToList(this List<ETaoBaoWayBillTradeVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.ETaoBaoWayBillTrade>();
            foreach (ETaoBaoWayBillTradeVm item in list)
            {
                // Per-element conversion from the Vm back to the data type, keeping source order.
                PriteLio.DbModel.ETaoBaoWayBillTrade viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static IList<ETaoBaoWayBillTradeVm> ToIList(this IList<PriteLio.DbModel.ETaoBaoWayBillTrade> list)
        {
            if (list == null)
                return null;
            // A new List is returned as IList, so changing the result never affects the caller's
            // source collection.
            var viewModelList = new List<ETaoBaoWayBillTradeVm>();
            foreach (PriteLio.DbModel.ETaoBaoWayBillTrade item in list)
            {
                ETaoBaoWayBillTradeVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static IList<PriteLio.DbModel.ETaoBaoWayBillTrade> ToIList(this IList<ETaoBaoWayBillTradeVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.ETaoBaoWayBillTrade>();
            foreach (ETaoBaoWayBillTradeVm item in list)
            {
                // Reverse per-element conversion; three input items give three output items in the
                // same order.
                PriteLio.DbModel.ETaoBaoWayBillTrade viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<TemplateInfoVm> ToList(this List<PriteLio.DbModel.TemplateInfo> list)
        {
            // Applies the same null rule to PriteLio.DbModel.TemplateInfo: null gives null, empty
            // gives a new empty list.
            if (list == null)
                return null;
            var viewModelList = new List<TemplateInfoVm>();
            foreach (PriteLio.DbModel.TemplateInfo item in list)
            {
                // Element-wise conversion to TemplateInfoVm through the implicit operator; the
                // result list keeps the same count and order.
                TemplateInfoVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<PriteLio.DbModel.TemplateInfo> ToList(this List<TemplateInfoVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.TemplateInfo>();
            foreach (TemplateInfoVm item in list)
            {
                // Converts each TemplateInfoVm back to PriteLio.DbModel.TemplateInfo, so this
                // overload and the forward one form a pair.
                PriteLio.DbModel.TemplateInfo viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static IList<TemplateInfoVm> ToIList(this IList<PriteLio.DbModel.TemplateInfo> list)
        {
            if (list == null)
                return null;
            // The IList overload still builds a List, so a caller holding the IList can cast it to
            // List<TemplateInfoVm> if needed.
            var viewModelList = new List<TemplateInfoVm>();
            foreach (PriteLio.DbModel.TemplateInfo item in list)
            {
                TemplateInfoVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static IList<PriteLio.DbModel.TemplateInfo> ToIList(this IList<TemplateInfoVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.TemplateInfo>();
            foreach (TemplateInfoVm item in list)
            {
                // Vm-to-data conversion per element; any null element reaches the conversion as
                // is.
                PriteLio.DbModel.TemplateInfo viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<SySFunctionVm> ToList(this List<PriteLio.DbModel.SySFunction> list)
        {
            // SySFunction from PriteLio.DbModel follows the same pattern; a null list returns null
            // before any allocation.
            if (list == null)
                return null;
            var viewModelList = new List<SySFunctionVm>();
            foreach (PriteLio.DbModel.SySFunction item in list)
            {
                // Each SySFunction goes through the implicit conversion to SySFunctionVm.
                SySFunctionVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<PriteLio.DbModel.SySFunction> ToList(this List<SySFunctionVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.SySFunction>();
            foreach (SySFunctionVm item in list)
            {
                // Converts each SySFunctionVm back to the data type, one output per input, in
                // input order.
                PriteLio.DbModel.SySFunction viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static IList<SySFunctionVm> ToIList(this IList<PriteLio.DbModel.SySFunction> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<SySFunctionVm>();
            foreach (PriteLio.DbModel.SySFunction item in list)
            {
                // IList form of the same conversion; the result is a new List whose order follows
                // the source's enumerator.
                SySFunctionVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static IList<PriteLio.DbModel.SySFunction> ToIList(this IList<SySFunctionVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.SySFunction>();
            foreach (SySFunctionVm item in list)
            {
                // Reverse element conversion; for an empty IList the loop never runs and an empty
                // List is returned.
                PriteLio.DbModel.SySFunction viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<StoreTypeVm> ToList(this List<PriteLio.DbModel.StoreType> list)
        {
            // StoreType conversions start with the same null check; a null source returns null.
            if (list == null)
                return null;
            var viewModelList = new List<StoreTypeVm>();
            foreach (PriteLio.DbModel.StoreType item in list)
            {
                // The implicit conversion to StoreTypeVm is applied to each element, with no
                // filtering or sorting.
                StoreTypeVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<PriteLio.DbModel.StoreType> ToList(this List<StoreTypeVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.StoreType>();
            foreach (StoreTypeVm item in list)
            {
                // Each StoreTypeVm is converted back to PriteLio.DbModel.StoreType; the output
                // keeps its input index.
                PriteLio.DbModel.StoreType viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static IList<StoreTypeVm> ToIList(this IList<PriteLio.DbModel.StoreType> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<StoreTypeVm>();
            foreach (PriteLio.DbModel.StoreType item in list)
            {
                StoreTypeVm viewModelItem = item;
                // Appends in enumeration order, so a source holding two store types P and Q gives
                // a result holding the converted P, then Q.
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static IList<PriteLio.DbModel.StoreType> ToIList(this IList<StoreTypeVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.StoreType>();
            foreach (StoreTypeVm item in list)
            {
                // Vm-to-data conversion for the IList form; the list returned is new and
                // independent of the input.
                PriteLio.DbModel.StoreType viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<RoleDataVm> ToList(this List<PriteLio.Service.RoleData> list)
        {
            // RoleData comes from PriteLio.Service, not PriteLio.DbModel, but the same null and
            // loop rules apply.
            if (list == null)
                return null;
            var viewModelList = new List<RoleDataVm>();
            foreach (PriteLio.Service.RoleData item in list)
            {
                // The implicit conversion to RoleDataVm carries each element across; this method
                // adds or drops nothing.
                RoleDataVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<PriteLio.Service.RoleData> ToList(this List<RoleDataVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.Service.RoleData>();
            foreach (RoleDataVm item in list)
            {
                // Converts each RoleDataVm back to PriteLio.Service.RoleData, keeping order and
                // count.
                PriteLio.Service.RoleData viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static IList<RoleDataVm> ToIList(this IList<PriteLio.Service.RoleData> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<RoleDataVm>();
            foreach (PriteLio.Service.RoleData item in list)
            {
                // IList version of the forward conversion; a concrete List comes back through the
                // IList return type.
                RoleDataVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static IList<PriteLio.Service.RoleData> ToIList(this IList<RoleDataVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.Service.RoleData>();
            foreach (RoleDataVm item in list)
            {
                // Reverse conversion per element; a null element is passed through the conversion
                // unchanged.
                PriteLio.Service.RoleData viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }
        /// <summary>
        /// 集合型Model转成All视图模型
        /// </summary>
        /// <param name="list">集合Model</param>
        /// <returns>集合型视图模型</returns>
        public static List<RegionMapInfoVm> ToList(this List<PriteLio.DbModel.RegionMapInfo> list)
        {
            // RegionMapInfo from PriteLio.DbModel has List overloads only, so a caller holding
            // just an IList of it must first make a List.
            if (list == null)
                return null;
            var viewModelList = new List<RegionMapInfoVm>();
            foreach (PriteLio.DbModel.RegionMapInfo item in list)
            {
                // Each RegionMapInfo goes through the implicit conversion to RegionMapInfoVm, in
                // source order.
                RegionMapInfoVm viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }

        /// <summary>
        /// 集合型视图模型转成Model
        /// </summary>
        /// <param name="list">集合型视图模型</param>
        /// <returns>集合Model</returns>
        public static List<PriteLio.DbModel.RegionMapInfo> ToList(this List<RegionMapInfoVm> list)
        {
            if (list == null)
                return null;
            var viewModelList = new List<PriteLio.DbModel.RegionMapInfo>();
            foreach (RegionMapInfoVm item in list)
            {
                // Converts each RegionMapInfoVm back to the data type; the result count always
                // equals the input count.
                PriteLio.DbModel.RegionMapInfo viewModelItem = item;
                viewModelList.Add(viewModelItem);
            }
            return viewModelList;
        }
    }
}
