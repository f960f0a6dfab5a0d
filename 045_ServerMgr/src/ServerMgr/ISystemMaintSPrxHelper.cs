/*
 * Client-side Ice proxy for a remote maintenance service with six operations, each offered as a
 * blocking call and as a begin_/end_ asynchronous pair. Public blocking overloads funnel into one
 * private overload that fetches a delegate from the base proxy and calls it inside a loop, so the
 * base class can retry after local failures. Asynchronous calls marshal their arguments into a
 * TwowayOutgoingAsync and send it. The matching end_ method waits, maps user exceptions and
 * unmarshals the reply, and a private completion method routes the outcome to typed callbacks.
 * Static cast and stream helpers turn untyped proxies into this type.
 */
namespace ServerMgr
{
    /// <summary>
    /// Hides the proxy type from COM clients; callers reach it only through .NET.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ISystemMaintSPrxHelper : Ice.ObjectPrxHelperBase, ISystemMaintSPrx
    {
        /// <summary>
        /// Blocking form without a context: passes null with explicitContext__ false, so the
        /// private overload leaves the null untouched and hands it to the delegate as is.
        /// </summary>
        public bool
        GetBossInfo(long startID, out System.Collections.Generic.List<BossIDInfo> dataList)
        {
            return GetBossInfo(startID, out dataList, null, false);
        }
        
        /// <summary>
        /// Blocking form with a caller-supplied context: the true flag tells the private overload
        /// that a null here means "explicitly empty" rather than "not given".
        /// </summary>
        public bool
        GetBossInfo(long startID, out System.Collections.Generic.List<BossIDInfo> dataList, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetBossInfo(startID, out dataList, context__, true);
        }
        
        /// <summary>
        /// Shared body of both public GetBossInfo forms. It sets up an observer, then loops: check
        /// the proxy can receive a reply, get a delegate, invoke it and return its result. A local
        /// failure goes to a base-class handler that either throws, which leaves the loop, or
        /// returns, which starts another attempt with a possibly new delegate.
        /// </summary>
        private bool
        GetBossInfo(long startID, out System.Collections.Generic.List<BossIDInfo> dataList, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // Only an explicit null is replaced by the shared empty dictionary; the implicit case
            // keeps null so it can still be told apart further down.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The observer may be null when no instrumentation is set up, which is why every later
            // use of it is null-checked.
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetBossInfo_name, context__);
            // Retry counter shared across loop passes and passed by ref, so the base handler can
            // track how many attempts have been made for this one call.
            int cnt__ = 0;
            try
            {
                // The loop ends only by returning a result or by an exception escaping from one of
                // the handlers.
                while(true)
                {
                    // Reset on each pass so that, if the check or getDelegate__ throws, the
                    // handlers receive null instead of a delegate left over from an earlier
                    // attempt.
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // GetBossInfo returns data and declares a user exception, so it needs a
                        // reply; this check runs before any delegate is fetched.
                        checkTwowayOnly__(__GetBossInfo_name);
                        // The delegate is built by one of the two factory methods at the end of
                        // the class, which is why the cast on the next line expects the
                        // operation-specific delegate type.
                        delBase__ = getDelegate__(false);
                        ISystemMaintSDel_ del__ = (ISystemMaintSDel_)delBase__;
                        // dataList is assigned only by the delegate; if every attempt fails the
                        // method exits by exception, so the out parameter is never read unset.
                        return del__.GetBossInfo(startID, out dataList, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Wrapped local exceptions get their own handler; if it returns instead of
                        // throwing, the while loop retries the call.
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Plain local exceptions go through the counting handler; returning means
                        // one more attempt, throwing ends the call and passes through the finally
                        // below.
                        handleException__(delBase__, __ex, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                // Detaching in finally closes the observer's record of the invocation on every
                // exit path: success, thrown exception, or failure after retries.
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }
        
        /// <summary>
        /// The same name is used for the observer, the twoway checks, the async prepare step and
        /// the end_ validation, so it must match the operation name the server dispatches on.
        /// </summary>
        private const string __GetBossInfo_name = "GetBossInfo";
        
        /// <summary>
        /// GetServerID takes no arguments; the two public forms differ only in how the context is
        /// supplied, in the same way as GetBossInfo.
        /// </summary>
        public string
        GetServerID()
        {
            return GetServerID(null, false);
        }
        
        public string
        GetServerID(global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetServerID(context__, true);
        }
        
        /// <summary>
        /// Same retry loop as GetBossInfo; the only differences are the operation name and that the
        /// delegate returns a string with no out parameters.
        /// </summary>
        private string
        GetServerID(global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetServerID_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetServerID_name);
                        delBase__ = getDelegate__(false);
                        ISystemMaintSDel_ del__ = (ISystemMaintSDel_)delBase__;
                        // Any result returned here ends the loop; a failure falls through to the
                        // handlers and may lead to another pass.
                        return del__.GetServerID(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(delBase__, __ex, true, ref cnt__, observer__);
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
        
        private const string __GetServerID_name = "GetServerID";
        
        /// <summary>
        /// GetServerVersion mirrors GetServerID exactly apart from the operation name sent to the
        /// server.
        /// </summary>
        public string
        GetServerVersion()
        {
            return GetServerVersion(null, false);
        }
        
        public string
        GetServerVersion(global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetServerVersion(context__, true);
        }
        
        /// <summary>
        /// Uses the same context, observer and retry steps as the other blocking calls, keyed by
        /// __GetServerVersion_name.
        /// </summary>
        private string
        GetServerVersion(global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetServerVersion_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetServerVersion_name);
                        delBase__ = getDelegate__(false);
                        ISystemMaintSDel_ del__ = (ISystemMaintSDel_)delBase__;
                        // The string result is passed straight through from the delegate to the
                        // caller.
                        return del__.GetServerVersion(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(delBase__, __ex, true, ref cnt__, observer__);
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
        
        private const string __GetServerVersion_name = "GetServerVersion";
        
        /// <summary>
        /// Ping has no arguments and no result; it returns normally on success and throws on
        /// failure.
        /// </summary>
        public void
        Ping()
        {
            Ping(null, false);
        }
        
        public void
        Ping(global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            Ping(context__, true);
        }
        
        /// <summary>
        /// Void version of the shared retry loop, so success is signalled by reaching the explicit
        /// return.
        /// </summary>
        private void
        Ping(global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __Ping_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Even with a void result the call still needs a reply, so a proxy that
                        // cannot get one is rejected here.
                        checkTwowayOnly__(__Ping_name);
                        delBase__ = getDelegate__(false);
                        ISystemMaintSDel_ del__ = (ISystemMaintSDel_)delBase__;
                        del__.Ping(context__, observer__);
                        // Without this return the while(true) loop would call Ping again after a
                        // successful call.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(delBase__, __ex, true, ref cnt__, observer__);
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
        
        private const string __Ping_name = "Ping";
        
        /// <summary>
        /// Forwards the integer type argument unchanged; no range is checked on this side.
        /// </summary>
        public void
        RefreshObject(int type)
        {
            RefreshObject(type, null, false);
        }
        
        public void
        RefreshObject(int type, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            RefreshObject(type, context__, true);
        }
        
        /// <summary>
        /// Same retry loop as Ping, with the one integer argument handed to the delegate for
        /// marshaling.
        /// </summary>
        private void
        RefreshObject(int type, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __RefreshObject_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__RefreshObject_name);
                        delBase__ = getDelegate__(false);
                        ISystemMaintSDel_ del__ = (ISystemMaintSDel_)delBase__;
                        del__.RefreshObject(type, context__, observer__);
                        // Leaves the loop after the first successful call, so a delivered refresh
                        // is not sent twice.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(delBase__, __ex, true, ref cnt__, observer__);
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
        
        private const string __RefreshObject_name = "RefreshObject";
        
        /// <summary>
        /// Forwards logLevel without checking it on the client; any range rules are left to the
        /// server.
        /// </summary>
        public void
        SetLogLevel(int logLevel)
        {
            SetLogLevel(logLevel, null, false);
        }
        
        public void
        SetLogLevel(int logLevel, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            SetLogLevel(logLevel, context__, true);
        }
        
        /// <summary>
        /// Same retry loop as RefreshObject, carrying logLevel instead of type.
        /// </summary>
        private void
        SetLogLevel(int logLevel, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __SetLogLevel_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__SetLogLevel_name);
                        delBase__ = getDelegate__(false);
                        ISystemMaintSDel_ del__ = (ISystemMaintSDel_)delBase__;
                        del__.SetLogLevel(logLevel, context__, observer__);
                        // Ends the loop on success; only failures handed back by the handlers
                        // cause another send.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        handleException__(delBase__, __ex, true, ref cnt__, observer__);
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
        
        private const string __SetLogLevel_name = "SetLogLevel";
        
        /// <summary>
        /// Async start without context or callback; the typed result lets the caller attach typed
        /// success and exception callbacks afterwards.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemMaintS_GetBossInfo>
        begin_GetBossInfo(long startID)
        {
            return begin_GetBossInfo(startID, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ISystemMaintS_GetBossInfo>
        begin_GetBossInfo(long startID, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetBossInfo(startID, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped form taking a general AsyncCallback and a cookie that is stored on the result
        /// for the callback to read.
        /// </summary>
        public Ice.AsyncResult
        begin_GetBossInfo(long startID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetBossInfo(startID, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult
        begin_GetBossInfo(long startID, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetBossInfo(startID, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Completes a GetBossInfo started with begin_GetBossInfo, blocking until the reply is in.
        /// On success it reads dataList and the bool result. A SystemMaintException from the server
        /// is rethrown unchanged, and any other user exception becomes UnknownUserException. Local
        /// failures are reported to the observer before being rethrown.
        /// </summary>
        public bool
        end_GetBossInfo(out System.Collections.Generic.List<BossIDInfo> dataList, Ice.AsyncResult r__)
        {
            // The cast assumes r__ came from a begin_ call on an Ice proxy; any other AsyncResult
            // fails here.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that belongs to another proxy or another operation before anything
            // is read from it.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetBossInfo_name);
            // Blocks until the call completes; false means the reply holds a user exception rather
            // than return values.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Rethrows the user exception carried in the reply so the catch clauses
                        // below can sort it by type.
                        outAsync__.throwUserException__();
                    }
                    catch(SystemMaintException)
                    {
                        // SystemMaintException is the one user exception this operation lets
                        // callers catch directly.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Wrapping keeps the original as the inner exception and its Ice name in
                        // the message, so undeclared server exceptions are still traceable.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                bool ret__;
                // Reads must follow the reply layout: dataList first, then the bool return value;
                // swapping them would misread the stream.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                dataList = BossIDInfoListHelper.read(is__);
                ret__ = is__.readBool();
                // Closes the encapsulation opened by startReadParams__; unread trailing data in
                // the reply can show up as an error here.
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                // Marks the invocation as failed on its observer, if there is one, before the
                // exception goes on to the caller.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }
        
        /// <summary>
        /// Shared body of the four public begin_GetBossInfo forms. It builds the outgoing request
        /// with GetBossInfo_completed__ as its completion hook, writes startID and sends. A local
        /// failure while preparing or sending is stored in the result instead of thrown, so the
        /// caller always gets a result back and sees the error from end_GetBossInfo.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemMaintS_GetBossInfo>
        begin_GetBossInfo(long startID, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Checked before the result object is built, so a proxy that cannot get a reply throws
            // at once instead of storing the failure in the result.
            checkAsyncTwowayOnly__(__GetBossInfo_name);
            // The completion method given here is what later calls the typed callbacks the caller
            // attaches to this result.
            IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_GetBossInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_GetBossInfo>(this, __GetBossInfo_name, GetBossInfo_completed__, cookie__);
            if(cb__ != null)
            {
                // Registered only if the caller passed a general callback; the typed-result
                // overloads pass null and skip this.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode marks the operation as neither idempotent nor read-only;
                // explicitContext__ tells prepare how to treat a null ctx__.
                result__.prepare__(__GetBossInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // startID is the only in-parameter and is written as a 64-bit integer, which must
                // match what the server reads.
                os__.writeLong(startID);
                result__.endWriteParams__();
                // Hands the marshaled request to the transport; the reply arrives later through
                // the completion path.
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                // Makes the result complete with this exception, so the error comes out of
                // end_GetBossInfo and the exception callback.
                result__.exceptionAsync__(ex);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for GetBossInfo. It calls end_GetBossInfo to collect the outcome, then
        /// passes either the exception or the bool result plus dataList to whichever callback is
        /// set. Either callback may be null, in which case that outcome is dropped.
        /// </summary>
        private void
        GetBossInfo_completed__(Ice.AsyncResult r__, Callback_ISystemMaintS_GetBossInfo cb__, Ice.ExceptionCallback excb__)
        {
            System.Collections.Generic.List<BossIDInfo> dataList;
            bool ret__;
            try
            {
                ret__ = end_GetBossInfo(out dataList, r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__(ex);
                }
                // Returning here keeps the success callback from running with unset values after a
                // failure.
                return;
            }
            if(cb__ != null)
            {
                // The bool return value is passed first, then the list read from the reply.
                cb__(ret__, dataList);
            }
        }
        
        /// <summary>
        /// GetServerID async forms mirror the GetBossInfo ones, minus the startID argument.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemMaintS_GetServerID>
        begin_GetServerID()
        {
            return begin_GetServerID(null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ISystemMaintS_GetServerID>
        begin_GetServerID(global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetServerID(ctx__, true, null, null);
        }
        
        public Ice.AsyncResult
        begin_GetServerID(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetServerID(null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult
        begin_GetServerID(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetServerID(ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Same wait and exception mapping as end_GetBossInfo; on success it reads one string from
        /// the reply.
        /// </summary>
        public string
        end_GetServerID(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetServerID_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(SystemMaintException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The reply carries only the return value, so a single string read completes the
                // parameters.
                string ret__ = is__.readString();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }
        
        /// <summary>
        /// Builds and sends a GetServerID request with no arguments; send failures are stored in
        /// the result.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemMaintS_GetServerID>
        begin_GetServerID(global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetServerID_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_GetServerID> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_GetServerID>(this, __GetServerID_name, GetServerID_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetServerID_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // No in-parameters, so an empty parameter block is written instead of opening a
                // stream.
                result__.writeEmptyParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }
        
        /// <summary>
        /// Passes the string from end_GetServerID to cb__, or the exception to excb__; at most one
        /// of them runs.
        /// </summary>
        private void
        GetServerID_completed__(Ice.AsyncResult r__, Callback_ISystemMaintS_GetServerID cb__, Ice.ExceptionCallback excb__)
        {
            string ret__;
            try
            {
                ret__ = end_GetServerID(r__);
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
        /// GetServerVersion async forms mirror GetServerID exactly apart from the operation name.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemMaintS_GetServerVersion>
        begin_GetServerVersion()
        {
            return begin_GetServerVersion(null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ISystemMaintS_GetServerVersion>
        begin_GetServerVersion(global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetServerVersion(ctx__, true, null, null);
        }
        
        public Ice.AsyncResult
        begin_GetServerVersion(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetServerVersion(null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult
        begin_GetServerVersion(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetServerVersion(ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Identical to end_GetServerID except for the operation name checked against r__.
        /// </summary>
        public string
        end_GetServerVersion(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetServerVersion_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(SystemMaintException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                string ret__ = is__.readString();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }
        
        /// <summary>
        /// Sends an argument-free GetServerVersion request, keyed by its own name constant.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemMaintS_GetServerVersion>
        begin_GetServerVersion(global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetServerVersion_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_GetServerVersion> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_GetServerVersion>(this, __GetServerVersion_name, GetServerVersion_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetServerVersion_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result__.writeEmptyParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }
        
        /// <summary>
        /// Routes the string version result or the exception to the callbacks taken from the typed
        /// result.
        /// </summary>
        private void
        GetServerVersion_completed__(Ice.AsyncResult r__, Callback_ISystemMaintS_GetServerVersion cb__, Ice.ExceptionCallback excb__)
        {
            string ret__;
            try
            {
                ret__ = end_GetServerVersion(r__);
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
        /// Async Ping: no arguments and no result, so completion only reports success or failure.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemMaintS_Ping>
        begin_Ping()
        {
            return begin_Ping(null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ISystemMaintS_Ping>
        begin_Ping(global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_Ping(ctx__, true, null, null);
        }
        
        public Ice.AsyncResult
        begin_Ping(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Ping(null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult
        begin_Ping(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Ping(ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the Ping reply and throws if it failed; on success there is nothing to return.
        /// </summary>
        public void
        end_Ping(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __Ping_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(SystemMaintException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Consumes the empty reply body, so a reply that unexpectedly carries data can
                // show up as an error here.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }
        
        /// <summary>
        /// Sends an empty Ping request; a failure during sending comes out later through end_Ping.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemMaintS_Ping>
        begin_Ping(global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__Ping_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_Ping> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_Ping>(this, __Ping_name, Ping_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__Ping_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result__.writeEmptyParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex)
            {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }
        
        /// <summary>
        /// Calls end_Ping and runs cb__ only when no Ice.Exception was thrown.
        /// </summary>
        private void
        Ping_completed__(Ice.AsyncResult r__, Callback_ISystemMaintS_Ping cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_Ping(r__);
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
                // The success callback takes no arguments, since Ping returns nothing.
                cb__();
            }
        }
        
        /// <summary>
        /// Async RefreshObject forms, each carrying the integer type argument into the private
        /// begin_RefreshObject.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemMaintS_RefreshObject>
        begin_RefreshObject(int type)
        {
            return begin_RefreshObject(type, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ISystemMaintS_RefreshObject>
        begin_RefreshObject(int type, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_RefreshObject(type, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult
        begin_RefreshObject(int type, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RefreshObject(type, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult
        begin_RefreshObject(int type, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RefreshObject(type, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Same completion steps as end_Ping: wait, map user exceptions, then read an empty reply.
        /// </summary>
        public void
        end_RefreshObject(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __RefreshObject_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(SystemMaintException)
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
            catch(Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }
        
        /// <summary>
        /// Like begin_GetBossInfo, but the single argument is written as a 32-bit integer.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemMaintS_RefreshObject>
        begin_RefreshObject(int type, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__RefreshObject_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_RefreshObject> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_RefreshObject>(this, __RefreshObject_name, RefreshObject_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__RefreshObject_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The wire type is a 32-bit int, so the server's side must read exactly four bytes
                // for type.
                os__.writeInt(type);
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
        /// Calls end_RefreshObject and notifies the void success callback or the exception
        /// callback.
        /// </summary>
        private void
        RefreshObject_completed__(Ice.AsyncResult r__, Callback_ISystemMaintS_RefreshObject cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_RefreshObject(r__);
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
        /// Async SetLogLevel forms; logLevel is forwarded unchanged into the private
        /// begin_SetLogLevel.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemMaintS_SetLogLevel>
        begin_SetLogLevel(int logLevel)
        {
            return begin_SetLogLevel(logLevel, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_ISystemMaintS_SetLogLevel>
        begin_SetLogLevel(int logLevel, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SetLogLevel(logLevel, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult
        begin_SetLogLevel(int logLevel, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetLogLevel(logLevel, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult
        begin_SetLogLevel(int logLevel, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetLogLevel(logLevel, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the SetLogLevel reply, throws mapped exceptions, and otherwise reads an empty
        /// result.
        /// </summary>
        public void
        end_SetLogLevel(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SetLogLevel_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(SystemMaintException)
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
            catch(Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }
        
        /// <summary>
        /// Marshals logLevel as a 32-bit integer into the request and sends it with Normal mode.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemMaintS_SetLogLevel>
        begin_SetLogLevel(int logLevel, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SetLogLevel_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_SetLogLevel> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemMaintS_SetLogLevel>(this, __SetLogLevel_name, SetLogLevel_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SetLogLevel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeInt(logLevel);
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
        /// Calls end_SetLogLevel and reports success or failure through the typed callbacks.
        /// </summary>
        private void
        SetLogLevel_completed__(Ice.AsyncResult r__, Callback_ISystemMaintS_SetLogLevel cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_SetLogLevel(r__);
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
        /// Converts an untyped proxy into this type. If it already is one it is returned as is with
        /// no remote call; otherwise the server is asked through ice_isA whether the object
        /// supports this interface. Returns null for a null input or a negative answer.
        /// </summary>
        public static ISystemMaintSPrx
        checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            // An existing typed proxy short-circuits the check, so no round trip is made in that
            // case.
            ISystemMaintSPrx d = b as ISystemMaintSPrx;
            // ice_isA is evaluated only when the local cast failed; a true answer copies b's
            // settings into a new helper.
            if((d == null) && b.ice_isA(ice_staticId()))
            {
                ISystemMaintSPrxHelper h = new ISystemMaintSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        /// <summary>
        /// Same as the one-argument checkedCast, but the remote ice_isA call carries ctx.
        /// </summary>
        public static ISystemMaintSPrx
        checkedCast(Ice.ObjectPrx b, global::System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ISystemMaintSPrx d = b as ISystemMaintSPrx;
            if((d == null) && b.ice_isA(ice_staticId(), ctx))
            {
                ISystemMaintSPrxHelper h = new ISystemMaintSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        /// <summary>
        /// Targets facet f of the object. Unlike the plain checkedCast, the remote check always
        /// runs, because the facet proxy is a new proxy even when b is already typed.
        /// </summary>
        public static ISystemMaintSPrx
        checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // ice_facet yields a proxy aimed at facet f; b itself stays unchanged.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                // On a true answer the facet proxy's settings, not b's, are copied into the
                // result.
                if(bb.ice_isA(ice_staticId()))
                {
                    ISystemMaintSPrxHelper h = new ISystemMaintSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached when the facet is missing, which is caught and ignored above, or when the
            // object does not support this interface. Any other exception from ice_isA still
            // propagates.
            return null;
        }
        
        /// <summary>
        /// Facet checkedCast whose remote ice_isA call also carries ctx.
        /// </summary>
        public static ISystemMaintSPrx
        checkedCast(Ice.ObjectPrx b, string f, global::System.Collections.Generic.Dictionary<string, string> ctx)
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
                    ISystemMaintSPrxHelper h = new ISystemMaintSPrxHelper();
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
        /// Casts without any remote call; the proxy is assumed to support this interface, and a
        /// wrong assumption only shows up when an operation is invoked.
        /// </summary>
        public static ISystemMaintSPrx
        uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            // Reuses an already-typed proxy as is; otherwise wraps a copy of b.
            ISystemMaintSPrx d = b as ISystemMaintSPrx;
            if(d == null)
            {
                ISystemMaintSPrxHelper h = new ISystemMaintSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        /// <summary>
        /// Facet form of uncheckedCast: always returns a new helper aimed at facet f, with no check
        /// that the facet exists.
        /// </summary>
        public static ISystemMaintSPrx
        uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ISystemMaintSPrxHelper h = new ISystemMaintSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        
        /// <summary>
        /// Type ids in a fixed order; ice_staticId depends on this interface's id staying at index
        /// 1.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::ServerMgr::ISystemMaintS"
        };
        
        /// <summary>
        /// The id sent in ice_isA checks, so it must match the id the server registers for this
        /// interface.
        /// </summary>
        public static string ice_staticId()
        {
            return ids__[1];
        }
        
        /// <summary>
        /// Factory for the delegate that marshals calls over the connection; the base class decides
        /// when to use it.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ISystemMaintSDelM_();
        }
        
        /// <summary>
        /// Factory for the direct-dispatch delegate; getDelegate__ in the blocking calls may return
        /// either kind.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ISystemMaintSDelD_();
        }
        
        /// <summary>
        /// Writes the proxy into the stream; a null proxy is written as null.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, ISystemMaintSPrx v__)
        {
            os__.writeProxy(v__);
        }
        
        /// <summary>
        /// Reads a proxy from the stream and wraps it in this type without any remote check.
        /// </summary>
        public static ISystemMaintSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ISystemMaintSPrxHelper result = new ISystemMaintSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            // A null proxy in the stream reads back as null rather than as an empty helper.
            return null;
        }
    }
}
