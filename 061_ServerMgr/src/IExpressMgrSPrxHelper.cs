namespace ServerMgr
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class IExpressMgrSPrxHelper : Ice.ObjectPrxHelperBase, IExpressMgrSPrx, Ice.ObjectPrx
    {
        private const string __AddEWayBillAccount_name = "AddEWayBillAccount";

        public long AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data)
        {
            return AddEWayBillAccount(env, data, null, false);
        }

        public long AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, 
                                       System.Collections.Generic.Dictionary<string, string> context__)
        {
            return AddEWayBillAccount(env, data, context__, true);
        }

        private long
        AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, 
                           System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __AddEWayBillAccount_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__AddEWayBillAccount_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.AddEWayBillAccount(env, data, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __ApplyExpressMailno_name = "ApplyExpressMailno";

        public int ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, 
                                      long expressCompanyID)
        {
            return ApplyExpressMailno(env, info, expressCompanyID, null, false);
        }

        public int ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, 
                                      long expressCompanyID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return ApplyExpressMailno(env, info, expressCompanyID, context__, true);
        }

        private int
        ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, 
                           long expressCompanyID, System.Collections.Generic.Dictionary<string, string> context__, 
                           bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __ApplyExpressMailno_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__ApplyExpressMailno_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.ApplyExpressMailno(env, info, expressCompanyID, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __CancelHtkyElectronicBillCode_name = "CancelHtkyElectronicBillCode";

        public void CancelHtkyElectronicBillCode(Service.Environment env, 
                                                 System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList, 
                                                 PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam)
        {
            CancelHtkyElectronicBillCode(env, entityList, recycleParam, null, false);
        }

        public void CancelHtkyElectronicBillCode(Service.Environment env, 
                                                 System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList, 
                                                 PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, 
                                                 System.Collections.Generic.Dictionary<string, string> context__)
        {
            CancelHtkyElectronicBillCode(env, entityList, recycleParam, context__, true);
        }

        private void
        CancelHtkyElectronicBillCode(Service.Environment env, 
                                     System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList, 
                                     PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, 
                                     System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __CancelHtkyElectronicBillCode_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__CancelHtkyElectronicBillCode_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        del__.CancelHtkyElectronicBillCode(env, entityList, recycleParam, context__, observer__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __CancelTaobaoWayBillCode_name = "CancelTaobaoWayBillCode";

        public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> CancelTaobaoWayBillCode(Service.Environment env, 
                                                                                                      System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, 
                                                                                                      out System.Collections.Generic.Dictionary<string, string> result)
        {
            return CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, out result, null, false);
        }

        public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo>
        CancelTaobaoWayBillCode(Service.Environment env, 
                                System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, 
                                out System.Collections.Generic.Dictionary<string, string> result, 
                                System.Collections.Generic.Dictionary<string, string> context__)
        {
            return CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, out result, context__, true);
        }

        private System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo>
        CancelTaobaoWayBillCode(Service.Environment env, 
                                System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, 
                                out System.Collections.Generic.Dictionary<string, string > result, 
                                System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __CancelTaobaoWayBillCode_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__CancelTaobaoWayBillCode_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, out result, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __CancelYTOElectronicExpress_name = "CancelYTOElectronicExpress";

        public PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse 
        CancelYTOElectronicExpress(Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, 
                                   PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo)
        {
            return CancelYTOElectronicExpress(env, entity, expressInfo, null, false);
        }

        public PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse 
        CancelYTOElectronicExpress(Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, 
                                   PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, 
                                   System.Collections.Generic.Dictionary<string, string> context__)
        {
            return CancelYTOElectronicExpress(env, entity, expressInfo, context__, true);
        }

        private PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse
        CancelYTOElectronicExpress(Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, 
                                   PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, 
                                   System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __CancelYTOElectronicExpress_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__CancelYTOElectronicExpress_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.CancelYTOElectronicExpress(env, entity, expressInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __CheckExpressArrival_name = "CheckExpressArrival";

        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> 
        CheckExpressArrival(Service.Environment env, 
                            System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list)
        {
            return CheckExpressArrival(env, list, null, false);
        }

        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> 
        CheckExpressArrival(Service.Environment env, 
                            System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list, 
                            System.Collections.Generic.Dictionary<string, string> context__)
        {
            return CheckExpressArrival(env, list, context__, true);
        }

        private System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult>
        CheckExpressArrival(Service.Environment env, 
                            System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list, 
                            System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __CheckExpressArrival_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__CheckExpressArrival_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.CheckExpressArrival(env, list, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __DeleteEWayBillAccount_name = "DeleteEWayBillAccount";

        public void DeleteEWayBillAccount(Service.Environment env, System.Collections.Generic.List<long> idList)
        {
            DeleteEWayBillAccount(env, idList, null, false);
        }

        public void DeleteEWayBillAccount(Service.Environment env, System.Collections.Generic.List<long> idList, 
                                          System.Collections.Generic.Dictionary<string, string> context__)
        {
            DeleteEWayBillAccount(env, idList, context__, true);
        }

        private void
        DeleteEWayBillAccount(Service.Environment env, System.Collections.Generic.List<long> idList, 
                              System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __DeleteEWayBillAccount_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__DeleteEWayBillAccount_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        del__.DeleteEWayBillAccount(env, idList, context__, observer__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __DistributeElectronicExpress_name = "DistributeElectronicExpress";

        public System.Collections.Generic.Dictionary<long, string> 
        DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, 
                                    System.Collections.Generic.List<long> tradeIdList, 
                                    PriteLio.Service.TradeExpressInfo expressInfo)
        {
            return DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, null, false);
        }

        public System.Collections.Generic.Dictionary<long, string> 
        DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, 
                                    System.Collections.Generic.List<long> tradeIdList, 
                                    PriteLio.Service.TradeExpressInfo expressInfo, 
                                    System.Collections.Generic.Dictionary<string, string> context__)
        {
            return DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, context__, true);
        }

        private System.Collections.Generic.Dictionary<long, string>
        DistributeElectronicExpress(Service.Environment env, long expressCompanyID, int sourceType, 
                                    System.Collections.Generic.List<long> tradeIdList, 
                                    PriteLio.Service.TradeExpressInfo expressInfo, 
                                    System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __DistributeElectronicExpress_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__DistributeElectronicExpress_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __DistributeHtkyBillCode_name = "DistributeHtkyBillCode";

        public System.Collections.Generic.Dictionary<long, string> 
        DistributeHtkyBillCode(Service.Environment env, 
                               System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList, 
                               PriteLio.Service.TradeExpressInfo expressInfo)
        {
            return DistributeHtkyBillCode(env, tradeFullList, expressInfo, null, false);
        }

        public System.Collections.Generic.Dictionary<long, string> 
        DistributeHtkyBillCode(Service.Environment env, 
                               System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList, 
                               PriteLio.Service.TradeExpressInfo expressInfo, 
                               System.Collections.Generic.Dictionary<string, string> context__)
        {
            return DistributeHtkyBillCode(env, tradeFullList, expressInfo, context__, true);
        }

        private System.Collections.Generic.Dictionary<long, string>
        DistributeHtkyBillCode(Service.Environment env, 
                               System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList, 
                               PriteLio.Service.TradeExpressInfo expressInfo, 
                               System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __DistributeHtkyBillCode_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__DistributeHtkyBillCode_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.DistributeHtkyBillCode(env, tradeFullList, expressInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __DistributeTaoBaoElectronicExpress_name = "DistributeTaoBaoElectronicExpress";

        public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> 
        DistributeTaoBaoElectronicExpress(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, 
                                          System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, 
                                          out System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut)
        {
            return DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, out taobaoWayBillOut, null, false);
        }

        public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> 
        DistributeTaoBaoElectronicExpress(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, 
                                          System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, 
                                          out System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, 
                                          System.Collections.Generic.Dictionary<string, string> context__)
        {
            return DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, out taobaoWayBillOut, context__, true);
        }

        private System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn>
        DistributeTaoBaoElectronicExpress(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, 
                                          System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, 
                                          out System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, 
                                          System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __DistributeTaoBaoElectronicExpress_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__DistributeTaoBaoElectronicExpress_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, out taobaoWayBillOut, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __DistributeYTOElectronicExpress_name = "DistributeYTOElectronicExpress";

        public PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse 
        DistributeYTOElectronicExpress(Service.Environment env, 
                                       PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, 
                                       PriteLio.Service.TradeExpressInfo expressInfo)
        {
            return DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, null, false);
        }

        public PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse 
        DistributeYTOElectronicExpress(Service.Environment env, 
                                       PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, 
                                       PriteLio.Service.TradeExpressInfo expressInfo, 
                                       System.Collections.Generic.Dictionary<string, string> context__)
        {
            return DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, context__, true);
        }

        private PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse
        DistributeYTOElectronicExpress(Service.Environment env, 
                                       PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, 
                                       PriteLio.Service.TradeExpressInfo expressInfo, 
                                       System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __DistributeYTOElectronicExpress_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__DistributeYTOElectronicExpress_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __GetAllEWayBillAccount_name = "GetAllEWayBillAccount";

        public System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> GetAllEWayBillAccount(Service.Environment env)
        {
            return GetAllEWayBillAccount(env, null, false);
        }

        public System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> 
        GetAllEWayBillAccount(Service.Environment env, 
                              System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllEWayBillAccount(env, context__, true);
        }

        private System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount>
        GetAllEWayBillAccount(Service.Environment env, 
                              System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetAllEWayBillAccount_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetAllEWayBillAccount_name);
                        delBase__ = getDelegate__(false);
                        IExpressMgrSDel_ del__ = (IExpressMgrSDel_)delBase__;
                        return del__.GetAllEWayBillAccount(env, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        private const string __GetAllEWayBillByExpressID_name = "GetAllEWayBillByExpressID";

        public System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> 
        GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime)
        {
            return GetAllEWayBillByExpressID(env, expressId, startTime, endTime, null, false);
        }

        public System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> 
        GetAllEWayBillByExpressID(Service.Environment env, long expressId, Service.MyDataTime startTime, Service.MyDataTime endTime, 
                             System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllEWayBillByExpressID(env, expressId, startTime, endTime, context__, true);
        }

        private const string __GetAllEnableExpressInfo_name = "GetAllEnableExpressInfo";

        private const string __GetAllExpressInfo_name = "GetAllExpressInfo";

        private const string __GetAllPrinter_name = "GetAllPrinter";

        private const string __GetDefExpress_name = "GetDefExpress";

        private const string __GetDefTemplateSimpleInfo_name = "GetDefTemplateSimpleInfo";

        private const string __GetDestinationCenterInfo_name = "GetDestinationCenterInfo";

        private const string __GetExpressAccessAccount_name = "GetExpressAccessAccount";

        private const string __GetExpressCompanyCode_name = "GetExpressCompanyCode";

        private const string __GetExpressIDByAssistCode_name = "GetExpressIDByAssistCode";

        private const string __GetExpressInfoById_name = "GetExpressInfoById";

        private const string __GetExpressTemplateConfig_name = "GetExpressTemplateConfig";

        private const string __GetHtkyRemainCount_name = "GetHtkyRemainCount";

        private const string __GetStoreDefExpress_name = "GetStoreDefExpress";

        private const string __RecycleEWayBill_name = "RecycleEWayBill";

        private const string __RecycleEWayBillValidate_name = "RecycleEWayBillValidate";

        private const string __SetDefPrinter_name = "SetDefPrinter";

        private const string __SetEWayBillAccount_name = "SetEWayBillAccount";

        private const string __SetExpressDefTemplate_name = "SetExpressDefTemplate";

        private const string __SetExpressEnable_name = "SetExpressEnable";

        private const string __SetStoreDefExpress_name = "SetStoreDefExpress";

        private const string __SynArriveFromTaoBao_name = "SynArriveFromTaoBao";

        private const string __SynExpressFromTaoBao_name = "SynExpressFromTaoBao";

        private const string __SynRegionFromTaoBao_name = "SynRegionFromTaoBao";
    }
}
