/*
 * Client-side Ice proxy operations for a remote express-management service. Synchronous calls set
 * printers, e-waybill accounts, templates, enablement and store defaults, or pull express, region
 * and arrival data. Asynchronous begin/end pairs add accounts, apply for mail numbers and cancel
 * bill codes. Each synchronous call normalises its context and takes one instrumentation observer.
 * It then loops: it fetches a delegate from the base proxy and forwards the call, and on Ice local
 * failures it lets the base handlers either retry or rethrow, keeping one attempt counter. The
 * asynchronous operations funnel their public overloads into a private begin_ that marshals the
 * arguments and sends the request, while the matching end_ waits for the reply, maps user
 * exceptions and unmarshals the result; a private completion method joins the two for typed
 * callbacks.
 */
namespace ServerMgr
{
    using System;
    using System.Collections.Generic;
    using Ice;
    using Service;

    public sealed partial class IExpressMgrSPrxHelper : Ice.ObjectPrxHelperBase, IExpressMgrSPrx
    {
        /// <summary>
        /// Synchronous two-way invocation that returns the server's long result. explicitContext__
        /// is true when the caller chose an overload taking a context, even if the dictionary
        /// passed was null. The method either returns that value or throws, because the loop below
        /// has no other exit.
        /// </summary>
        private long SetDefPrinter(Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer, Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicitly passed null context becomes the shared empty context, so the request
            // carries no entries. A non-explicit call keeps null here.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // One observer covers the whole invocation, so every retry of the loop reports to the
            // same observer, which the finally block detaches once.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SetDefPrinter_name, context__);
            // Declared outside the loop so its value survives between attempts; handleException__
            // receives it by ref and can update it after each failed attempt.
            int __cnt = 0;
            try
            {
                // The loop ends only through the return after a successful delegate call or
                // through an exception escaping a handler. A handler that returns normally starts
                // another attempt.
                while(true)
                {
                    // Reset to null on every attempt, so that if the two-way check or the delegate
                    // lookup throws, the handlers see null rather than a delegate left over from
                    // an earlier attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Rejects a proxy that cannot receive a reply before any delegate is
                        // fetched; this operation returns a value and so needs a two-way call.
                        checkTwowayOnly__(__SetDefPrinter_name);
                        __delBase = getDelegate__(false);
                        // The cast assumes the delegate is an IExpressMgrSDel_. Any other type
                        // throws InvalidCastException, which is not an Ice.LocalException, so it
                        // bypasses both retry handlers and leaves the method at once.
                        IExpressMgrSDel_ __del = (IExpressMgrSDel_)__delBase;
                        // The delegate's long result is returned directly; the finally block still
                        // runs and detaches the observer.
                        return __del.SetDefPrinter(env, type, printer, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // A wrapped local exception goes to handleExceptionWrapper__. If that call
                        // returns instead of throwing, the loop makes a fresh attempt with a newly
                        // fetched delegate.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Any other Ice local exception goes to handleException__ together with
                        // the shared counter. Returning means another attempt; throwing ends the
                        // call and passes the error to the caller.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                // The observer can be null when no instrumentation is attached. detach runs on
                // both the success path and the exception path.
                if(__observer != null)
                {
                    __observer.detach();
                }
            }
        }

        /// <summary>
        /// Overload without a context: forwards null and false, so the null is not replaced by the
        /// empty context.
        /// </summary>
        public void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data)
        {
            SetEWayBillAccount(env, data, null, false);
        }

        /// <summary>
        /// Overload with a caller context: forwards true, so even a null dictionary is treated as
        /// explicit and swapped for the empty context.
        /// </summary>
        public void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> context__)
        {
            SetEWayBillAccount(env, data, context__, true);
        }

