/*
 * Converts lists between model types and their view-model counterparts in both directions, one
 * element at a time, by casting each element with the conversion the two types define. Every
 * overload follows the same pattern: a null list gives null; otherwise a new list is built in
 * source order with one converted element per input element. An empty input therefore yields an
 * empty list, and the input list is never modified. ToList overloads take and return List, while
 * ToIList overloads accept any IList and always hand back a new List behind the IList type.
 */
using System.Collections.Generic;
using PriteLio.DbModel;

namespace DormeRo
{
    public static partial class ListHelper
    {

        #region 保留方式1
        /// <summary>
        /// Turns RibbonMenuDefaultConfig view models into model objects; for this type only this
        /// direction exists as a List overload, while both IList directions follow below.
        /// </summary>
        public static List<RibbonMenuDefaultConfig> ToList(this List<RibbonMenuDefaultConfigVm> list)
        {
            // A null list returns null rather than an empty list, so callers that chain further
            // list calls on the result must check it first.
            if (list == null) return null;
            var arr = new List<RibbonMenuDefaultConfig>();
            foreach (var item in list)
            {
                // Each element goes through the cast separately, so two references to the same
                // view model produce two converted results at matching positions; what a null
                // element becomes depends on that conversion.
                var val = (RibbonMenuDefaultConfig)item;
                arr.Add(val);
            }
            return arr;
        }

        /// <summary>
        /// Accepts any IList, such as an array or a read-only wrapper, and copies it into a fresh
        /// List, so adding to or removing from the result never touches the source.
        /// </summary>
        public static IList<RibbonMenuDefaultConfigVm> ToIList(this IList<RibbonMenuDefaultConfig> list)
        {
            if (list == null) return null;
            var arr = new List<RibbonMenuDefaultConfigVm>();
            foreach (var item in list)
            {
                var val = (RibbonMenuDefaultConfigVm)item;
                arr.Add(val);
            }
            return arr;
        }

        /// <summary>
        /// Same conversion as the List overload above, but for IList inputs; given a List argument,
        /// ToList and ToIList produce equal contents and differ only in the declared return type.
        /// </summary>
        public static IList<RibbonMenuDefaultConfig> ToIList(this IList<RibbonMenuDefaultConfigVm> list)
        {
            if (list == null) return null;
            var arr = new List<RibbonMenuDefaultConfig>();
            foreach (var item in list)
            {
                var val = (RibbonMenuDefaultConfig)item;
                arr.Add(val);
            }
            return arr;
        }
        #endregion

        #region 保留方式2 _自定义列表转换方式

