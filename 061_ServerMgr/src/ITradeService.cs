namespace ServerMgr
{
    using System;
    using PriteLio;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ITradeServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeServiceSPrx
    {
        private const string __SynOrder_name = "SynOrder";
        private const string __SyncOrderByModifyTime_name = "SyncOrderByModifyTime";
        private const string __SyncTradeByID_name = "SyncTradeByID";
        
        public PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo)
        {
            return SynOrder(env, groupInfo, null, false);
        }
        
        public PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return SynOrder(env, groupInfo, context__, true);
        }
        
        private PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __SynOrder_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__SynOrder_name);
                        delBase__ = getDelegate__(false);
                        ITradeServiceSDel_ del__ = (ITradeServiceSDel_)delBase__;
                        return del__.SynOrder(env, groupInfo, context__, observer__);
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

        public PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID)
        {
            return SyncOrderByModifyTime(env, startTime, endTime, storeID, null, false);
        }
        
        public PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return SyncOrderByModifyTime(env, startTime, endTime, storeID, context__, true);
        }
        
        private PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __SyncOrderByModifyTime_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__SyncOrderByModifyTime_name);
                        delBase__ = getDelegate__(false);
                        ITradeServiceSDel_ del__ = (ITradeServiceSDel_)delBase__;
                        return del__.SyncOrderByModifyTime(env, startTime, endTime, storeID, context__, observer__);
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

        public PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID)
        {
            return SyncTradeByID(env, tidList, storeID, null, false);
        }
        
        public PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return SyncTradeByID(env, tidList, storeID, context__, true);
        }
        
        private PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __SyncTradeByID_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__SyncTradeByID_name);
                        delBase__ = getDelegate__(false);
                        ITradeServiceSDel_ del__ = (ITradeServiceSDel_)delBase__;
                        return del__.SyncTradeByID(env, tidList, storeID, context__, observer__);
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

        
        public Ice.AsyncResult<Callback_ITradeServiceS_SynOrder> begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo)
        {
            return begin_SynOrder(env, groupInfo, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ITradeServiceS_SynOrder> begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SynOrder(env, groupInfo, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SynOrder(env, groupInfo, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SynOrder(env, groupInfo, ctx__, true, cb__, cookie__);
        }
        
        public PriteLio.Service.SyncResult end_SynOrder(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SynOrder_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                catch(ServiceException)
                {
                    throw;
                }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.Service.SyncResult ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                ret__ = SyncResultHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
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
        
        private Ice.AsyncResult<Callback_ITradeServiceS_SynOrder> begin_SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SynOrder_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeServiceS_SynOrder> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeServiceS_SynOrder>(this, __SynOrder_name, SynOrder_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SynOrder_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                SyncGroupInfoHelper.write(os__, groupInfo);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        private void SynOrder_completed__(Ice.AsyncResult r__, Callback_ITradeServiceS_SynOrder cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.SyncResult ret__ = default(PriteLio.Service.SyncResult);
            try
            {
                ret__ = end_SynOrder(r__);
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
                cb__(ret__);
            }
        }

        
        public Ice.AsyncResult<Callback_ITradeServiceS_SyncOrderByModifyTime> begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID)
        {
            return begin_SyncOrderByModifyTime(env, startTime, endTime, storeID, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ITradeServiceS_SyncOrderByModifyTime> begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SyncOrderByModifyTime(env, startTime, endTime, storeID, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SyncOrderByModifyTime(env, startTime, endTime, storeID, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SyncOrderByModifyTime(env, startTime, endTime, storeID, ctx__, true, cb__, cookie__);
        }
        
        public PriteLio.Service.SyncResult end_SyncOrderByModifyTime(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SyncOrderByModifyTime_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                catch(ServiceException)
                {
                    throw;
                }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.Service.SyncResult ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                ret__ = SyncResultHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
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
        
        private Ice.AsyncResult<Callback_ITradeServiceS_SyncOrderByModifyTime> begin_SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SyncOrderByModifyTime_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeServiceS_SyncOrderByModifyTime> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeServiceS_SyncOrderByModifyTime>(this, __SyncOrderByModifyTime_name, SyncOrderByModifyTime_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SyncOrderByModifyTime_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeString(startTime);
                os__.writeString(endTime);
                os__.writeLong(storeID);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        private void SyncOrderByModifyTime_completed__(Ice.AsyncResult r__, Callback_ITradeServiceS_SyncOrderByModifyTime cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.SyncResult ret__ = default(PriteLio.Service.SyncResult);
            try
            {
                ret__ = end_SyncOrderByModifyTime(r__);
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
                cb__(ret__);
            }
        }

        
        public Ice.AsyncResult<Callback_ITradeServiceS_SyncTradeByID> begin_SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID)
        {
            return begin_SyncTradeByID(env, tidList, storeID, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ITradeServiceS_SyncTradeByID> begin_SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SyncTradeByID(env, tidList, storeID, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SyncTradeByID(env, tidList, storeID, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SyncTradeByID(env, tidList, storeID, ctx__, true, cb__, cookie__);
        }
        
        public PriteLio.Service.SyncResult end_SyncTradeByID(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SyncTradeByID_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                catch(ServiceException)
                {
                    throw;
                }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.Service.SyncResult ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                ret__ = SyncResultHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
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
        
        private Ice.AsyncResult<Callback_ITradeServiceS_SyncTradeByID> begin_SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SyncTradeByID_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeServiceS_SyncTradeByID> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeServiceS_SyncTradeByID>(this, __SyncTradeByID_name, SyncTradeByID_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SyncTradeByID_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                stringListHelper.write(os__, tidList);
                os__.writeLong(storeID);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        private void SyncTradeByID_completed__(Ice.AsyncResult r__, Callback_ITradeServiceS_SyncTradeByID cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.SyncResult ret__ = default(PriteLio.Service.SyncResult);
            try
            {
                ret__ = end_SyncTradeByID(r__);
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
                cb__(ret__);
            }
        }

        public static new ITradeServiceSPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ITradeServiceSPrx d = b as ITradeServiceSPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                ITradeServiceSPrxHelper h = new ITradeServiceSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        public static new ITradeServiceSPrx checkedCast(Ice.ObjectPrx b, global::System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ITradeServiceSPrx d = b as ITradeServiceSPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                ITradeServiceSPrxHelper h = new ITradeServiceSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        public static new ITradeServiceSPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    ITradeServiceSPrxHelper h = new ITradeServiceSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }
        
        public static new ITradeServiceSPrx checkedCast(Ice.ObjectPrx b, string f, global::System.Collections.Generic.Dictionary<string, string> ctx)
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
                    ITradeServiceSPrxHelper h = new ITradeServiceSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }
        
        public static new ITradeServiceSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ITradeServiceSPrx d = b as ITradeServiceSPrx;
            if(d == null)
            {
                ITradeServiceSPrxHelper h = new ITradeServiceSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        public static new ITradeServiceSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ITradeServiceSPrxHelper h = new ITradeServiceSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::ServerMgr::ITradeServiceS"
        };
        
        public static new string ice_staticId()
        {
            return ids__[1];
        }
        
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ITradeServiceSDelM_();
        }
        
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ITradeServiceSDelD_();
        }
        
        public static void write__(IceInternal.BasicStream os__, ITradeServiceSPrx v__)
        {
            os__.writeProxy(v__);
        }
        
        public static ITradeServiceSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ITradeServiceSPrxHelper result = new ITradeServiceSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}

namespace ServerMgr
{
    using System;
    using PriteLio;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ITradeServiceSDelM_ : Ice.ObjectDelM_, ITradeServiceSDel_
    {
        public PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SynOrder", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    SyncGroupInfoHelper.write(os__, groupInfo);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                catch(ServiceException)
                {
                    throw;
                }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    PriteLio.Service.SyncResult ret__;
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    ret__ = SyncResultHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SyncOrderByModifyTime", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    os__.writeString(startTime);
                    os__.writeString(endTime);
                    os__.writeLong(storeID);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                catch(ServiceException)
                {
                    throw;
                }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    PriteLio.Service.SyncResult ret__;
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    ret__ = SyncResultHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        public PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, global::System.Collections.Generic.List<string> tidList, long storeID, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SyncTradeByID", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    stringListHelper.write(os__, tidList);
                    os__.writeLong(storeID);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                catch(ServiceException)
                {
                    throw;
                }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    PriteLio.Service.SyncResult ret__;
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    ret__ = SyncResultHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

    }
}
