namespace ServerMgr
{
    using System.Collections.Generic;
    using Model.Adapter.Taobao;
    using PriteLio.Adpater.Express;
    using PriteLio.DbModel;
    using PriteLio.Service;
    using PriteLio.Service.Express;

    using Service;

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface IExpressMgrSOperationsNC_
    {
        int ApplyExpressMailno(Service.Environment env, EWayBillApplyRequest info, long expressCompanyID);

        Dictionary<long, string> DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, List<long> tradeIdList, TradeExpressInfo expressInfo);

        List<EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, List<EWaybillRecycleParam> dataList, bool forceRecycle);

        List<TradeFullInfo> CancelTaobaoWayBillCode(Service.Environment env, List<RecycleEWayBillCodeParam> CancelCodeFullInfoList, out Dictionary<string, string> result);

        EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param);

        List<TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(Service.Environment env, TradeExpressInfo expressInfo, List<TaoBaoWayBillDistribute> tradeDic, out List<TaobaoWayBillGet> taobaoWayBillOut);

        EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(Service.Environment env, EWaybillYtoModeBApplyRequest ytoRequest, TradeExpressInfo expressInfo);

        EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(Service.Environment env, EWayBillBMode entity, RecycleEWayBillCodeParam expressInfo);

        Dictionary<long, string> DistributeHtkyBillCode(Service.Environment env, List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo);

        void CancelHtkyElectronicBillCode(Service.Environment env, List<EWayBillBMode> entityList, RecycleEWayBillCodeParam recycleParam);

        long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey);

        PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request);

        List<ExpressInfo> GetAllExpressInfo(Service.Environment env);

        List<ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env);

        void SetExpressEnable(Service.Environment env, List<ExpressEnableInfo> list);

        List<StoreDefExpress> GetStoreDefExpress(Service.Environment env);

        void SetStoreDefExpress(Service.Environment env, List<StoreDefExpress> list);

        List<ExpressArrivalCheckResult> CheckExpressArrival(Service.Environment env, List<ExpressArrivalCheckCond> list);

        List<DefExpressQueryResult> GetDefExpress(Service.Environment env, List<DefExpressQueryCond> list);

        List<ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID);

        void SetExpressDefTemplate(Service.Environment env, List<ExpressDefTemplate> list);

        long SetDefPrinter(Service.Environment env, int type, PrinterSimpleInfo printer);

        List<PrinterSimpleInfo> GetAllPrinter(Service.Environment env);

        ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID);

        List<EWayBillAccount> GetAllEWayBillAccount(Service.Environment env);

        long AddEWayBillAccount(Service.Environment env, EWayBillAccount data);

        void SetEWayBillAccount(Service.Environment env, EWayBillAccount data);

        void DeleteEWayBillAccount(Service.Environment env, List<long> idList);

        List<DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type);

        string GetExpressCompanyCode(Service.Environment env, long expressID);

        long GetExpressIDByAssistCode(Service.Environment env, string AssistCode);

        ExpressInfo GetExpressInfoById(Service.Environment env, long expressID);

        List<EWayBillCodeData> GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime);

        // functions from TaoBao
        List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env);
        List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env);
        int SynArriveFromTaoBao(Service.Environment env, bool hasMore);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface IExpressMgrSOperations_
    {
        int ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, Ice.Current current__);

        System.Collections.Generic.Dictionary<long, string> DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> CancelTaobaoWayBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, out System.Collections.Generic.Dictionary<string, string> result, Ice.Current current__);

        PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, Ice.Current current__);

        System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, out System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, Ice.Current current__);

        PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(Service.Environment env, PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__);

        PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, Ice.Current current__);

        System.Collections.Generic.Dictionary<long, string> DistributeHtkyBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__);

        void CancelHtkyElectronicBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, Ice.Current current__);

        long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, Ice.Current current__);

        PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env, Ice.Current current__);

        void SetExpressEnable(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> list, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env, Ice.Current current__);

        void SetStoreDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> list, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> CheckExpressArrival(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID, Ice.Current current__);

        void SetExpressDefTemplate(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> list, Ice.Current current__);

        long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env, Ice.Current current__);

        PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> GetAllEWayBillAccount(Service.Environment env, Ice.Current current__);

        long AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Ice.Current current__);

        void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Ice.Current current__);

        void DeleteEWayBillAccount(Service.Environment env, System.Collections.Generic.List<long> idList, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type, Ice.Current current__);

        string GetExpressCompanyCode(Service.Environment env, long expressID, Ice.Current current__);

        long GetExpressIDByAssistCode(Service.Environment env, string AssistCode, Ice.Current current__);

        PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID, Ice.Current current__);

        System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime, Ice.Current current__);

        // functions from TaoBao
        System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env, Ice.Current current__);
        System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env, Ice.Current current__);
        int SynArriveFromTaoBao(Service.Environment env, bool hasMore, Ice.Current current__);
    }
}
