/*
 * Client-side proxy for a remote task-manager interface with four two-way operations: GetName,
 * GetStatus, Start and Stop. Each takes an environment value, and Start also takes an array of
 * longs. Synchronous calls loop: they obtain a delegate from the base proxy and invoke it, and on
 * local exceptions they hand off to base handlers that either rethrow or let the loop try again.
 * Asynchronous calls are split in three: begin_ marshals the arguments and sends, end_ waits, maps
 * user exceptions and unmarshals the reply, and the *_completed__ methods route that outcome to
 * typed callbacks. Static cast and stream helpers wrap a generic Ice.ObjectPrx into this proxy
 * type.
 */
namespace ServerMgr
{
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


/// <summary>
/// Every public operation overload forwards to a private overload with an explicitContext__ flag,
/// so context handling lives in one place per operation and per call style.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public sealed class ICommonTaskMgrSPrxHelper : Ice.ObjectPrxHelperBase, ICommonTaskMgrSPrx
{
    /// <summary>
    /// Operation name sent on the wire and used for the observer, the two-way check and the end_
    /// result check, so it must match the remote operation name exactly.
    /// </summary>
    private const string __GetName_name = "GetName";
    /// <summary>
    /// Passes a null context with the flag false, which lets the proxy's own default context apply
    /// instead of an explicit one.
    /// </summary>
    public string GetName(Service.Environment env)
    {
        return GetName(env, null, false);
    }
    /// <summary>
    /// Passes the flag true, so a null dictionary from the caller becomes the empty context rather
    /// than falling back to the proxy default.
    /// </summary>
    public string GetName(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetName(env, context__, true);
    }
    private string GetName(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        // Only an explicit null is replaced; in an implicit call context__ stays null so the
        // proxy's default context can apply.
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        // Counts attempts across loop iterations; handleException__ takes it by ref and updates it
        // when deciding whether another attempt is allowed.
        int cnt = 0;
        // May be null when no instrumentation is attached, which is why the finally block checks
        // before detaching.
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetName_name, context__);
        try
        {
            // The loop ends only by returning a result or by an exception escaping one of the
            // handlers; a handler that returns normally means try again.
            while(true)
            {
                // Reset on each attempt so the handlers receive null when getDelegate__ itself
                // failed before a delegate existed.
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Throws when the proxy is oneway or batch, because this call needs a reply
                    // carrying the return value.
                    checkTwowayOnly__(__GetName_name);
                    delBase__ = getDelegate__(false);
                    // The cast holds because the delegates are built by createDelegateM__ and
                    // createDelegateD__ at the end of the class, both of which return this
                    // interface's delegate types.
                    ICommonTaskMgrSDel_ del__ = (ICommonTaskMgrSDel_)delBase__;
                    return del__.GetName(env, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // A wrapped local exception goes to its own handler; if that handler returns,
                    // the while loop makes a new attempt with a fresh delegate.
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    // If this handler returns rather than throwing, the loop retries; cnt carries
                    // the attempt count it uses across iterations.
                    handleException__(delBase__, ex__, true, ref cnt, observer__);
                }
            }
        }
        finally
        {
            if(observer__ != null)
            {
                // Runs once per call, whether it ended in success or an exception, so every
                // invocation that got an observer is closed exactly once.
                observer__.detach();
            }
        }
    }

