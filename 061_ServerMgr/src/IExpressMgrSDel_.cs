/*
 * Declares the internal layer behind the express-manager proxy, with one method per remote
 * operation. Each method takes a Service.Environment first and ends with the request context and
 * an InvocationObserver. The operations apply for, distribute, recycle and cancel electronic
 * waybill codes. Others read and set express company, default express, template, printer and
 * waybill account settings, and others synchronise region, express and arrival data. The proxy
 * calls these methods to carry out an invocation, while servants implement a separate operations
 * contract. Several methods return results both as a return value and through out parameters
 * filled from the same reply.
 */
namespace ServerMgr
{
    using System;
    using System.Collections.Generic;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IExpressMgrSDel_ : Ice.ObjectDel_
    {
        /// <summary>
        /// Sends one apply request for the express company given by expressCompanyID and returns
        /// the int the servant produces.
        /// </summary>
        int ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Returns a long-to-string dictionary. tradeIdList is a List&lt;long&gt; and may repeat an
        /// ID, but the dictionary holds each key once, so repeated IDs cannot yield separate
        /// entries.
        /// </summary>
        Dictionary<long, string> DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, List<long> tradeIdList, PriteLio.Service.TradeExpressInfo expressInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// forceRecycle is a flag passed through unchanged. The signature does not tie the count or
        /// order of the returned results to dataList.
        /// </summary>
        List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Yields two outputs from one reply: a list of TradeFullInfo as the return value, and a
        /// string-to-string dictionary written to result.
        /// </summary>
        List<PriteLio.DbModel.TradeFullInfo> CancelTaobaoWayBillCode(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, out Dictionary<string, string> result, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Takes a single EWaybillRecycleParam and returns one EWaybillRecycleResult, where
        /// RecycleEWayBill works on lists.
        /// </summary>
        PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Also yields two outputs from one reply: the list of TaobaoWayBillGetReturn and, through
        /// taobaoWayBillOut, a list of TaobaoWayBillGet.
        /// </summary>
        List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, out List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// This method and CancelYTOElectronicExpress use request and response types from
        /// PriteLio.Adpater.Express rather than PriteLio.Service.
        /// </summary>
        PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(Service.Environment env, PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, PriteLio.Service.TradeExpressInfo expressInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Keyed by long like DistributeElectronicExpress, but it takes full trade records instead
        /// of trade IDs.
        /// </summary>
        Dictionary<long, string> DistributeHtkyBillCode(Service.Environment env, List<PriteLio.DbModel.TradeFullInfo> tradeFullList, PriteLio.Service.TradeExpressInfo expressInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Returns nothing, so a cancel is known to have gone through only when the call returns
        /// without an exception.
        /// </summary>
        void CancelHtkyElectronicBillCode(Service.Environment env, List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Takes the partner ID and key as call arguments and returns a long count.
        /// </summary>
        long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        void SetExpressEnable(Service.Environment env, List<PriteLio.Service.Express.ExpressEnableInfo> list, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        void SetStoreDefExpress(Service.Environment env, List<PriteLio.DbModel.StoreDefExpress> list, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.Service.Express.ExpressArrivalCheckResult> CheckExpressArrival(Service.Environment env, List<PriteLio.Service.Express.ExpressArrivalCheckCond> list, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, List<PriteLio.Service.Express.DefExpressQueryCond> list, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Besides the template list, printerID is filled through an out parameter from the same
        /// reply. type is an int passed through unchanged.
        /// </summary>
        List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        void SetExpressDefTemplate(Service.Environment env, List<PriteLio.Service.Express.ExpressDefTemplate> list, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// Sends one PrinterSimpleInfo for the given type and returns a long from the servant.
        /// </summary>
        long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.DbModel.EWayBillAccount> GetAllEWayBillAccount(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// AddEWayBillAccount returns a long, SetEWayBillAccount returns nothing, and
        /// DeleteEWayBillAccount below takes a list of IDs so that several accounts go in one call.
        /// </summary>
        long AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        void DeleteEWayBillAccount(Service.Environment env, List<long> idList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        string GetExpressCompanyCode(Service.Environment env, long expressID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        long GetExpressIDByAssistCode(Service.Environment env, string AssistCode, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// The window is two Service.MyDataTime values. Nothing here enforces that startTime comes
        /// before endTime.
        /// </summary>
        List<PriteLio.Service.Express.EWayBillCodeData> GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        /// <summary>
        /// hasMore is a bool sent to the servant, and the int it returns comes back unchanged.
        /// </summary>
        int SynArriveFromTaoBao(Service.Environment env, bool hasMore, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
