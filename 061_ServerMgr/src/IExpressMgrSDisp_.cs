namespace ServerMgr
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public abstract class IExpressMgrSDisp_ : Ice.ObjectImpl, IExpressMgrS
    {
        public static readonly string[] ids__ = 
        { 
            "::Ice::Object",
            "::ServerMgr::IExpressMgrS"
        };

        private static string[] all__ =
        {
            "AddEWayBillAccount",
            "ApplyExpressMailno",
            "CancelHtkyElectronicBillCode",
            "CancelTaobaoWayBillCode",
            "CancelYTOElectronicExpress",
            "CheckExpressArrival",
            "DeleteEWayBillAccount",
            "DistributeElectronicExpress",
            "DistributeHtkyBillCode",
            "DistributeTaoBaoElectronicExpress",
            "DistributeYTOElectronicExpress",
            "GetAllEWayBillAccount",
            "GetAllEWayBillByExpressID",
            "GetAllEnableExpressInfo",
            "GetAllExpressInfo",
            "GetAllPrinter",
            "GetDefExpress",
            "GetDefTemplateSimpleInfo",
            "GetDestinationCenterInfo",
            "GetExpressAccessAccount",
            "GetExpressCompanyCode",
            "GetExpressIDByAssistCode",
            "GetExpressInfoById",
            "GetExpressTemplateConfig",
            "GetHtkyRemainCount",
            "GetStoreDefExpress",
            "RecycleEWayBill",
            "RecycleEWayBillValidate",
            "SetDefPrinter",
            "SetEWayBillAccount",
            "SetExpressDefTemplate",
            "SetExpressEnable",
            "SetStoreDefExpress",
            "SynArriveFromTaoBao",
            "SynExpressFromTaoBao",
            "SynRegionFromTaoBao",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        #region Slice operations

        public abstract int ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, Ice.Current current__);

        public int ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID)
        {
            return ApplyExpressMailno(env, info, expressCompanyID, defaultCurrent);
        }

        public abstract System.Collections.Generic.Dictionary<long, string> DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__);

        public System.Collections.Generic.Dictionary<long, string> DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeExpressInfo expressInfo)
        {
            return DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> RecycleEWayBill(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle)
        {
            return RecycleEWayBill(env, dataList, forceRecycle, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> CancelTaobaoWayBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, out System.Collections.Generic.Dictionary<string, string> result, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> CancelTaobaoWayBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, out System.Collections.Generic.Dictionary<string, string> result)
        {
            return CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, out result, defaultCurrent);
        }

        public abstract PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, Ice.Current current__);

        public PriteLio.Service.Express.EWaybillRecycleResult RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param)
        {
            return RecycleEWayBillValidate(env, param, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, out System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, Ice.Current current__);

        public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, out System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut)
        {
            return DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, out taobaoWayBillOut, defaultCurrent);
        }

        public abstract PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(Service.Environment env, PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__);

        public PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(Service.Environment env, PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, PriteLio.Service.TradeExpressInfo expressInfo)
        {
            return DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, defaultCurrent);
        }

        public abstract PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, Ice.Current current__);

        public PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo)
        {
            return CancelYTOElectronicExpress(env, entity, expressInfo, defaultCurrent);
        }

        public abstract System.Collections.Generic.Dictionary<long, string> DistributeHtkyBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList, PriteLio.Service.TradeExpressInfo expressInfo, Ice.Current current__);

        public System.Collections.Generic.Dictionary<long, string> DistributeHtkyBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList, PriteLio.Service.TradeExpressInfo expressInfo)
        {
            return DistributeHtkyBillCode(env, tradeFullList, expressInfo, defaultCurrent);
        }

        public abstract void CancelHtkyElectronicBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, Ice.Current current__);

        public void CancelHtkyElectronicBillCode(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam)
        {
            CancelHtkyElectronicBillCode(env, entityList, recycleParam, defaultCurrent);
        }

        public abstract long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, Ice.Current current__);

        public long GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey)
        {
            return GetHtkyRemainCount(env, partnerID, partnerKey, defaultCurrent);
        }

        public abstract PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request, Ice.Current current__);

        public PriteLio.Adpater.Express.YtoDestinationCenterResponse GetDestinationCenterInfo(Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request)
        {
            return GetDestinationCenterInfo(env, request, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> GetAllExpressInfo(Service.Environment env)
        {
            return GetAllExpressInfo(env, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> GetAllEnableExpressInfo(Service.Environment env)
        {
            return GetAllEnableExpressInfo(env, defaultCurrent);
        }

        public abstract void SetExpressEnable(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> list, Ice.Current current__);

        public void SetExpressEnable(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> list)
        {
            SetExpressEnable(env, list, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> GetStoreDefExpress(Service.Environment env)
        {
            return GetStoreDefExpress(env, defaultCurrent);
        }

        public abstract void SetStoreDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> list, Ice.Current current__);

        public void SetStoreDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> list)
        {
            SetStoreDefExpress(env, list, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> CheckExpressArrival(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> CheckExpressArrival(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list)
        {
            return CheckExpressArrival(env, list, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetDefExpress(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list)
        {
            return GetDefExpress(env, list, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> GetExpressTemplateConfig(Service.Environment env, int type, out long printerID)
        {
            return GetExpressTemplateConfig(env, type, out printerID, defaultCurrent);
        }

        public abstract void SetExpressDefTemplate(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> list, Ice.Current current__);

        public void SetExpressDefTemplate(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> list)
        {
            SetExpressDefTemplate(env, list, defaultCurrent);
        }

        public abstract long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer, Ice.Current current__);

        public long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer)
        {
            return SetDefPrinter(env, type, printer, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> GetAllPrinter(Service.Environment env)
        {
            return GetAllPrinter(env, defaultCurrent);
        }

        public abstract PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID, Ice.Current current__);

        public PriteLio.Service.Express.ExpressAppKey GetExpressAccessAccount(Service.Environment env, long expressID)
        {
            return GetExpressAccessAccount(env, expressID, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> GetAllEWayBillAccount(Service.Environment env, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> GetAllEWayBillAccount(Service.Environment env)
        {
            return GetAllEWayBillAccount(env, defaultCurrent);
        }

        public abstract long AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Ice.Current current__);

        public long AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data)
        {
            return AddEWayBillAccount(env, data, defaultCurrent);
        }

        public abstract void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Ice.Current current__);

        public void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data)
        {
            SetEWayBillAccount(env, data, defaultCurrent);
        }

        public abstract void DeleteEWayBillAccount(Service.Environment env, System.Collections.Generic.List<long> idList, Ice.Current current__);

        public void DeleteEWayBillAccount(Service.Environment env, System.Collections.Generic.List<long> idList)
        {
            DeleteEWayBillAccount(env, idList, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(Service.Environment env, int type)
        {
            return GetDefTemplateSimpleInfo(env, type, defaultCurrent);
        }

        public abstract string GetExpressCompanyCode(Service.Environment env, long expressID, Ice.Current current__);

        public string GetExpressCompanyCode(Service.Environment env, long expressID)
        {
            return GetExpressCompanyCode(env, expressID, defaultCurrent);
        }

        public abstract long GetExpressIDByAssistCode(Service.Environment env, string AssistCode, Ice.Current current__);

        public long GetExpressIDByAssistCode(Service.Environment env, string AssistCode)
        {
            return GetExpressIDByAssistCode(env, AssistCode, defaultCurrent);
        }

        public abstract PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID, Ice.Current current__);

        public PriteLio.DbModel.ExpressInfo GetExpressInfoById(Service.Environment env, long expressID)
        {
            return GetExpressInfoById(env, expressID, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime)
        {
            return GetAllEWayBillByExpressID(env, expressId, startTime, endTime, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env)
        {
            return SynRegionFromTaoBao(env, defaultCurrent);
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env, Ice.Current current__);

        public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env)
        {
            return SynExpressFromTaoBao(env, defaultCurrent);
        }

        public abstract int SynArriveFromTaoBao(Service.Environment env, bool hasMore, Ice.Current current__);

        public int SynArriveFromTaoBao(Service.Environment env, bool hasMore)
        {
            return SynArriveFromTaoBao(env, hasMore, defaultCurrent);
        }

        #endregion

        #region Slice type-related members

        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }

        public override string ice_id()
        {
            return ids__[1];
        }

        public override string ice_id(Ice.Current current__)
        {
            return ids__[1];
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }
        #endregion

        #region Operation dispatch

        public static Ice.DispatchStatus ApplyExpressMailno___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.Adpater.Express.EWayBillApplyRequest info;
            info = EWayBillApplyRequestHelper.read(is__);
            long expressCompanyID;
            expressCompanyID = is__.readLong();
            inS__.endReadParams();
            try
            {
                int ret__ = ((IExpressMgrSOperations_)obj__).ApplyExpressMailno(env, info, expressCompanyID, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeInt(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus DistributeElectronicExpress___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long expressCompanyID;
            expressCompanyID = is__.readLong();
            int sourceType;
            sourceType = is__.readInt();
            System.Collections.Generic.List<long> tradeIdList;
            tradeIdList = longListHelper.read(is__);
            PriteLio.Service.TradeExpressInfo expressInfo;
            expressInfo = TradeExpressInfoHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.Dictionary<long, string> ret__ = ((IExpressMgrSOperations_)obj__).DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                longstringDictionaryHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus RecycleEWayBill___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList;
            dataList = EWaybillRecycleParamListHelper.read(is__);
            bool forceRecycle;
            forceRecycle = is__.readBool();
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> ret__ = ((IExpressMgrSOperations_)obj__).RecycleEWayBill(env, dataList, forceRecycle, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EWaybillRecycleResultListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus CancelTaobaoWayBillCode___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList;
            CancelCodeFullInfoList = RecycleEWayBillCodeParamListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.Dictionary<string, string> result;
                System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> ret__ = ((IExpressMgrSOperations_)obj__).CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, out result, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                stringstringDictionaryHelper.write(os__, result);
                TradeFullInfoListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus RecycleEWayBillValidate___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.Service.Express.EWaybillRecycleParam param;
            param = EWaybillRecycleParamHelper.read(is__);
            inS__.endReadParams();
            try
            {
                PriteLio.Service.Express.EWaybillRecycleResult ret__ = ((IExpressMgrSOperations_)obj__).RecycleEWayBillValidate(env, param, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EWaybillRecycleResultHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus DistributeTaoBaoElectronicExpress___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.Service.TradeExpressInfo expressInfo;
            expressInfo = TradeExpressInfoHelper.read(is__);
            System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic;
            tradeDic = TaoBaoWayBillDistributeListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut;
                System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> ret__ = ((IExpressMgrSOperations_)obj__).DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, out taobaoWayBillOut, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TaobaoWayBillGetListHelper.write(os__, taobaoWayBillOut);
                TaobaoWayBillGetReturnListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus DistributeYTOElectronicExpress___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest;
            ytoRequest = EWaybillYtoModeBApplyRequestHelper.read(is__);
            PriteLio.Service.TradeExpressInfo expressInfo;
            expressInfo = TradeExpressInfoHelper.read(is__);
            inS__.endReadParams();
            try
            {
                PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse ret__ = ((IExpressMgrSOperations_)obj__).DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EWaybillYtoModeBApplyResponseHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus CancelYTOElectronicExpress___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.DbModel.EWayBillBMode entity;
            entity = EWayBillBModeHelper.read(is__);
            PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo;
            expressInfo = RecycleEWayBillCodeParamHelper.read(is__);
            inS__.endReadParams();
            try
            {
                PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse ret__ = ((IExpressMgrSOperations_)obj__).CancelYTOElectronicExpress(env, entity, expressInfo, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EWaybillYtoModeBCancelResponseHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus DistributeHtkyBillCode___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList;
            tradeFullList = TradeFullInfoListHelper.read(is__);
            PriteLio.Service.TradeExpressInfo expressInfo;
            expressInfo = TradeExpressInfoHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.Dictionary<long, string> ret__ = ((IExpressMgrSOperations_)obj__).DistributeHtkyBillCode(env, tradeFullList, expressInfo, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                longstringDictionaryHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus CancelHtkyElectronicBillCode___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList;
            entityList = EWayBillBModeListHelper.read(is__);
            PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam;
            recycleParam = RecycleEWayBillCodeParamHelper.read(is__);
            inS__.endReadParams();
            try
            {
                ((IExpressMgrSOperations_)obj__).CancelHtkyElectronicBillCode(env, entityList, recycleParam, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetHtkyRemainCount___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            string partnerID;
            partnerID = is__.readString();
            string partnerKey;
            partnerKey = is__.readString();
            inS__.endReadParams();
            try
            {
                long ret__ = ((IExpressMgrSOperations_)obj__).GetHtkyRemainCount(env, partnerID, partnerKey, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeLong(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetDestinationCenterInfo___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.Adpater.Express.YtoDestinationCenterRequest request;
            request = YtoDestinationCenterRequestHelper.read(is__);
            inS__.endReadParams();
            try
            {
                PriteLio.Adpater.Express.YtoDestinationCenterResponse ret__ = ((IExpressMgrSOperations_)obj__).GetDestinationCenterInfo(env, request, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                YtoDestinationCenterResponseHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetAllExpressInfo___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> ret__ = ((IExpressMgrSOperations_)obj__).GetAllExpressInfo(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressInfoListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetAllEnableExpressInfo___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> ret__ = ((IExpressMgrSOperations_)obj__).GetAllEnableExpressInfo(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressEnableInfoListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SetExpressEnable___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> list;
            list = ExpressEnableInfoListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                ((IExpressMgrSOperations_)obj__).SetExpressEnable(env, list, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetStoreDefExpress___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> ret__ = ((IExpressMgrSOperations_)obj__).GetStoreDefExpress(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                StoreDefExpressListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SetStoreDefExpress___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> list;
            list = StoreDefExpressListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                ((IExpressMgrSOperations_)obj__).SetStoreDefExpress(env, list, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus CheckExpressArrival___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list;
            list = ExpressArrivalCheckCondListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__ = ((IExpressMgrSOperations_)obj__).CheckExpressArrival(env, list, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressArrivalCheckResultListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetDefExpress___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list;
            list = DefExpressQueryCondListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> ret__ = ((IExpressMgrSOperations_)obj__).GetDefExpress(env, list, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                DefExpressQueryResultListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetExpressTemplateConfig___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            int type;
            type = is__.readInt();
            inS__.endReadParams();
            try
            {
                long printerID;
                System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> ret__ = ((IExpressMgrSOperations_)obj__).GetExpressTemplateConfig(env, type, out printerID, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeLong(printerID);
                ExpressTemplateConfigListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SetExpressDefTemplate___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> list;
            list = ExpressDefTemplateListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                ((IExpressMgrSOperations_)obj__).SetExpressDefTemplate(env, list, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SetDefPrinter___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            int type;
            type = is__.readInt();
            PriteLio.Service.Express.PrinterSimpleInfo printer;
            printer = PrinterSimpleInfoHelper.read(is__);
            inS__.endReadParams();
            try
            {
                long ret__ = ((IExpressMgrSOperations_)obj__).SetDefPrinter(env, type, printer, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeLong(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetAllPrinter___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> ret__ = ((IExpressMgrSOperations_)obj__).GetAllPrinter(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                PrinterSimpleInfoListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetExpressAccessAccount___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long expressID;
            expressID = is__.readLong();
            inS__.endReadParams();
            try
            {
                PriteLio.Service.Express.ExpressAppKey ret__ = ((IExpressMgrSOperations_)obj__).GetExpressAccessAccount(env, expressID, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressAppKeyHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetAllEWayBillAccount___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> ret__ = ((IExpressMgrSOperations_)obj__).GetAllEWayBillAccount(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EWayBillAccountListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus AddEWayBillAccount___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.DbModel.EWayBillAccount data;
            data = EWayBillAccountHelper.read(is__);
            inS__.endReadParams();
            try
            {
                long ret__ = ((IExpressMgrSOperations_)obj__).AddEWayBillAccount(env, data, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeLong(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SetEWayBillAccount___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            PriteLio.DbModel.EWayBillAccount data;
            data = EWayBillAccountHelper.read(is__);
            inS__.endReadParams();
            try
            {
                ((IExpressMgrSOperations_)obj__).SetEWayBillAccount(env, data, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus DeleteEWayBillAccount___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            System.Collections.Generic.List<long> idList;
            idList = longListHelper.read(is__);
            inS__.endReadParams();
            try
            {
                ((IExpressMgrSOperations_)obj__).DeleteEWayBillAccount(env, idList, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetDefTemplateSimpleInfo___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            int type;
            type = is__.readInt();
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> ret__ = ((IExpressMgrSOperations_)obj__).GetDefTemplateSimpleInfo(env, type, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                DefTemplateSimpleInfoListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetExpressCompanyCode___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long expressID;
            expressID = is__.readLong();
            inS__.endReadParams();
            try
            {
                string ret__ = ((IExpressMgrSOperations_)obj__).GetExpressCompanyCode(env, expressID, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetExpressIDByAssistCode___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            string AssistCode;
            AssistCode = is__.readString();
            inS__.endReadParams();
            try
            {
                long ret__ = ((IExpressMgrSOperations_)obj__).GetExpressIDByAssistCode(env, AssistCode, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeLong(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetExpressInfoById___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long expressID;
            expressID = is__.readLong();
            inS__.endReadParams();
            try
            {
                PriteLio.DbModel.ExpressInfo ret__ = ((IExpressMgrSOperations_)obj__).GetExpressInfoById(env, expressID, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressInfoHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetAllEWayBillByExpressID___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            long expressId;
            expressId = is__.readLong();
            Service.MyDataTime startTime;
            startTime = DateTimeHelper.read(is__);
            Service.MyDataTime endTime;
            endTime = DateTimeHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> ret__ = ((IExpressMgrSOperations_)obj__).GetAllEWayBillByExpressID(env, expressId, startTime, endTime, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EWayBillCodeDataListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SynRegionFromTaoBao___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> ret__ = ((IExpressMgrSOperations_)obj__).SynRegionFromTaoBao(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                RegionInfoListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SynExpressFromTaoBao___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> ret__ = ((IExpressMgrSOperations_)obj__).SynExpressFromTaoBao(env, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ExpressInfoListHelper.write(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SynArriveFromTaoBao___(IExpressMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(is__);
            bool hasMore;
            hasMore = is__.readBool();
            inS__.endReadParams();
            try
            {
                int ret__ = ((IExpressMgrSOperations_)obj__).SynArriveFromTaoBao(env, hasMore, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeInt(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return AddEWayBillAccount___(this, inS__, current__);
                }
                case 1:
                {
                    return ApplyExpressMailno___(this, inS__, current__);
                }
                case 2:
                {
                    return CancelHtkyElectronicBillCode___(this, inS__, current__);
                }
                case 3:
                {
                    return CancelTaobaoWayBillCode___(this, inS__, current__);
                }
                case 4:
                {
                    return CancelYTOElectronicExpress___(this, inS__, current__);
                }
                case 5:
                {
                    return CheckExpressArrival___(this, inS__, current__);
                }
                case 6:
                {
                    return DeleteEWayBillAccount___(this, inS__, current__);
                }
                case 7:
                {
                    return DistributeElectronicExpress___(this, inS__, current__);
                }
                case 8:
                {
                    return DistributeHtkyBillCode___(this, inS__, current__);
                }
                case 9:
                {
                    return DistributeTaoBaoElectronicExpress___(this, inS__, current__);
                }
                case 10:
                {
                    return DistributeYTOElectronicExpress___(this, inS__, current__);
                }
                case 11:
                {
                    return GetAllEWayBillAccount___(this, inS__, current__);
                }
                case 12:
                {
                    return GetAllEWayBillByExpressID___(this, inS__, current__);
                }
                case 13:
                {
                    return GetAllEnableExpressInfo___(this, inS__, current__);
                }
                case 14:
                {
                    return GetAllExpressInfo___(this, inS__, current__);
                }
                case 15:
                {
                    return GetAllPrinter___(this, inS__, current__);
                }
                case 16:
                {
                    return GetDefExpress___(this, inS__, current__);
                }
                case 17:
                {
                    return GetDefTemplateSimpleInfo___(this, inS__, current__);
                }
                case 18:
                {
                    return GetDestinationCenterInfo___(this, inS__, current__);
                }
                case 19:
                {
                    return GetExpressAccessAccount___(this, inS__, current__);
                }
                case 20:
                {
                    return GetExpressCompanyCode___(this, inS__, current__);
                }
                case 21:
                {
                    return GetExpressIDByAssistCode___(this, inS__, current__);
                }
                case 22:
                {
                    return GetExpressInfoById___(this, inS__, current__);
                }
                case 23:
                {
                    return GetExpressTemplateConfig___(this, inS__, current__);
                }
                case 24:
                {
                    return GetHtkyRemainCount___(this, inS__, current__);
                }
                case 25:
                {
                    return GetStoreDefExpress___(this, inS__, current__);
                }
                case 26:
                {
                    return RecycleEWayBill___(this, inS__, current__);
                }
                case 27:
                {
                    return RecycleEWayBillValidate___(this, inS__, current__);
                }
                case 28:
                {
                    return SetDefPrinter___(this, inS__, current__);
                }
                case 29:
                {
                    return SetEWayBillAccount___(this, inS__, current__);
                }
                case 30:
                {
                    return SetExpressDefTemplate___(this, inS__, current__);
                }
                case 31:
                {
                    return SetExpressEnable___(this, inS__, current__);
                }
                case 32:
                {
                    return SetStoreDefExpress___(this, inS__, current__);
                }
                case 33:
                {
                    return SynArriveFromTaoBao___(this, inS__, current__);
                }
                case 34:
                {
                    return SynExpressFromTaoBao___(this, inS__, current__);
                }
                case 35:
                {
                    return SynRegionFromTaoBao___(this, inS__, current__);
                }
                case 36:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 37:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 38:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 39:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        #endregion

        #region Marshal/unmarshal methods
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }
        #endregion
    }
}
