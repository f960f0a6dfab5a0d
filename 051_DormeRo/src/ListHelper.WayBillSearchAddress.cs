///功能：将业务Model转换为应用层Model
using System.Collections.Generic;
using PriteLio.Service;
using PriteLio.DbModel;
using Model.Adapter.Taobao;
using PriteLio.Service.Commodity;
using System.Collections;

namespace DormeRo
{
    public static partial class ListHelper
    {
        #region TradeQueryConditionVm TradeQueryCondition互转
        /// <summary>
        /// Converts each TradeQueryCondition into a TradeQueryConditionVm and returns them in a new
        /// list in input order. For example, a list of 3 conditions yields a new list of 3 view
        /// models, where index 0 in the output comes from index 0 in the input. No List-typed
        /// overload exists for this pair, so a List&lt;TradeQueryCondition&gt; reaches this method
        /// through its IList interface.
        /// </summary>
        public static IList<TradeQueryConditionVm> ToIList(this IList<TradeQueryCondition> list)
        {
            // A null source gives back null rather than an empty list, so callers that chain
            // further calls on the result must check for null themselves.
            if (list == null) return null;
            // The result is always a new List, even when typed as IList. Adding to it or removing
            // from it leaves the caller's source list unchanged.
            IList<TradeQueryConditionVm> model = new List<TradeQueryConditionVm>();
            foreach (TradeQueryCondition item in list)
            {
                // The compiler accepts this assignment only if an implicit conversion from
                // TradeQueryCondition to TradeQueryConditionVm is available. Whatever that
                // conversion does to each element, including a null element, decides what lands in
                // the result.
                TradeQueryConditionVm m = item;
                model.Add(m);
            }
            // For an empty source the loop never runs, and the result is a new empty list with
            // Count 0.
            return model;
        }
        /// <summary>
        /// Reverse direction of the method above. It turns view-model conditions back into
        /// TradeQueryCondition with the same null rule and the same order.
        /// </summary>
        public static IList<TradeQueryCondition> ToIList(this IList<TradeQueryConditionVm> list)
        {
            if (list == null) return null;
            IList<TradeQueryCondition> model = new List<TradeQueryCondition>();
            foreach (TradeQueryConditionVm item in list)
            {
                // This needs an implicit conversion from TradeQueryConditionVm to
                // TradeQueryCondition, which is separate from the conversion used in the opposite
                // direction.
                TradeQueryCondition m = item;
                model.Add(m);
            }
            return model;
        }


        #endregion

