/*
 * Typed client proxy for the ITradeDeliveryServiceS interface. Each synchronous public overload
 * funnels into a private method that repeatedly asks the base class for a delegate (remote or
 * collocated) and calls it. On each failure the base's handlers either throw or let the loop
 * retry. The asynchronous begin_ methods write the same arguments into a TwowayOutgoingAsync. The
 * matching end_ methods wait for it and decode the reply, and the *_completed__ methods turn that
 * result into typed callbacks. Static cast helpers wrap an untyped proxy in this type, and
 * read__/write__ move such proxies through a stream.
 */
namespace ServerMgr
{

using System = global::System;

[global::System.Runtime.InteropServices.ComVisible(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public sealed class ITradeDeliveryServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeDeliveryServiceSPrx
{
    /// <summary>
    /// With no context argument, explicitContext__ is false, so the proxy's own default context
    /// applies.
    /// </summary>
    public void DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex)
    {
        DeliveryTrade(env, orderSenderParamslist, dbIndex, null, false);
    }

    /// <summary>
    /// Passing a context here marks it as explicit, even when the context is null.
    /// </summary>
    public void DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, System.Collections.Generic.Dictionary<string, string> context__)
    {
        DeliveryTrade(env, orderSenderParamslist, dbIndex, context__, true);
    }
    
    /// <summary>
    /// One name is shared by the observer, the twoway check and the end_ result check, so they all
    /// agree on the operation.
    /// </summary>
    private const string __DeliveryTrade_name = "DeliveryTrade";

    private void DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        // An explicit null context is replaced by the empty context. A call without a context
        // keeps null, so the proxy default is used.
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        // The observer may be null when no instrumentation is set up. It is detached in the
        // finally block after the last attempt.
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __DeliveryTrade_name, context__);
        // cnt__ survives across loop iterations and is passed by ref, so handleException__ can
        // count attempts for this one call.
        int cnt__ = 0;
        try
        {
            // The loop ends only by returning a result or by an exception rethrown from one of the
            // handlers.
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The operation has a reply, so the proxy is checked for twoway mode before
                    // any delegate is used.
                    checkTwowayOnly__(__DeliveryTrade_name);
                    // getDelegate__ yields the object that createDelegateM__ or createDelegateD__
                    // builds, so the cast on the next line holds.
                    delBase__ = getDelegate__(false);
                    ITradeDeliveryServiceSDel_ del__ = (ITradeDeliveryServiceSDel_)delBase__;
                    del__.DeliveryTrade(env, orderSenderParamslist, dbIndex, context__, observer__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // Local errors that a delegate wrapped come here. The handler either throws or
                    // returns, and a return means another attempt.
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Unwrapped local errors, such as failures while getting a delegate, go
                    // through handleException__, which updates cnt__ before throwing or retrying.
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

    /// <summary>
    /// This works the same way as DeliveryTrade but returns the decoded list from whichever
    /// delegate served the call.
    /// </summary>
    public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex)
    {
        return GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, null, false);
    }

