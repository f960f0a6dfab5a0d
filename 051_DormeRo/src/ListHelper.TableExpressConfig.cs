/*
 * Converts lists between paired model types and their view-model counterparts for several table,
 * courier and configuration types. Every method follows the same path. A null input returns null.
 * Otherwise the method walks the input in order, casts each element to the target type and adds it
 * to a new list, so the output has the same count and order and the input list itself is not
 * changed. The List overloads take and return List<T>, while the IList overloads accept any
 * IList<T> and return a List<T> typed as IList<T>. The methods share no state and can be called in
 * any order.
 */
using System.Collections.Generic;
using Model.Adapter.Taobao;

namespace DormeRo
{
    /// <summary>
    /// 列表助手
    /// </summary>
    public static partial class ListHelper
    {
        #region TaobaoWayBillGetReturnItemVm

        /// <summary>
        /// Turns view-model return items into TaobaoWayBillGetReturnItem values. For example, an
        /// input of three items yields a new three-item list whose element at index 0 comes from
        /// input index 0.
        /// </summary>
        public static List<TaobaoWayBillGetReturnItem> ToList(this List<TaobaoWayBillGetReturnItemVm> list)
        {
            // Null maps to null rather than to an empty list, so callers must check the result. An
            // empty input gives a new empty list instead.
            if(list==null) return null;
            // A fresh list is built, so adding to or removing from the result never touches the
            // caller's list.
            var re = new List<TaobaoWayBillGetReturnItem>();
            // The List<T> enumerator throws InvalidOperationException if the input list is changed
            // while this loop runs.
            foreach (var by in list)
            {
                // Each element goes through the explicit cast to the target type, and the
                // conversion behind that cast decides which fields carry over.
                var dd = (TaobaoWayBillGetReturnItem)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<TaobaoWayBillGetReturnItemVm> ToIList(this IList<TaobaoWayBillGetReturnItem> list)
        {
            // This follows the same null rule as the List overloads: a null IList gives null back,
            // not an empty collection.
            if(list==null) return null;
            // The concrete List<T> behind the IList<T> return type is writable, so callers can Add
            // or Remove on the result.
            IList<TaobaoWayBillGetReturnItemVm> re = new List<TaobaoWayBillGetReturnItemVm>();
            foreach (var by in list)
            {
                // The cast runs once per element in index order. If it throws for one element, the
                // whole call fails and no partial list is returned.
                var dd = (TaobaoWayBillGetReturnItemVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<TaobaoWayBillGetReturnItem> ToIList(this IList<TaobaoWayBillGetReturnItemVm> list)
        {
            // A null input returns null before any list is allocated.
            if(list==null) return null;
            // The result starts with default capacity and grows as items are added, so its size
            // always equals the input's Count.
            IList<TaobaoWayBillGetReturnItem> re = new List<TaobaoWayBillGetReturnItem>();
            foreach (var by in list)
            {
                var dd = (TaobaoWayBillGetReturnItem)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion

        #region TaobaoWayBillCancelVm
        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<TaobaoWayBillCancelVm> ToList(this List<TaobaoWayBillCancel> list)
        {
            // Null cancel records give null. Zero records give an empty, non-null list.
            if(list==null) return null;
            var re =new List<TaobaoWayBillCancelVm>();
            foreach (var by in list)
            {
                // The cast converts each cancel record into its view model. Duplicate records in
                // the input stay duplicated in the output, because nothing here filters them.
                var dd = (TaobaoWayBillCancelVm)by;
                re.Add(dd);
            }
            return re;
        }
        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<TaobaoWayBillCancel> ToList(this List<TaobaoWayBillCancelVm> list)
        {
            // This is the reverse of the method above. Chaining both on a list of four items
            // returns four items in the original order. Whether each element comes back unchanged
            // depends on the two casts.
            if(list==null) return null;
            var re =new List<TaobaoWayBillCancel>();
            foreach (var by in list)
            {
                // Each view model is cast back to a TaobaoWayBillCancel record, one per input
                // element.
                var dd = (TaobaoWayBillCancel)by;
                re.Add(dd);
            }
            return re;
        }


        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<TaobaoWayBillCancelVm> ToIList(this IList<TaobaoWayBillCancel> list)
        {
            // Because List<T> implements IList<T>, a List<TaobaoWayBillCancel> can also be passed
            // here. The result then differs from ToList only in its declared return type.
            if(list==null) return null;
            IList<TaobaoWayBillCancelVm> re = new List<TaobaoWayBillCancelVm>();
            foreach (var by in list)
            {
                // Same per-element cast as in ToList, applied in index order.
                var dd = (TaobaoWayBillCancelVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<TaobaoWayBillCancel> ToIList(this IList<TaobaoWayBillCancelVm> list)
        {
            // A null IList gives null, so callers that chain another call on the result need a
            // null check.
            if(list==null) return null;
            IList<TaobaoWayBillCancel> re = new List<TaobaoWayBillCancel>();
            foreach (var by in list)
            {
                // Each view model is cast back to a cancel record and appended, so the output
                // index matches the input index.
                var dd = (TaobaoWayBillCancel)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion

        #region TableSynInVm
        /// <summary>
        /// Converts service-model TableSynIn items into TableSynInVm. The overload is chosen by its
        /// receiver type, so calling ToList on a List&lt;TableSynInVm&gt; reaches the reverse
        /// method below instead.
        /// </summary>
        public static List<TableSynInVm> ToList(this List<PriteLio.ServiceModel.TableSynIn> list)
        {
            // Null input gives null output, and no list is created.
            if(list==null) return null;
            var re = new List<TableSynInVm>();
            foreach (var by in list)
            {
                // Each sync entry is cast into its view model. The loop does no sorting or
                // grouping.
                var dd = (TableSynInVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// This maps view models back to the service-model TableSynIn. Output length always equals
        /// input length.
        /// </summary>
        public static List<PriteLio.ServiceModel.TableSynIn> ToList(this List<TableSynInVm> list)
        {
            if(list==null) return null;
            var re = new List<PriteLio.ServiceModel.TableSynIn>();
            foreach (var by in list)
            {
                // The cast to the fully qualified service type runs once per element.
                var dd = (PriteLio.ServiceModel.TableSynIn)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The IList form of the TableSynIn-to-view-model conversion. It accepts any
        /// IList&lt;T&gt;, including arrays, which implement IList&lt;T&gt;.
        /// </summary>
        public static IList<TableSynInVm> ToIList(this IList<PriteLio.ServiceModel.TableSynIn> list)
        {
            if(list==null) return null;
            // A List<T> is created here even when the input is an array, so the result can grow
            // although the source could not.
            IList<TableSynInVm> re = new List<TableSynInVm>();
            foreach (var by in list)
            {
                var dd = (TableSynInVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<PriteLio.ServiceModel.TableSynIn> ToIList(this IList<TableSynInVm> list)
        {
            // A null input returns null here too.
            if(list==null) return null;
            IList<PriteLio.ServiceModel.TableSynIn> re = new List<PriteLio.ServiceModel.TableSynIn>();
            foreach (var by in list)
            {
                // Each view model is cast back and appended in the same position.
                var dd = (PriteLio.ServiceModel.TableSynIn)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion

        #region StoreDefExpressVm
        /// <summary>
        /// Store default courier records come from PriteLio.DbModel. Converting them keeps their
        /// order, which matters wherever the first entry is taken as the one shown.
        /// </summary>
        public static List<StoreDefExpressVm> ToList(this List<PriteLio.DbModel.StoreDefExpress> list)
        {
            // A null list of stored records gives null, not an empty list. A caller reading the
            // first entry must therefore check for null as well as for Count == 0.
            if(list==null) return null;
            var re = new List<StoreDefExpressVm>();
            foreach (var by in list)
            {
                // The cast builds each store courier view model from one record.
                var dd = (StoreDefExpressVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// This converts store courier view models back to PriteLio.DbModel.StoreDefExpress
        /// records, one per element and in the same order.
        /// </summary>
        public static List<PriteLio.DbModel.StoreDefExpress> ToList(this List<StoreDefExpressVm> list)
        {
            if(list==null) return null;
            var re = new List<PriteLio.DbModel.StoreDefExpress>();
            foreach (var by in list)
            {
                // Cast back to the record type.
                var dd = (PriteLio.DbModel.StoreDefExpress)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The IList version of the record-to-view-model conversion. Its null and empty results
        /// match those of ToList.
        /// </summary>
        public static IList<StoreDefExpressVm> ToIList(this IList<PriteLio.DbModel.StoreDefExpress> list)
        {
            if(list==null) return null;
            IList<StoreDefExpressVm> re = new List<StoreDefExpressVm>();
            foreach (var by in list)
            {
                // Each record is cast to its view model in index order.
                var dd = (StoreDefExpressVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<PriteLio.DbModel.StoreDefExpress> ToIList(this IList<StoreDefExpressVm> list)
        {
            // A null input returns null before the target list is built.
            if(list==null) return null;
            IList<PriteLio.DbModel.StoreDefExpress> re = new List<PriteLio.DbModel.StoreDefExpress>();
            foreach (var by in list)
            {
                var dd = (PriteLio.DbModel.StoreDefExpress)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion

        #region ExpressTemplateConfigVm
        /// <summary>
        /// Converts express template configs from the service namespace into view models. Three
        /// inputs give three outputs at the same positions.
        /// </summary>
        public static List<ExpressTemplateConfigVm> ToList(this List<PriteLio.Service.Express.ExpressTemplateConfig> list)
        {
            if(list==null) return null;
            var re = new List<ExpressTemplateConfigVm>();
            foreach (var by in list)
            {
                // The explicit cast produces the view model for one template config.
                var dd = (ExpressTemplateConfigVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The reverse direction: template config view models are cast back to service configs.
        /// </summary>
        public static List<PriteLio.Service.Express.ExpressTemplateConfig> ToList(this List<ExpressTemplateConfigVm> list)
        {
            if(list==null) return null;
            var re = new List<PriteLio.Service.Express.ExpressTemplateConfig>();
            foreach (var by in list)
            {
                // Cast back to the service type, one element at a time.
                var dd = (PriteLio.Service.Express.ExpressTemplateConfig)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The IList overload of the config-to-view-model conversion, returned as a writable List
        /// behind IList&lt;T&gt;.
        /// </summary>
        public static IList<ExpressTemplateConfigVm> ToIList(this IList<PriteLio.Service.Express.ExpressTemplateConfig> list)
        {
            if(list==null) return null;
            IList<ExpressTemplateConfigVm> re = new List<ExpressTemplateConfigVm>();
            foreach (var by in list)
            {
                // Each template config is cast and appended.
                var dd = (ExpressTemplateConfigVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<PriteLio.Service.Express.ExpressTemplateConfig> ToIList(this IList<ExpressTemplateConfigVm> list)
        {
            // A null input returns null, and an empty input returns an empty list.
            if(list==null) return null;
            IList<PriteLio.Service.Express.ExpressTemplateConfig> re = new List<PriteLio.Service.Express.ExpressTemplateConfig>();
            foreach (var by in list)
            {
                // Each view model is cast back to the service config in index order.
                var dd = (PriteLio.Service.Express.ExpressTemplateConfig)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion

        #region UITableConfigVm
        /// <summary>
        /// Screen table settings come from PriteLio.DbModel and are turned into view objects one row
        /// at a time, with no sorting, so any column order must already be set in the input.
        /// </summary>
        public static List<UITableConfigVm> ToList(this List<PriteLio.DbModel.UITableConfig> list)
        {
            // A null input returns null here as well.
            if(list==null) return null;
            var re = new List<UITableConfigVm>();
            foreach (var by in list)
            {
                // One cast per table-setting row, in input order.
                var dd = (UITableConfigVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// This converts screen table view models back into PriteLio.DbModel.UITableConfig rows.
        /// Output order equals input order.
        /// </summary>
        public static List<PriteLio.DbModel.UITableConfig> ToList(this List<UITableConfigVm> list)
        {
            if(list==null) return null;
            var re = new List<PriteLio.DbModel.UITableConfig>();
            foreach (var by in list)
            {
                // Cast back to the database row type.
                var dd = (PriteLio.DbModel.UITableConfig)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The IList overload for table settings. An empty input still yields a new, non-null list.
        /// </summary>
        public static IList<UITableConfigVm> ToIList(this IList<PriteLio.DbModel.UITableConfig> list)
        {
            if(list==null) return null;
            IList<UITableConfigVm> re = new List<UITableConfigVm>();
            foreach (var by in list)
            {
                // Each row is cast into its view model.
                var dd = (UITableConfigVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<PriteLio.DbModel.UITableConfig> ToIList(this IList<UITableConfigVm> list)
        {
            // Null in, null out.
            if(list==null) return null;
            IList<PriteLio.DbModel.UITableConfig> re = new List<PriteLio.DbModel.UITableConfig>();
            foreach (var by in list)
            {
                var dd = (PriteLio.DbModel.UITableConfig)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion

        #region DeleteTradeItemInfoVm
        /// <summary>
        /// Converts DeleteTradeItemInfo entries into view models. For example, two entries give a
        /// two-element list.
        /// </summary>
        public static List<DeleteTradeItemInfoVm> ToList(this List<PriteLio.Service.DeleteTradeItemInfo> list)
        {
            if(list==null) return null;
            var re = new List<DeleteTradeItemInfoVm>();
            foreach (var by in list)
            {
                // The cast produces one view model per entry.
                var dd = (DeleteTradeItemInfoVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The reverse: view models are cast back to DeleteTradeItemInfo in the same order.
        /// </summary>
        public static List<PriteLio.Service.DeleteTradeItemInfo> ToList(this List<DeleteTradeItemInfoVm> list)
        {
            if(list==null) return null;
            var re = new List<PriteLio.Service.DeleteTradeItemInfo>();
            foreach (var by in list)
            {
                // Cast back to the service type.
                var dd = (PriteLio.Service.DeleteTradeItemInfo)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The IList overload for delete-item entries, returning a writable list.
        /// </summary>
        public static IList<DeleteTradeItemInfoVm> ToIList(this IList<PriteLio.Service.DeleteTradeItemInfo> list)
        {
            if(list==null) return null;
            IList<DeleteTradeItemInfoVm> re = new List<DeleteTradeItemInfoVm>();
            foreach (var by in list)
            {
                // Each entry is cast and appended at the matching index.
                var dd = (DeleteTradeItemInfoVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<PriteLio.Service.DeleteTradeItemInfo> ToIList(this IList<DeleteTradeItemInfoVm> list)
        {
            // A null input returns null before allocation.
            if(list==null) return null;
            IList<PriteLio.Service.DeleteTradeItemInfo> re = new List<PriteLio.Service.DeleteTradeItemInfo>();
            foreach (var by in list)
            {
                var dd = (PriteLio.Service.DeleteTradeItemInfo)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion

        #region CommonConfigVm
        /// <summary>
        /// Converts common config records into view models, one element per record, keeping
        /// duplicates and order.
        /// </summary>
        public static List<CommonConfigVm> ToList(this List<PriteLio.DbModel.CommonConfig> list)
        {
            if(list==null) return null;
            var re = new List<CommonConfigVm>();
            foreach (var by in list)
            {
                // The explicit cast builds the view model for a single config record.
                var dd = (CommonConfigVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The reverse: view models are cast back to PriteLio.DbModel.CommonConfig records.
        /// </summary>
        public static List<PriteLio.DbModel.CommonConfig> ToList(this List<CommonConfigVm> list)
        {
            if(list==null) return null;
            var re = new List<PriteLio.DbModel.CommonConfig>();
            foreach (var by in list)
            {
                // Cast back to the record type.
                var dd = (PriteLio.DbModel.CommonConfig)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The IList overload of the common config conversion. A null input gives null.
        /// </summary>
        public static IList<CommonConfigVm> ToIList(this IList<PriteLio.DbModel.CommonConfig> list)
        {
            if(list==null) return null;
            IList<CommonConfigVm> re = new List<CommonConfigVm>();
            foreach (var by in list)
            {
                // Each record is cast and appended in index order.
                var dd = (CommonConfigVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// 转换列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<PriteLio.DbModel.CommonConfig> ToIList(this IList<CommonConfigVm> list)
        {
            // A null input returns null, and an empty input returns an empty list.
            if(list==null) return null;
            IList<PriteLio.DbModel.CommonConfig> re = new List<PriteLio.DbModel.CommonConfig>();
            foreach (var by in list)
            {
                // Each view model is cast back to the record type.
                var dd = (PriteLio.DbModel.CommonConfig)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion

        #region TradeQueryConditionVm
        /// <summary>
        /// Converts trade query conditions into view models, one per input element, with null
        /// giving null.
        /// </summary>
        public static List<TradeQueryConditionVm> ToList(this List<PriteLio.Service.TradeQueryCondition> list)
        {
            if(list==null) return null;
            var re = new List<TradeQueryConditionVm>();
            foreach (var by in list)
            {
                // The cast builds the view model for one query condition.
                var dd = (TradeQueryConditionVm)by;
                re.Add(dd);
            }
            return re;
        }

        /// <summary>
        /// The reverse: view models are cast back to TradeQueryCondition in the same order and
        /// count.
        /// </summary>
        public static List<PriteLio.Service.TradeQueryCondition> ToList(this List<TradeQueryConditionVm> list)
        {
            if(list==null) return null;
            var re = new List<PriteLio.Service.TradeQueryCondition>();
            foreach (var by in list)
            {
                // Cast back to the service condition type. The loop then appends it to the new
                // list.
                var dd = (PriteLio.Service.TradeQueryCondition)by;
                re.Add(dd);
            }
            return re;
        }
        #endregion
    }
}
