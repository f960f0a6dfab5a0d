/*
 * Service contract for express handling: electronic waybill apply, distribute, cancel and recycle,
 * with methods specific to individual carriers; configuration of express companies, store
 * defaults, templates, printers and waybill accounts; and three sync methods. The sync methods
 * match the return types of the proxy's end_ calls, while the proxy's begin_ calls also take an
 * Environment that is not part of these signatures.
 */
using System;
using System.Collections.Generic;
using Model.Adapter.Taobao;
using PriteLio.Adpater.Express;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Service.Express;
using Service;

namespace IServer
{
    public interface IExpressMgrS : IService
    {
        int ApplyExpressMailno(EWayBillApplyRequest info, long expressCompanyID);
        Dictionary<long, string> DistributeElectronicExpress(long expressCompanyID, int sourceType, List<long> tradeIdList, TradeExpressInfo expressInfo);
        List<EWaybillRecycleResult> RecycleEWayBill(List<EWaybillRecycleParam> dataList, bool forceRecycle);
        /// <summary>
        /// Returns trades and fills result through an out parameter, so callers receive two outputs
        /// from one call.
        /// </summary>
        List<TradeFullInfo> CancelTaobaoWayBillCode(List<RecycleEWayBillCodeParam> CancelCodeFullInfoList, out Dictionary<string, string> result);
        EWaybillRecycleResult RecycleEWayBillValidate(EWaybillRecycleParam param);
        List<TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(TradeExpressInfo expressInfo, List<TaoBaoWayBillDistribute> tradeDic, out List<TaobaoWayBillGet> taobaoWayBillOut);
        EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(EWaybillYtoModeBApplyRequest ytoRequest, TradeExpressInfo expressInfo);
        EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(EWayBillBMode entity, RecycleEWayBillCodeParam expressInfo);
        Dictionary<long, string> DistributeHtkyBillCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo);
        void CancelHtkyElectronicBillCode(List<EWayBillBMode> entityList, RecycleEWayBillCodeParam recycleParam);
        long GetHtkyRemainCount(string partnerID, string partnerKey);
        YtoDestinationCenterResponse GetDestinationCenterInfo(YtoDestinationCenterRequest request);
        List<ExpressInfo> GetAllExpressInfo();
        List<ExpressEnableInfo> GetAllEnableExpressInfo();
        void SetExpressEnable(List<ExpressEnableInfo> list);
        List<StoreDefExpress> GetStoreDefExpress();
        void SetStoreDefExpress(List<StoreDefExpress> list);
        List<ExpressArrivalCheckResult> CheckExpressArrival(List<ExpressArrivalCheckCond> list);
        List<DefExpressQueryResult> GetDefExpress(List<DefExpressQueryCond> list);
        /// <summary>
        /// Besides the template list, printerID is returned through an out parameter.
        /// </summary>
        List<ExpressTemplateConfig> GetExpressTemplateConfig(int type, out long printerID);
        void SetExpressDefTemplate(List<ExpressDefTemplate> list);
        long SetDefPrinter(int type, PrinterSimpleInfo printer);
        List<PrinterSimpleInfo> GetAllPrinter();
        ExpressAppKey GetExpressAccessAccount(long expressID);
        List<EWayBillAccount> GetAllEWayBillAccount();
        long AddEWayBillAccount(EWayBillAccount data);
        void SetEWayBillAccount(EWayBillAccount data);
        void DeleteEWayBillAccount(List<long> idList);
        List<DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(int type);
        string GetExpressCompanyCode(long expressID);
        long GetExpressIDByAssistCode(string AssistCode);
        ExpressInfo GetExpressInfoById(long expressID);
        List<EWayBillCodeData> GetAllEWayBillByExpressID(long expressId, DateTime startTime, DateTime endTime);
        /// <summary>
        /// The proxy sends an Environment with each of these three calls; SynArriveFromTaoBao also
        /// sends hasMore and returns an int, while the other two return lists.
        /// </summary>
        List<RegionInfo> SynRegionFromTaoBao();
        List<ExpressInfo> SynExpressFromTaoBao();
        int SynArriveFromTaoBao(bool hasMore);
    }
}
