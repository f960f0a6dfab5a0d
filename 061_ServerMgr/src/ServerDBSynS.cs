namespace ServerMgr
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Ice;
    using IceInternal;
    
using global::Service;
using global::PriteLio.ServiceModel;
using Environment = global::Service.Environment;

    using scm = global::System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IServerDBSynSPrxHelper : Ice.ObjectPrxHelperBase, IServerDBSynSPrx
    {
        private const string GetTable_name = "GetTable";
        public List<TableSynOut> GetTable(Environment env, string dbVersion, List<TableSynIn> dat)
        {
            return GetTable(env, dbVersion, dat, null, false);
        }

        public List<TableSynOut> GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Dictionary<string, string> context__)
        {
            return GetTable(env, dbVersion, dat, context__, true);
        }

        private List<TableSynOut> GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, GetTable_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ del__ = null;
                    try
                    {
                        checkTwowayOnly__(GetTable_name);
                        del__ = getDelegate__(false);
                        IServerDBSynSDel_ del = (IServerDBSynSDel_)del__;
                        return del.GetTable(env, dbVersion, dat, context__, observer__);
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

        public Ice.AsyncResult<Callback_IServerDBSynS_GetTable> begin_GetTable(Environment env, string dbVersion, List<TableSynIn> dat)
        {
            return begin_GetTable(env, dbVersion, dat, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IServerDBSynS_GetTable> begin_GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Dictionary<string, string> ctx__)
        {
            return begin_GetTable(env, dbVersion, dat, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetTable(env, dbVersion, dat, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetTable(env, dbVersion, dat, ctx__, true, cb__, cookie__);
        }

        public List<TableSynOut> end_GetTable(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, GetTable_name);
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
                List<TableSynOut> ret__;
                ret__ = TableSynOutListHelper.read(istr__);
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
        private Ice.AsyncResult<Callback_IServerDBSynS_GetTable> begin_GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(GetTable_name);
            IceInternal.TwowayOutgoingAsync<Callback_IServerDBSynS_GetTable> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IServerDBSynS_GetTable>(this, GetTable_name, GetTable_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(GetTable_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(ostr__, env);
                ostr__.writeString(dbVersion);
                TableSynInListHelper.write(ostr__, dat);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        private void GetTable_completed__(Ice.AsyncResult r__, Callback_IServerDBSynS_GetTable cb__, Ice.ExceptionCallback excb__)
        {
            List<TableSynOut> ret__;
            try
            {
                ret__ = end_GetTable(r__);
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
        
        public static IServerDBSynSPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            IServerDBSynSPrx d = b as IServerDBSynSPrx;
            if((d == null) && b.ice_isA(ice_staticId()))
            {
                IServerDBSynSPrxHelper h = new IServerDBSynSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static IServerDBSynSPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            IServerDBSynSPrx d = b as IServerDBSynSPrx;
            if((d == null) && b.ice_isA(ice_staticId(), ctx))
            {
                IServerDBSynSPrxHelper h = new IServerDBSynSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static IServerDBSynSPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    IServerDBSynSPrxHelper h = new IServerDBSynSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static IServerDBSynSPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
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
                    IServerDBSynSPrxHelper h = new IServerDBSynSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static IServerDBSynSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            IServerDBSynSPrx d = b as IServerDBSynSPrx;
            if(d == null)
            {
                IServerDBSynSPrxHelper h = new IServerDBSynSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static IServerDBSynSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            IServerDBSynSPrxHelper h = new IServerDBSynSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }
        
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new IServerDBSynSDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IServerDBSynSDelD_();
        }
        public static readonly string[] ids__ = new string[]
        {
            "::Ice::Object",
            "::ServerMgr::IServerDBSynS"
        };
        
        public static void write__(IceInternal.BasicStream os__, IServerDBSynSPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static IServerDBSynSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                IServerDBSynSPrxHelper result = new IServerDBSynSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
    

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class IServerDBSynSDelM_ : Ice.ObjectDelM_, IServerDBSynSDel_
    {
        public List<TableSynOut> GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("GetTable", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    os__.writeString(dbVersion);
                    TableSynInListHelper.write(os__, dat);
                    outgoing__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outgoing__.abort(ex__);
                }
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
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
                    BasicStream istr__ = outgoing__.startReadParams();
                    List<TableSynOut> ret__;
                    ret__ = TableSynOutListHelper.read(istr__);
                    outgoing__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class IServerDBSynSDelD_ : Ice.ObjectDelD_, IServerDBSynSDel_
    {
        public List<TableSynOut> GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "GetTable", Ice.OperationMode.Normal, context__);
            var result__ = default(List<TableSynOut>);
            Ice.UserException userException__ = null;
            Direct.RunDelegate del__ = delegate(Ice.Object obj__)
            {
                var servant__ = obj__ as IServerDBSynS;
                if(servant__ == null)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = servant__.GetTable(env, dbVersion, dat, current__);
                    return DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userException__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };
            Direct direct__ = null;
            try
            {
                direct__ = new Direct(current__, del__);
                try
                {
                    var status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userException__;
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
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public abstract class IServerDBSynSDisp_ : Ice.ObjectImpl, IServerDBSynS
    {
        #region Slice operations

        public abstract List<TableSynOut> GetTable(Environment env, string dbVersion, List<TableSynIn> dat, Ice.Current current__);

        public List<TableSynOut> GetTable(Environment env, string dbVersion, List<TableSynIn> dat)
        {
                return GetTable(env, dbVersion, dat, Ice.ObjectImpl.defaultCurrent);
        }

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

        public static Ice.DispatchStatus GetTable___(IServerDBSynS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            BasicStream istr__ = inS__.startReadParams();
            Environment env;
            env = EnvironmentHelper.read(istr__);
            string dbVersion;
            dbVersion = istr__.readString();
            List<TableSynIn> dat;
            dat = TableSynInListHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                List<TableSynOut> ret__ = obj__.GetTable(env, dbVersion, dat, current__);
                var ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TableSynOutListHelper.write(ostr__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        #endregion

        #region Skeleton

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
                    return GetTable___(this, inS__, current__);
                }
                case 1:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 2:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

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
        
        public static readonly string[] ids__ = new string[]
        {
            "::Ice::Object",
            "::ServerMgr::IServerDBSynS"
        };

        private static string[] all__ = new string[]
        {
            "GetTable",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };
        

        #endregion
    }


}