    public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, context__, true);
    }
    
    private const string __GetTaobaoOrderSenderRequest_name = "GetTaobaoOrderSenderRequest";

    private System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetTaobaoOrderSenderRequest_name, context__);
        int cnt__ = 0;
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetTaobaoOrderSenderRequest_name);
                    delBase__ = getDelegate__(false);
                    ITradeDeliveryServiceSDel_ del__ = (ITradeDeliveryServiceSDel_)delBase__;
                    // A successful attempt returns immediately. Only a handled exception lets the
                    // loop run again.
                    return del__.GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, context__, observer__);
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

    /// <summary>
    /// The four public begin_DeliveryTrade overloads differ only in the context (explicit or not)
    /// and in the optional AsyncCallback and cookie. All of them reach the private overload below.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeDeliveryServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex)
    {
        return begin_DeliveryTrade(env, orderSenderParamslist, dbIndex, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_ITradeDeliveryServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_DeliveryTrade(env, orderSenderParamslist, dbIndex, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_DeliveryTrade(env, orderSenderParamslist, dbIndex, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_DeliveryTrade(env, orderSenderParamslist, dbIndex, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// The result is cast back to an OutgoingAsync. check__ confirms it came from this proxy for
    /// DeliveryTrade, and wait__ blocks until the reply arrives.
    /// </summary>
    public void end_DeliveryTrade(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __DeliveryTrade_name);
        bool ok__ = outAsync__.wait__();
        try
        {
            if(!ok__)
            {
                try
                {
                    // User exceptions follow the same rule as the synchronous call:
                    // ServiceException passes through, and all others become UnknownUserException.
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
            outAsync__.readEmptyParams__();
        }
        catch(Ice.LocalException ex__)
        {
            // Before a local failure is rethrown, it is recorded on the call's observer by its Ice
            // name.
            Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
            if(obsv__ != null)
            {
                obsv__.failed(ex__.ice_name());
            }
            throw ex__;
        }
    }
    
    /// <summary>
    /// The twoway check runs before the result object exists, so a oneway proxy gets an exception
    /// from begin_ itself.
    /// </summary>
    private Ice.AsyncResult<Callback_ITradeDeliveryServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__DeliveryTrade_name);
        // DeliveryTrade_completed__ is attached as the typed completion handler, along with the
        // caller's cookie.
        IceInternal.TwowayOutgoingAsync<Callback_ITradeDeliveryServiceS_DeliveryTrade> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeDeliveryServiceS_DeliveryTrade>(this, __DeliveryTrade_name, DeliveryTrade_completed__, cookie__);
        if(cb__ != null)
        {
            // An untyped AsyncCallback, if given, is registered on completion in addition to the
            // typed path.
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // prepare__ sets up the request with the operation name, mode and context. Only after
            // that can the arguments be written, in the same order the remote delegate uses.
            result__.prepare__(__DeliveryTrade_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            TaobaoTradeDeliveryRequestListHelper.write(os__, orderSenderParamslist);
            os__.writeInt(dbIndex);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // A local failure while preparing, writing or sending is stored in the result instead
            // of being thrown, and end_DeliveryTrade later raises it.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }
    
    /// <summary>
    /// end_DeliveryTrade is called to surface any error. An Ice exception goes only to the
    /// exception callback, if one is set, and the success callback is skipped.
    /// </summary>
    private void DeliveryTrade_completed__(Ice.AsyncResult r__, Callback_ITradeDeliveryServiceS_DeliveryTrade cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_DeliveryTrade(r__);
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

    /// <summary>
    /// These overloads map the context and callback choices onto the private
    /// begin_GetTaobaoOrderSenderRequest, the same way the DeliveryTrade overloads do.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest> begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex)
    {
        return begin_GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest> begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// This is the same check, wait and exception handling as end_DeliveryTrade, but the reply body
    /// is decoded into the returned list.
    /// </summary>
    public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> end_GetTaobaoOrderSenderRequest(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetTaobaoOrderSenderRequest_name);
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
            System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = TaobaoTradeDeliveryRequestListHelper.read(is__);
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
    /// Arguments are written as env, limitedCount, dbIndex, matching the synchronous remote path.
    /// </summary>
    private Ice.AsyncResult<Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest> begin_GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__GetTaobaoOrderSenderRequest_name);
        IceInternal.TwowayOutgoingAsync<Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest>(this, __GetTaobaoOrderSenderRequest_name, GetTaobaoOrderSenderRequest_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__GetTaobaoOrderSenderRequest_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            os__.writeInt(limitedCount);
            os__.writeInt(dbIndex);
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
    /// The decoded list is passed to the typed success callback. An Ice exception goes to the
    /// exception callback instead.
    /// </summary>
    private void GetTaobaoOrderSenderRequest_completed__(Ice.AsyncResult r__, Callback_ITradeDeliveryServiceS_GetTaobaoOrderSenderRequest cb__, Ice.ExceptionCallback excb__)
    {
        System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> ret__;
        try
        {
            ret__ = end_GetTaobaoOrderSenderRequest(r__);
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
    /// A null input gives null. A proxy that is already this type is returned as is. Otherwise the
    /// server is asked through ice_isA, and the result is null when the object is not an
    /// ITradeDeliveryServiceS.
    /// </summary>
    public static ITradeDeliveryServiceSPrx checkedCast(Ice.ObjectPrx b)
    {
        if(b == null)
        {
            return null;
        }
        ITradeDeliveryServiceSPrx d = b as ITradeDeliveryServiceSPrx;
        if(d == null && b.ice_isA(ice_staticId()))
        {
            ITradeDeliveryServiceSPrxHelper h = new ITradeDeliveryServiceSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    public static ITradeDeliveryServiceSPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
    {
        if(b == null)
        {
            return null;
        }
        ITradeDeliveryServiceSPrx d = b as ITradeDeliveryServiceSPrx;
        // The context is sent along with the ice_isA request only.
        if(d == null && b.ice_isA(ice_staticId(), ctx))
        {
            ITradeDeliveryServiceSPrxHelper h = new ITradeDeliveryServiceSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    public static ITradeDeliveryServiceSPrx checkedCast(Ice.ObjectPrx b, string f)
    {
        if(b == null)
        {
            return null;
        }
        // A facet proxy is a new proxy, so the server is always asked, even when b already has
        // this type.
        Ice.ObjectPrx bb = b.ice_facet(f);
        try
        {
            if(bb.ice_isA(ice_staticId()))
            {
                ITradeDeliveryServiceSPrxHelper h = new ITradeDeliveryServiceSPrxHelper();
                h.copyFrom__(bb);
                return h;
            }
        }
        catch(Ice.FacetNotExistException)
        {
        }
        // Both a failed type check and a missing facet end with null.
        return null;
    }

    public static ITradeDeliveryServiceSPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                ITradeDeliveryServiceSPrxHelper h = new ITradeDeliveryServiceSPrxHelper();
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
    /// No remote call is made. Any non-null proxy is wrapped without checking its type.
    /// </summary>
    public static ITradeDeliveryServiceSPrx uncheckedCast(Ice.ObjectPrx b)
    {
        if(b == null)
        {
            return null;
        }
        ITradeDeliveryServiceSPrx d = b as ITradeDeliveryServiceSPrx;
        if(d == null)
        {
            ITradeDeliveryServiceSPrxHelper h = new ITradeDeliveryServiceSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    public static ITradeDeliveryServiceSPrx uncheckedCast(Ice.ObjectPrx b, string f)
    {
        if(b == null)
        {
            return null;
        }
        // The facet proxy is always wrapped in a new helper, without asking the server.
        Ice.ObjectPrx bb = b.ice_facet(f);
        ITradeDeliveryServiceSPrxHelper h = new ITradeDeliveryServiceSPrxHelper();
        h.copyFrom__(bb);
        return h;
    }

    public static string ice_staticId()
    {
        // ids__[1] is this interface's type id, the value checkedCast passes to ice_isA.
        return ids__[1];
    }
    
    /// <summary>
    /// These factories give getDelegate__ this interface's remote and collocated delegates, which
    /// the synchronous calls then cast to ITradeDeliveryServiceSDel_.
    /// </summary>
    protected override Ice.ObjectDelM_ createDelegateM__()
    {
        return new ITradeDeliveryServiceSDelM_();
    }

    protected override Ice.ObjectDelD_ createDelegateD__()
    {
        return new ITradeDeliveryServiceSDelD_();
    }

    public static void write__(IceInternal.BasicStream os__, ITradeDeliveryServiceSPrx v__)
    {
        os__.writeProxy(v__);
    }
    
    /// <summary>
    /// A null proxy read from the stream stays null. Any other proxy is copied into a new typed
    /// helper.
    /// </summary>
    public static ITradeDeliveryServiceSPrx read__(IceInternal.BasicStream is__)
    {
        Ice.ObjectPrx proxy = is__.readProxy();
        if(proxy != null)
        {
            ITradeDeliveryServiceSPrxHelper result = new ITradeDeliveryServiceSPrxHelper();
            result.copyFrom__(proxy);
            return result;
        }
        return null;
    }

    /// <summary>
    /// The type ids are ordered so that index 1 holds this interface's own id, which ice_staticId
    /// returns.
    /// </summary>
    public static readonly string[] ids__ = { "::Ice::Object", "::ServerMgr::ITradeDeliveryServiceS" };
}

}
