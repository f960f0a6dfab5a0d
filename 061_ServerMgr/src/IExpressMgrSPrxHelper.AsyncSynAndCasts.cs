/*
 * Client-side Ice proxy for the IExpressMgrS interface, covering the asynchronous forms of three
 * sync operations plus the proxy casts and stream helpers. Each public begin_ overload funnels
 * into one private begin_ that checks the proxy can receive a reply, marshals the Environment (and
 * hasMore where present), and sends; the matching end_ waits for the reply, maps user exceptions
 * and unmarshals the result. The private completed__ method links the two for typed callbacks by
 * calling end_ and routing either the value or the exception. The casts and read__ wrap a generic
 * proxy in this helper, and ice_staticId reads the type id from ids__.
 */
namespace ServerMgr
{

sealed public partial class IExpressMgrSPrxHelper : Ice.ObjectPrxHelperBase, IExpressMgrSPrx
{
    /// <summary>
    /// Shared body for the SynArriveFromTaoBao begin overloads; explicitContext__ records whether
    /// the caller supplied a context overload, so a passed-in null context is still treated as
    /// explicit.
    /// </summary>
    private Ice.AsyncResult<Callback_IExpressMgrS_SynArriveFromTaoBao>
    begin_SynArriveFromTaoBao(Service.Environment env, bool hasMore, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // The two-way check runs before anything is built, because this operation returns an int
        // and a proxy that cannot carry a reply must be rejected up front; completed__ is
        // registered so typed callbacks receive the decoded result.
        checkAsyncTwowayOnly__(__SynArriveFromTaoBao_name);IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SynArriveFromTaoBao> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SynArriveFromTaoBao>(this, __SynArriveFromTaoBao_name, SynArriveFromTaoBao_completed__, cookie__);
        if(cb__ != null)
        {
            // The untyped callback is attached before sending, so a reply that arrives quickly
            // still reaches it.
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Steps must run in this order: prepare, open the parameter stream, write env then
            // hasMore in declared order, close it, send; the server reads the parameters in the
            // same order.
            result__.prepare__(__SynArriveFromTaoBao_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            os__.writeBool(hasMore);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // Local failures while marshalling or sending are not thrown here; they are stored in
            // the result and resurface from end_ or the exception callback.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Calls end_ to get the value; on any Ice.Exception only the exception callback runs and the
    /// success callback is skipped; either callback may be null.
    /// </summary>
    private void SynArriveFromTaoBao_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_SynArriveFromTaoBao cb__, Ice.ExceptionCallback excb__)
    {
        int ret__;
        try
        {
            ret__ = end_SynArriveFromTaoBao(r__);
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

    public Ice.AsyncResult<Callback_IExpressMgrS_SynExpressFromTaoBao>
    begin_SynExpressFromTaoBao(Service.Environment env)
    {
        // Overloads without a context pass null with explicitContext false, so the proxy's default
        // context applies.
        return begin_SynExpressFromTaoBao(env, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_IExpressMgrS_SynExpressFromTaoBao>
    begin_SynExpressFromTaoBao(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        // Passing a context marks it explicit even when ctx__ is null.
        return begin_SynExpressFromTaoBao(env, ctx__, true, null, null);
    }

    public Ice.AsyncResult
    begin_SynExpressFromTaoBao(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SynExpressFromTaoBao(env, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult
    begin_SynExpressFromTaoBao(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SynExpressFromTaoBao(env, ctx__, true, cb__, cookie__);
    }

    public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo>
    end_SynExpressFromTaoBao(Ice.AsyncResult r__)
    {
        // The cast fails for a result not created by an Ice proxy, and check__ rejects a result
        // issued for another proxy or operation.
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync__, this, __SynExpressFromTaoBao_name);
        // wait__ blocks until the reply arrives; false means the server answered with a user
        // exception.
        bool ok__ = outAsync__.wait__();
        try
        {
            if(!ok__)
            {
                try
                {
                    // ServiceException is the only declared user exception and is rethrown as is;
                    // any other user exception is wrapped in UnknownUserException carrying its
                    // type name.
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
            System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> ret__;
            // The reply holds only the return value, decoded as a list by ExpressInfoListHelper.
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = ServerMgr.ExpressInfoListHelper.read(is__);
            outAsync__.endReadParams__();
            return ret__;
        }
        catch(Ice.LocalException ex__)
        {
            // Local errors while decoding are reported to the invocation observer, if any, before
            // being rethrown.
            Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
            if(obsv__ != null)
            {
            obsv__.failed(ex__.ice_name());
            }
            throw ex__;
        }
    }

    /// <summary>
    /// Same sequence as the SynArriveFromTaoBao begin, but only the Environment is marshalled.
    /// </summary>
    private Ice.AsyncResult<Callback_IExpressMgrS_SynExpressFromTaoBao>
    begin_SynExpressFromTaoBao(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__SynExpressFromTaoBao_name);IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SynExpressFromTaoBao> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SynExpressFromTaoBao>(this, __SynExpressFromTaoBao_name, SynExpressFromTaoBao_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__SynExpressFromTaoBao_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Same routing as the SynArriveFromTaoBao completion, delivering the decoded list.
    /// </summary>
    private void SynExpressFromTaoBao_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_SynExpressFromTaoBao cb__, Ice.ExceptionCallback excb__)
    {
        System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> ret__;
        try
        {
            ret__ = end_SynExpressFromTaoBao(r__);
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

    public Ice.AsyncResult<Callback_IExpressMgrS_SynRegionFromTaoBao>
    begin_SynRegionFromTaoBao(Service.Environment env)
    {
        return begin_SynRegionFromTaoBao(env, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_IExpressMgrS_SynRegionFromTaoBao>
    begin_SynRegionFromTaoBao(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_SynRegionFromTaoBao(env, ctx__, true, null, null);
    }

    public Ice.AsyncResult
    begin_SynRegionFromTaoBao(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SynRegionFromTaoBao(env, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult
    begin_SynRegionFromTaoBao(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SynRegionFromTaoBao(env, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Same wait, exception mapping and observer reporting as end_SynExpressFromTaoBao, decoding a
    /// RegionInfo list instead.
    /// </summary>
    public System.Collections.Generic.List<PriteLio.DbModel.RegionInfo>
    end_SynRegionFromTaoBao(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync__, this, __SynRegionFromTaoBao_name);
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
            System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = ServerMgr.RegionInfoListHelper.read(is__);
            outAsync__.endReadParams__();
            return ret__;
        }
        catch(Ice.LocalException ex__)
        {
            Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
            if(obsv__ != null)
            {
            obsv__.failed(ex__.ice_name());
            }
            throw ex__;
        }
    }

    /// <summary>
    /// Marshals only the Environment, like the SynExpressFromTaoBao begin.
    /// </summary>
    private Ice.AsyncResult<Callback_IExpressMgrS_SynRegionFromTaoBao>
    begin_SynRegionFromTaoBao(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__SynRegionFromTaoBao_name);IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SynRegionFromTaoBao> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SynRegionFromTaoBao>(this, __SynRegionFromTaoBao_name, SynRegionFromTaoBao_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__SynRegionFromTaoBao_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Delivers the RegionInfo list or the exception, with both callbacks optional.
    /// </summary>
    private void SynRegionFromTaoBao_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_SynRegionFromTaoBao cb__, Ice.ExceptionCallback excb__)
    {
        System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> ret__;
        try
        {
            ret__ = end_SynRegionFromTaoBao(r__);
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

    /// <summary>
    /// Returns null for null input; a proxy already of this type is returned without a remote call;
    /// otherwise ice_isA asks the server, and a false answer yields null.
    /// </summary>
    public static new IExpressMgrSPrx checkedCast(Ice.ObjectPrx b)
    {
        if(b == null)
        {
            return null;
        }
        IExpressMgrSPrx d = b as IExpressMgrSPrx;
        if(d == null && b.ice_isA(ice_staticId()))
        {
            IExpressMgrSPrxHelper h = new IExpressMgrSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    /// <summary>
    /// Same as the plain checkedCast, but ctx travels with the ice_isA request.
    /// </summary>
    public static new IExpressMgrSPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
    {
        if(b == null)
        {
            return null;
        }
        IExpressMgrSPrx d = b as IExpressMgrSPrx;
        if(d == null && b.ice_isA(ice_staticId(), ctx))
        {
            IExpressMgrSPrxHelper h = new IExpressMgrSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    /// <summary>
    /// Always asks the server through the facet proxy, even if b is already typed; a missing facet
    /// yields null instead of an exception.
    /// </summary>
    public static new IExpressMgrSPrx checkedCast(Ice.ObjectPrx b, string f)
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
                IExpressMgrSPrxHelper h = new IExpressMgrSPrxHelper();
                h.copyFrom__(bb);
                return h;
            }
        }
        catch(Ice.FacetNotExistException)
        {
        }
        return null;
    }

    /// <summary>
    /// Facet check as above, sending ctx with the ice_isA request.
    /// </summary>
    public static new IExpressMgrSPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                IExpressMgrSPrxHelper h = new IExpressMgrSPrxHelper();
                h.copyFrom__(bb);
                return h;
            }
        }
        catch(Ice.FacetNotExistException)
        {
        }
        return null;
    }

    /// <summary>
    /// No remote call: a proxy that does not implement the interface is only detected when an
    /// operation is invoked.
    /// </summary>
    public static new IExpressMgrSPrx uncheckedCast(Ice.ObjectPrx b)
    {
        if(b == null)
        {
            return null;
        }
        IExpressMgrSPrx d = b as IExpressMgrSPrx;
        if(d == null)
        {
            IExpressMgrSPrxHelper h = new IExpressMgrSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    /// <summary>
    /// Always returns a new helper bound to facet f, with no check that the facet exists.
    /// </summary>
    public static new IExpressMgrSPrx uncheckedCast(Ice.ObjectPrx b, string f)
    {
        if(b == null)
        {
            return null;
        }
        Ice.ObjectPrx bb = b.ice_facet(f);
        IExpressMgrSPrxHelper h = new IExpressMgrSPrxHelper();
        h.copyFrom__(bb);
        return h;
    }

    public static new string ice_staticId()
    {
        // Index 1 holds this interface's id; index 0 is the base object id.
        return ids__[1];
    }

    /// <summary>
    /// ice_staticId depends on this order, so entries must not be reordered.
    /// </summary>
    public static readonly string[] ids__ =
    {
        "::Ice::Object",
        "::ServerMgr::IExpressMgrS"
    };

    /// <summary>
    /// Delegate for marshalled invocations that reach the server over the network.
    /// </summary>
    protected override Ice.ObjectDelM_ createDelegateM__()
    {
        return new IExpressMgrSDelM_();
    }

    /// <summary>
    /// Delegate for direct invocations when the servant is collocated.
    /// </summary>
    protected override Ice.ObjectDelD_ createDelegateD__()
    {
        return new IExpressMgrSDelD_();
    }

    /// <summary>
    /// Writes the proxy untyped; read__ restores the typed form on the receiving side.
    /// </summary>
    public static void write__(IceInternal.BasicStream os__, IExpressMgrSPrx v__)
    {
        os__.writeProxy(v__);
    }

    /// <summary>
    /// A null proxy on the stream gives null; a non-null one is wrapped without asking the server
    /// its type.
    /// </summary>
    public static IExpressMgrSPrx read__(IceInternal.BasicStream is__)
    {
        Ice.ObjectPrx proxy = is__.readProxy();
        if(proxy != null)
        {
            IExpressMgrSPrxHelper result = new IExpressMgrSPrxHelper();
            result.copyFrom__(proxy);
            return result;
        }
        return null;
    }
}

}
