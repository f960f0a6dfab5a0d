namespace ServerMgr
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ICommodityMgrSPrxHelper : Ice.ObjectPrxHelperBase, ICommodityMgrSPrx
    {
        #region Synchronous operations

        public void ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas)
        {
            ModifyCommodityData(env, datas, null, false);
        }

        public void ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, System.Collections.Generic.Dictionary<string, string> context__)
        {
            ModifyCommodityData(env, datas, context__, true);
        }

        private void ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __ModifyCommodityData_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__ModifyCommodityData_name);
                        delBase__ = getDelegate__(false);
                        ICommodityMgrSDel_ del__ = (ICommodityMgrSDel_)delBase__;
                        del__.ModifyCommodityData(env, datas, context__, observer__);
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

        public void ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas)
        {
            ModifySKUData(env, datas, null, false);
        }

        public void ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, System.Collections.Generic.Dictionary<string, string> context__)
        {
            ModifySKUData(env, datas, context__, true);
        }

        private void ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __ModifySKUData_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__ModifySKUData_name);
                        delBase__ = getDelegate__(false);
                        ICommodityMgrSDel_ del__ = (ICommodityMgrSDel_)delBase__;
                        del__.ModifySKUData(env, datas, context__, observer__);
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

        public void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas)
        {
            SynCommodity(env, cStartTime, skuStartTime, out datas, null, false);
        }

        public void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, System.Collections.Generic.Dictionary<string, string> context__)
        {
            SynCommodity(env, cStartTime, skuStartTime, out datas, context__, true);
        }

        private void SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __SynCommodity_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__SynCommodity_name);
                        delBase__ = getDelegate__(false);
                        ICommodityMgrSDel_ del__ = (ICommodityMgrSDel_)delBase__;
                        del__.SynCommodity(env, cStartTime, skuStartTime, out datas, context__, observer__);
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

        #endregion

        #region Asynchronous operations

        public Ice.AsyncResult<Callback_ICommodityMgrS_ModifyCommodityData> begin_ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas)
        {
            return begin_ModifyCommodityData(env, datas, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ICommodityMgrS_ModifyCommodityData> begin_ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_ModifyCommodityData(env, datas, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ModifyCommodityData(env, datas, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ModifyCommodityData(env, datas, ctx__, true, cb__, cookie__);
        }

        public void end_ModifyCommodityData(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __ModifyCommodityData_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServerMgr.ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_ICommodityMgrS_ModifyCommodityData> begin_ModifyCommodityData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> datas, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ModifyCommodityData_name);
            IceInternal.TwowayOutgoingAsync<Callback_ICommodityMgrS_ModifyCommodityData> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ICommodityMgrS_ModifyCommodityData>(this, __ModifyCommodityData_name, ModifyCommodityData_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__ModifyCommodityData_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                CommodityModifyDataListHelper.write(os__, datas);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void ModifyCommodityData_completed__(Ice.AsyncResult r__, Callback_ICommodityMgrS_ModifyCommodityData cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_ModifyCommodityData(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
        }

        public Ice.AsyncResult<Callback_ICommodityMgrS_ModifySKUData> begin_ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas)
        {
            return begin_ModifySKUData(env, datas, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ICommodityMgrS_ModifySKUData> begin_ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_ModifySKUData(env, datas, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ModifySKUData(env, datas, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ModifySKUData(env, datas, ctx__, true, cb__, cookie__);
        }

        public void end_ModifySKUData(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __ModifySKUData_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServerMgr.ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_ICommodityMgrS_ModifySKUData> begin_ModifySKUData(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> datas, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ModifySKUData_name);
            IceInternal.TwowayOutgoingAsync<Callback_ICommodityMgrS_ModifySKUData> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ICommodityMgrS_ModifySKUData>(this, __ModifySKUData_name, ModifySKUData_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__ModifySKUData_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                SKUModifyDataListHelper.write(os__, datas);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void ModifySKUData_completed__(Ice.AsyncResult r__, Callback_ICommodityMgrS_ModifySKUData cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_ModifySKUData(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
        }

        public Ice.AsyncResult<Callback_ICommodityMgrS_SynCommodity> begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime)
        {
            return begin_SynCommodity(env, cStartTime, skuStartTime, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ICommodityMgrS_SynCommodity> begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SynCommodity(env, cStartTime, skuStartTime, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SynCommodity(env, cStartTime, skuStartTime, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SynCommodity(env, cStartTime, skuStartTime, ctx__, true, cb__, cookie__);
        }

        public void end_SynCommodity(out PriteLio.Service.Commodity.CommodityAndSKUDatas datas, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SynCommodity_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(ServerMgr.ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream iss__ = outAsync__.startReadParams__();
                datas = CommodityAndSKUDatasHelper.read(iss__);
                outAsync__.endReadParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_ICommodityMgrS_SynCommodity> begin_SynCommodity(Service.Environment env, Service.MyDataTime cStartTime, Service.MyDataTime skuStartTime, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SynCommodity_name);
            IceInternal.TwowayOutgoingAsync<Callback_ICommodityMgrS_SynCommodity> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ICommodityMgrS_SynCommodity>(this, __SynCommodity_name, SynCommodity_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SynCommodity_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                DateTimeHelper.write(os__, cStartTime);
                DateTimeHelper.write(os__, skuStartTime);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void SynCommodity_completed__(Ice.AsyncResult r__, Callback_ICommodityMgrS_SynCommodity cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.Commodity.CommodityAndSKUDatas datas;
            try
            {
                end_SynCommodity(out datas, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(datas);
            }
        }
        #endregion

        public static ServerMgr.ICommodityMgrSPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerMgr.ICommodityMgrSPrx d = b as ServerMgr.ICommodityMgrSPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                ICommodityMgrSPrxHelper h = new ICommodityMgrSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ServerMgr.ICommodityMgrSPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ServerMgr.ICommodityMgrSPrx d = b as ServerMgr.ICommodityMgrSPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                ICommodityMgrSPrxHelper h = new ICommodityMgrSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ServerMgr.ICommodityMgrSPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    ICommodityMgrSPrxHelper h = new ICommodityMgrSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ServerMgr.ICommodityMgrSPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId(), ctx))
                {
                    ICommodityMgrSPrxHelper h = new ICommodityMgrSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ServerMgr.ICommodityMgrSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerMgr.ICommodityMgrSPrx d = b as ServerMgr.ICommodityMgrSPrx;
            if(d == null)
            {
                ICommodityMgrSPrxHelper h = new ICommodityMgrSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ServerMgr.ICommodityMgrSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ICommodityMgrSPrxHelper h = new ICommodityMgrSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static readonly string[] ids__ =
                {
                    "::Ice::Object",
                    "::ServerMgr::ICommodityMgrS"
                };

        public static string ice_staticId()
        {
            return ids__[1];
        }

        private const string __ModifyCommodityData_name = "ModifyCommodityData";

        private const string __ModifySKUData_name = "ModifySKUData";

        private const string __SynCommodity_name = "SynCommodity";

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ICommodityMgrSDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ICommodityMgrSDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, ServerMgr.ICommodityMgrSPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static ServerMgr.ICommodityMgrSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ICommodityMgrSPrxHelper result = new ICommodityMgrSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