        /// <summary>
        /// Same retry pattern as SetDefPrinter, but with no result. A successful delegate call is
        /// followed by a bare return to leave the loop.
        /// </summary>
        private void SetEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer is keyed by this operation's name, so its attempts are reported separately
            // from other operations.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SetEWayBillAccount_name, context__);
            // Counter starts at zero for each call; retries of earlier calls do not carry over.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        checkTwowayOnly__(__SetEWayBillAccount_name);
                        __delBase = getDelegate__(false);
                        IExpressMgrSDel_ __del = (IExpressMgrSDel_)__delBase;
                        __del.SetEWayBillAccount(env, data, context__, __observer);
                        // Without this return, the endless loop would send the same request again
                        // after a successful void call.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Returning from the handler repeats the whole send, so the account data
                        // may reach the server more than once if a failure comes after delivery.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                if(__observer != null)
                {
                    __observer.detach();
                }
            }
        }

        /// <summary>
        /// Sends a list of default templates without a context; forwards null and false.
        /// </summary>
        public void SetExpressDefTemplate(Service.Environment env, List<PriteLio.Service.Express.ExpressDefTemplate> list)
        {
            SetExpressDefTemplate(env, list, null, false);
        }

        /// <summary>
        /// Explicit-context variant; a null dictionary still counts as explicit.
        /// </summary>
        public void SetExpressDefTemplate(Service.Environment env, List<PriteLio.Service.Express.ExpressDefTemplate> list, Dictionary<string, string> context__)
        {
            SetExpressDefTemplate(env, list, context__, true);
        }

        /// <summary>
        /// The list reference is handed unchanged to the delegate on every attempt of the retry
        /// loop below.
        /// </summary>
        private void SetExpressDefTemplate(Service.Environment env, List<PriteLio.Service.Express.ExpressDefTemplate> list, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SetExpressDefTemplate_name, context__);
            int __cnt = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Two-way check is repeated on each attempt because it sits inside the
                        // loop.
                        checkTwowayOnly__(__SetExpressDefTemplate_name);
                        __delBase = getDelegate__(false);
                        IExpressMgrSDel_ __del = (IExpressMgrSDel_)__delBase;
                        __del.SetExpressDefTemplate(env, list, context__, __observer);
                        // Leaves the loop after the void call succeeds; nothing is read back from
                        // the server.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Shares the same ref counter across attempts, as in the other synchronous
                        // operations.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                if(__observer != null)
                {
                    __observer.detach();
                }
            }
        }

        /// <summary>
        /// Sends enablement entries without a context; forwards null and false.
        /// </summary>
        public void SetExpressEnable(Service.Environment env, List<PriteLio.Service.Express.ExpressEnableInfo> list)
        {
            SetExpressEnable(env, list, null, false);
        }

        /// <summary>
        /// Explicit-context variant of the enablement call.
        /// </summary>
        public void SetExpressEnable(Service.Environment env, List<PriteLio.Service.Express.ExpressEnableInfo> list, Dictionary<string, string> context__)
        {
            SetExpressEnable(env, list, context__, true);
        }

        /// <summary>
        /// Void call with the standard retry loop; the list is forwarded as received.
        /// </summary>
        private void SetExpressEnable(Service.Environment env, List<PriteLio.Service.Express.ExpressEnableInfo> list, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SetExpressEnable_name, context__);
            int __cnt = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        checkTwowayOnly__(__SetExpressEnable_name);
                        __delBase = getDelegate__(false);
                        IExpressMgrSDel_ __del = (IExpressMgrSDel_)__delBase;
                        __del.SetExpressEnable(env, list, context__, __observer);
                        // Bare return after success ends the loop; without it, the call would
                        // repeat.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                if(__observer != null)
                {
                    __observer.detach();
                }
            }
        }

        /// <summary>
        /// Sends store default express entries without a context.
        /// </summary>
        public void SetStoreDefExpress(Service.Environment env, List<PriteLio.DbModel.StoreDefExpress> list)
        {
            SetStoreDefExpress(env, list, null, false);
        }

        /// <summary>
        /// Explicit-context variant of the store default call.
        /// </summary>
        public void SetStoreDefExpress(Service.Environment env, List<PriteLio.DbModel.StoreDefExpress> list, Dictionary<string, string> context__)
        {
            SetStoreDefExpress(env, list, context__, true);
        }

        /// <summary>
        /// Void call with the standard retry loop; the observer is detached in the finally block on
        /// every exit.
        /// </summary>
        private void SetStoreDefExpress(Service.Environment env, List<PriteLio.DbModel.StoreDefExpress> list, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SetStoreDefExpress_name, context__);
            int __cnt = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        checkTwowayOnly__(__SetStoreDefExpress_name);
                        __delBase = getDelegate__(false);
                        IExpressMgrSDel_ __del = (IExpressMgrSDel_)__delBase;
                        __del.SetStoreDefExpress(env, list, context__, __observer);
                        // Ends the loop after a successful void delegate call.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                if(__observer != null)
                {
                    __observer.detach();
                }
            }
        }

        /// <summary>
        /// Forwards hasMore unchanged and returns the server's int result; no context is given.
        /// </summary>
        public int SynArriveFromTaoBao(Service.Environment env, bool hasMore)
        {
            return SynArriveFromTaoBao(env, hasMore, null, false);
        }

        /// <summary>
        /// Explicit-context variant; returns the same int result.
        /// </summary>
        public int SynArriveFromTaoBao(Service.Environment env, bool hasMore, Dictionary<string, string> context__)
        {
            return SynArriveFromTaoBao(env, hasMore, context__, true);
        }

        /// <summary>
        /// Retry loop whose successful attempt returns the delegate's int result directly.
        /// </summary>
        private int SynArriveFromTaoBao(Service.Environment env, bool hasMore, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SynArriveFromTaoBao_name, context__);
            int __cnt = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        checkTwowayOnly__(__SynArriveFromTaoBao_name);
                        __delBase = getDelegate__(false);
                        IExpressMgrSDel_ __del = (IExpressMgrSDel_)__delBase;
                        // hasMore is passed on unchanged on every attempt, so a retry repeats the
                        // request with the same flag.
                        return __del.SynArriveFromTaoBao(env, hasMore, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // If the handler rethrows, no int value is produced and the caller
                        // receives the exception.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                if(__observer != null)
                {
                    __observer.detach();
                }
            }
        }

        /// <summary>
        /// Returns the server's list of express entries; no context is given.
        /// </summary>
        public List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env)
        {
            return SynExpressFromTaoBao(env, null, false);
        }

        /// <summary>
        /// Explicit-context variant returning the same list type.
        /// </summary>
        public List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env, Dictionary<string, string> context__)
        {
            return SynExpressFromTaoBao(env, context__, true);
        }

        /// <summary>
        /// Retry loop whose successful attempt returns the list built by the delegate.
        /// </summary>
        private List<PriteLio.DbModel.ExpressInfo> SynExpressFromTaoBao(Service.Environment env, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SynExpressFromTaoBao_name, context__);
            int __cnt = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        checkTwowayOnly__(__SynExpressFromTaoBao_name);
                        __delBase = getDelegate__(false);
                        IExpressMgrSDel_ __del = (IExpressMgrSDel_)__delBase;
                        // The returned list comes straight from the delegate; this method neither
                        // copies nor checks it.
                        return __del.SynExpressFromTaoBao(env, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                if(__observer != null)
                {
                    __observer.detach();
                }
            }
        }

        /// <summary>
        /// Returns the server's region list; no context is given.
        /// </summary>
        public List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env)
        {
            return SynRegionFromTaoBao(env, null, false);
        }

        /// <summary>
        /// Explicit-context variant returning the same list type.
        /// </summary>
        public List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env, Dictionary<string, string> context__)
        {
            return SynRegionFromTaoBao(env, context__, true);
        }

        /// <summary>
        /// Retry loop identical in shape to SynExpressFromTaoBao, returning region entries.
        /// </summary>
        private List<PriteLio.DbModel.RegionInfo> SynRegionFromTaoBao(Service.Environment env, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SynRegionFromTaoBao_name, context__);
            int __cnt = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        checkTwowayOnly__(__SynRegionFromTaoBao_name);
                        __delBase = getDelegate__(false);
                        IExpressMgrSDel_ __del = (IExpressMgrSDel_)__delBase;
                        // Region list from the delegate is returned as is.
                        return __del.SynRegionFromTaoBao(env, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                if(__observer != null)
                {
                    __observer.detach();
                }
            }
        }

        /// <summary>
        /// Typed overload with no context or callback; the caller can attach typed success and
        /// exception callbacks to the returned result.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_AddEWayBillAccount> begin_AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data)
        {
            return begin_AddEWayBillAccount(env, data, null, false, null, null);
        }

        /// <summary>
        /// Typed overload with an explicit context; a null ctx__ is still passed as explicit.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_AddEWayBillAccount> begin_AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> ctx__)
        {
            return begin_AddEWayBillAccount(env, data, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload taking a generic completion callback and a cookie that is stored on the
        /// result.
        /// </summary>
        public Ice.AsyncResult begin_AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddEWayBillAccount(env, data, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload combining an explicit context with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddEWayBillAccount(env, data, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an AddEWayBillAccount call. It blocks until the reply arrives, then either
        /// throws the mapped exception or returns the long read from the reply.
        /// </summary>
        public long end_AddEWayBillAccount(Ice.AsyncResult r__)
        {
            // Casting an AsyncResult that is not an OutgoingAsync throws InvalidCastException
            // before any Ice check runs.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks the result against this proxy and this operation's name, so a result from
            // another begin_ call is refused.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AddEWayBillAccount_name);
            // Blocks until the reply is complete; false means the server answered with a user
            // exception instead of a result.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Rethrows the user exception read from the reply; one of the two catch
                        // clauses below always handles it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException reaches the caller unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        // Any other user exception is wrapped with its Ice name. The wrapper is
                        // itself an Ice local exception, so the outer handler also reports it to
                        // the observer.
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                long ret__;
                // Reading must stay between startReadParams__ and endReadParams__, in the same
                // order and with the same types the server wrote: here a single long.
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                ret__ = inS__.readLong();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    // The failure is reported by the exception's Ice name before the same
                    // exception is rethrown.
                    observer__.failed(ex.ice_name());
                }
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Builds and sends the request. Errors found before sending, other than the two-way check,
        /// are stored on the returned result rather than thrown.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_AddEWayBillAccount> begin_AddEWayBillAccount(Service.Environment env, PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Runs before the result object exists, so a proxy that cannot receive a reply fails
            // synchronously in the caller's thread.
            checkAsyncTwowayOnly__(__AddEWayBillAccount_name);
            // The result binds AddEWayBillAccount_completed__ as its typed completion handler and
            // keeps the caller's cookie.
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_AddEWayBillAccount> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_AddEWayBillAccount>(this, __AddEWayBillAccount_name, new IceInternal.ProxyTwowayCallback<Callback_IExpressMgrS_AddEWayBillAccount>(AddEWayBillAccount_completed__), cookie__);
            // The generic callback is registered only when one was given; the typed overloads pass
            // null here.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Context and the explicit flag are handed to prepare__, which is where an
                // explicit null context is handled for the asynchronous path.
                result__.prepare__(__AddEWayBillAccount_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // Arguments are written in parameter order, env then data; the server reads them
                // in that same order.
                EnvironmentHelper.write(os__, env);
                EWayBillAccountHelper.write(os__, data);
                result__.endWriteParams__();
                // Sends the marshalled request; the true argument is passed through as is.
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                // A local failure during marshalling or sending is recorded on the result, so
                // begin_ still returns it and the error appears in end_ or the exception callback.
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler: calls end_ and routes the outcome to exactly one of the two
        /// callbacks, skipping a callback that is null.
        /// </summary>
        private void AddEWayBillAccount_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_AddEWayBillAccount cb__, Ice.ExceptionCallback excb__)
        {
            long ret__;
            try
            {
                // end_ throws on any failure, including wrapped user exceptions, so ret__ is
                // assigned only on success.
                ret__ = end_AddEWayBillAccount(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    // The exception callback receives the same exception end_ threw.
                    excb__.Invoke(ex);
                }
                // Returning here keeps the success callback from running after a failure.
                return;
            }
            if(cb__ != null)
            {
                // Success callback receives the long account result read by end_.
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// Typed overload for applying for a mail number, with no context or callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_ApplyExpressMailno> begin_ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID)
        {
            return begin_ApplyExpressMailno(env, info, expressCompanyID, null, false, null, null);
        }

        /// <summary>
        /// Typed overload with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_ApplyExpressMailno> begin_ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, Dictionary<string, string> ctx__)
        {
            return begin_ApplyExpressMailno(env, info, expressCompanyID, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ApplyExpressMailno(env, info, expressCompanyID, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with explicit context, callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ApplyExpressMailno(env, info, expressCompanyID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes ApplyExpressMailno in the same way as end_AddEWayBillAccount, but the reply
        /// carries an int rather than a long.
        /// </summary>
        public int end_ApplyExpressMailno(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __ApplyExpressMailno_name);
            // Blocks the calling thread until the reply arrives; calling this from inside the
            // completion callback returns without waiting because the reply is already there.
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
                        // Service exceptions pass through unchanged; any other user exception is
                        // wrapped below.
                        throw;
                    }
                    catch(Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                int ret__;
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                // Must read an int: reading any other width would desynchronise the rest of the
                // reply stream.
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    // Reports the failure to the instrumentation before rethrowing.
                    observer__.failed(ex.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// Marshals env, the request object and the company id, then sends; local failures are
        /// deferred to end_.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_ApplyExpressMailno> begin_ApplyExpressMailno(Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Fails immediately, before allocating a result, when the proxy cannot receive a
            // reply.
            checkAsyncTwowayOnly__(__ApplyExpressMailno_name);
            // The completion delegate points at ApplyExpressMailno_completed__, which calls
            // end_ApplyExpressMailno.
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_ApplyExpressMailno> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_ApplyExpressMailno>(this, __ApplyExpressMailno_name, new IceInternal.ProxyTwowayCallback<Callback_IExpressMgrS_ApplyExpressMailno>(ApplyExpressMailno_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Operation mode is Normal, the same as the other operations here.
                result__.prepare__(__ApplyExpressMailno_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                EWayBillApplyRequestHelper.write(os__, info);
                // The long company id is written last, after the request object, matching
                // parameter order.
                os__.writeLong(expressCompanyID);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                // Errors up to this point are stored on the result instead of being thrown from
                // begin_.
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion handler for ApplyExpressMailno; it calls at most one of the two
        /// callbacks.
        /// </summary>
        private void ApplyExpressMailno_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_ApplyExpressMailno cb__, Ice.ExceptionCallback excb__)
        {
            int ret__;
            try
            {
                // Any Ice exception from end_ is routed to the exception callback below.
                ret__ = end_ApplyExpressMailno(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex);
                }
                // Skips the success callback after a failure.
                return;
            }
            if(cb__ != null)
            {
                // Success callback receives the int read by end_.
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// Typed overload for cancelling bill codes, with no context or callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_CancelHtkyElectronicBillCode> begin_CancelHtkyElectronicBillCode(Service.Environment env, List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam)
        {
            return begin_CancelHtkyElectronicBillCode(env, entityList, recycleParam, null, false, null, null);
        }

        /// <summary>
        /// Typed overload with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_CancelHtkyElectronicBillCode> begin_CancelHtkyElectronicBillCode(Service.Environment env, List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, Dictionary<string, string> ctx__)
        {
            return begin_CancelHtkyElectronicBillCode(env, entityList, recycleParam, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_CancelHtkyElectronicBillCode(Service.Environment env, List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CancelHtkyElectronicBillCode(env, entityList, recycleParam, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with explicit context, callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_CancelHtkyElectronicBillCode(Service.Environment env, List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CancelHtkyElectronicBillCode(env, entityList, recycleParam, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Void completion: it waits, maps user exceptions the same way as the other end_ methods,
        /// then checks that the reply carries no values.
        /// </summary>
        public void end_CancelHtkyElectronicBillCode(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __CancelHtkyElectronicBillCode_name);
            // False here means a user exception reply, handled just below.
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
                // Expects no out values; a non-empty reply makes this call throw instead of
                // passing silently.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                // Rethrows after reporting, so callers still see the local failure.
                throw;
            }
        }

        /// <summary>
        /// Marshals env, the entity list and the recycle parameter in that order, then sends; local
        /// failures are deferred to end_.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_CancelHtkyElectronicBillCode> begin_CancelHtkyElectronicBillCode(Service.Environment env, List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws synchronously for a proxy that cannot receive a reply.
            checkAsyncTwowayOnly__(__CancelHtkyElectronicBillCode_name);
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_CancelHtkyElectronicBillCode> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_CancelHtkyElectronicBillCode>(this, __CancelHtkyElectronicBillCode_name, new IceInternal.ProxyTwowayCallback<Callback_IExpressMgrS_CancelHtkyElectronicBillCode>(CancelHtkyElectronicBillCode_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__CancelHtkyElectronicBillCode_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                // The list helper writes the whole entity list; the order env, entityList,
                // recycleParam must match what the server reads.
                EWayBillBModeListHelper.write(os__, entityList);
                RecycleEWayBillCodeParamHelper.write(os__, recycleParam);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                // Stored on the result so the failure appears when end_ is called.
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Void completion handler: the success callback takes no arguments because the operation
        /// returns nothing.
        /// </summary>
        private void CancelHtkyElectronicBillCode_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_CancelHtkyElectronicBillCode cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // Throws on any failure; reaching the next block means success.
                end_CancelHtkyElectronicBillCode(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex);
                }
                // Leaves before the success callback after a failure.
                return;
            }
            if(cb__ != null)
            {
                // Invoked with no arguments, signalling only that the cancellation completed.
                cb__.Invoke();
            }
        }

        /// <summary>
        /// Typed overload for cancelling a list of codes, with no context or callback; it forwards
        /// null and false.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_CancelTaobaoWayBillCode> begin_CancelTaobaoWayBillCode(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList)
        {
            return begin_CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, null, false, null, null);
        }

        /// <summary>
        /// Typed overload with an explicit context; a null ctx__ is still treated as explicit.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_CancelTaobaoWayBillCode> begin_CancelTaobaoWayBillCode(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, Dictionary<string, string> ctx__)
        {
            return begin_CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload taking a generic callback and cookie, without a context.
        /// </summary>
        public Ice.AsyncResult begin_CancelTaobaoWayBillCode(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with explicit context, callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_CancelTaobaoWayBillCode(Service.Environment env, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CancelTaobaoWayBillCode(env, CancelCodeFullInfoList, ctx__, true, cb__, cookie__);
        }
    }
}
