/*
 * Converts whole lists between service or database model types and their Vm counterparts, one
 * element at a time, through extension methods on the source list. Every method takes the same
 * path: a null source returns null; otherwise a new list is filled by casting each element in
 * source order, so the result has the same count and order as the input. ToList overloads take and
 * return List<T>. ToIList overloads take and return IList<T> but hand back a List<T> instance. No
 * state is shared between calls, and the source list itself is not modified.
 */
using System.Collections.Generic;

using System.ServiceModel;
using PriteLio.Service;
using PriteLio.ServiceContacts;
using PriteLio.ServiceKingdees;
using PriteLio.ServiceRoles;
using PriteLio.Entities;
using System.Web;
using NHibernate.Linq;
using PriteLio.Service.Address;
using PriteLio.Service.Commodity;
using PriteLio.Service.Config;
using PriteLio.ServiceExpressTemplate;
using PriteLio.ServicePurchases;
using PriteLio.Entities.Common;
using PriteLio.DbModel.Deliver;
using PriteLio.Service.Express;
using PriteLio.Utils;
using Common.Logging;
using System.Collections;
using Model.Adapter.Taobao;
using ModelConvert;
using PriteLio.DbModel;


namespace DormeRo
{
    public static partial class ListHelper
    {
		
		/// <summary>
		/// This file has only the Vm-to-service direction for TradeExpressInfo, and only in IList
		/// form. A List&lt;TradeExpressInfoVm&gt; still binds here because List implements IList.
		/// </summary>
		public static IList<PriteLio.Service.TradeExpressInfo> ToIList(this IList<TradeExpressInfoVm> list)
		{
		    // A null source gives a null result rather than an empty list, so callers that may
		    // pass null must check the result. An empty source skips the loop and returns a new
		    // list with Count 0.
		    if (list == null) return null;
		    // The declared type is IList, but the instance is a List, so the caller can add to it
		    // without affecting the source.
		    IList<PriteLio.Service.TradeExpressInfo> result=new List<PriteLio.Service.TradeExpressInfo>();
		    foreach (var item in list)
		    {
		        // Each element is converted by whatever cast C# allows between the two types. If
		        // the cast throws for any element, the exception leaves the method and no partial
		        // list is returned.
		        var data = (PriteLio.Service.TradeExpressInfo) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts memo update requests to Vm objects. Overload resolution picks this ToList over
		/// the reverse one by the element type of the source list alone.
		/// </summary>
		public static List<TaobaoTradeMemoUpdateRequestVm> ToList(this List<Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest> list)
		{
		    if (list == null) return null;
		    List<TaobaoTradeMemoUpdateRequestVm> result=new List<TaobaoTradeMemoUpdateRequestVm>();
		    foreach (var item in list)
		    {
		        // For example, a source of three requests yields three Vm objects, with indexes 0,
		        // 1 and 2 matching the source positions.
		        var data = (TaobaoTradeMemoUpdateRequestVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// This is the reverse of the previous ToList. Chaining the two gives a new list with the
		/// same count and order as the one you started with.
		/// </summary>
		public static List<Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest> ToList(this List<TaobaoTradeMemoUpdateRequestVm> list)
		{
		    if (list == null) return null;
		    List<Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest> result=new List<Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest>();
		    foreach (var item in list)
		    {
		        var data = (Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form for the same pair. The result is a fresh List, so later changes to either
		/// collection do not show up in the other.
		/// </summary>
		public static IList<TaobaoTradeMemoUpdateRequestVm> ToIList(this IList<Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest> list)
		{
		    if (list == null) return null;
		    IList<TaobaoTradeMemoUpdateRequestVm> result=new List<TaobaoTradeMemoUpdateRequestVm>();
		    foreach (var item in list)
		    {
		        var data = (TaobaoTradeMemoUpdateRequestVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Vm-to-request IList form. A source with Count 0 returns an empty list, not null.
		/// </summary>
		public static IList<Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest> ToIList(this IList<TaobaoTradeMemoUpdateRequestVm> list)
		{
		    if (list == null) return null;
		    IList<Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest> result=new List<Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest>();
		    foreach (var item in list)
		    {
		        var data = (Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts store address data to Vm objects in List form. Source order is kept, so callers
		/// can match results to inputs by index.
		/// </summary>
		public static List<StoreAddressDataVm> ToList(this List<PriteLio.Service.Address.StoreAddressData> list)
		{
		    if (list == null) return null;
		    List<StoreAddressDataVm> result=new List<StoreAddressDataVm>();
		    foreach (var item in list)
		    {
		        var data = (StoreAddressDataVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts address Vm objects back to store address data. The capacity is not presized, so
		/// the list grows as items are added.
		/// </summary>
		public static List<PriteLio.Service.Address.StoreAddressData> ToList(this List<StoreAddressDataVm> list)
		{
		    if (list == null) return null;
		    List<PriteLio.Service.Address.StoreAddressData> result=new List<PriteLio.Service.Address.StoreAddressData>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.Service.Address.StoreAddressData) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the address-to-Vm conversion. It accepts any IList implementation,
		/// including arrays, because it only enumerates the source.
		/// </summary>
		public static IList<StoreAddressDataVm> ToIList(this IList<PriteLio.Service.Address.StoreAddressData> list)
		{
		    if (list == null) return null;
		    IList<StoreAddressDataVm> result=new List<StoreAddressDataVm>();
		    foreach (var item in list)
		    {
		        var data = (StoreAddressDataVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts Vm objects back to store address data through IList. For example, two Vm items
		/// give a List of two StoreAddressData.
		/// </summary>
		public static IList<PriteLio.Service.Address.StoreAddressData> ToIList(this IList<StoreAddressDataVm> list)
		{
		    if (list == null) return null;
		    IList<PriteLio.Service.Address.StoreAddressData> result=new List<PriteLio.Service.Address.StoreAddressData>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.Service.Address.StoreAddressData) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts ExpressEnable database rows to Vm objects. The cast runs once per element, in
		/// enumeration order.
		/// </summary>
		public static List<ExpressEnableVm> ToList(this List<PriteLio.DbModel.ExpressEnable> list)
		{
		    if (list == null) return null;
		    List<ExpressEnableVm> result=new List<ExpressEnableVm>();
		    foreach (var item in list)
		    {
		        var data = (ExpressEnableVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts Vm objects back to the ExpressEnable database type. The result is a new list,
		/// separate from any tracked collection the source came from.
		/// </summary>
		public static List<PriteLio.DbModel.ExpressEnable> ToList(this List<ExpressEnableVm> list)
		{
		    if (list == null) return null;
		    List<PriteLio.DbModel.ExpressEnable> result=new List<PriteLio.DbModel.ExpressEnable>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.DbModel.ExpressEnable) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the ExpressEnable-to-Vm conversion. A null source returns null before any
		/// allocation.
		/// </summary>
		public static IList<ExpressEnableVm> ToIList(this IList<PriteLio.DbModel.ExpressEnable> list)
		{
		    if (list == null) return null;
		    IList<ExpressEnableVm> result=new List<ExpressEnableVm>();
		    foreach (var item in list)
		    {
		        var data = (ExpressEnableVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the Vm-to-ExpressEnable conversion. Changing the source list while this
		/// loop runs makes List enumeration throw.
		/// </summary>
		public static IList<PriteLio.DbModel.ExpressEnable> ToIList(this IList<ExpressEnableVm> list)
		{
		    if (list == null) return null;
		    IList<PriteLio.DbModel.ExpressEnable> result=new List<PriteLio.DbModel.ExpressEnable>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.DbModel.ExpressEnable) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts commodity data to Vm objects in List form. The output count always equals the
		/// input count.
		/// </summary>
		public static List<CommodityDataVm> ToList(this List<PriteLio.Service.Commodity.CommodityData> list)
		{
		    if (list == null) return null;
		    List<CommodityDataVm> result=new List<CommodityDataVm>();
		    foreach (var item in list)
		    {
		        var data = (CommodityDataVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts commodity Vm objects back to service data. This overload and the previous one
		/// differ only in their element types.
		/// </summary>
		public static List<PriteLio.Service.Commodity.CommodityData> ToList(this List<CommodityDataVm> list)
		{
		    if (list == null) return null;
		    List<PriteLio.Service.Commodity.CommodityData> result=new List<PriteLio.Service.Commodity.CommodityData>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.Service.Commodity.CommodityData) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the commodity-to-Vm conversion. Callers holding a List reach ToList first,
		/// because it is the closer match.
		/// </summary>
		public static IList<CommodityDataVm> ToIList(this IList<PriteLio.Service.Commodity.CommodityData> list)
		{
		    if (list == null) return null;
		    IList<CommodityDataVm> result=new List<CommodityDataVm>();
		    foreach (var item in list)
		    {
		        var data = (CommodityDataVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts Vm objects back to commodity data through IList. An empty source gives an empty
		/// List.
		/// </summary>
		public static IList<PriteLio.Service.Commodity.CommodityData> ToIList(this IList<CommodityDataVm> list)
		{
		    if (list == null) return null;
		    IList<PriteLio.Service.Commodity.CommodityData> result=new List<PriteLio.Service.Commodity.CommodityData>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.Service.Commodity.CommodityData) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts waybill status database rows to Vm objects. For example, a source of five
		/// statuses returns five Vm objects in the same order.
		/// </summary>
		public static List<WayBillStatusVm> ToList(this List<PriteLio.DbModel.WayBillStatus> list)
		{
		    if (list == null) return null;
		    List<WayBillStatusVm> result=new List<WayBillStatusVm>();
		    foreach (var item in list)
		    {
		        var data = (WayBillStatusVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts waybill status Vm objects back to the database type. A null source returns null
		/// rather than throwing.
		/// </summary>
		public static List<PriteLio.DbModel.WayBillStatus> ToList(this List<WayBillStatusVm> list)
		{
		    if (list == null) return null;
		    List<PriteLio.DbModel.WayBillStatus> result=new List<PriteLio.DbModel.WayBillStatus>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.DbModel.WayBillStatus) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the status-to-Vm conversion. Only the source is enumerated, so a read-only
		/// IList is accepted.
		/// </summary>
		public static IList<WayBillStatusVm> ToIList(this IList<PriteLio.DbModel.WayBillStatus> list)
		{
		    if (list == null) return null;
		    IList<WayBillStatusVm> result=new List<WayBillStatusVm>();
		    foreach (var item in list)
		    {
		        var data = (WayBillStatusVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the Vm-to-status conversion. If a cast fails partway through, it discards
		/// the elements already converted along with the exception.
		/// </summary>
		public static IList<PriteLio.DbModel.WayBillStatus> ToIList(this IList<WayBillStatusVm> list)
		{
		    if (list == null) return null;
		    IList<PriteLio.DbModel.WayBillStatus> result=new List<PriteLio.DbModel.WayBillStatus>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.DbModel.WayBillStatus) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts user e-waybill info rows to Vm objects in List form. The elements keep their
		/// source positions.
		/// </summary>
		public static List<UserEWayBillInfoVm> ToList(this List<PriteLio.DbModel.UserEWayBillInfo> list)
		{
		    if (list == null) return null;
		    List<UserEWayBillInfoVm> result=new List<UserEWayBillInfoVm>();
		    foreach (var item in list)
		    {
		        var data = (UserEWayBillInfoVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts e-waybill Vm objects back to the database type. The returned list is owned by
		/// the caller and shares no storage with the source.
		/// </summary>
		public static List<PriteLio.DbModel.UserEWayBillInfo> ToList(this List<UserEWayBillInfoVm> list)
		{
		    if (list == null) return null;
		    List<PriteLio.DbModel.UserEWayBillInfo> result=new List<PriteLio.DbModel.UserEWayBillInfo>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.DbModel.UserEWayBillInfo) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the e-waybill-to-Vm conversion. It returns a List behind the IList type.
		/// </summary>
		public static IList<UserEWayBillInfoVm> ToIList(this IList<PriteLio.DbModel.UserEWayBillInfo> list)
		{
		    if (list == null) return null;
		    IList<UserEWayBillInfoVm> result=new List<UserEWayBillInfoVm>();
		    foreach (var item in list)
		    {
		        var data = (UserEWayBillInfoVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the Vm-to-e-waybill conversion. A source with Count 0 gives a new empty
		/// list.
		/// </summary>
		public static IList<PriteLio.DbModel.UserEWayBillInfo> ToIList(this IList<UserEWayBillInfoVm> list)
		{
		    if (list == null) return null;
		    IList<PriteLio.DbModel.UserEWayBillInfo> result=new List<PriteLio.DbModel.UserEWayBillInfo>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.DbModel.UserEWayBillInfo) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts trade operation results to Vm objects. A source of one result returns a
		/// one-element list.
		/// </summary>
		public static List<TradeOperationResultVm> ToList(this List<PriteLio.Service.TradeOperationResult> list)
		{
		    if (list == null) return null;
		    List<TradeOperationResultVm> result=new List<TradeOperationResultVm>();
		    foreach (var item in list)
		    {
		        var data = (TradeOperationResultVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts result Vm objects back to the service type. A null source returns null.
		/// </summary>
		public static List<PriteLio.Service.TradeOperationResult> ToList(this List<TradeOperationResultVm> list)
		{
		    if (list == null) return null;
		    List<PriteLio.Service.TradeOperationResult> result=new List<PriteLio.Service.TradeOperationResult>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.Service.TradeOperationResult) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the result-to-Vm conversion. The loop keeps input order, so the results
		/// line up with the trades they were produced for.
		/// </summary>
		public static IList<TradeOperationResultVm> ToIList(this IList<PriteLio.Service.TradeOperationResult> list)
		{
		    if (list == null) return null;
		    IList<TradeOperationResultVm> result=new List<TradeOperationResultVm>();
		    foreach (var item in list)
		    {
		        var data = (TradeOperationResultVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the Vm-to-result conversion. The source list is not modified.
		/// </summary>
		public static IList<PriteLio.Service.TradeOperationResult> ToIList(this IList<TradeOperationResultVm> list)
		{
		    if (list == null) return null;
		    IList<PriteLio.Service.TradeOperationResult> result=new List<PriteLio.Service.TradeOperationResult>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.Service.TradeOperationResult) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts template summary info to Vm objects in List form. For example, four templates
		/// give four Vm objects at the same indexes.
		/// </summary>
		public static List<TemplateSimpleInfoVm> ToList(this List<PriteLio.Service.Express.TemplateSimpleInfo> list)
		{
		    if (list == null) return null;
		    List<TemplateSimpleInfoVm> result=new List<TemplateSimpleInfoVm>();
		    foreach (var item in list)
		    {
		        var data = (TemplateSimpleInfoVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// Converts template Vm objects back to the service type. An empty source returns an empty
		/// list, not null.
		/// </summary>
		public static List<PriteLio.Service.Express.TemplateSimpleInfo> ToList(this List<TemplateSimpleInfoVm> list)
		{
		    if (list == null) return null;
		    List<PriteLio.Service.Express.TemplateSimpleInfo> result=new List<PriteLio.Service.Express.TemplateSimpleInfo>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.Service.Express.TemplateSimpleInfo) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the template-to-Vm conversion. It accepts any IList and returns a List
		/// instance.
		/// </summary>
		public static IList<TemplateSimpleInfoVm> ToIList(this IList<PriteLio.Service.Express.TemplateSimpleInfo> list)
		{
		    if (list == null) return null;
		    IList<TemplateSimpleInfoVm> result=new List<TemplateSimpleInfoVm>();
		    foreach (var item in list)
		    {
		        var data = (TemplateSimpleInfoVm) item;                			    
			    result.Add(data);
			}
			return result;
		}
		
		/// <summary>
		/// IList form of the Vm-to-template conversion, the last pair here. A null source returns
		/// null, and any cast failure propagates to the caller.
		/// </summary>
		public static IList<PriteLio.Service.Express.TemplateSimpleInfo> ToIList(this IList<TemplateSimpleInfoVm> list)
		{
		    if (list == null) return null;
		    IList<PriteLio.Service.Express.TemplateSimpleInfo> result=new List<PriteLio.Service.Express.TemplateSimpleInfo>();
		    foreach (var item in list)
		    {
		        var data = (PriteLio.Service.Express.TemplateSimpleInfo) item;                			    
			    result.Add(data);
			}
			return result;
		}
    }
}