        #region TradeFullInfoVm TradeFullInfo互转
        /// <summary>
        /// The List-to-List form for trade full info. Because the receiver is declared as List, a
        /// List&lt;TradeFullInfo&gt; binds here, and the caller gets a List back without a cast.
        /// </summary>
        public static List<TradeFullInfoVm> ToList(this List<TradeFullInfo> list)
        {
            // Null in means null out. An empty list in gives a new empty list out.
            if (list == null) return null;
            List<TradeFullInfoVm> model = new List<TradeFullInfoVm>();
            foreach (TradeFullInfo item in list)
            {
                // The element is converted by assignment, which relies on an implicit
                // TradeFullInfo to TradeFullInfoVm conversion.
                TradeFullInfoVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Turns view models back into TradeFullInfo, one for each input element. For example, a
        /// list of 2 view models gives 2 TradeFullInfo in the same positions.
        /// </summary>
        public static List<TradeFullInfo> ToList(this List<TradeFullInfoVm> list)
        {
            if (list == null) return null;
            List<TradeFullInfo> model = new List<TradeFullInfo>();
            foreach (TradeFullInfoVm item in list)
            {
                TradeFullInfo m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// The IList form accepts any IList&lt;TradeFullInfo&gt;, arrays included. It still builds
        /// the result as a List, so the returned object can grow even if the source could not.
        /// </summary>
        public static IList<TradeFullInfoVm> ToIList(this IList<TradeFullInfo> list)
        {
            if (list == null) return null;
            // A fresh list is created here, so the result never shares storage with the source
            // collection.
            IList<TradeFullInfoVm> model = new List<TradeFullInfoVm>();
            foreach (TradeFullInfo item in list)
            {
                TradeFullInfoVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// IList counterpart for converting view models back to TradeFullInfo, with the same null
        /// and empty handling as the List form.
        /// </summary>
        public static IList<TradeFullInfo> ToIList(this IList<TradeFullInfoVm> list)
        {
            if (list == null) return null;
            IList<TradeFullInfo> model = new List<TradeFullInfo>();
            foreach (TradeFullInfoVm item in list)
            {
                TradeFullInfo m = item;
                model.Add(m);
            }
            return model;
        }
        #endregion TradeFullInfoVm TradeFullInfo互转

        #region TaobaoWayBillUpdateRequestVm TaobaoWayBillUpdateRequest互转
        /// <summary>
        /// Converts waybill update requests into their view models, one for one. The output Count
        /// always equals the input Count.
        /// </summary>
        public static List<TaobaoWayBillUpdateRequestVm> ToList(this List<TaobaoWayBillUpdateRequest> list)
        {
            if (list == null) return null;
            List<TaobaoWayBillUpdateRequestVm> model = new List<TaobaoWayBillUpdateRequestVm>();
            foreach (TaobaoWayBillUpdateRequest item in list)
            {
                // This relies on an implicit conversion from TaobaoWayBillUpdateRequest to
                // TaobaoWayBillUpdateRequestVm being available to the compiler.
                TaobaoWayBillUpdateRequestVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Takes waybill update request view models back to TaobaoWayBillUpdateRequest. A null list
        /// returns null.
        /// </summary>
        public static List<TaobaoWayBillUpdateRequest> ToList(this List<TaobaoWayBillUpdateRequestVm> list)
        {
            if (list == null) return null;
            List<TaobaoWayBillUpdateRequest> model = new List<TaobaoWayBillUpdateRequest>();
            foreach (TaobaoWayBillUpdateRequestVm item in list)
            {
                TaobaoWayBillUpdateRequest m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// The IList overload of the request conversion. It iterates with foreach, so the source
        /// must not be modified while this runs.
        /// </summary>
        public static IList<TaobaoWayBillUpdateRequestVm> ToIList(this IList<TaobaoWayBillUpdateRequest> list)
        {
            if (list == null) return null;
            IList<TaobaoWayBillUpdateRequestVm> model = new List<TaobaoWayBillUpdateRequestVm>();
            foreach (TaobaoWayBillUpdateRequest item in list)
            {
                TaobaoWayBillUpdateRequestVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Converts an IList of request view models back to requests in a new List. An empty source
        /// gives an empty result.
        /// </summary>
        public static IList<TaobaoWayBillUpdateRequest> ToIList(this IList<TaobaoWayBillUpdateRequestVm> list)
        {
            if (list == null) return null;
            IList<TaobaoWayBillUpdateRequest> model = new List<TaobaoWayBillUpdateRequest>();
            foreach (TaobaoWayBillUpdateRequestVm item in list)
            {
                TaobaoWayBillUpdateRequest m = item;
                model.Add(m);
            }
            return model;
        }
        #endregion TaobaoWayBillUpdateRequestVm TaobaoWayBillUpdateRequest互转
        #region TaobaoWayBillUpdateConsigneeAddressVm TaobaoWayBillUpdateConsigneeAddress互转
        /// <summary>
        /// Converts consignee address data for waybill updates into view models. The result keeps
        /// input order and length.
        /// </summary>
        public static List<TaobaoWayBillUpdateConsigneeAddressVm> ToList(this List<TaobaoWayBillUpdateConsigneeAddress> list)
        {
            if (list == null) return null;
            List<TaobaoWayBillUpdateConsigneeAddressVm> model = new List<TaobaoWayBillUpdateConsigneeAddressVm>();
            foreach (TaobaoWayBillUpdateConsigneeAddress item in list)
            {
                // Each element is converted through the implicit conversion that the compiler
                // resolves for this assignment.
                TaobaoWayBillUpdateConsigneeAddressVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// The reverse conversion, from consignee address view models. Null input returns null, and
        /// every other input returns a new list.
        /// </summary>
        public static List<TaobaoWayBillUpdateConsigneeAddress> ToList(this List<TaobaoWayBillUpdateConsigneeAddressVm> list)
        {
            if (list == null) return null;
            List<TaobaoWayBillUpdateConsigneeAddress> model = new List<TaobaoWayBillUpdateConsigneeAddress>();
            foreach (TaobaoWayBillUpdateConsigneeAddressVm item in list)
            {
                TaobaoWayBillUpdateConsigneeAddress m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// IList input overload for consignee addresses. The result is typed as IList but is a List
        /// underneath.
        /// </summary>
        public static IList<TaobaoWayBillUpdateConsigneeAddressVm> ToIList(this IList<TaobaoWayBillUpdateConsigneeAddress> list)
        {
            if (list == null) return null;
            IList<TaobaoWayBillUpdateConsigneeAddressVm> model = new List<TaobaoWayBillUpdateConsigneeAddressVm>();
            foreach (TaobaoWayBillUpdateConsigneeAddress item in list)
            {
                TaobaoWayBillUpdateConsigneeAddressVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Maps consignee address view models in an IList back to
        /// TaobaoWayBillUpdateConsigneeAddress, one output item for each input item.
        /// </summary>
        public static IList<TaobaoWayBillUpdateConsigneeAddress> ToIList(this IList<TaobaoWayBillUpdateConsigneeAddressVm> list)
        {
            if (list == null) return null;
            IList<TaobaoWayBillUpdateConsigneeAddress> model = new List<TaobaoWayBillUpdateConsigneeAddress>();
            foreach (TaobaoWayBillUpdateConsigneeAddressVm item in list)
            {
                TaobaoWayBillUpdateConsigneeAddress m = item;
                model.Add(m);
            }
            return model;
        }
        #endregion TaobaoWayBillUpdateConsigneeAddressVm TaobaoWayBillUpdateConsigneeAddress互转

        #region TaobaoWayBillSearchVm TaobaoWayBillSearch互转
        /// <summary>
        /// Turns waybill search objects into TaobaoWayBillSearchVm, one for each element, in input
        /// order.
        /// </summary>
        public static List<TaobaoWayBillSearchVm> ToList(this List<TaobaoWayBillSearch> list)
        {
            if (list == null) return null;
            List<TaobaoWayBillSearchVm> model = new List<TaobaoWayBillSearchVm>();
            foreach (TaobaoWayBillSearch item in list)
            {
                // This assignment depends on an implicit conversion from TaobaoWayBillSearch to
                // TaobaoWayBillSearchVm.
                TaobaoWayBillSearchVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Converts search view models back to TaobaoWayBillSearch. For example, an empty input
        /// list gives an empty new list, and null gives null.
        /// </summary>
        public static List<TaobaoWayBillSearch> ToList(this List<TaobaoWayBillSearchVm> list)
        {
            if (list == null) return null;
            List<TaobaoWayBillSearch> model = new List<TaobaoWayBillSearch>();
            foreach (TaobaoWayBillSearchVm item in list)
            {
                TaobaoWayBillSearch m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// IList overload of the search conversion. It accepts any IList implementation and returns
        /// a new List.
        /// </summary>
        public static IList<TaobaoWayBillSearchVm> ToIList(this IList<TaobaoWayBillSearch> list)
        {
            if (list == null) return null;
            IList<TaobaoWayBillSearchVm> model = new List<TaobaoWayBillSearchVm>();
            foreach (TaobaoWayBillSearch item in list)
            {
                TaobaoWayBillSearchVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Brings search view models in an IList back to TaobaoWayBillSearch with the same counting
        /// and ordering rules.
        /// </summary>
        public static IList<TaobaoWayBillSearch> ToIList(this IList<TaobaoWayBillSearchVm> list)
        {
            if (list == null) return null;
            IList<TaobaoWayBillSearch> model = new List<TaobaoWayBillSearch>();
            foreach (TaobaoWayBillSearchVm item in list)
            {
                TaobaoWayBillSearch m = item;
                model.Add(m);
            }
            return model;
        }
        #endregion TaobaoWayBillSearchVm TaobaoWayBillSearch互转
        #region TaobaoWaybillAddressVm TaobaoWaybillAddress互转
        /// <summary>
        /// Converts waybill addresses to TaobaoWaybillAddressVm. Note the lowercase "b" in Waybill,
        /// which sets these types apart from the WayBill request types above.
        /// </summary>
        public static List<TaobaoWaybillAddressVm> ToList(this List<TaobaoWaybillAddress> list)
        {
            if (list == null) return null;
            List<TaobaoWaybillAddressVm> model = new List<TaobaoWaybillAddressVm>();
            foreach (TaobaoWaybillAddress item in list)
            {
                // The element conversion comes from the implicit TaobaoWaybillAddress to
                // TaobaoWaybillAddressVm conversion that the compiler finds for this line.
                TaobaoWaybillAddressVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Reverse conversion from TaobaoWaybillAddressVm to TaobaoWaybillAddress. Null in gives
        /// null out.
        /// </summary>
        public static List<TaobaoWaybillAddress> ToList(this List<TaobaoWaybillAddressVm> list)
        {
            if (list == null) return null;
            List<TaobaoWaybillAddress> model = new List<TaobaoWaybillAddress>();
            foreach (TaobaoWaybillAddressVm item in list)
            {
                TaobaoWaybillAddress m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// IList form for waybill addresses. The output has the same length as the input, with a
        /// new List as the backing store.
        /// </summary>
        public static IList<TaobaoWaybillAddressVm> ToIList(this IList<TaobaoWaybillAddress> list)
        {
            if (list == null) return null;
            IList<TaobaoWaybillAddressVm> model = new List<TaobaoWaybillAddressVm>();
            foreach (TaobaoWaybillAddress item in list)
            {
                TaobaoWaybillAddressVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Converts an IList of waybill address view models back to domain addresses, keeping each
        /// index in place.
        /// </summary>
        public static IList<TaobaoWaybillAddress> ToIList(this IList<TaobaoWaybillAddressVm> list)
        {
            if (list == null) return null;
            IList<TaobaoWaybillAddress> model = new List<TaobaoWaybillAddress>();
            foreach (TaobaoWaybillAddressVm item in list)
            {
                TaobaoWaybillAddress m = item;
                model.Add(m);
            }
            return model;
        }
        #endregion TaobaoWaybillAddressVm TaobaoWaybillAddress互转

        #region TaobaoShippingAddressVm TaobaoShippingAddress互转
        /// <summary>
        /// Converts shipping addresses to their view models with the same one-for-one,
        /// order-keeping loop.
        /// </summary>
        public static List<TaobaoShippingAddressVm> ToList(this List<TaobaoShippingAddress> list)
        {
            if (list == null) return null;
            List<TaobaoShippingAddressVm> model = new List<TaobaoShippingAddressVm>();
            foreach (TaobaoShippingAddress item in list)
            {
                // This relies on an implicit TaobaoShippingAddress to TaobaoShippingAddressVm
                // conversion.
                TaobaoShippingAddressVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// The reverse shipping address conversion. An empty list gives an empty new list, and null
        /// gives null.
        /// </summary>
        public static List<TaobaoShippingAddress> ToList(this List<TaobaoShippingAddressVm> list)
        {
            if (list == null) return null;
            List<TaobaoShippingAddress> model = new List<TaobaoShippingAddress>();
            foreach (TaobaoShippingAddressVm item in list)
            {
                TaobaoShippingAddress m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// IList overload for shipping addresses. The caller's collection is only read, never
        /// modified.
        /// </summary>
        public static IList<TaobaoShippingAddressVm> ToIList(this IList<TaobaoShippingAddress> list)
        {
            if (list == null) return null;
            IList<TaobaoShippingAddressVm> model = new List<TaobaoShippingAddressVm>();
            foreach (TaobaoShippingAddress item in list)
            {
                TaobaoShippingAddressVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Converts shipping address view models held in an IList back to TaobaoShippingAddress.
        /// </summary>
        public static IList<TaobaoShippingAddress> ToIList(this IList<TaobaoShippingAddressVm> list)
        {
            if (list == null) return null;
            IList<TaobaoShippingAddress> model = new List<TaobaoShippingAddress>();
            foreach (TaobaoShippingAddressVm item in list)
            {
                TaobaoShippingAddress m = item;
                model.Add(m);
            }
            return model;
        }
        #endregion TaobaoShippingAddressVm TaobaoShippingAddress互转

        #region SKUDataVm SKUData互转
        /// <summary>
        /// Converts SKUData items into SKUDataVm. For example, 5 items in give 5 items out, in the
        /// same order.
        /// </summary>
        public static List<SKUDataVm> ToList(this List<SKUData> list)
        {
            if (list == null) return null;
            List<SKUDataVm> model = new List<SKUDataVm>();
            foreach (SKUData item in list)
            {
                // The element conversion comes from the implicit SKUData to SKUDataVm conversion
                // that this assignment requires.
                SKUDataVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Converts SKU view models back to SKUData. A null source returns null.
        /// </summary>
        public static List<SKUData> ToList(this List<SKUDataVm> list)
        {
            if (list == null) return null;
            List<SKUData> model = new List<SKUData>();
            foreach (SKUDataVm item in list)
            {
                SKUData m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// IList input overload for SKU data, with the result built in a new List.
        /// </summary>
        public static IList<SKUDataVm> ToIList(this IList<SKUData> list)
        {
            if (list == null) return null;
            IList<SKUDataVm> model = new List<SKUDataVm>();
            foreach (SKUData item in list)
            {
                SKUDataVm m = item;
                model.Add(m);
            }
            return model;
        }
        /// <summary>
        /// Converts SKUDataVm items in an IList back to SKUData, one output item for each input
        /// item.
        /// </summary>
        public static IList<SKUData> ToIList(this IList<SKUDataVm> list)
        {
            if (list == null) return null;
            IList<SKUData> model = new List<SKUData>();
            foreach (SKUDataVm item in list)
            {
                SKUData m = item;
                model.Add(m);
            }
            return model;
        }
        #endregion SKUDataVm SKUData互转

        #region RibbonMenuDefaultConfigVm RibbonMenuDefaultConfig互转
        /// <summary>
        /// This region converts only toward RibbonMenuDefaultConfigVm and offers no List overload
        /// back to RibbonMenuDefaultConfig and no IList form.
        /// </summary>
        public static List<RibbonMenuDefaultConfigVm> ToList(this List<RibbonMenuDefaultConfig> list)
        {
            // Null input is passed back as null, which matches every other converter in this
            // class.
            if (list == null) return null;
            List<RibbonMenuDefaultConfigVm> model = new List<RibbonMenuDefaultConfigVm>();
            foreach (RibbonMenuDefaultConfig item in list)
            {
                // The compiler accepts this line only with an implicit conversion from
                // RibbonMenuDefaultConfig to RibbonMenuDefaultConfigVm.
                RibbonMenuDefaultConfigVm m = item;
                model.Add(m);
            }
            // Returns a new list of the same length as the input, with an empty input giving an
            // empty list.
            return model;
        }
        #endregion
    }
}
