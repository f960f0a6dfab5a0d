namespace ServerMgr
{
    using System.Collections.Generic;
    using IceInternal;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IBossIDMgrSPrxHelper : Ice.ObjectPrxHelperBase, IBossIDMgrSPrx
    {
        private const string GetBossIDIdx_name = "GetBossIDIdx";
        public int GetBossIDIdx(long bossID)
        {
            return GetBossIDIdx(bossID, null, false);
        }

        public int GetBossIDIdx(long bossID, Dictionary<string, string> context__)
        {
            return GetBossIDIdx(bossID, context__, true);
        }

        private int GetBossIDIdx(long bossID, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, GetBossIDIdx_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ del__ = null;
                    try
                    {
                        checkTwowayOnly__(GetBossIDIdx_name);
                        del__ = getDelegate__(false);
                        IBossIDMgrSDel_ del = (IBossIDMgrSDel_)del__;
                        return del.GetBossIDIdx(bossID, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(del__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(del__, ex__, true, ref cnt__, observer__);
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

        public Ice.AsyncResult<Callback_IBossIDMgrS_GetBossIDIdx> begin_GetBossIDIdx(long bossID)
        {
            return begin_GetBossIDIdx(bossID, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IBossIDMgrS_GetBossIDIdx> begin_GetBossIDIdx(long bossID, Dictionary<string, string> ctx__)
        {
            return begin_GetBossIDIdx(bossID, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetBossIDIdx(long bossID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetBossIDIdx(bossID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetBossIDIdx(long bossID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetBossIDIdx(bossID, ctx__, true, cb__, cookie__);
        }

        public int end_GetBossIDIdx(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, GetBossIDIdx_name);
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
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                BasicStream istr__ = outAsync__.startReadParams__();
                int ret__;
                ret__ = istr__.readInt();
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
                throw;
            }
        }
        private Ice.AsyncResult<Callback_IBossIDMgrS_GetBossIDIdx> begin_GetBossIDIdx(long bossID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(GetBossIDIdx_name);
            IceInternal.TwowayOutgoingAsync<Callback_IBossIDMgrS_GetBossIDIdx> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IBossIDMgrS_GetBossIDIdx>(this, GetBossIDIdx_name, GetBossIDIdx_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(GetBossIDIdx_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ostr__.writeLong(bossID);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        private void GetBossIDIdx_completed__(Ice.AsyncResult r__, Callback_IBossIDMgrS_GetBossIDIdx cb__, Ice.ExceptionCallback excb__)
        {
            int ret__;
            try
            {
                ret__ = end_GetBossIDIdx(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }
        
        public static IBossIDMgrSPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            IBossIDMgrSPrx d = b as IBossIDMgrSPrx;
            if((d == null) && b.ice_isA(ice_staticId()))
            {
                IBossIDMgrSPrxHelper h = new IBossIDMgrSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static IBossIDMgrSPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            IBossIDMgrSPrx d = b as IBossIDMgrSPrx;
            if((d == null) && b.ice_isA(ice_staticId(), ctx))
            {
                IBossIDMgrSPrxHelper h = new IBossIDMgrSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static IBossIDMgrSPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    IBossIDMgrSPrxHelper h = new IBossIDMgrSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static IBossIDMgrSPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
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
                    IBossIDMgrSPrxHelper h = new IBossIDMgrSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static IBossIDMgrSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            IBossIDMgrSPrx d = b as IBossIDMgrSPrx;
            if(d == null)
            {
                IBossIDMgrSPrxHelper h = new IBossIDMgrSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static IBossIDMgrSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            IBossIDMgrSPrxHelper h = new IBossIDMgrSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }
        
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new IBossIDMgrSDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IBossIDMgrSDelD_();
        }
        public static readonly string[] ids__ = new string[]
        {
            "::Ice::Object",
            "::ServerMgr::IBossIDMgrS"
        };
        
        public static void write__(IceInternal.BasicStream os__, IBossIDMgrSPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static IBossIDMgrSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                IBossIDMgrSPrxHelper result = new IBossIDMgrSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
