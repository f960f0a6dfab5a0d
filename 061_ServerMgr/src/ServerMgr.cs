namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using Ice;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ITradeServiceSDelD_ : Ice.ObjectDelD_, ITradeServiceSDel_
    {
        public PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "SynOrder", Ice.OperationMode.Normal, context__);
            PriteLio.Service.SyncResult result__ = null;
            System.Exception userEx__ = null;
            IceInternal.Direct.RunDelegate exc__ = delegate(Ice.Object obj__)
                {
                    ITradeServiceS servant__ = null;

                    try
                    {
                        servant__ = (ITradeServiceS)obj__;
                    }
                    catch(System.InvalidCastException)
                    {
                        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                    }

                    try
                    {
                        result__ = ((ITradeServiceSOperations_)servant__).SynOrder(env, groupInfo, current__);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch(Ice.UserException ex)
                    {
                        userEx__ = ex;
                    }
                    return Ice.DispatchStatus.DispatchUserException;
                };

            IceInternal.Direct.RunDelegate dr__ = exc__;
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, dr__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            return result__;
        }

        public PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "SyncOrderByModifyTime", Ice.OperationMode.Normal, context__);
            PriteLio.Service.SyncResult result__ = null;
            System.Exception userEx__ = null;
            IceInternal.Direct.RunDelegate exc__ = delegate(Ice.Object obj__)
                {
                    ITradeServiceS servant__ = null;

                    try
                    {
                        servant__ = (ITradeServiceS)obj__;
                    }
                    catch(System.InvalidCastException)
                    {
                        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                    }

                    try
                    {
                        result__ = ((ITradeServiceSOperations_)servant__).SyncOrderByModifyTime(env, startTime, endTime, storeID, current__);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch(Ice.UserException ex)
                    {
                        userEx__ = ex;
                    }
                    return Ice.DispatchStatus.DispatchUserException;
                };

            IceInternal.Direct.RunDelegate dr__ = exc__;
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, dr__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            return result__;
        }

        public PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, System.Collections.Generic.List<string> tidList, long storeID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "SyncTradeByID", Ice.OperationMode.Normal, context__);
            PriteLio.Service.SyncResult result__ = null;
            System.Exception userEx__ = null;
            IceInternal.Direct.RunDelegate exc__ = delegate(Ice.Object obj__)
                {
                    ITradeServiceS servant__ = null;

                    try
                    {
                        servant__ = (ITradeServiceS)obj__;
                    }
                    catch(System.InvalidCastException)
                    {
                        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                    }

                    try
                    {
                        result__ = ((ITradeServiceSOperations_)servant__).SyncTradeByID(env, tidList, storeID, current__);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch(Ice.UserException ex)
                    {
                        userEx__ = ex;
                    }
                    return Ice.DispatchStatus.DispatchUserException;
                };

            IceInternal.Direct.RunDelegate dr__ = exc__;
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, dr__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            return result__;
        }
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public abstract class ITradeServiceSDisp_ : Ice.ObjectImpl, ITradeServiceS
    {
        public static new readonly string[] ids__ = 
        {
            "::Ice::Object",
            "::ServerMgr::ITradeServiceS"
        };

        public abstract PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, System.Collections.Generic.List<string> tidList, long storeID, Ice.Current current__);
        public PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, System.Collections.Generic.List<string> tidList, long storeID)
        {
            return SyncTradeByID(env, tidList, storeID, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Ice.Current current__);
        public PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo)
        {
            return SynOrder(env, groupInfo, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Ice.Current current__);
        public PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID)
        {
            return SyncOrderByModifyTime(env, startTime, endTime, storeID, Ice.ObjectImpl.defaultCurrent);
        }

        #region Slice operations
        private static string[] all__ =
        {
            "SynOrder",
            "SyncOrderByModifyTime",
            "SyncTradeByID",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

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
            return ice_staticId();
        }

        public override string ice_id(Ice.Current current__)
        {
            return ice_staticId();
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }

        public static Ice.DispatchStatus SyncTradeByID___(ITradeServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream inStream__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(inStream__);
            System.Collections.Generic.List<string> tidList;
            tidList = stringListHelper.read(inStream__);
            long storeID;
            storeID = inStream__.readLong();
            inS__.endReadParams();
            try
            {
                PriteLio.Service.SyncResult ret__ = ((ITradeServiceSOperations_)obj__).SyncTradeByID(env, tidList, storeID, current__);
                IceInternal.BasicStream outStream__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                SyncResultHelper.write(outStream__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SynOrder___(ITradeServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream inStream__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(inStream__);
            PriteLio.DbModel.SyncGroupInfo groupInfo;
            groupInfo = SyncGroupInfoHelper.read(inStream__);
            inS__.endReadParams();
            try
            {
                PriteLio.Service.SyncResult ret__ = ((ITradeServiceSOperations_)obj__).SynOrder(env, groupInfo, current__);
                IceInternal.BasicStream outStream__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                SyncResultHelper.write(outStream__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus SyncOrderByModifyTime___(ITradeServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream inStream__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(inStream__);
            string startTime;
            startTime = inStream__.readString();
            string endTime;
            endTime = inStream__.readString();
            long storeID;
            storeID = inStream__.readLong();
            inS__.endReadParams();
            try
            {
                PriteLio.Service.SyncResult ret__ = ((ITradeServiceSOperations_)obj__).SyncOrderByModifyTime(env, startTime, endTime, storeID, current__);
                IceInternal.BasicStream outStream__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                SyncResultHelper.write(outStream__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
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
                    return SynOrder___(this, inS__, current__);
                }
                case 1:
                {
                    return SyncOrderByModifyTime___(this, inS__, current__);
                }
                case 2:
                {
                    return SyncTradeByID___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 5:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 6:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        #endregion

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
    }

}
namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using Ice;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ITradeDownloadServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeDownloadServiceSPrx
    {
        #region Synchronous operations

        private const string __QueryTradeInfo_name = "QueryTradeInfo";

        public PriteLio.Service.Trade.TradeDownloadResponse QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request)
        {
            return QueryTradeInfo(env, request, null, false);
        }

        public PriteLio.Service.Trade.TradeDownloadResponse QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return QueryTradeInfo(env, request, context__, true);
        }

        private PriteLio.Service.Trade.TradeDownloadResponse QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __QueryTradeInfo_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__QueryTradeInfo_name);
                        delBase__ = getDelegate__(false);
                        ITradeDownloadServiceSDel_ del__ = (ITradeDownloadServiceSDel_)delBase__;
                        return del__.QueryTradeInfo(env, request, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex)
                    {
                        handleExceptionWrapper__(delBase__, ex, observer__);
                    }
                    catch(Ice.LocalException ex)
                    {
                        handleException__(delBase__, ex, true, ref cnt__, observer__);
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

        public Ice.AsyncResult<Callback_ITradeDownloadServiceS_QueryTradeInfo> begin_QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request)
        {
            return begin_QueryTradeInfo(env, request, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeDownloadServiceS_QueryTradeInfo> begin_QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_QueryTradeInfo(env, request, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryTradeInfo(env, request, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryTradeInfo(env, request, ctx__, true, cb__, cookie__);
        }

        public PriteLio.Service.Trade.TradeDownloadResponse end_QueryTradeInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __QueryTradeInfo_name);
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
                PriteLio.Service.Trade.TradeDownloadResponse ret__;
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                ret__ = TradeDownloadResponseHelper.read(inS__);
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

        private Ice.AsyncResult<Callback_ITradeDownloadServiceS_QueryTradeInfo> begin_QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__QueryTradeInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeDownloadServiceS_QueryTradeInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeDownloadServiceS_QueryTradeInfo>(this, __QueryTradeInfo_name, QueryTradeInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__QueryTradeInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                TradeDownloadRequestHelper.write(os__, request);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        private void QueryTradeInfo_completed__(Ice.AsyncResult r__, Callback_ITradeDownloadServiceS_QueryTradeInfo cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.Trade.TradeDownloadResponse ret__ = default(PriteLio.Service.Trade.TradeDownloadResponse);
            try
            {
                ret__ = end_QueryTradeInfo(r__);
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
            return;
        }
        #endregion

        public static ITradeDownloadServiceSPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ITradeDownloadServiceSPrx d = b as ITradeDownloadServiceSPrx;
            if((d == null) && b.ice_isA(ice_staticId()))
            {
                ITradeDownloadServiceSPrxHelper h = new ITradeDownloadServiceSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ITradeDownloadServiceSPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ITradeDownloadServiceSPrx d = b as ITradeDownloadServiceSPrx;
            if((d == null) && b.ice_isA(ice_staticId(), ctx))
            {
                ITradeDownloadServiceSPrxHelper h = new ITradeDownloadServiceSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ITradeDownloadServiceSPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    ITradeDownloadServiceSPrxHelper h = new ITradeDownloadServiceSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ITradeDownloadServiceSPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    ITradeDownloadServiceSPrxHelper h = new ITradeDownloadServiceSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ITradeDownloadServiceSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ITradeDownloadServiceSPrx d = b as ITradeDownloadServiceSPrx;
            if(d == null)
            {
                ITradeDownloadServiceSPrxHelper h = new ITradeDownloadServiceSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ITradeDownloadServiceSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ITradeDownloadServiceSPrxHelper h = new ITradeDownloadServiceSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static readonly string[] ids__ = 
        {
            "::Ice::Object",
            "::ServerMgr::ITradeDownloadServiceS"
        };

        public static new string ice_staticId()
        {
            return ids__[1];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ITradeDownloadServiceSDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ITradeDownloadServiceSDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, ITradeDownloadServiceSPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static ITradeDownloadServiceSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ITradeDownloadServiceSPrxHelper result = new ITradeDownloadServiceSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ITradeDownloadServiceSDelM_ : Ice.ObjectDelM_, ITradeDownloadServiceSDel_
    {
        public PriteLio.Service.Trade.TradeDownloadResponse QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("QueryTradeInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    TradeDownloadRequestHelper.write(os__, request);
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
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    PriteLio.Service.Trade.TradeDownloadResponse ret__;
                    ret__ = TradeDownloadResponseHelper.read(is__);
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
namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using Ice;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ITradeDownloadServiceSDelD_ : Ice.ObjectDelD_, ITradeDownloadServiceSDel_
    {
        public PriteLio.Service.Trade.TradeDownloadResponse QueryTradeInfo(Service.Environment env, PriteLio.Service.Trade.TradeDownloadRequest request, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "QueryTradeInfo", Ice.OperationMode.Normal, context__);
            PriteLio.Service.Trade.TradeDownloadResponse result__ = null;
            System.Exception userEx__ = null;
            IceInternal.Direct.RunDelegate exc__ = delegate(Ice.Object obj__)
                {
                    ITradeDownloadServiceS servant__ = null;

                    try
                    {
                        servant__ = (ITradeDownloadServiceS)obj__;
                    }
                    catch(System.InvalidCastException)
                    {
                        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                    }

                    try
                    {
                        result__ = ((ITradeDownloadServiceSOperations_)servant__).QueryTradeInfo(env, request, current__);
                        return Ice.DispatchStatus.DispatchOK;
                    }
                    catch(Ice.UserException ex)
                    {
                        userEx__ = ex;
                    }
                    return Ice.DispatchStatus.DispatchUserException;
                };

            IceInternal.Direct.RunDelegate dr__ = exc__;
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, dr__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            return result__;
        }
    }

}