        /// <summary>
        /// Turns OrderFullLinkStatus models into view models; the reverse overload follows, so a
        /// round trip goes through two casts and two new lists.
        /// </summary>
        public static List<OrderFullLinkStatusVm> ToList(this List<OrderFullLinkStatus> list)
        {
            if (list == null) return null;
            var arr = new List<OrderFullLinkStatusVm>();
            foreach (var item in list)
            {
                // For a three-item input, three casts run in index order 0, 1, 2, and the result
                // has Count 3.
                var val = (OrderFullLinkStatusVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static List<OrderFullLinkStatus> ToList(this List<OrderFullLinkStatusVm> list)
        {
            if (list == null) return null;
            var arr = new List<OrderFullLinkStatus>();
            foreach (var item in list)
            {
                var val = (OrderFullLinkStatus)item;
                arr.Add(val);
            }
            return arr;
        }

        /// <summary>
        /// The IList form lets callers pass interface-typed collections; the returned object is
        /// still a List and can be cast back to one.
        /// </summary>
        public static IList<OrderFullLinkStatusVm> ToIList(this IList<OrderFullLinkStatus> list)
        {
            if (list == null) return null;
            var arr = new List<OrderFullLinkStatusVm>();
            foreach (var item in list)
            {
                var val = (OrderFullLinkStatusVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static IList<OrderFullLinkStatus> ToIList(this IList<OrderFullLinkStatusVm> list)
        {
            if (list == null) return null;
            var arr = new List<OrderFullLinkStatus>();
            foreach (var item in list)
            {
                var val = (OrderFullLinkStatus)item;
                arr.Add(val);
            }
            return arr;
        }

        /// <summary>
        /// MallInfo conversions follow the same four-overload pattern, with both directions present
        /// for List and for IList.
        /// </summary>
        public static List<MallInfoVm> ToList(this List<MallInfo> list)
        {
            if (list == null) return null;
            var arr = new List<MallInfoVm>();
            foreach (var item in list)
            {
                var val = (MallInfoVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static List<MallInfo> ToList(this List<MallInfoVm> list)
        {
            if (list == null) return null;
            var arr = new List<MallInfo>();
            foreach (var item in list)
            {
                var val = (MallInfo)item;
                arr.Add(val);
            }
            return arr;
        }

        public static IList<MallInfoVm> ToIList(this IList<MallInfo> list)
        {
            if (list == null) return null;
            var arr = new List<MallInfoVm>();
            foreach (var item in list)
            {
                var val = (MallInfoVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static IList<MallInfo> ToIList(this IList<MallInfoVm> list)
        {
            // Null input stops here before any allocation, so no empty list is created for it.
            if (list == null) return null;
            var arr = new List<MallInfo>();
            foreach (var item in list)
            {
                var val = (MallInfo)item;
                arr.Add(val);
            }
            return arr;
        }

        /// <summary>
        /// These overloads take the types in PriteLio.Service.Express, named in full, not types from
        /// PriteLio.DbModel.
        /// </summary>
        public static List<ExpressEnableInfoVm> ToList(this List<PriteLio.Service.Express.ExpressEnableInfo> list)
        {
            // Same loop as the other overloads; only the source element type differs, and naming
            // it in full keeps this overload bound to the Express type even though
            // PriteLio.DbModel is imported.
            if (list == null) return null;
            var arr = new List<ExpressEnableInfoVm>();
            foreach (var item in list)
            {
                var val = (ExpressEnableInfoVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static List<PriteLio.Service.Express.ExpressEnableInfo> ToList(this List<ExpressEnableInfoVm> list)
        {
            if (list == null) return null;
            var arr = new List<PriteLio.Service.Express.ExpressEnableInfo>();
            foreach (var item in list)
            {
                var val = (PriteLio.Service.Express.ExpressEnableInfo)item;
                arr.Add(val);
            }
            return arr;
        }

        public static IList<ExpressEnableInfoVm> ToIList(this IList<PriteLio.Service.Express.ExpressEnableInfo> list)
        {
            if (list == null) return null;
            var arr = new List<ExpressEnableInfoVm>();
            foreach (var item in list)
            {
                var val = (ExpressEnableInfoVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static IList<PriteLio.Service.Express.ExpressEnableInfo> ToIList(this IList<ExpressEnableInfoVm> list)
        {
            if (list == null) return null;
            var arr = new List<PriteLio.Service.Express.ExpressEnableInfo>();
            foreach (var item in list)
            {
                var val = (PriteLio.Service.Express.ExpressEnableInfo)item;
                arr.Add(val);
            }
            return arr;
        }

        /// <summary>
        /// EWayBillRetrieveData conversions mirror the ExpressEnableInfo ones, again with the
        /// service type written out in full in every signature and cast.
        /// </summary>
        public static List<EWayBillRetrieveDataVm> ToList(this List<PriteLio.Service.Express.EWayBillRetrieveData> list)
        {
            if (list == null) return null;
            var arr = new List<EWayBillRetrieveDataVm>();
            foreach (var item in list)
            {
                var val = (EWayBillRetrieveDataVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static List<PriteLio.Service.Express.EWayBillRetrieveData> ToList(this List<EWayBillRetrieveDataVm> list)
        {
            if (list == null) return null;
            var arr = new List<PriteLio.Service.Express.EWayBillRetrieveData>();
            foreach (var item in list)
            {
                var val = (PriteLio.Service.Express.EWayBillRetrieveData)item;
                arr.Add(val);
            }
            return arr;
        }

        public static IList<EWayBillRetrieveDataVm> ToIList(this IList<PriteLio.Service.Express.EWayBillRetrieveData> list)
        {
            if (list == null) return null;
            var arr = new List<EWayBillRetrieveDataVm>();
            foreach (var item in list)
            {
                var val = (EWayBillRetrieveDataVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static IList<PriteLio.Service.Express.EWayBillRetrieveData> ToIList(this IList<EWayBillRetrieveDataVm> list)
        {
            if (list == null) return null;
            var arr = new List<PriteLio.Service.Express.EWayBillRetrieveData>();
            foreach (var item in list)
            {
                var val = (PriteLio.Service.Express.EWayBillRetrieveData)item;
                arr.Add(val);
            }
            return arr;
        }
        /// <summary>
        /// DefTemplateInfo is written by its short name, so it resolves through this file's
        /// imports.
        /// </summary>
        public static List<DefTemplateInfoVm> ToList(this List<DefTemplateInfo> list)
        {
            if (list == null) return null;
            var arr = new List<DefTemplateInfoVm>();
            foreach (var item in list)
            {
                var val = (DefTemplateInfoVm)item;
                arr.Add(val);
            }
            return arr;
        }

        public static List<DefTemplateInfo> ToList(this List<DefTemplateInfoVm> list)
        {
            if (list == null) return null;
            var arr = new List<DefTemplateInfo>();
            foreach (var item in list)
            {
                var val = (DefTemplateInfo)item;
                arr.Add(val);
            }
            return arr;
        }

        public static IList<DefTemplateInfoVm> ToIList(this IList<DefTemplateInfo> list)
        {
            if (list == null) return null;
            var arr = new List<DefTemplateInfoVm>();
            foreach (var item in list)
            {
                var val = (DefTemplateInfoVm)item;
                arr.Add(val);
            }
            return arr;
        }

        /// <summary>
        /// Last of the pairs; like the others it copies into a new List, so later edits to the
        /// returned list leave the source untouched.
        /// </summary>
        public static IList<DefTemplateInfo> ToIList(this IList<DefTemplateInfoVm> list)
        {
            if (list == null) return null;
            var arr = new List<DefTemplateInfo>();
            foreach (var item in list)
            {
                var val = (DefTemplateInfo)item;
                arr.Add(val);
            }
            return arr;
        }
        #endregion
    }
}
