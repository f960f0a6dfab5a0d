/*
 * Extension methods that convert a whole list from one element type to its paired type, in both
 * directions between model types and their counterparts ending in Vm. Each method walks the source
 * in order, lets the language apply the implicit conversion declared between the two element types
 * to each item, and appends the result to a freshly allocated List. The List overloads accept and
 * return List. The IList overloads accept any IList, including an array or a List passed as IList,
 * and still return a List behind the interface. A null source yields null rather than an empty
 * list, so callers must check results for null.
 */
using System.Collections.Generic;
using PriteLio.DbModel;
using Model.Adpater;
using Model.Adapter.Taobao;
using DormeRo;

namespace DormeRo
{
    public static partial class ListHelper
    {

        /// <summary>
        /// Converts template view models to models. The loop keeps source order, so index i of the
        /// result matches index i of the input, and an empty input gives an empty, non-null list.
        /// </summary>
        public static IList<PrinterTemplateInfo> ToIList(this IList<PrinterTemplateInfoVm> list){
            // Without this check the foreach below would throw NullReferenceException on a null
            // source; returning null instead lets a missing collection pass straight through as
            // missing.
            if(list==null)
                return null;
            // A new list is always built, so adding to or removing from the result leaves the
            // caller's list untouched; whether the elements themselves are shared depends on the
            // conversion between the two types.
            IList<PrinterTemplateInfo> ilist=new List<PrinterTemplateInfo>();
            foreach(PrinterTemplateInfoVm vm in list)
            {
                // This assignment compiles only because an implicit conversion from
                // PrinterTemplateInfoVm to PrinterTemplateInfo exists; removing it breaks this
                // overload. A null element is handed to that conversion as is, and whatever it
                // returns is added.
                PrinterTemplateInfo model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        
        /// <summary>
        /// Turns PicInfo records into view models one for one: a three-item input gives a
        /// three-item result in the same order.
        /// </summary>
        public static List<PicInfoVm> ToList(this List<PicInfo> list){
            if(list==null)
                return null;
            List<PicInfoVm> ilist=new List<PicInfoVm>();
            foreach(PicInfo vm in list)
            {
                PicInfoVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Reverse of the method above. A round trip from List&lt;PicInfo&gt; to view models and
        /// back keeps length and order, but whether every field survives depends on the two
        /// conversions.
        /// </summary>
        public static List<PicInfo> ToList(this List<PicInfoVm> list){
            if(list==null)
                return null;
            List<PicInfo> ilist=new List<PicInfo>();
            foreach(PicInfoVm vm in list)
            {
                PicInfo model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        /// <summary>
        /// IList form for callers holding an interface or an array; a PicInfo array can be passed
        /// because single-dimensional arrays implement IList, and the output is still a resizable
        /// List.
        /// </summary>
        public static IList<PicInfoVm> ToIList(this IList<PicInfo> list){
            if(list==null)
                return null;
            IList<PicInfoVm> ilist=new List<PicInfoVm>();
            foreach(PicInfo vm in list)
            {
                PicInfoVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Interface counterpart of the List overload that builds PicInfo from view models; it
        /// differs only in the parameter and return types.
        /// </summary>
        public static IList<PicInfo> ToIList(this IList<PicInfoVm> list){
            if(list==null)
                return null;
            IList<PicInfo> ilist=new List<PicInfo>();
            foreach(PicInfoVm vm in list)
            {
                PicInfo model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        
        /// <summary>
        /// Same pattern for EWayBillAccount. The loop variable named vm holds the model here, not a
        /// view model, so read the declared types rather than the variable names.
        /// </summary>
        public static List<EWayBillAccountVm> ToList(this List<EWayBillAccount> list){
            if(list==null)
                return null;
            List<EWayBillAccountVm> ilist=new List<EWayBillAccountVm>();
            foreach(EWayBillAccount vm in list)
            {
                EWayBillAccountVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Builds EWayBillAccount models from view models; each output item comes from the implicit
        /// conversion on the next assignment inside the loop.
        /// </summary>
        public static List<EWayBillAccount> ToList(this List<EWayBillAccountVm> list){
            if(list==null)
                return null;
            List<EWayBillAccount> ilist=new List<EWayBillAccount>();
            foreach(EWayBillAccountVm vm in list)
            {
                EWayBillAccount model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        /// <summary>
        /// Accepts any IList of EWayBillAccount, so a caller with only the interface type needs no
        /// cast to List first.
        /// </summary>
        public static IList<EWayBillAccountVm> ToIList(this IList<EWayBillAccount> list){
            if(list==null)
                return null;
            IList<EWayBillAccountVm> ilist=new List<EWayBillAccountVm>();
            foreach(EWayBillAccount vm in list)
            {
                EWayBillAccountVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Same as the List overload for view models to EWayBillAccount, exposed through IList.
        /// </summary>
        public static IList<EWayBillAccount> ToIList(this IList<EWayBillAccountVm> list){
            if(list==null)
                return null;
            IList<EWayBillAccount> ilist=new List<EWayBillAccount>();
            foreach(EWayBillAccountVm vm in list)
            {
                EWayBillAccount model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        
        /// <summary>
        /// Converts adapter responses to view models. Nothing here inspects or filters the entries,
        /// so every response is carried over one for one, whatever its content.
        /// </summary>
        public static List<AdapterCommonResponseVm> ToList(this List<AdapterCommonResponse> list){
            if(list==null)
                return null;
            List<AdapterCommonResponseVm> ilist=new List<AdapterCommonResponseVm>();
            foreach(AdapterCommonResponse vm in list)
            {
                AdapterCommonResponseVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Reverse direction for AdapterCommonResponse; the result count always equals the input
        /// count.
        /// </summary>
        public static List<AdapterCommonResponse> ToList(this List<AdapterCommonResponseVm> list){
            if(list==null)
                return null;
            List<AdapterCommonResponse> ilist=new List<AdapterCommonResponse>();
            foreach(AdapterCommonResponseVm vm in list)
            {
                AdapterCommonResponse model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        /// <summary>
        /// IList form of the response-to-view-model conversion; the returned object is a List even
        /// when the input was some other IList.
        /// </summary>
        public static IList<AdapterCommonResponseVm> ToIList(this IList<AdapterCommonResponse> list){
            if(list==null)
                return null;
            IList<AdapterCommonResponseVm> ilist=new List<AdapterCommonResponseVm>();
            foreach(AdapterCommonResponse vm in list)
            {
                AdapterCommonResponseVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// IList form of the view-model-to-response conversion.
        /// </summary>
        public static IList<AdapterCommonResponse> ToIList(this IList<AdapterCommonResponseVm> list){
            if(list==null)
                return null;
            IList<AdapterCommonResponse> ilist=new List<AdapterCommonResponse>();
            foreach(AdapterCommonResponseVm vm in list)
            {
                AdapterCommonResponse model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        
        /// <summary>
        /// Converts TaobaoWayBillUpdate items to view models in source order.
        /// </summary>
        public static List<TaobaoWayBillUpdateVm> ToList(this List<TaobaoWayBillUpdate> list){
            if(list==null)
                return null;
            List<TaobaoWayBillUpdateVm> ilist=new List<TaobaoWayBillUpdateVm>();
            foreach(TaobaoWayBillUpdate vm in list)
            {
                TaobaoWayBillUpdateVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Builds TaobaoWayBillUpdate items from view models; a caller passing an empty list gets
        /// back an empty list, not null.
        /// </summary>
        public static List<TaobaoWayBillUpdate> ToList(this List<TaobaoWayBillUpdateVm> list){
            if(list==null)
                return null;
            List<TaobaoWayBillUpdate> ilist=new List<TaobaoWayBillUpdate>();
            foreach(TaobaoWayBillUpdateVm vm in list)
            {
                TaobaoWayBillUpdate model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        /// <summary>
        /// IList variant for TaobaoWayBillUpdate to view models.
        /// </summary>
        public static IList<TaobaoWayBillUpdateVm> ToIList(this IList<TaobaoWayBillUpdate> list){
            if(list==null)
                return null;
            IList<TaobaoWayBillUpdateVm> ilist=new List<TaobaoWayBillUpdateVm>();
            foreach(TaobaoWayBillUpdate vm in list)
            {
                TaobaoWayBillUpdateVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// IList variant for view models back to TaobaoWayBillUpdate.
        /// </summary>
        public static IList<TaobaoWayBillUpdate> ToIList(this IList<TaobaoWayBillUpdateVm> list){
            if(list==null)
                return null;
            IList<TaobaoWayBillUpdate> ilist=new List<TaobaoWayBillUpdate>();
            foreach(TaobaoWayBillUpdateVm vm in list)
            {
                TaobaoWayBillUpdate model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        
        /// <summary>
        /// Converts RegionZoningInfo entries to view models, keeping their order.
        /// </summary>
        public static List<RegionZoningInfoVm> ToList(this List<RegionZoningInfo> list){
            if(list==null)
                return null;
            List<RegionZoningInfoVm> ilist=new List<RegionZoningInfoVm>();
            foreach(RegionZoningInfo vm in list)
            {
                RegionZoningInfoVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Reverse conversion for RegionZoningInfo.
        /// </summary>
        public static List<RegionZoningInfo> ToList(this List<RegionZoningInfoVm> list){
            if(list==null)
                return null;
            List<RegionZoningInfo> ilist=new List<RegionZoningInfo>();
            foreach(RegionZoningInfoVm vm in list)
            {
                RegionZoningInfo model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        /// <summary>
        /// IList form for RegionZoningInfo to view models.
        /// </summary>
        public static IList<RegionZoningInfoVm> ToIList(this IList<RegionZoningInfo> list){
            if(list==null)
                return null;
            IList<RegionZoningInfoVm> ilist=new List<RegionZoningInfoVm>();
            foreach(RegionZoningInfo vm in list)
            {
                RegionZoningInfoVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// IList form for view models back to RegionZoningInfo.
        /// </summary>
        public static IList<RegionZoningInfo> ToIList(this IList<RegionZoningInfoVm> list){
            if(list==null)
                return null;
            IList<RegionZoningInfo> ilist=new List<RegionZoningInfo>();
            foreach(RegionZoningInfoVm vm in list)
            {
                RegionZoningInfo model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        
        /// <summary>
        /// Converts each EmployeeSession. Because the result is a new list, later edits to the
        /// returned list do not change which sessions the source holds.
        /// </summary>
        public static List<EmployeeSessionVm> ToList(this List<EmployeeSession> list){
            if(list==null)
                return null;
            List<EmployeeSessionVm> ilist=new List<EmployeeSessionVm>();
            foreach(EmployeeSession vm in list)
            {
                EmployeeSessionVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Builds EmployeeSession objects from view models in source order.
        /// </summary>
        public static List<EmployeeSession> ToList(this List<EmployeeSessionVm> list){
            if(list==null)
                return null;
            List<EmployeeSession> ilist=new List<EmployeeSession>();
            foreach(EmployeeSessionVm vm in list)
            {
                EmployeeSession model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        /// <summary>
        /// IList form for EmployeeSession to view models.
        /// </summary>
        public static IList<EmployeeSessionVm> ToIList(this IList<EmployeeSession> list){
            if(list==null)
                return null;
            IList<EmployeeSessionVm> ilist=new List<EmployeeSessionVm>();
            foreach(EmployeeSession vm in list)
            {
                EmployeeSessionVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// IList form for view models back to EmployeeSession.
        /// </summary>
        public static IList<EmployeeSession> ToIList(this IList<EmployeeSessionVm> list){
            if(list==null)
                return null;
            IList<EmployeeSession> ilist=new List<EmployeeSession>();
            foreach(EmployeeSessionVm vm in list)
            {
                EmployeeSession model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        
        /// <summary>
        /// EmployeeData is fully qualified in these overloads so that it binds to the type in
        /// PriteLio.Service. The rest of the class uses types imported through the using directives.
        /// </summary>
        public static List<EmployeeDataVm> ToList(this List<PriteLio.Service.EmployeeData> list){
            // Same null rule as the other overloads: a null employee list comes back as null, an
            // empty one as a new empty list.
            if(list==null)
                return null;
            List<EmployeeDataVm> ilist=new List<EmployeeDataVm>();
            foreach(PriteLio.Service.EmployeeData vm in list)
            {
                // This line needs an implicit conversion from the PriteLio.Service EmployeeData
                // type to EmployeeDataVm; a conversion declared for any other type with the same
                // name would not satisfy it.
                EmployeeDataVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Reverse conversion; the qualified name in the parameter type of the returned list keeps
        /// it bound to the service type.
        /// </summary>
        public static List<PriteLio.Service.EmployeeData> ToList(this List<EmployeeDataVm> list){
            if(list==null)
                return null;
            List<PriteLio.Service.EmployeeData> ilist=new List<PriteLio.Service.EmployeeData>();
            foreach(EmployeeDataVm vm in list)
            {
                PriteLio.Service.EmployeeData model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        /// <summary>
        /// IList form taking the service EmployeeData type.
        /// </summary>
        public static IList<EmployeeDataVm> ToIList(this IList<PriteLio.Service.EmployeeData> list){
            if(list==null)
                return null;
            IList<EmployeeDataVm> ilist=new List<EmployeeDataVm>();
            foreach(PriteLio.Service.EmployeeData vm in list)
            {
                EmployeeDataVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// IList form producing the service EmployeeData type.
        /// </summary>
        public static IList<PriteLio.Service.EmployeeData> ToIList(this IList<EmployeeDataVm> list){
            if(list==null)
                return null;
            IList<PriteLio.Service.EmployeeData> ilist=new List<PriteLio.Service.EmployeeData>();
            foreach(EmployeeDataVm vm in list)
            {
                PriteLio.Service.EmployeeData model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        
        /// <summary>
        /// Converts DefDataTypeInfo entries to view models, one per source item.
        /// </summary>
        public static List<DefDataTypeInfoVm> ToList(this List<DefDataTypeInfo> list){
            if(list==null)
                return null;
            List<DefDataTypeInfoVm> ilist=new List<DefDataTypeInfoVm>();
            foreach(DefDataTypeInfo vm in list)
            {
                DefDataTypeInfoVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// Reverse conversion for DefDataTypeInfo.
        /// </summary>
        public static List<DefDataTypeInfo> ToList(this List<DefDataTypeInfoVm> list){
            if(list==null)
                return null;
            List<DefDataTypeInfo> ilist=new List<DefDataTypeInfo>();
            foreach(DefDataTypeInfoVm vm in list)
            {
                DefDataTypeInfo model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        /// <summary>
        /// IList form for DefDataTypeInfo to view models.
        /// </summary>
        public static IList<DefDataTypeInfoVm> ToIList(this IList<DefDataTypeInfo> list){
            if(list==null)
                return null;
            IList<DefDataTypeInfoVm> ilist=new List<DefDataTypeInfoVm>();
            foreach(DefDataTypeInfo vm in list)
            {
                DefDataTypeInfoVm model=vm;
                ilist.Add(model);
            }
            return ilist;
        }
        /// <summary>
        /// IList form for view models back to DefDataTypeInfo.
        /// </summary>
        public static IList<DefDataTypeInfo> ToIList(this IList<DefDataTypeInfoVm> list){
            if(list==null)
                return null;
            IList<DefDataTypeInfo> ilist=new List<DefDataTypeInfo>();
            foreach(DefDataTypeInfoVm vm in list)
            {
                DefDataTypeInfo model=vm;
                ilist.Add(model);
            }
            return ilist;
        }

        #region Adapter

        /// <summary>
        /// 淘宝获取物流单子列表ViewModel转换
        /// </summary>
        public static List<TaobaoWayBillGetReturnItemVm> ToList(this List<TaobaoWayBillGetReturnItem> list)
        {
            // In this region the only conversion is the List form toward view models; an IList or
            // reverse conversion would need its own overload.
            if (list == null)
                return null;
            List<TaobaoWayBillGetReturnItemVm> ilist = new List<TaobaoWayBillGetReturnItemVm>();
            foreach (TaobaoWayBillGetReturnItem vm in list)
            {
                // The implicit conversion from TaobaoWayBillGetReturnItem to its view model
                // decides which fields reach the result.
                TaobaoWayBillGetReturnItemVm model = vm;
                ilist.Add(model);
            }
            // A fresh list in source order, empty when the input was empty.
            return ilist;
        }

        #endregion
    }
}
