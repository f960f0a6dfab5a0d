/*
 * Converts collections between adapter, service and database entity types and their view-model
 * counterparts, one element at a time, as extension methods on the static partial ListHelper
 * class. Every method follows the same pattern: a null input list yields null; otherwise a new
 * list is built and filled by casting each item in source order, so the output has the same count
 * and order and the caller's list is left untouched. ToList overloads take and return List<T>,
 * while ToIList overloads take and return IList<T> but still hand back a List<T> instance. Both
 * directions share a method name, so the compiler picks the direction from the element type of the
 * receiver. What each element becomes is decided by the cast between the two types, not by these
 * loops.
 */
using System.Collections.Generic;

namespace DormeRo
{
    public static partial class ListHelper
    {
        #region TaobaoWayBillGet 实体转换

        /// <summary>
        /// Turns adapter waybill-get records into view models; for a list of three records it
        /// returns a new three-element list whose items are the cast results in the same positions.
        /// </summary>
        public static IList<TaobaoWayBillGetVm> ToIList(this IList<Model.Adapter.Taobao.TaobaoWayBillGet> list)
        {
            // Null passes through as null rather than an empty list, so callers must null-check
            // the result; an empty input instead returns a new empty list.
            if (list == null) return null;
            IList<TaobaoWayBillGetVm> result = new List<TaobaoWayBillGetVm>();
            foreach (var item in list)
            {
                // The cast is the only conversion step; if it throws for some element, the
                // exception leaves the method and no partially filled list is returned.
                TaobaoWayBillGetVm vm = (TaobaoWayBillGetVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Reverse direction of the overload above; the two share the name ToIList, and the
        /// compiler chooses between them by whether the receiver holds adapter records or view
        /// models.
        /// </summary>
        public static IList<Model.Adapter.Taobao.TaobaoWayBillGet> ToIList(this IList<TaobaoWayBillGetVm> list)
        {
            if (list == null) return null;
            // The declared type is IList, but the object created is a List, so the result grows
            // with Add and can be cast back to List by callers that need it.
            IList<Model.Adapter.Taobao.TaobaoWayBillGet> result = new List<Model.Adapter.Taobao.TaobaoWayBillGet>();
            foreach (var item in list)
            {
                Model.Adapter.Taobao.TaobaoWayBillGet entity = (Model.Adapter.Taobao.TaobaoWayBillGet)item;
                result.Add(entity);
            }
            return result;
        }

        #endregion

        #region MySync 实体转换

        /// <summary>
        /// Binds only to receivers typed as List&lt;SyncResult&gt;; a receiver typed only as IList
        /// has to use the ToIList overload further down instead.
        /// </summary>
        public static List<SyncResultVm> ToList(this List<PriteLio.Service.SyncResult> list)
        {
            if (list == null) return null;
            // A fresh list is allocated on every call, so adding to or removing from the result
            // never changes the input list, though the elements themselves are whatever the cast
            // produces.
            List<SyncResultVm> result = new List<SyncResultVm>();
            foreach (var item in list)
            {
                SyncResultVm vm = (SyncResultVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Maps sync-result view models back to service objects; combined with the overload above,
        /// a round trip keeps count and order but carries only what the two casts copy.
        /// </summary>
        public static List<PriteLio.Service.SyncResult> ToList(this List<SyncResultVm> list)
        {
            if (list == null) return null;
            List<PriteLio.Service.SyncResult> result = new List<PriteLio.Service.SyncResult>();
            foreach (var item in list)
            {
                PriteLio.Service.SyncResult entity = (PriteLio.Service.SyncResult)item;
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// Also usable with a List&lt;SyncResult&gt; receiver, because List&lt;T&gt; implements
        /// IList&lt;T&gt;; the result is then typed as IList even though its runtime type is List.
        /// </summary>
        public static IList<SyncResultVm> ToIList(this IList<PriteLio.Service.SyncResult> list)
        {
            if (list == null) return null;
            IList<SyncResultVm> result = new List<SyncResultVm>();
            // Enumeration uses foreach, so if the source is a List that is changed while the loop
            // runs, the List enumerator throws InvalidOperationException and nothing is returned.
            foreach (var item in list)
            {
                SyncResultVm vm = (SyncResultVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Same null rule and element-by-element cast as the other ToIList overloads, going from
        /// view models back to service sync results.
        /// </summary>
        public static IList<PriteLio.Service.SyncResult> ToIList(this IList<SyncResultVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.Service.SyncResult> result = new List<PriteLio.Service.SyncResult>();
            foreach (var item in list)
            {
                PriteLio.Service.SyncResult entity = (PriteLio.Service.SyncResult)item;
                result.Add(entity);
            }
            return result;
        }

        #endregion

        #region RegisterInfo 实体转换

        /// <summary>
        /// The register-info converters repeat the four-method set of List and IList, each in both
        /// directions, all built on the same null check and per-item cast loop.
        /// </summary>
        public static List<RegisterInfoVm> ToList(this List<PriteLio.Service.RegisterInfo> list)
        {
            if (list == null) return null;
            List<RegisterInfoVm> result = new List<RegisterInfoVm>();
            foreach (var item in list)
            {
                // Example: a List holding two RegisterInfo objects gives back a List of two
                // RegisterInfoVm, index 0 built from index 0 and index 1 from index 1.
                RegisterInfoVm vm = (RegisterInfoVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Returns a list typed with the service entity, so the result can be passed wherever a
        /// List&lt;PriteLio.Service.RegisterInfo&gt; is expected.
        /// </summary>
        public static List<PriteLio.Service.RegisterInfo> ToList(this List<RegisterInfoVm> list)
        {
            if (list == null) return null;
            List<PriteLio.Service.RegisterInfo> result = new List<PriteLio.Service.RegisterInfo>();
            foreach (var item in list)
            {
                PriteLio.Service.RegisterInfo entity = (PriteLio.Service.RegisterInfo)item;
                result.Add(entity);
            }
            return result;
        }

        public static IList<RegisterInfoVm> ToIList(this IList<PriteLio.Service.RegisterInfo> list)
        {
            if (list == null) return null;
            IList<RegisterInfoVm> result = new List<RegisterInfoVm>();
            foreach (var item in list)
            {
                RegisterInfoVm vm = (RegisterInfoVm)item;
                result.Add(vm);
            }
            return result;
        }

        public static IList<PriteLio.Service.RegisterInfo> ToIList(this IList<RegisterInfoVm> list)
        {
            // Returns null, not an empty list, for a null argument, matching the other converters
            // in this class.
            if (list == null) return null;
            IList<PriteLio.Service.RegisterInfo> result = new List<PriteLio.Service.RegisterInfo>();
            foreach (var item in list)
            {
                PriteLio.Service.RegisterInfo entity = (PriteLio.Service.RegisterInfo)item;
                result.Add(entity);
            }
            return result;
        }

        #endregion

        #region LoginEndpointInfo 实体转换

        /// <summary>
        /// Converts login endpoint service objects to view models; the element cast at each step is
        /// the only place where any field mapping can happen.
        /// </summary>
        public static List<LoginEndpointInfoVm> ToList(this List<PriteLio.Service.LoginEndpointInfo> list)
        {
            if (list == null) return null;
            List<LoginEndpointInfoVm> result = new List<LoginEndpointInfoVm>();
            foreach (var item in list)
            {
                LoginEndpointInfoVm vm = (LoginEndpointInfoVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Login endpoint view models back to service objects; a receiver holding view models binds
        /// here rather than to the overload above.
        /// </summary>
        public static List<PriteLio.Service.LoginEndpointInfo> ToList(this List<LoginEndpointInfoVm> list)
        {
            if (list == null) return null;
            List<PriteLio.Service.LoginEndpointInfo> result = new List<PriteLio.Service.LoginEndpointInfo>();
            foreach (var item in list)
            {
                PriteLio.Service.LoginEndpointInfo entity = (PriteLio.Service.LoginEndpointInfo)item;
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// The result is created before the loop, so an empty source still yields a non-null,
        /// zero-length IList.
        /// </summary>
        public static IList<LoginEndpointInfoVm> ToIList(this IList<PriteLio.Service.LoginEndpointInfo> list)
        {
            if (list == null) return null;
            IList<LoginEndpointInfoVm> result = new List<LoginEndpointInfoVm>();
            foreach (var item in list)
            {
                LoginEndpointInfoVm vm = (LoginEndpointInfoVm)item;
                result.Add(vm);
            }
            return result;
        }

        public static IList<PriteLio.Service.LoginEndpointInfo> ToIList(this IList<LoginEndpointInfoVm> list)
        {
            // A null receiver is allowed here because this is an extension method: the call
            // reaches this check instead of failing at the call site.
            if (list == null) return null;
            IList<PriteLio.Service.LoginEndpointInfo> result = new List<PriteLio.Service.LoginEndpointInfo>();
            foreach (var item in list)
            {
                PriteLio.Service.LoginEndpointInfo entity = (PriteLio.Service.LoginEndpointInfo)item;
                result.Add(entity);
            }
            return result;
        }

        #endregion

        #region ExpressCodeRecycle 实体转换

        /// <summary>
        /// Express-code-recycle service objects to view models, with the same count, order and null
        /// rules as the converters above.
        /// </summary>
        public static List<ExpressCodeRecycleVm> ToList(this List<PriteLio.Service.ExpressCodeRecycle> list)
        {
            if (list == null) return null;
            List<ExpressCodeRecycleVm> result = new List<ExpressCodeRecycleVm>();
            foreach (var item in list)
            {
                // Each view model is added right after its cast, which keeps the output index
                // aligned with the source index.
                ExpressCodeRecycleVm vm = (ExpressCodeRecycleVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Reverse of the method above, producing service ExpressCodeRecycle objects from view
        /// models.
        /// </summary>
        public static List<PriteLio.Service.ExpressCodeRecycle> ToList(this List<ExpressCodeRecycleVm> list)
        {
            if (list == null) return null;
            List<PriteLio.Service.ExpressCodeRecycle> result = new List<PriteLio.Service.ExpressCodeRecycle>();
            foreach (var item in list)
            {
                PriteLio.Service.ExpressCodeRecycle entity = (PriteLio.Service.ExpressCodeRecycle)item;
                result.Add(entity);
            }
            return result;
        }

        public static IList<ExpressCodeRecycleVm> ToIList(this IList<PriteLio.Service.ExpressCodeRecycle> list)
        {
            if (list == null) return null;
            IList<ExpressCodeRecycleVm> result = new List<ExpressCodeRecycleVm>();
            foreach (var item in list)
            {
                // For an IList source the loop still runs over the interface's enumerator, so any
                // IList implementation works, not just List.
                ExpressCodeRecycleVm vm = (ExpressCodeRecycleVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Reverse of the IList method above; the result is again a List instance typed as IList.
        /// </summary>
        public static IList<PriteLio.Service.ExpressCodeRecycle> ToIList(this IList<ExpressCodeRecycleVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.Service.ExpressCodeRecycle> result = new List<PriteLio.Service.ExpressCodeRecycle>();
            foreach (var item in list)
            {
                PriteLio.Service.ExpressCodeRecycle entity = (PriteLio.Service.ExpressCodeRecycle)item;
                result.Add(entity);
            }
            return result;
        }

        #endregion

        #region BossDBIndex 实体转换

        /// <summary>
        /// Converts database index rows to view models; the source rows come from PriteLio.DbModel
        /// rather than the service namespace.
        /// </summary>
        public static List<BossDBIndexVm> ToList(this List<PriteLio.DbModel.BossDBIndex> list)
        {
            if (list == null) return null;
            List<BossDBIndexVm> result = new List<BossDBIndexVm>();
            foreach (var item in list)
            {
                // Each cast starts from a DbModel row; ordering and count follow the same rules as
                // the service-based converters.
                BossDBIndexVm vm = (BossDBIndexVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Reverse of the method above, producing PriteLio.DbModel rows from BossDBIndex view
        /// models.
        /// </summary>
        public static List<PriteLio.DbModel.BossDBIndex> ToList(this List<BossDBIndexVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.BossDBIndex> result = new List<PriteLio.DbModel.BossDBIndex>();
            foreach (var item in list)
            {
                PriteLio.DbModel.BossDBIndex entity = (PriteLio.DbModel.BossDBIndex)item;
                result.Add(entity);
            }
            return result;
        }

        public static IList<BossDBIndexVm> ToIList(this IList<PriteLio.DbModel.BossDBIndex> list)
        {
            if (list == null) return null;
            IList<BossDBIndexVm> result = new List<BossDBIndexVm>();
            foreach (var item in list)
            {
                BossDBIndexVm vm = (BossDBIndexVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// IList form of the view-model-to-row conversion; the compiler picks it over the ToList
        /// overload whenever the receiver is typed as IList.
        /// </summary>
        public static IList<PriteLio.DbModel.BossDBIndex> ToIList(this IList<BossDBIndexVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.DbModel.BossDBIndex> result = new List<PriteLio.DbModel.BossDBIndex>();
            foreach (var item in list)
            {
                PriteLio.DbModel.BossDBIndex entity = (PriteLio.DbModel.BossDBIndex)item;
                result.Add(entity);
            }
            return result;
        }

        #endregion

        #region TemplateParamInfo 实体转换

        /// <summary>
        /// Template parameter rows from the DbModel namespace to view models; an input of five rows
        /// gives five view models in the same order.
        /// </summary>
        public static List<TemplateParamInfoVm> ToList(this List<PriteLio.DbModel.TemplateParamInfo> list)
        {
            if (list == null) return null;
            List<TemplateParamInfoVm> result = new List<TemplateParamInfoVm>();
            foreach (var item in list)
            {
                TemplateParamInfoVm vm = (TemplateParamInfoVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Turns template parameter view models into DbModel rows; a null list yields null, so no
        /// rows are produced at all.
        /// </summary>
        public static List<PriteLio.DbModel.TemplateParamInfo> ToList(this List<TemplateParamInfoVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.TemplateParamInfo> result = new List<PriteLio.DbModel.TemplateParamInfo>();
            foreach (var item in list)
            {
                PriteLio.DbModel.TemplateParamInfo entity = (PriteLio.DbModel.TemplateParamInfo)item;
                result.Add(entity);
            }
            return result;
        }

        public static IList<TemplateParamInfoVm> ToIList(this IList<PriteLio.DbModel.TemplateParamInfo> list)
        {
            if (list == null) return null;
            IList<TemplateParamInfoVm> result = new List<TemplateParamInfoVm>();
            foreach (var item in list)
            {
                TemplateParamInfoVm vm = (TemplateParamInfoVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// IList version of the view-model-to-row direction; the returned object is a new List,
        /// separate from the receiver.
        /// </summary>
        public static IList<PriteLio.DbModel.TemplateParamInfo> ToIList(this IList<TemplateParamInfoVm> list)
        {
            if (list == null) return null;
            IList<PriteLio.DbModel.TemplateParamInfo> result = new List<PriteLio.DbModel.TemplateParamInfo>();
            foreach (var item in list)
            {
                PriteLio.DbModel.TemplateParamInfo entity = (PriteLio.DbModel.TemplateParamInfo)item;
                result.Add(entity);
            }
            return result;
        }

        #endregion

        #region TaobaoWayBillUpdatePackageItem 实体转换

        /// <summary>
        /// Converts adapter package items for a waybill update into view models, one cast per item.
        /// </summary>
        public static List<TaobaoWayBillUpdatePackageItemVm> ToList(this List<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem> list)
        {
            if (list == null) return null;
            List<TaobaoWayBillUpdatePackageItemVm> result = new List<TaobaoWayBillUpdatePackageItemVm>();
            foreach (var item in list)
            {
                TaobaoWayBillUpdatePackageItemVm vm = (TaobaoWayBillUpdatePackageItemVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// Reverse of the method above: view-model package items become adapter package items, in
        /// the same order.
        /// </summary>
        public static List<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem> ToList(this List<TaobaoWayBillUpdatePackageItemVm> list)
        {
            if (list == null) return null;
            List<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem> result = new List<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem>();
            foreach (var item in list)
            {
                Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem entity = (Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem)item;
                result.Add(entity);
            }
            return result;
        }

        public static IList<TaobaoWayBillUpdatePackageItemVm> ToIList(this IList<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem> list)
        {
            if (list == null) return null;
            IList<TaobaoWayBillUpdatePackageItemVm> result = new List<TaobaoWayBillUpdatePackageItemVm>();
            foreach (var item in list)
            {
                TaobaoWayBillUpdatePackageItemVm vm = (TaobaoWayBillUpdatePackageItemVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// IList form of the view-model-to-adapter direction; a failing cast stops the loop and the
        /// partial result is dropped.
        /// </summary>
        public static IList<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem> ToIList(this IList<TaobaoWayBillUpdatePackageItemVm> list)
        {
            if (list == null) return null;
            IList<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem> result = new List<Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem>();
            foreach (var item in list)
            {
                Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem entity = (Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem)item;
                result.Add(entity);
            }
            return result;
        }

        #endregion

        #region ExpressNoService 实体转换

        /// <summary>
        /// Express-number service rows from the DbModel namespace to view models, following the
        /// same null and ordering rules.
        /// </summary>
        public static List<ExpressNoServiceVm> ToList(this List<PriteLio.DbModel.ExpressNoService> list)
        {
            if (list == null) return null;
            List<ExpressNoServiceVm> result = new List<ExpressNoServiceVm>();
            foreach (var item in list)
            {
                ExpressNoServiceVm vm = (ExpressNoServiceVm)item;
                result.Add(vm);
            }
            return result;
        }

        /// <summary>
        /// View models back to DbModel ExpressNoService rows, with a new List allocated for the
        /// result.
        /// </summary>
        public static List<PriteLio.DbModel.ExpressNoService> ToList(this List<ExpressNoServiceVm> list)
        {
            if (list == null) return null;
            List<PriteLio.DbModel.ExpressNoService> result = new List<PriteLio.DbModel.ExpressNoService>();
            foreach (var item in list)
            {
                PriteLio.DbModel.ExpressNoService entity = (PriteLio.DbModel.ExpressNoService)item;
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// This IList overload converts toward view models; the receiver's element type must be
        /// PriteLio.DbModel.ExpressNoService for the call to bind here.
        /// </summary>
        public static IList<ExpressNoServiceVm> ToIList(this IList<PriteLio.DbModel.ExpressNoService> list)
        {
            if (list == null) return null;
            IList<ExpressNoServiceVm> result = new List<ExpressNoServiceVm>();
            foreach (var item in list)
            {
                ExpressNoServiceVm vm = (ExpressNoServiceVm)item;
                result.Add(vm);
            }
            return result;
        }

        #endregion
    }
}
