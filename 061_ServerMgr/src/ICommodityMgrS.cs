/*
 * Declares the remote contract for commodity and SKU data. SynCommodity sends an environment and
 * two start times and gets back a CommodityAndSKUDatas. ModifyCommodityData and ModifySKUData push
 * lists of changes and return nothing. Callers use ICommodityMgrSPrx in blocking or begin/end
 * form, and the proxy forwards each call through ICommodityMgrSDel_ with an instrumentation
 * observer. A server implements either ICommodityMgrSOperations_, which receives Ice.Current, or
 * the NC_ variant without it. Each operation has six proxy forms plus an end_ method, and all
 * share one wire operation.
 */
namespace ServerMgr
{
    using System;
    using System.Collections.Generic;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommodityMgrSPrx : Ice.ObjectPrx
    {
        /// <summary>
        /// This is the blocking form: it returns only after the reply arrives. If the invocation
        /// fails it throws, and the caller's datas variable is left unassigned.
        /// </summary>
        void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas);
        
        /// <summary>
        /// Same call, but context__ is sent as the request context of this one invocation in place
        /// of the proxy's default context.
        /// </summary>
        void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, Dictionary<string, string> context__);
        
        /// <summary>
        /// Starts the call without blocking. The typed result lets a
        /// Callback_ICommodityMgrS_SynCommodity success handler be attached. The synced data itself
        /// is read only through end_SynCommodity.
        /// </summary>
        Ice.AsyncResult<ServerMgr.Callback_ICommodityMgrS_SynCommodity> begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommodityMgrS_SynCommodity> begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, Dictionary<string, string> ctx__);
        
        /// <summary>
        /// Untyped asynchronous form: cb__ runs when the call completes, and cookie__ travels on
        /// the result so the callback can recover caller state.
        /// </summary>
        Ice.AsyncResult begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, Ice.AsyncCallback cb__, object cookie__);
        
        Ice.AsyncResult begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        
        /// <summary>
        /// The out parameter comes before the result handle. Calling this before completion blocks
        /// until the reply arrives, and a failed call rethrows here.
        /// </summary>
        void end_SynCommodity(out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, Ice.AsyncResult r__);
        
        /// <summary>
        /// Nothing comes back, so success shows only as the call returning without an exception.
        /// </summary>
        void ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas);
        
        void ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas, Dictionary<string, string> context__);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommodityMgrS_ModifyCommodityData> begin_ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommodityMgrS_ModifyCommodityData> begin_ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas, Dictionary<string, string> ctx__);
        
        Ice.AsyncResult begin_ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas, Ice.AsyncCallback cb__, object cookie__);
        
        Ice.AsyncResult begin_ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        
        void end_ModifyCommodityData(Ice.AsyncResult r__);
        
        /// <summary>
        /// Mirrors ModifyCommodityData, with a list of SKUModifyData in place of commodity changes.
        /// </summary>
        void ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas);
        
        void ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas, Dictionary<string, string> context__);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommodityMgrS_ModifySKUData> begin_ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommodityMgrS_ModifySKUData> begin_ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas, Dictionary<string, string> ctx__);
        
        Ice.AsyncResult begin_ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas, Ice.AsyncCallback cb__, object cookie__);
        
        Ice.AsyncResult begin_ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        
        void end_ModifySKUData(Ice.AsyncResult r__);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommodityMgrSDel_ : Ice.ObjectDel_
    {
        void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        void ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        void ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommodityMgrSOperationsNC_
    {
        void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas);
        
        void ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas);
        
        void ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommodityMgrSOperations_
    {
        void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, Ice.Current current__);
        
        void ModifyCommodityData(Service.Environment env, List<PriteLio.Service.Commodity.CommodityModifyData> datas, Ice.Current current__);
        
        void ModifySKUData(Service.Environment env, List<PriteLio.Service.Commodity.SKUModifyData> datas, Ice.Current current__);
    }
}
