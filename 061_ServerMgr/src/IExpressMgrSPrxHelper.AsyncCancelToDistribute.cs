/*
 * Asynchronous client calls to several remote waybill and express operations over Ice. Each
 * operation follows the same path. Public begin_ overloads funnel into one private begin_, which
 * writes the arguments and sends a twoway request. An end_ method waits for the reply and unpacks
 * it. A private _completed__ method, bound when the request is created, calls end_ and passes the
 * result or the error to typed callbacks. The AsyncResult from begin_ is the only state the pieces
 * share. Argument write order and result read order must match the server's parameter order,
 * because the stream is read by position.
 */
namespace ServerMgr
{
using System;
using System.Runtime.CompilerServices;

public sealed partial class IExpressMgrSPrxHelper : Ice.ObjectPrxHelperBase, IExpressMgrSPrx
{
    
    /// <summary>
    /// Blocks until the reply arrives, or returns at once if it already has. It then returns the
    /// trade list and fills the out dictionary. It is called directly by users of the non-generic
    /// overloads, and by CancelTaobaoWayBillCode_completed__ for the typed callback path.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> end_CancelTaobaoWayBillCode(out global::System.Collections.Generic.Dictionary<string, string> result, Ice.AsyncResult r__)
    {
        // The cast fails for an AsyncResult that did not come from an Ice begin_ call. check__
        // then rejects a result that belongs to another proxy or another operation, so end_ must
        // be paired with the begin_ of the same operation.
        IceInternal.OutgoingAsync completed = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(completed, this, __CancelTaobaoWayBillCode_name);
        // ok is false when the server replied with a user exception instead of results. In that
        // case the exception payload is raised and rethrown below, and nothing is read from the
        // stream.
        bool ok = completed.wait__();
        try
        {
            if(!ok)
            {
                try
                {
                    completed.throwUserException__();
                }
                catch(ServiceException)
                {
                    // ServiceException reaches the caller unchanged. Any other user exception is
                    // wrapped below as UnknownUserException, which keeps its Ice type name, so
                    // callers catching ServiceException are not surprised by other user types.
                    throw;
                }
                catch(Ice.UserException ex)
                {
                    throw new Ice.UnknownUserException(ex.ice_name(), ex);
                }
            }
            global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> ret;
            IceInternal.BasicStream istr__ = completed.startReadParams__();
            // The out parameter is read before the return value because Ice writes out-parameters
            // first and the return value last. Swapping these two reads would misparse the reply.
            result = stringstringDictionaryHelper.read(istr__);
            ret = TradeFullInfoListHelper.read(istr__);
            // Closing the encapsulation checks that the bytes read match the reply's size, so a
            // type mismatch with the server surfaces here as an Ice local exception.
            completed.endReadParams__();
            return ret;
        }
        catch(Ice.LocalException ex)
        {
            // Local failures, such as transport or unmarshalling errors, are reported to the
            // instrumentation observer when one is attached. They are then rethrown, so the caller
            // and the exception callback still see them.
            Ice.Instrumentation.InvocationObserver obsv = completed.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex.ice_name());
            }
            throw ex;
        }
    }
    
    /// <summary>
    /// The single send path for this operation. explicitContext__ says whether the caller supplied
    /// a request context. With false, prepare__ applies the proxy's own context. With true, ctx__
    /// replaces that context, and a null ctx__ becomes an empty context.
    /// </summary>
    private Ice.AsyncResult<Callback_IExpressMgrS_CancelTaobaoWayBillCode> begin_CancelTaobaoWayBillCode(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // Throws immediately if this proxy is oneway or datagram, because results can only come
        // back on a twoway invocation.
        checkAsyncTwowayOnly__(__CancelTaobaoWayBillCode_name);
        // Binding CancelTaobaoWayBillCode_completed__ here lets the runtime route the reply to
        // typed callbacks attached later through whenCompleted. cookie__ stays on the result for
        // the caller.
        IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_CancelTaobaoWayBillCode> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_CancelTaobaoWayBillCode>(this, __CancelTaobaoWayBillCode_name, CancelTaobaoWayBillCode_completed__, cookie__);
        if(cb__ != null)
        {
            // A plain AsyncCallback is attached in addition to any typed callbacks. It receives
            // only the AsyncResult and must call end_ itself to get the values or the exception.
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // prepare__ sets the operation name, the non-idempotent Normal mode and the context.
            // It must run before startWriteParams__, because the request header goes ahead of the
            // arguments.
            result__.prepare__(__CancelTaobaoWayBillCode_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            // Arguments are written in signature order: the environment first, then the cancel
            // list. The server reads them back by position.
            EnvironmentHelper.write(ostr__, env);
            RecycleEWayBillCodeParamListHelper.write(ostr__, CancelCodeFullInfoList);
            result__.endWriteParams__();
            // Starts the invocation. A local exception raised while preparing, writing or sending
            // is not thrown to the caller. exceptionAsync__ stores it on the result instead, so it
            // shows up at end_ or in the exception callback.
            result__.send__(true);
        }
        catch(Ice.LocalException ex)
        {
            result__.exceptionAsync__(ex);
        }
        return result__;
    }
    
    /// <summary>
    /// Invoked by the Ice runtime when the reply is ready. It unpacks the reply through end_, then
    /// passes the return list first and the out dictionary second to cb__.
    /// </summary>
    private void CancelTaobaoWayBillCode_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_CancelTaobaoWayBillCode cb__, Ice.ExceptionCallback excb__)
    {
        global::System.Collections.Generic.Dictionary<string, string> result;
        global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> ret;
        try
        {
            ret = end_CancelTaobaoWayBillCode(out result, r__);
        }
        catch(Ice.Exception ex)
        {
            if(excb__ != null)
            {
                excb__(ex);
            }
            // Returning here keeps the success callback from running after a failure. Without it,
            // cb__ would be called with unassigned values. A missing excb__ means errors are
            // silently dropped.
            return;
        }
        if(cb__ != null)
        {
            cb__.Invoke(ret, result);
        }
    }
    
    /// <summary>
    /// Passes no context and explicitContext__ false, so the proxy's default context is sent.
    /// </summary>
    public Ice.AsyncResult<Callback_IExpressMgrS_CancelYTOElectronicExpress> begin_CancelYTOElectronicExpress(global::Service.Environment env, global::PriteLio.DbModel.EWayBillBMode entity, global::PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo)
    {
        return begin_CancelYTOElectronicExpress(env, entity, expressInfo, null, false, null, null);
    }
    
    /// <summary>
    /// Passes explicitContext__ true, so the given dictionary is sent in place of the proxy's
    /// default context. A null dictionary is still treated as explicit.
    /// </summary>
    public Ice.AsyncResult<Callback_IExpressMgrS_CancelYTOElectronicExpress> begin_CancelYTOElectronicExpress(global::Service.Environment env, global::PriteLio.DbModel.EWayBillBMode entity, global::PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_CancelYTOElectronicExpress(env, entity, expressInfo, ctx__, true, null, null);
    }
    
    /// <summary>
    /// The non-generic overload returns a plain AsyncResult. Completion is signalled through cb__,
    /// with cookie__ available to it, instead of through typed callbacks.
    /// </summary>
    public Ice.AsyncResult begin_CancelYTOElectronicExpress(global::Service.Environment env, global::PriteLio.DbModel.EWayBillBMode entity, global::PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_CancelYTOElectronicExpress(env, entity, expressInfo, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_CancelYTOElectronicExpress(global::Service.Environment env, global::PriteLio.DbModel.EWayBillBMode entity, global::PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_CancelYTOElectronicExpress(env, entity, expressInfo, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Follows the same wait, user-exception and observer handling as end_CancelTaobaoWayBillCode.
    /// The reply holds a single response object and no out parameter.
    /// </summary>
    public global::PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse end_CancelYTOElectronicExpress(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync completed = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(completed, this, __CancelYTOElectronicExpress_name);
        bool ok = completed.wait__();
        try
        {
            if(!ok)
            {
                try
                {
                    completed.throwUserException__();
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
            global::PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse ret;
            IceInternal.BasicStream istr__ = completed.startReadParams__();
            // This is the only value in the reply, so a single read followed by endReadParams__
            // consumes it exactly.
            ret = EWaybillYtoModeBCancelResponseHelper.read(istr__);
            completed.endReadParams__();
            return ret;
        }
        catch(Ice.LocalException ex)
        {
            Ice.Instrumentation.InvocationObserver obsv = completed.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex.ice_name());
            }
            throw ex;
        }
    }
    
    /// <summary>
    /// Three arguments are sent in this fixed order: the environment, the entity, then the cancel
    /// parameter. Reordering these writes would break the server's positional read.
    /// </summary>
    private Ice.AsyncResult<Callback_IExpressMgrS_CancelYTOElectronicExpress> begin_CancelYTOElectronicExpress(global::Service.Environment env, global::PriteLio.DbModel.EWayBillBMode entity, global::PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__CancelYTOElectronicExpress_name);
        IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_CancelYTOElectronicExpress> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_CancelYTOElectronicExpress>(this, __CancelYTOElectronicExpress_name, CancelYTOElectronicExpress_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__CancelYTOElectronicExpress_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(ostr__, env);
            EWayBillBModeHelper.write(ostr__, entity);
            RecycleEWayBillCodeParamHelper.write(ostr__, expressInfo);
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
    /// Delivers only the single response object to the typed callback. Errors go to excb__ and skip
    /// cb__.
    /// </summary>
    private void CancelYTOElectronicExpress_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_CancelYTOElectronicExpress cb__, Ice.ExceptionCallback excb__)
    {
        global::PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse ret;
        try
        {
            ret = end_CancelYTOElectronicExpress(r__);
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
            cb__.Invoke(ret);
        }
    }
    
    /// <summary>
    /// Overloads without a callback return the typed AsyncResult. Completion handlers are attached
    /// afterwards through whenCompleted, and these handlers are served by
    /// CheckExpressArrival_completed__.
    /// </summary>
    public Ice.AsyncResult<Callback_IExpressMgrS_CheckExpressArrival> begin_CheckExpressArrival(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckCond> list)
    {
        return begin_CheckExpressArrival(env, list, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_IExpressMgrS_CheckExpressArrival> begin_CheckExpressArrival(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckCond> list, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_CheckExpressArrival(env, list, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_CheckExpressArrival(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckCond> list, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_CheckExpressArrival(env, list, null, false, cb__, cookie__);
    }
    
    /// <summary>
    /// Supplies both an explicit context and a plain callback. Every overload ends in the private
    /// begin_CheckExpressArrival below.
    /// </summary>
    public Ice.AsyncResult begin_CheckExpressArrival(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckCond> list, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_CheckExpressArrival(env, list, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Waits for the reply and returns the list of check results. Any ServiceException raised by
    /// the server is rethrown unchanged.
    /// </summary>
    public global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckResult> end_CheckExpressArrival(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync completed = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(completed, this, __CheckExpressArrival_name);
        bool ok = completed.wait__();
        try
        {
            if(!ok)
            {
                try
                {
                    completed.throwUserException__();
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
            global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckResult> ret;
            IceInternal.BasicStream istr__ = completed.startReadParams__();
            // The reply carries only the return list, so one read fills it and no out values
            // exist.
            ret = ExpressArrivalCheckResultListHelper.read(istr__);
            completed.endReadParams__();
            return ret;
        }
        catch(Ice.LocalException ex)
        {
            // As in the other end_ methods, the observer is told of local failures before they
            // propagate.
            Ice.Instrumentation.InvocationObserver obsv = completed.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex.ice_name());
            }
            throw ex;
        }
    }
    
    /// <summary>
    /// The send path for the arrival check. It writes the environment and then the condition list,
    /// and reports local failures through the returned result rather than by throwing.
    /// </summary>
    private Ice.AsyncResult<Callback_IExpressMgrS_CheckExpressArrival> begin_CheckExpressArrival(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckCond> list, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__CheckExpressArrival_name);
        IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_CheckExpressArrival> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_CheckExpressArrival>(this, __CheckExpressArrival_name, CheckExpressArrival_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__CheckExpressArrival_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(ostr__, env);
            // The condition list is written as a sequence. An empty list sends a zero-length
            // sequence, which leaves it to the server to decide what an empty request means.
            ExpressArrivalCheckCondListHelper.write(ostr__, list);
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
    /// Passes the returned list to cb__, or passes the exception to excb__ if end_ throws.
    /// </summary>
    private void CheckExpressArrival_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_CheckExpressArrival cb__, Ice.ExceptionCallback excb__)
    {
        global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressArrivalCheckResult> ret;
        try
        {
            ret = end_CheckExpressArrival(r__);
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
            cb__.Invoke(ret);
        }
    }    
    
    /// <summary>
    /// Overloads for deleting accounts by id. All of them forward to the private begin_ with the
    /// context flag set to match the chosen overload.
    /// </summary>
    public Ice.AsyncResult<Callback_IExpressMgrS_DeleteEWayBillAccount> begin_DeleteEWayBillAccount(global::Service.Environment env, global::System.Collections.Generic.List<long> idList)
    {
        return begin_DeleteEWayBillAccount(env, idList, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_IExpressMgrS_DeleteEWayBillAccount> begin_DeleteEWayBillAccount(global::Service.Environment env, global::System.Collections.Generic.List<long> idList, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_DeleteEWayBillAccount(env, idList, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_DeleteEWayBillAccount(global::Service.Environment env, global::System.Collections.Generic.List<long> idList, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_DeleteEWayBillAccount(env, idList, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_DeleteEWayBillAccount(global::Service.Environment env, global::System.Collections.Generic.List<long> idList, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_DeleteEWayBillAccount(env, idList, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Returns nothing. Success is indicated only by returning without an exception.
    /// </summary>
    public void end_DeleteEWayBillAccount(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync completed = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(completed, this, __DeleteEWayBillAccount_name);
        bool ok = completed.wait__();
        try
        {
            if(!ok)
            {
                try
                {
                    completed.throwUserException__();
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
            // Even with no results, the reply's empty encapsulation must be consumed. This call
            // also checks that the reply really holds no values.
            completed.readEmptyParams__();
        }
        catch(Ice.LocalException ex)
        {
            Ice.Instrumentation.InvocationObserver obsv = completed.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex.ice_name());
            }
            throw ex;
        }
    }
    
    private Ice.AsyncResult<Callback_IExpressMgrS_DeleteEWayBillAccount> begin_DeleteEWayBillAccount(global::Service.Environment env, global::System.Collections.Generic.List<long> idList, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__DeleteEWayBillAccount_name);
        IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DeleteEWayBillAccount> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DeleteEWayBillAccount>(this, __DeleteEWayBillAccount_name, DeleteEWayBillAccount_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__DeleteEWayBillAccount_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(ostr__, env);
            // The ids are written as a sequence of 64-bit integers, following the environment.
            longListHelper.write(ostr__, idList);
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
    /// The typed callback takes no arguments because the operation has no results. It runs only
    /// when end_ returns without throwing.
    /// </summary>
    private void DeleteEWayBillAccount_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_DeleteEWayBillAccount cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_DeleteEWayBillAccount(r__);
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
            cb__.Invoke();
        }
    }
    
    /// <summary>
    /// Overloads for distributing electronic express numbers to trades. The company id and the
    /// source type are passed as plain scalars ahead of the trade list.
    /// </summary>
    public Ice.AsyncResult<Callback_IExpressMgrS_DistributeElectronicExpress> begin_DistributeElectronicExpress(global::Service.Environment env, long expressCompanyID, int sourceType, global::System.Collections.Generic.List<long> tradeIdList, global::PriteLio.Service.TradeExpressInfo expressInfo)
    {
        return begin_DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_IExpressMgrS_DistributeElectronicExpress> begin_DistributeElectronicExpress(global::Service.Environment env, long expressCompanyID, int sourceType, global::System.Collections.Generic.List<long> tradeIdList, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_DistributeElectronicExpress(global::Service.Environment env, long expressCompanyID, int sourceType, global::System.Collections.Generic.List<long> tradeIdList, global::PriteLio.Service.TradeExpressInfo expressInfo, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_DistributeElectronicExpress(global::Service.Environment env, long expressCompanyID, int sourceType, global::System.Collections.Generic.List<long> tradeIdList, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_DistributeElectronicExpress(env, expressCompanyID, sourceType, tradeIdList, expressInfo, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// The returned dictionary is keyed by long values and holds string values, both as read from
    /// the reply.
    /// </summary>
    public global::System.Collections.Generic.Dictionary<long, string> end_DistributeElectronicExpress(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync completed = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(completed, this, __DistributeElectronicExpress_name);
        bool ok = completed.wait__();
        try
        {
            if(!ok)
            {
                try
                {
                    completed.throwUserException__();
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
            global::System.Collections.Generic.Dictionary<long, string> ret;
            IceInternal.BasicStream istr__ = completed.startReadParams__();
            ret = longstringDictionaryHelper.read(istr__);
            completed.endReadParams__();
            return ret;
        }
        catch(Ice.LocalException ex)
        {
            Ice.Instrumentation.InvocationObserver obsv = completed.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex.ice_name());
            }
            throw ex;
        }
    }
    
    private Ice.AsyncResult<Callback_IExpressMgrS_DistributeElectronicExpress> begin_DistributeElectronicExpress(global::Service.Environment env, long expressCompanyID, int sourceType, global::System.Collections.Generic.List<long> tradeIdList, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__DistributeElectronicExpress_name);
        IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DistributeElectronicExpress> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DistributeElectronicExpress>(this, __DistributeElectronicExpress_name, DistributeElectronicExpress_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__DistributeElectronicExpress_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(ostr__, env);
            // Scalars are written raw: 8 bytes for the long company id, then 4 bytes for the int
            // source type. Their position between the environment and the trade id list must match
            // the server.
            ostr__.writeLong(expressCompanyID);
            ostr__.writeInt(sourceType);
            longListHelper.write(ostr__, tradeIdList);
            // The shared express info is written last, after the trade id list.
            TradeExpressInfoHelper.write(ostr__, expressInfo);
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
    /// Passes the returned dictionary to cb__. Any Ice.Exception goes to excb__ instead.
    /// </summary>
    private void DistributeElectronicExpress_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_DistributeElectronicExpress cb__, Ice.ExceptionCallback excb__)
    {
        global::System.Collections.Generic.Dictionary<long, string> ret;
        try
        {
            ret = end_DistributeElectronicExpress(r__);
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
            cb__.Invoke(ret);
        }
    }
    
    /// <summary>
    /// Overloads for the bill-code distribution variant that takes full trade records instead of
    /// trade ids. They follow the same routing into the private begin_.
    /// </summary>
    public Ice.AsyncResult<Callback_IExpressMgrS_DistributeHtkyBillCode> begin_DistributeHtkyBillCode(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> tradeFullList, global::PriteLio.Service.TradeExpressInfo expressInfo)
    {
        return begin_DistributeHtkyBillCode(env, tradeFullList, expressInfo, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_IExpressMgrS_DistributeHtkyBillCode> begin_DistributeHtkyBillCode(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> tradeFullList, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_DistributeHtkyBillCode(env, tradeFullList, expressInfo, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_DistributeHtkyBillCode(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> tradeFullList, global::PriteLio.Service.TradeExpressInfo expressInfo, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_DistributeHtkyBillCode(env, tradeFullList, expressInfo, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_DistributeHtkyBillCode(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> tradeFullList, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_DistributeHtkyBillCode(env, tradeFullList, expressInfo, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Returns a dictionary of the same shape as end_DistributeElectronicExpress. It is read from
    /// this operation's own reply, and check__ still requires a result from the matching begin_.
    /// </summary>
    public global::System.Collections.Generic.Dictionary<long, string> end_DistributeHtkyBillCode(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync completed = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(completed, this, __DistributeHtkyBillCode_name);
        bool ok = completed.wait__();
        try
        {
            if(!ok)
            {
                try
                {
                    completed.throwUserException__();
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
            global::System.Collections.Generic.Dictionary<long, string> ret;
            IceInternal.BasicStream istr__ = completed.startReadParams__();
            ret = longstringDictionaryHelper.read(istr__);
            completed.endReadParams__();
            return ret;
        }
        catch(Ice.LocalException ex)
        {
            Ice.Instrumentation.InvocationObserver obsv = completed.getObserver__();
            if(obsv != null)
            {
                obsv.failed(ex.ice_name());
            }
            throw ex;
        }
    }
    
    private Ice.AsyncResult<Callback_IExpressMgrS_DistributeHtkyBillCode> begin_DistributeHtkyBillCode(global::Service.Environment env, global::System.Collections.Generic.List<global::PriteLio.DbModel.TradeFullInfo> tradeFullList, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__DistributeHtkyBillCode_name);
        IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DistributeHtkyBillCode> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DistributeHtkyBillCode>(this, __DistributeHtkyBillCode_name, DistributeHtkyBillCode_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__DistributeHtkyBillCode_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
            EnvironmentHelper.write(ostr__, env);
            // Full trade records go out as a list, followed by the express info. Together with the
            // environment, these are all of the arguments sent.
            TradeFullInfoListHelper.write(ostr__, tradeFullList);
            TradeExpressInfoHelper.write(ostr__, expressInfo);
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
    /// Completes the bill-code call for typed callbacks. end_ errors go to excb__, and the returned
    /// dictionary goes to cb__.
    /// </summary>
    private void DistributeHtkyBillCode_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_DistributeHtkyBillCode cb__, Ice.ExceptionCallback excb__)
    {
        global::System.Collections.Generic.Dictionary<long, string> ret;
        try
        {
            ret = end_DistributeHtkyBillCode(r__);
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
            cb__.Invoke(ret);
        }
    }
}

}