    private const string __GetStatus_name = "GetStatus";
    /// <summary>
    /// Same retry loop as GetName, but the delegate's reply is a TaskInfo value.
    /// </summary>
    public TaskInfo GetStatus(Service.Environment env)
    {
        return GetStatus(env, null, false);
    }
    public TaskInfo GetStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
    {
        return GetStatus(env, context__, true);
    }
    /// <summary>
    /// Mirrors the private GetName overload step for step; only the operation name and the delegate
    /// method differ.
    /// </summary>
    private TaskInfo GetStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        int cnt = 0;
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetStatus_name, context__);
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__GetStatus_name);
                    delBase__ = getDelegate__(false);
                    ICommonTaskMgrSDel_ del__ = (ICommonTaskMgrSDel_)delBase__;
                    // Returning here is the only normal exit from the loop; local exceptions fall
                    // to the handlers below.
                    return del__.GetStatus(env, context__, observer__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt, observer__);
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

    private const string __Start_name = "Start";
    /// <summary>
    /// Sends the environment together with the long array; there is no return value.
    /// </summary>
    public void Start(Service.Environment env, long[] terraceList)
    {
        Start(env, terraceList, null, false);
    }
    public void Start(Service.Environment env, long[] terraceList, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Start(env, terraceList, context__, true);
    }
    /// <summary>
    /// Same retry structure as the other synchronous calls, with terraceList passed through
    /// unchanged on every attempt.
    /// </summary>
    private void Start(Service.Environment env, long[] terraceList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        int cnt = 0;
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __Start_name, context__);
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__Start_name);
                    delBase__ = getDelegate__(false);
                    ICommonTaskMgrSDel_ del__ = (ICommonTaskMgrSDel_)delBase__;
                    del__.Start(env, terraceList, context__, observer__);
                    // This return is required: the call yields no value, so without it the
                    // while(true) would invoke Start again after a success.
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt, observer__);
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

    private const string __Stop_name = "Stop";
    /// <summary>
    /// Like Start, a void two-way call; it still waits for the reply, so local failures and user
    /// exceptions surface here.
    /// </summary>
    public void Stop(Service.Environment env)
    {
        Stop(env, null, false);
    }
    public void Stop(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Stop(env, context__, true);
    }
    private void Stop(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
    {
        if(explicitContext__ && context__ == null)
        {
            context__ = Ice.ObjectPrxHelperBase.emptyContext_;
        }
        int cnt = 0;
        Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __Stop_name, context__);
        try
        {
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__Stop_name);
                    delBase__ = getDelegate__(false);
                    ICommonTaskMgrSDel_ del__ = (ICommonTaskMgrSDel_)delBase__;
                    del__.Stop(env, context__, observer__);
                    // Needed to leave the loop after a successful void call; otherwise Stop would
                    // be sent again.
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__, observer__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt, observer__);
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
    /// Typed form: the returned AsyncResult lets the caller attach a
    /// Callback_ICommonTaskMgrS_GetName, which GetName_completed__ later invokes with the string.
    /// </summary>
    public Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetName> begin_GetName(Service.Environment env)
    {
        return begin_GetName(env, null, false, null, null);
    }

    public Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetName> begin_GetName(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_GetName(env, ctx__, true, null, null);
    }

    /// <summary>
    /// Untyped form: cb__ runs on completion and cookie__ travels with the result; the caller then
    /// calls end_GetName to obtain the value.
    /// </summary>
    public Ice.AsyncResult begin_GetName(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetName(env, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_GetName(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetName(env, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Must receive a result produced by begin_GetName on this proxy; check__ rejects a result from
    /// another proxy or operation before any waiting starts.
    /// </summary>
    public string end_GetName(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetName_name);
        // Blocks until the reply arrives; false means the server answered with a user exception
        // rather than a normal result.
        bool ok__ = outAsync__.wait__();
        try
        {
            if(!ok__)
            {
                try
                {
                    // Rethrows the decoded user exception so the two catches below can sort it:
                    // ServiceException passes through unchanged, and any other user type becomes
                    // UnknownUserException carrying its Ice type name.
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
            string ret__;
            // The string is read between startReadParams__ and endReadParams__, which bracket the
            // reply's parameter data.
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = is__.readString();
            outAsync__.endReadParams__();
            return ret__;
        }
        catch(Ice.LocalException ex)
        {
            // Local failures while decoding are reported to the observer as failed before being
            // rethrown to the caller.
            Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
            if(obsv__ != null)
            {
                obsv__.failed(ex.ice_name());
            }
            throw ex;
        }
    }

    private Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetName> begin_GetName(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // Checked before the async result is built, so a oneway proxy fails at once in the
        // caller's thread instead of through the callback.
        checkAsyncTwowayOnly__(__GetName_name);
        // Registers GetName_completed__ as the typed completion handler and stores cookie__ for
        // the caller.
        IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ICommonTaskMgrS_GetName> result__ = new IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ICommonTaskMgrS_GetName>(this, __GetName_name, GetName_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // prepare__ gets the explicitContext__ flag so it can choose between ctx__ and the
            // proxy's default context, matching the synchronous overloads.
            result__.prepare__(__GetName_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            // The environment is the only argument and is written between startWriteParams__ and
            // endWriteParams__.
            EnvironmentHelper.write(os__, env);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex)
        {
            // A local failure while marshalling or sending is not thrown from begin_; it is
            // recorded in the result, so the caller sees it through the callbacks or end_GetName.
            result__.exceptionAsync__(ex);
        }
        return result__;
    }

    /// <summary>
    /// Bridges to the typed callbacks by calling end_GetName: the string goes to cb__ and any Ice
    /// exception goes to excb__, and either callback may be absent.
    /// </summary>
    private void GetName_completed__(Ice.AsyncResult r__, ServerMgr.Callback_ICommonTaskMgrS_GetName cb__, Ice.ExceptionCallback excb__)
    {
        string ret__;
        try
        {
            ret__ = end_GetName(r__);
        }
        catch(Ice.Exception ex)
        {
            if(excb__ != null)
            {
                excb__(ex);
            }
            // Stops after a failure so cb__ never runs with an unassigned result; if excb__ is
            // null the exception is simply not reported.
            return;
        }
        if(cb__ != null)
        {
            cb__(ret__);
        }
    }

    public Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetStatus> begin_GetStatus(Service.Environment env)
    {
        return begin_GetStatus(env, null, false, null, null);
    }

    public Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetStatus> begin_GetStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_GetStatus(env, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_GetStatus(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetStatus(env, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_GetStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetStatus(env, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Same protocol as end_GetName, but the reply is decoded into a TaskInfo structure.
    /// </summary>
    public TaskInfo end_GetStatus(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetStatus_name);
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
            TaskInfo ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            // A fresh TaskInfo is created on every call, and read__ fills its fields from the
            // stream in their declared order.
            ret__ = null;
            if(ret__ == null)
            {
                ret__ = new TaskInfo();
            }
            ret__.read__(is__);
            outAsync__.endReadParams__();
            return ret__;
        }
        catch(Ice.LocalException ex)
        {
            Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
            if(obsv__ != null)
            {
                obsv__.failed(ex.ice_name());
            }
            throw ex;
        }
    }

    private Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetStatus> begin_GetStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // The two-way check comes first, for the same reason as in begin_GetName.
        checkAsyncTwowayOnly__(__GetStatus_name);
        IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ICommonTaskMgrS_GetStatus> result__ = new IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ICommonTaskMgrS_GetStatus>(this, __GetStatus_name, GetStatus_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__GetStatus_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            // Only the environment is marshalled; its layout must match what the server reads for
            // GetStatus.
            EnvironmentHelper.write(os__, env);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex)
        {
            result__.exceptionAsync__(ex);
        }
        return result__;
    }

    /// <summary>
    /// Same callback routing as GetName_completed__, with a TaskInfo result passed to cb__.
    /// </summary>
    private void GetStatus_completed__(Ice.AsyncResult r__, ServerMgr.Callback_ICommonTaskMgrS_GetStatus cb__, Ice.ExceptionCallback excb__)
    {
        TaskInfo ret__;
        try
        {
            ret__ = end_GetStatus(r__);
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

    /// <summary>
    /// Typed async form of Start; completion reaches a parameterless
    /// Callback_ICommonTaskMgrS_Start.
    /// </summary>
    public Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Start> begin_Start(Service.Environment env, long[] terraceList)
    {
        return begin_Start(env, terraceList, null, false, null, null);
    }

    public Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Start> begin_Start(Service.Environment env, long[] terraceList, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_Start(env, terraceList, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_Start(Service.Environment env, long[] terraceList, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_Start(env, terraceList, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_Start(Service.Environment env, long[] terraceList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_Start(env, terraceList, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// No result is decoded, but the method still waits for the reply and maps user exceptions like
    /// the other end_ methods.
    /// </summary>
    public void end_Start(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __Start_name);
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
            // The reply carries no parameters, but it is still read and checked as empty before
            // the call counts as done.
            outAsync__.readEmptyParams__();
        }
        catch(Ice.LocalException ex)
        {
            Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
            if(obsv__ != null)
            {
                obsv__.failed(ex.ice_name());
            }
            throw ex;
        }
    }

    private Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Start> begin_Start(Service.Environment env, long[] terraceList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // Start must stay two-way: end_Start depends on the reply to report ServiceException.
        checkAsyncTwowayOnly__(__Start_name);
        IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ICommonTaskMgrS_Start> result__ = new IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ICommonTaskMgrS_Start>(this, __Start_name, Start_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__Start_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            // The order env then terraceList must match the order in which the server unmarshals
            // Start's parameters.
            TerraceInfoListHelper.write(os__, terraceList);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex)
        {
            result__.exceptionAsync__(ex);
        }
        return result__;
    }

    /// <summary>
    /// There is no return value, so success is signalled by calling cb__ with no arguments.
    /// </summary>
    private void Start_completed__(Ice.AsyncResult r__, ServerMgr.Callback_ICommonTaskMgrS_Start cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_Start(r__);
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
            cb__();
        }
    }

    public Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Stop> begin_Stop(Service.Environment env)
    {
        return begin_Stop(env, null, false, null, null);
    }

    public Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Stop> begin_Stop(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_Stop(env, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_Stop(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_Stop(env, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_Stop(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_Stop(env, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Same flow as end_Start: wait, map user exceptions, then consume the empty reply.
    /// </summary>
    public void end_Stop(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __Stop_name);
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
            outAsync__.readEmptyParams__();
        }
        catch(Ice.LocalException ex)
        {
            Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
            if(obsv__ != null)
            {
                obsv__.failed(ex.ice_name());
            }
            throw ex;
        }
    }

    /// <summary>
    /// Marshals only the environment, as begin_GetName does, then sends.
    /// </summary>
    private Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Stop> begin_Stop(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__Stop_name);
        IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ICommonTaskMgrS_Stop> result__ = new IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ICommonTaskMgrS_Stop>(this, __Stop_name, Stop_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__Stop_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex)
        {
            result__.exceptionAsync__(ex);
        }
        return result__;
    }

    /// <summary>
    /// The exception path returns early, so cb__ runs only when end_Stop finished without throwing.
    /// </summary>
    private void Stop_completed__(Ice.AsyncResult r__, ServerMgr.Callback_ICommonTaskMgrS_Stop cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_Stop(r__);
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
            cb__();
        }
    }
    
    /// <summary>
    /// A null input gives null; a proxy that already implements the interface is returned as it is,
    /// with no remote call; otherwise ice_isA asks the target whether it implements
    /// "::ServerMgr::ICommonTaskMgrS". If it does, a new helper copies b's settings; if not, null
    /// is returned.
    /// </summary>
    public static ServerMgr.ICommonTaskMgrSPrx checkedCast(Ice.ObjectPrx b)
    {
        if(b == null)
        {
            return null;
        }
        ServerMgr.ICommonTaskMgrSPrx d = b as ServerMgr.ICommonTaskMgrSPrx;
        if(d == null && b.ice_isA(ice_staticId()))
        {
            ServerMgr.ICommonTaskMgrSPrxHelper h = new ServerMgr.ICommonTaskMgrSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    /// <summary>
    /// Same as the plain checkedCast, except ctx is sent with the remote ice_isA check.
    /// </summary>
    public static ServerMgr.ICommonTaskMgrSPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
    {
        if(b == null)
        {
            return null;
        }
        ServerMgr.ICommonTaskMgrSPrx d = b as ServerMgr.ICommonTaskMgrSPrx;
        if(d == null && b.ice_isA(ice_staticId(), ctx))
        {
            ServerMgr.ICommonTaskMgrSPrxHelper h = new ServerMgr.ICommonTaskMgrSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    /// <summary>
    /// Always checks remotely, even when b is already typed, because ice_facet points the proxy at
    /// a different facet. A missing facet yields null; any other exception propagates.
    /// </summary>
    public static ServerMgr.ICommonTaskMgrSPrx checkedCast(Ice.ObjectPrx b, string f)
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
                ServerMgr.ICommonTaskMgrSPrxHelper h = new ServerMgr.ICommonTaskMgrSPrxHelper();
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
    /// Facet form of checkedCast with ctx forwarded to ice_isA; a FacetNotExistException still
    /// results in null.
    /// </summary>
    public static ServerMgr.ICommonTaskMgrSPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                ServerMgr.ICommonTaskMgrSPrxHelper h = new ServerMgr.ICommonTaskMgrSPrxHelper();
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
    /// Never contacts the server: an untyped proxy is wrapped regardless of its real type, so a
    /// mismatch shows up only when an operation is invoked.
    /// </summary>
    public static ServerMgr.ICommonTaskMgrSPrx uncheckedCast(Ice.ObjectPrx b)
    {
        if(b == null)
        {
            return null;
        }
        ServerMgr.ICommonTaskMgrSPrx d = b as ServerMgr.ICommonTaskMgrSPrx;
        if(d == null)
        {
            ServerMgr.ICommonTaskMgrSPrxHelper h = new ServerMgr.ICommonTaskMgrSPrxHelper();
            h.copyFrom__(b);
            d = h;
        }
        return d;
    }

    /// <summary>
    /// Always builds a new helper for the facet proxy, without any type check.
    /// </summary>
    public static ServerMgr.ICommonTaskMgrSPrx uncheckedCast(Ice.ObjectPrx b, string f)
    {
        if(b == null)
        {
            return null;
        }
        Ice.ObjectPrx bb = b.ice_facet(f);
        ServerMgr.ICommonTaskMgrSPrxHelper h = new ServerMgr.ICommonTaskMgrSPrxHelper();
        h.copyFrom__(bb);
        return h;
    }
    
    /// <summary>
    /// Type ids in order; index 1 is this interface's own id, and index 0 is the root object type.
    /// </summary>
    public static readonly string[] ids__ = 
    {
        "::Ice::Object",
        "::ServerMgr::ICommonTaskMgrS"
    };

    /// <summary>
    /// Returns ids__[1], that is "::ServerMgr::ICommonTaskMgrS", the id that checkedCast passes to
    /// ice_isA.
    /// </summary>
    public static string ice_staticId()
    {
        return ids__[1];
    }
    
    /// <summary>
    /// The base calls these factories when it needs a delegate; both return this interface's
    /// delegate types, which the casts in the synchronous calls rely on.
    /// </summary>
    protected override Ice.ObjectDelM_ createDelegateM__()
    {
        return new ServerMgr.ICommonTaskMgrSDelM_();
    }

    protected override Ice.ObjectDelD_ createDelegateD__()
    {
        return new ServerMgr.ICommonTaskMgrSDelD_();
    }

    /// <summary>
    /// Writes the proxy reference into the stream as an Ice proxy value.
    /// </summary>
    public static void write__(IceInternal.BasicStream os__, ServerMgr.ICommonTaskMgrSPrx v__)
    {
        os__.writeProxy(v__);
    }

    /// <summary>
    /// A null proxy in the stream yields null; otherwise the proxy is wrapped without a remote type
    /// check, just as uncheckedCast does.
    /// </summary>
    public static ServerMgr.ICommonTaskMgrSPrx read__(IceInternal.BasicStream is__)
    {
        Ice.ObjectPrx proxy = is__.readProxy();
        if(proxy != null)
        {
            ServerMgr.ICommonTaskMgrSPrxHelper result = new ServerMgr.ICommonTaskMgrSPrxHelper();
            result.copyFrom__(proxy);
            return result;
        }
        return null;
    }
}

}
