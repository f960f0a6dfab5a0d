/*
 * Asynchronous client calls to a remote trade-handling service over Ice, covering batch print
 * marking, express arrival and reach status queries, express code generation info and order
 * merging. Each operation follows one path. The public begin_ overloads funnel into a private
 * begin_ that checks two-way mode, marshals the Environment and the arguments in a fixed order,
 * and sends the request. When the reply arrives, the Ice runtime runs the private *_completed__
 * delegate, which calls the matching end_ method to wait, decode the reply and map exceptions,
 * then invokes the caller's typed success or exception callback. A caller using the untyped
 * AsyncCallback instead calls end_ itself with the returned AsyncResult, which check__ ties to
 * this proxy and operation.
 */
namespace ServerMgr
{

public sealed partial class ITradeHandleServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeHandleServiceSPrx
{
    /// <summary>
    /// Shared body of the public ExpressBatchMarkPrinted overloads. explicitContext__ records
    /// whether the caller supplied a context, so a supplied dictionary is sent in place of the
    /// proxy's default context. Overloads without ctx__ pass null and false.
    /// </summary>
    private Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted> begin_ExpressBatchMarkPrinted(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // Fails before anything is marshaled if the proxy is not set up for two-way calls, since
        // this operation waits for a reply and the whole completion path depends on receiving one.
        checkAsyncTwowayOnly__(__ExpressBatchMarkPrinted_name);
        // The result object remembers ExpressBatchMarkPrinted_completed__ and the caller's cookie.
        // That delegate is what later turns the untyped reply into a call on the typed
        // Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted.
        IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted>(this, __ExpressBatchMarkPrinted_name, ExpressBatchMarkPrinted_completed__, cookie__);
        if(cb__ != null)
        {
            // Only attached when the caller used an AsyncCallback overload. That callback receives
            // the AsyncResult itself and has to call the end_ method to learn the outcome.
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Normal mode marks the operation as not idempotent. ctx__ and explicitContext__
            // decide which request context travels with the call.
            result__.prepare__(__ExpressBatchMarkPrinted_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            // Parameters are written in declaration order, env first and then the trade id list.
            // The server reads them in the same order, so reordering these writes would break
            // decoding of the request.
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            longListHelper.write(os__, tradeIdList);
            result__.endWriteParams__();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // Local failures while preparing or sending are not thrown to the caller here. They
            // are stored on the result and surface later through end_ExpressBatchMarkPrinted or
            // the exception callback, so the caller still gets a result object back in that case.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Completion delegate given to the result object in begin_ExpressBatchMarkPrinted. It calls
    /// end_ExpressBatchMarkPrinted so any error is rethrown. An Ice.Exception goes to excb__ and
    /// the method returns, so the parameterless success callback runs only when no exception
    /// occurred. When the relevant callback is null the outcome is dropped.
    /// </summary>
    private void ExpressBatchMarkPrinted_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_ExpressBatchMarkPrinted(r__);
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
    /// Completes an ExpressBatchMarkUnPrinted call. The cast fails with InvalidCastException for a
    /// result that is not an outgoing request, and check__ rejects a result from a different proxy
    /// or operation. wait__ blocks until the reply is in and returns false when the server answered
    /// with a user exception.
    /// </summary>
    public void end_ExpressBatchMarkUnPrinted(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __ExpressBatchMarkUnPrinted_name);
        bool ok__ = outAsync__.wait__();
        try
        {
            if(!ok__)
            {
                try
                {
                    // ServiceException is passed through unchanged. Any other user exception
                    // decoded from the reply is outside this operation's contract, so it is
                    // wrapped in UnknownUserException carrying its Ice type name.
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
            // The operation has no return value, so the reply parameters are consumed as an empty
            // encapsulation.
            outAsync__.readEmptyParams__();
        }
        catch(Ice.LocalException ex__)
        {
            // wait__ sits outside this try, so only local errors raised after the reply came back,
            // such as decoding failures, are reported here. They go to the invocation observer by
            // Ice type name before being rethrown.
            Ice.Instrumentation.InvocationObserver obsv = outAsync__.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex__.ice_name());
            }
            throw ex__;
        }
    }

    /// <summary>
    /// No context and no callback, so the proxy's default context applies. The caller either
    /// attaches typed callbacks through the returned AsyncResult or calls
    /// end_ExpressBatchMarkUnPrinted to block for the outcome.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted> begin_ExpressBatchMarkUnPrinted(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList)
    {
        return begin_ExpressBatchMarkUnPrinted(env, tradeIdList, null, false, null, null);
    }

    /// <summary>
    /// Passing ctx__ sets explicitContext__ to true, so this dictionary is used for this one call
    /// rather than the proxy's default context.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted> begin_ExpressBatchMarkUnPrinted(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_ExpressBatchMarkUnPrinted(env, tradeIdList, ctx__, true, null, null);
    }

    /// <summary>
    /// Untyped callback form: cb__ runs on completion and cookie__ is stored on the result for the
    /// caller to read back. It returns the plain AsyncResult rather than the typed one.
    /// </summary>
    public Ice.AsyncResult begin_ExpressBatchMarkUnPrinted(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_ExpressBatchMarkUnPrinted(env, tradeIdList, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Combines an explicit context with the untyped callback. The four public overloads differ
    /// only in which arguments they forward to the private begin_ExpressBatchMarkUnPrinted.
    /// </summary>
    public Ice.AsyncResult begin_ExpressBatchMarkUnPrinted(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_ExpressBatchMarkUnPrinted(env, tradeIdList, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Same steps as begin_ExpressBatchMarkPrinted, differing only in the operation name and
    /// completion delegate. The arguments are marshaled identically, env then the trade id list.
    /// </summary>
    private Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted> begin_ExpressBatchMarkUnPrinted(Service.Environment env, global::System.Collections.Generic.List<long> tradeIdList, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__ExpressBatchMarkUnPrinted_name);
        IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted>(this, __ExpressBatchMarkUnPrinted_name, ExpressBatchMarkUnPrinted_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__ExpressBatchMarkUnPrinted_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            longListHelper.write(os__, tradeIdList);
            result__.endWriteParams__();
            // The request is handed to the runtime only after endWriteParams__ closes the
            // parameter block. A throw from any earlier write skips the send and lands in the
            // catch below.
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Completion delegate for ExpressBatchMarkUnPrinted. As in the marked-printed case, a failure
    /// reaches only excb__ and success calls cb__ with no arguments.
    /// </summary>
    private void ExpressBatchMarkUnPrinted_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_ExpressBatchMarkUnPrinted cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_ExpressBatchMarkUnPrinted(r__);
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
    /// Completes GetExpressAirArrivalStatus and returns the decoded list of
    /// ExpressArrivalCheckResult. Waiting, result checking and exception mapping match
    /// end_ExpressBatchMarkUnPrinted; the difference is that a successful reply carries a list to
    /// read.
    /// </summary>
    public global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> end_GetExpressAirArrivalStatus(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetExpressAirArrivalStatus_name);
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
            global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__;
            // The list is the only reply parameter and is read between startReadParams__ and
            // endReadParams__, which stay paired around it.
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = ExpressArrivalCheckResultListHelper.read(is__);
            outAsync__.endReadParams__();
            return ret__;
        }
        catch(Ice.LocalException ex__)
        {
            Ice.Instrumentation.InvocationObserver obsv = outAsync__.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex__.ice_name());
            }
            throw ex__;
        }
    }

    /// <summary>
    /// The condition list is sent through ExpressArrivalCheckCondListHelper. The reply type matches
    /// GetExpressArrivalStatus, but the two are separate remote operations with their own names.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus> begin_GetExpressAirArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList)
    {
        return begin_GetExpressAirArrivalStatus(env, epressList, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus> begin_GetExpressAirArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_GetExpressAirArrivalStatus(env, epressList, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_GetExpressAirArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetExpressAirArrivalStatus(env, epressList, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_GetExpressAirArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetExpressAirArrivalStatus(env, epressList, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Marshals env and then the condition list. As with the batch marking calls, a local failure
    /// here is deferred to the result instead of being thrown.
    /// </summary>
    private Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus> begin_GetExpressAirArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__GetExpressAirArrivalStatus_name);
        // The completion delegate passed here is GetExpressAirArrivalStatus_completed__. Pairing
        // it with the wrong operation's delegate would call a different end_ method and fail its
        // check__.
        IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus>(this, __GetExpressAirArrivalStatus_name, GetExpressAirArrivalStatus_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__GetExpressAirArrivalStatus_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            ExpressArrivalCheckCondListHelper.write(os__, epressList);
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
    /// Unlike the void operations, the decoded list is kept in ret__. It is handed to the typed
    /// callback only after end_GetExpressAirArrivalStatus returned without throwing.
    /// </summary>
    private void GetExpressAirArrivalStatus_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_GetExpressAirArrivalStatus cb__, Ice.ExceptionCallback excb__)
    {
        global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__;
        try
        {
            ret__ = end_GetExpressAirArrivalStatus(r__);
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
    /// Completes GetExpressAirReachStatus. Decoding uses DefExpressQueryResultListHelper, so the
    /// request and reply types differ from the arrival-status pair even though the flow is the
    /// same.
    /// </summary>
    public global::System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> end_GetExpressAirReachStatus(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetExpressAirReachStatus_name);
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
                    // A ServiceException from the server reaches the caller as is; the outer catch
                    // handles only local exceptions, so user exceptions bypass the observer.
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            global::System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = DefExpressQueryResultListHelper.read(is__);
            outAsync__.endReadParams__();
            return ret__;
        }
        catch(Ice.LocalException ex__)
        {
            Ice.Instrumentation.InvocationObserver obsv = outAsync__.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex__.ice_name());
            }
            throw ex__;
        }
    }

    /// <summary>
    /// Entry point taking DefExpressQueryCond items. Like the other no-callback overloads, it
    /// leaves the caller to choose between typed callbacks and a blocking end_ call.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirReachStatus> begin_GetExpressAirReachStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList)
    {
        return begin_GetExpressAirReachStatus(env, epressList, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirReachStatus> begin_GetExpressAirReachStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_GetExpressAirReachStatus(env, epressList, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_GetExpressAirReachStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetExpressAirReachStatus(env, epressList, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_GetExpressAirReachStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetExpressAirReachStatus(env, epressList, ctx__, true, cb__, cookie__);
    }

    private Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressAirReachStatus> begin_GetExpressAirReachStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__GetExpressAirReachStatus_name);
        IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_GetExpressAirReachStatus> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_GetExpressAirReachStatus>(this, __GetExpressAirReachStatus_name, GetExpressAirReachStatus_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__GetExpressAirReachStatus_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            // Request body: env first, then the DefExpressQueryCond list. This must match the
            // order the server expects for this operation.
            EnvironmentHelper.write(os__, env);
            DefExpressQueryCondListHelper.write(os__, epressList);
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
    /// Routes the DefExpressQueryResult list to cb__ on success, or the Ice.Exception to excb__.
    /// With no exception callback registered, a failure produces no notification at all.
    /// </summary>
    private void GetExpressAirReachStatus_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_GetExpressAirReachStatus cb__, Ice.ExceptionCallback excb__)
    {
        global::System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> ret__;
        try
        {
            ret__ = end_GetExpressAirReachStatus(r__);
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
    /// Completes GetExpressArrivalStatus with the same result list type as the air variant. A
    /// result produced for another operation is rejected by check__ before any waiting.
    /// </summary>
    public global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> end_GetExpressArrivalStatus(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetExpressArrivalStatus_name);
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
            global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = ExpressArrivalCheckResultListHelper.read(is__);
            outAsync__.endReadParams__();
            return ret__;
        }
        catch(Ice.LocalException ex__)
        {
            Ice.Instrumentation.InvocationObserver obsv = outAsync__.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex__.ice_name());
            }
            throw ex__;
        }
    }

    /// <summary>
    /// Default-context form of GetExpressArrivalStatus. It forwards null and false so no explicit
    /// context is attached.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressArrivalStatus> begin_GetExpressArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList)
    {
        return begin_GetExpressArrivalStatus(env, epressList, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressArrivalStatus> begin_GetExpressArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_GetExpressArrivalStatus(env, epressList, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_GetExpressArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetExpressArrivalStatus(env, epressList, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_GetExpressArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetExpressArrivalStatus(env, epressList, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Sends GetExpressArrivalStatus with env then the ExpressArrivalCheckCond list. The operation
    /// name given to checkAsyncTwowayOnly__, the result object and prepare__ must agree, because
    /// end_GetExpressArrivalStatus checks the result against that name.
    /// </summary>
    private Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressArrivalStatus> begin_GetExpressArrivalStatus(Service.Environment env, global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__GetExpressArrivalStatus_name);
        IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_GetExpressArrivalStatus> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_GetExpressArrivalStatus>(this, __GetExpressArrivalStatus_name, GetExpressArrivalStatus_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__GetExpressArrivalStatus_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            ExpressArrivalCheckCondListHelper.write(os__, epressList);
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
    /// Completion delegate for GetExpressArrivalStatus. The list is passed to cb__ only when
    /// end_GetExpressArrivalStatus succeeds; otherwise only excb__ sees the exception.
    /// </summary>
    private void GetExpressArrivalStatus_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_GetExpressArrivalStatus cb__, Ice.ExceptionCallback excb__)
    {
        global::System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__;
        try
        {
            ret__ = end_GetExpressArrivalStatus(r__);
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
    /// Completes GetExpressGenerateInfo and returns ExpressCodeGenerateType entries decoded by
    /// ExpressCodeGenerateTypeListHelper. ServiceException passes through and other user exceptions
    /// are wrapped, as in the other end_ methods.
    /// </summary>
    public global::System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> end_GetExpressGenerateInfo(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetExpressGenerateInfo_name);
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
            global::System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> ret__;
            IceInternal.BasicStream is__ = outAsync__.startReadParams__();
            ret__ = ExpressCodeGenerateTypeListHelper.read(is__);
            outAsync__.endReadParams__();
            return ret__;
        }
        catch(Ice.LocalException ex__)
        {
            Ice.Instrumentation.InvocationObserver obsv = outAsync__.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex__.ice_name());
            }
            throw ex__;
        }
    }

    /// <summary>
    /// Takes a single company id instead of a list. The overload set mirrors the other operations,
    /// with the context and callback choices forwarded unchanged.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressGenerateInfo> begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId)
    {
        return begin_GetExpressGenerateInfo(env, expressCompanyId, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressGenerateInfo> begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_GetExpressGenerateInfo(env, expressCompanyId, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetExpressGenerateInfo(env, expressCompanyId, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_GetExpressGenerateInfo(env, expressCompanyId, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Core of GetExpressGenerateInfo. Apart from the scalar argument, it follows the same check,
    /// prepare, marshal and send sequence as the list-taking operations.
    /// </summary>
    private Ice.AsyncResult<Callback_ITradeHandleServiceS_GetExpressGenerateInfo> begin_GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__GetExpressGenerateInfo_name);
        IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_GetExpressGenerateInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_GetExpressGenerateInfo>(this, __GetExpressGenerateInfo_name, GetExpressGenerateInfo_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__GetExpressGenerateInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(os__, env);
            // The id is a scalar, so it is written directly as an Ice long of eight bytes with no
            // list helper. It still follows env to match the server's parameter order.
            os__.writeLong(expressCompanyId);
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
    /// Passes the decoded list to cb__ only after end_GetExpressGenerateInfo returned normally. Ice
    /// exceptions go to excb__ instead.
    /// </summary>
    private void GetExpressGenerateInfo_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_GetExpressGenerateInfo cb__, Ice.ExceptionCallback excb__)
    {
        global::System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> ret__;
        try
        {
            ret__ = end_GetExpressGenerateInfo(r__);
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
    /// MergeOrder takes the list of order ids followed by mainID. Like the other operations, these
    /// overloads forward both in that order, together with the context and callback choices, to the
    /// private begin_MergeOrder.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeHandleServiceS_MergeOrder> begin_MergeOrder(Service.Environment env, global::System.Collections.Generic.List<long> idList, long mainID)
    {
        return begin_MergeOrder(env, idList, mainID, null, false, null, null);
    }

    /// <summary>
    /// Supplying ctx__ marks the context as explicit, so it is used for this merge call in place of
    /// the proxy's default.
    /// </summary>
    public Ice.AsyncResult<Callback_ITradeHandleServiceS_MergeOrder> begin_MergeOrder(Service.Environment env, global::System.Collections.Generic.List<long> idList, long mainID, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_MergeOrder(env, idList, mainID, ctx__, true, null, null);
    }

    /// <summary>
    /// Untyped callback form for MergeOrder. cb__ receives the AsyncResult and the caller then
    /// calls the matching end_ method.
    /// </summary>
    public Ice.AsyncResult begin_MergeOrder(Service.Environment env, global::System.Collections.Generic.List<long> idList, long mainID, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_MergeOrder(env, idList, mainID, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Explicit context together with the untyped callback. The id list and mainID are passed
    /// through unchanged.
    /// </summary>
    public Ice.AsyncResult begin_MergeOrder(Service.Environment env, global::System.Collections.Generic.List<long> idList, long mainID, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_MergeOrder(env, idList, mainID, ctx__, true, cb__, cookie__);
    }
}

}
