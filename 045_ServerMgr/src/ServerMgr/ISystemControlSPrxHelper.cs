/*
 * Client-side proxy for the remote ServerMgr::ISystemControlS interface, which has nine
 * operations: CurDir, GetFile, GetProcessInfo, ListFile, PutFile, StartServer, StartServerByName,
 * StopServer and StopServerByName. Each synchronous call goes through a private core overload.
 * That overload gets a delegate from the Ice runtime, lets the delegate marshal and send the
 * request, and loops until it returns or the base class rethrows a local failure. Each
 * asynchronous begin_ call marshals its arguments into a TwowayOutgoingAsync and sends it. The
 * matching end_ call waits for the reply and unmarshals the result, and a private _completed__
 * method passes that result to typed callbacks. Static cast helpers and stream read/write methods
 * turn untyped Ice proxies into this type.
 */
namespace ServerMgr
{
    /// <summary>
    /// Sealed proxy for ISystemControlS. The shared invocation machinery (delegates, retries,
    /// contexts, observers) comes from Ice.ObjectPrxHelperBase, so this class only supplies
    /// operation names, argument marshaling and the delegate factories near the end.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ISystemControlSPrxHelper : Ice.ObjectPrxHelperBase, ISystemControlSPrx
    {
        /// <summary>
        /// Passes no context and explicitContext false, so the request carries whatever default
        /// context the proxy itself holds.
        /// </summary>
        public string CurDir()
        {
            return CurDir(null, false);
        }

        /// <summary>
        /// Passes explicitContext true, so the supplied dictionary is used in place of the proxy's
        /// default context, even when it is null.
        /// </summary>
        public string CurDir(global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return CurDir(context__, true);
        }

        /// <summary>
        /// Core of the synchronous CurDir call. It runs a retry loop around the delegate call and
        /// reports the invocation to an observer that is detached when the call ends. The loop has
        /// no exit condition, so it ends only by returning the remote string or by an exception
        /// that the base-class handlers let escape.
        /// </summary>
        private string CurDir(global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit null becomes the shared empty context. This keeps the caller's choice of
            // an explicit context, instead of falling back to the proxy's own context as a null
            // with explicitContext false would.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The observer can be null when no instrumentation is installed, which is why every
            // later use checks it first.
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __CurDir_name, context__);
            try
            {
                // Counts failed attempts for this one invocation. It starts at zero each call and
                // is passed by reference to handleException__, so the count builds up across loop
                // iterations.
                int cnt__ = 0;
                while(true)
                {
                    // Reset to null each iteration. If getDelegate__ itself throws, the handlers
                    // then receive null rather than the delegate from a previous attempt.
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // CurDir returns a value, so it needs a reply. This check runs before any
                        // delegate is fetched, so a one-way or datagram proxy fails here and sends
                        // nothing.
                        checkTwowayOnly__(__CurDir_name);
                        // The delegate comes from createDelegateM__ or createDelegateD__ further
                        // down, depending on how the base class resolves the target.
                        delBase__ = getDelegate__(false);
                        // This cast holds because both delegate factories in this class return
                        // ISystemControlS delegates.
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // A successful reply leaves the loop directly. The finally block still
                        // detaches the observer.
                        return del__.CurDir(context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // The base class inspects the wrapped local exception and either rethrows
                        // it or returns, and returning sends the loop round for another attempt.
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The true argument and the shared counter go to the base-class retry
                        // logic. It rethrows once it decides not to retry, and otherwise the loop
                        // repeats with a fresh delegate.
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                // Runs on success and on every failure path, so each invocation that got an
                // observer is detached exactly once.
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Synchronous GetFile with the proxy's default context. The received bytes arrive through
        /// the out parameter.
        /// </summary>
        public void GetFile(string auth, string fileName, long offset, long size, out byte[] data)
        {
            GetFile(auth, fileName, offset, size, out data, null, false);
        }

        public void GetFile(string auth, string fileName, long offset, long size, out byte[] data, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            GetFile(auth, fileName, offset, size, out data, context__, true);
        }

        /// <summary>
        /// Same retry and observer pattern as the CurDir core. The only normal exit follows the
        /// delegate call, which must assign data, so data is set whenever this method returns
        /// without throwing.
        /// </summary>
        private void GetFile(string auth, string fileName, long offset, long size, out byte[] data, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __GetFile_name, context__);
            try
            {
                int cnt__ = 0;
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // GetFile also needs a reply, because data is an output, so one-way
                        // proxies are refused here.
                        checkTwowayOnly__(__GetFile_name);
                        delBase__ = getDelegate__(false);
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // All four inputs go to the delegate unchanged, and data is filled from
                        // the reply before control reaches the return.
                        del__.GetFile(auth, fileName, offset, size, out data, context__, obsv__);
                        // An explicit return is needed because this method is void and would
                        // otherwise stay in the endless loop.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Synchronous GetProcessInfo using the proxy's default context. It returns the list
        /// produced by the delegate.
        /// </summary>
        public global::System.Collections.Generic.List<ProcessInfo> GetProcessInfo()
        {
            return GetProcessInfo(null, false);
        }

        public global::System.Collections.Generic.List<ProcessInfo> GetProcessInfo(global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetProcessInfo(context__, true);
        }

        /// <summary>
        /// Core overload. It differs from CurDir only in the operation name and in returning a List
        /// of ProcessInfo.
        /// </summary>
        private global::System.Collections.Generic.List<ProcessInfo> GetProcessInfo(global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __GetProcessInfo_name, context__);
            try
            {
                int cnt__ = 0;
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetProcessInfo_name);
                        delBase__ = getDelegate__(false);
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // The list instance comes from the delegate's unmarshaling of the reply,
                        // and it is returned as received.
                        return del__.GetProcessInfo(context__, obsv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Synchronous ListFile. The directory entries come back through the out list rather than
        /// as a return value.
        /// </summary>
        public void ListFile(string dir, out global::System.Collections.Generic.List<DirInfo> data)
        {
            ListFile(dir, out data, null, false);
        }

        public void ListFile(string dir, out global::System.Collections.Generic.List<DirInfo> data, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            ListFile(dir, out data, context__, true);
        }

        /// <summary>
        /// Core overload following the same loop. Any failure that escapes the handlers propagates
        /// to the caller, and data is never observed by the caller in that case.
        /// </summary>
        private void ListFile(string dir, out global::System.Collections.Generic.List<DirInfo> data, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __ListFile_name, context__);
            try
            {
                int cnt__ = 0;
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__ListFile_name);
                        delBase__ = getDelegate__(false);
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // The delegate assigns the out list. The return below then ends the loop.
                        del__.ListFile(dir, out data, context__, obsv__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Synchronous PutFile with the proxy's default context. It sends bytes with a target name
        /// and offset and has no result.
        /// </summary>
        public void PutFile(string auth, string fileName, long offset, byte[] data)
        {
            PutFile(auth, fileName, offset, data, null, false);
        }

        public void PutFile(string auth, string fileName, long offset, byte[] data, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            PutFile(auth, fileName, offset, data, context__, true);
        }

        /// <summary>
        /// Core overload. Even though PutFile returns nothing, checkTwowayOnly__ still requires a
        /// two-way proxy, so the caller waits for the server's acknowledgement or exception.
        /// </summary>
        private void PutFile(string auth, string fileName, long offset, byte[] data, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __PutFile_name, context__);
            try
            {
                int cnt__ = 0;
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__PutFile_name);
                        delBase__ = getDelegate__(false);
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // The byte array is handed to the delegate for marshaling, and control
                        // returns only after the reply arrives.
                        del__.PutFile(auth, fileName, offset, data, context__, obsv__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Synchronous StartServer carrying only the auth string, using the proxy's default
        /// context.
        /// </summary>
        public void StartServer(string auth)
        {
            StartServer(auth, null, false);
        }

        public void StartServer(string auth, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            StartServer(auth, context__, true);
        }

        /// <summary>
        /// Core overload. The loop may send the request more than once if the base-class handlers
        /// choose to retry after a local failure.
        /// </summary>
        private void StartServer(string auth, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __StartServer_name, context__);
            try
            {
                int cnt__ = 0;
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__StartServer_name);
                        delBase__ = getDelegate__(false);
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // On success the method returns with no value. Remote user exceptions
                        // surface from the delegate call.
                        del__.StartServer(auth, context__, obsv__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Synchronous StartServerByName with auth and name, using the proxy's default context.
        /// </summary>
        public void StartServerByName(string auth, string name)
        {
            StartServerByName(auth, name, null, false);
        }

        public void StartServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            StartServerByName(auth, name, context__, true);
        }

        /// <summary>
        /// Core overload. It follows the same sequence: context fix-up, observer, two-way check,
        /// delegate call, retry handling and observer detach.
        /// </summary>
        private void StartServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __StartServerByName_name, context__);
            try
            {
                int cnt__ = 0;
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__StartServerByName_name);
                        delBase__ = getDelegate__(false);
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // Arguments are forwarded in the order auth then name, the same order
                        // begin_StartServerByName writes them.
                        del__.StartServerByName(auth, name, context__, obsv__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Synchronous StopServer with the proxy's default context.
        /// </summary>
        public void StopServer(string auth)
        {
            StopServer(auth, null, false);
        }

        public void StopServer(string auth, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            StopServer(auth, context__, true);
        }

        /// <summary>
        /// Core overload. Only the operation name passed to the observer, the two-way check and the
        /// delegate method differ from StartServer.
        /// </summary>
        private void StopServer(string auth, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __StopServer_name, context__);
            try
            {
                int cnt__ = 0;
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__StopServer_name);
                        delBase__ = getDelegate__(false);
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // Returns after the server replies. Local failures go to the handlers
                        // below, which either retry or rethrow.
                        del__.StopServer(auth, context__, obsv__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Synchronous StopServerByName with auth and name and the proxy's default context.
        /// </summary>
        public void StopServerByName(string auth, string name)
        {
            StopServerByName(auth, name, null, false);
        }

        public void StopServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            StopServerByName(auth, name, context__, true);
        }

        /// <summary>
        /// Core overload for StopServerByName, using the same retry loop and observer lifetime as
        /// the other operations.
        /// </summary>
        private void StopServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __StopServerByName_name, context__);
            try
            {
                int cnt__ = 0;
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__StopServerByName_name);
                        delBase__ = getDelegate__(false);
                        ISystemControlSDel_ del__ = (ISystemControlSDel_)delBase__;
                        // Forwards auth and name in that order, matching the order used by the
                        // asynchronous path.
                        del__.StopServerByName(auth, name, context__, obsv__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsv__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, obsv__);
                    }
                }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
        }

        /// <summary>
        /// Starts CurDir asynchronously with the default context and no callback. The typed result
        /// lets callers attach typed success and exception callbacks later.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_CurDir> begin_CurDir()
        {
            return begin_CurDir(null, false, null, null);
        }

        /// <summary>
        /// Asynchronous CurDir with an explicit context. A null dictionary here is passed on with
        /// explicitContext true.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_CurDir> begin_CurDir(global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_CurDir(ctx__, true, null, null);
        }

        /// <summary>
        /// Variant taking a plain AsyncCallback and a cookie. It returns the untyped AsyncResult,
        /// and the cookie travels with the result to the callback.
        /// </summary>
        public Ice.AsyncResult begin_CurDir(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CurDir(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_CurDir(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CurDir(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes an asynchronous CurDir. It blocks until the reply is in, then either throws the
        /// remote failure or returns the unmarshaled string. It must be given a result that came
        /// from a begin_CurDir on this proxy.
        /// </summary>
        public string end_CurDir(Ice.AsyncResult r__)
        {
            // A result object of another type makes this cast throw InvalidCastException before
            // any Ice check runs.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that belongs to a different proxy or a different operation name, so
            // the end_ call matches its begin_ call.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __CurDir_name);
            // Blocks until completion. False means the reply holds a user exception rather than
            // normal output.
            bool ok__ = outAsync__.wait__();
            try
            {
                // Only when the reply is a user exception is the nested try entered. A true result
                // falls straight through to reading the return value.
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
                    {
                        // SystemMaintException is the one user exception this operation passes
                        // through with its own type.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception is wrapped in UnknownUserException under its
                        // Ice type name, with the original kept as the inner exception.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                string ret__;
                // Opens the reply's parameter encapsulation. The read below and endReadParams__
                // must happen in this order so the whole reply payload is consumed.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The single string is the operation's return value.
                ret__ = is__.readString();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // Local failures raised while waiting or unmarshaling are reported to the
                // invocation observer, if there is one, before being rethrown.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous CurDir. It creates the outgoing request, optionally hooks a
        /// plain callback, marshals an empty parameter list and sends it. Send-time local failures
        /// are stored in the result instead of thrown, so callers always get a result back.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_CurDir> begin_CurDir(global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Fails immediately, before any request object exists, if the proxy cannot carry a
            // reply.
            checkAsyncTwowayOnly__(__CurDir_name);
            // CurDir_completed__ is registered as the adapter that turns the finished result into
            // calls to the typed CurDir callbacks.
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_CurDir> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_CurDir>(this, __CurDir_name, CurDir_completed__, cookie__);
            if(cb__ != null)
            {
                // A plain callback is attached only when one was supplied. The typed overloads
                // pass null here.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Sets the operation name, Normal mode and the context. explicitContext__ decides
                // whether ctx__ replaces the proxy's default context.
                result__.prepare__(__CurDir_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // CurDir takes no arguments, so an empty encapsulation is written.
                result__.writeEmptyParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Moves a local failure into the async result. The exception is then raised later
                // from end_CurDir or delivered to the exception callback, not thrown to the begin_
                // caller.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion adapter. It calls end_CurDir and hands either the string or the exception to
        /// whichever callbacks are non-null.
        /// </summary>
        private void CurDir_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_CurDir cb__, Ice.ExceptionCallback excb__)
        {
            string ret__;
            try
            {
                // Any Ice.Exception raised by end_CurDir, local or user, is caught below.
                ret__ = end_CurDir(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // The exception goes only to the exception callback. With no exception
                    // callback it is not rethrown.
                    excb__(ex__);
                }
                // Returning here keeps the success callback from running after a failure.
                return;
            }
            if(cb__ != null)
            {
                // Runs only when end_CurDir succeeded, and receives the remote string.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Starts GetFile asynchronously with the default context. The bytes are fetched later
        /// through end_GetFile.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_GetFile> begin_GetFile(string auth, string fileName, long offset, long size)
        {
            return begin_GetFile(auth, fileName, offset, size, null, false, null, null);
        }

        /// <summary>
        /// Asynchronous GetFile with an explicit context. It passes explicitContext true even when
        /// ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_GetFile> begin_GetFile(string auth, string fileName, long offset, long size, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetFile(auth, fileName, offset, size, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped asynchronous GetFile with a plain callback and a cookie, using the default
        /// context.
        /// </summary>
        public Ice.AsyncResult begin_GetFile(string auth, string fileName, long offset, long size, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetFile(auth, fileName, offset, size, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetFile(string auth, string fileName, long offset, long size, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetFile(auth, fileName, offset, size, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetFile. It waits, maps user exceptions as the other end_ methods do, and fills
        /// data from the reply. On any thrown exception data is left unassigned for the caller.
        /// </summary>
        public void end_GetFile(out byte[] data, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetFile_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The byte array is decoded by FileByteListHelper, the same helper PutFile uses to
                // encode its bytes.
                data = FileByteListHelper.read(is__);
                outAsync__.endReadParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous GetFile. It marshals auth, fileName, offset and size in that
        /// order, which has to match the order the server reads them.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_GetFile> begin_GetFile(string auth, string fileName, long offset, long size, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetFile_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_GetFile> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_GetFile>(this, __GetFile_name, GetFile_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetFile_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Opens the parameter encapsulation in the default format. endWriteParams__ below
                // closes it before sending.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(auth);
                os__.writeString(fileName);
                // offset and size are written as Ice longs, eight bytes each. With offset 4096 and
                // size 1024, for example, the two values add 16 bytes after the two strings.
                os__.writeLong(offset);
                os__.writeLong(size);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A marshaling or send failure is stored on result__, so the caller still receives
                // a result and sees the error at end_GetFile.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion adapter for GetFile. It unpacks data through end_GetFile and calls the typed
        /// success callback with it, or the exception callback on failure.
        /// </summary>
        private void GetFile_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_GetFile cb__, Ice.ExceptionCallback excb__)
        {
            byte[] data;
            try
            {
                end_GetFile(out data, r__);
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
                // The success callback receives the array produced by end_GetFile.
                cb__(data);
            }
        }

        /// <summary>
        /// Starts GetProcessInfo asynchronously with the default context and no callback.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_GetProcessInfo> begin_GetProcessInfo()
        {
            return begin_GetProcessInfo(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ISystemControlS_GetProcessInfo> begin_GetProcessInfo(global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetProcessInfo(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetProcessInfo(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetProcessInfo(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetProcessInfo(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetProcessInfo(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes GetProcessInfo. It waits for the reply, maps user exceptions, and returns the
        /// unmarshaled process list.
        /// </summary>
        public global::System.Collections.Generic.List<ProcessInfo> end_GetProcessInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetProcessInfo_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                global::System.Collections.Generic.List<ProcessInfo> ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // ProcessInfoListHelper decodes the whole sequence from the reply stream.
                ret__ = ProcessInfoListHelper.read(is__);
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
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous GetProcessInfo. Like CurDir it has no inputs, so only an empty
        /// parameter block is sent.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_GetProcessInfo> begin_GetProcessInfo(global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetProcessInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_GetProcessInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_GetProcessInfo>(this, __GetProcessInfo_name, GetProcessInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetProcessInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // An empty encapsulation is still written, because the request format expects a
                // parameter block even with no arguments.
                result__.writeEmptyParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion adapter. It forwards the list to the typed callback only after
        /// end_GetProcessInfo returned without an exception.
        /// </summary>
        private void GetProcessInfo_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_GetProcessInfo cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<ProcessInfo> ret__;
            try
            {
                ret__ = end_GetProcessInfo(r__);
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
        /// Starts ListFile asynchronously for the given directory string with the default context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_ListFile> begin_ListFile(string dir)
        {
            return begin_ListFile(dir, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ISystemControlS_ListFile> begin_ListFile(string dir, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_ListFile(dir, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ListFile(string dir, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ListFile(dir, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ListFile(string dir, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ListFile(dir, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes ListFile, returning the entries through the out list after the same wait and
        /// exception mapping as the other end_ methods.
        /// </summary>
        public void end_ListFile(out global::System.Collections.Generic.List<DirInfo> data, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __ListFile_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // DirInfoListHelper decodes the DirInfo sequence from the reply.
                data = DirInfoListHelper.read(is__);
                outAsync__.endReadParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous ListFile. The directory string is the only marshaled argument.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_ListFile> begin_ListFile(string dir, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ListFile_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_ListFile> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_ListFile>(this, __ListFile_name, ListFile_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__ListFile_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The directory string is written exactly as given.
                os__.writeString(dir);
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
        /// Completion adapter for ListFile. It passes the decoded list to the typed callback, or
        /// the exception to the exception callback.
        /// </summary>
        private void ListFile_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_ListFile cb__, Ice.ExceptionCallback excb__)
        {
            global::System.Collections.Generic.List<DirInfo> data;
            try
            {
                end_ListFile(out data, r__);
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
                cb__(data);
            }
        }

        /// <summary>
        /// Starts PutFile asynchronously with the default context. Marshaling happens inside this
        /// call, before it returns.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_PutFile> begin_PutFile(string auth, string fileName, long offset, byte[] data)
        {
            return begin_PutFile(auth, fileName, offset, data, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ISystemControlS_PutFile> begin_PutFile(string auth, string fileName, long offset, byte[] data, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_PutFile(auth, fileName, offset, data, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_PutFile(string auth, string fileName, long offset, byte[] data, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_PutFile(auth, fileName, offset, data, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_PutFile(string auth, string fileName, long offset, byte[] data, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_PutFile(auth, fileName, offset, data, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes PutFile. There is no output, so after the user-exception check it only consumes
        /// the empty reply payload.
        /// </summary>
        public void end_PutFile(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __PutFile_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Reads and checks the reply's empty encapsulation. A malformed payload surfaces
                // as a local exception, which is reported to the observer.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous PutFile. It writes auth, fileName, the offset as a long, and
        /// then the byte array, in that order.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_PutFile> begin_PutFile(string auth, string fileName, long offset, byte[] data, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__PutFile_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_PutFile> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_PutFile>(this, __PutFile_name, PutFile_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__PutFile_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(auth);
                os__.writeString(fileName);
                os__.writeLong(offset);
                // The bytes are encoded with the same sequence helper that end_GetFile uses to
                // decode file data.
                FileByteListHelper.write(os__, data);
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
        /// Completion adapter for PutFile. Success has no value, so the typed callback is invoked
        /// with no arguments.
        /// </summary>
        private void PutFile_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_PutFile cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_PutFile(r__);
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
                // Runs only when end_PutFile completed without an exception.
                cb__();
            }
        }

        /// <summary>
        /// Starts StartServer asynchronously, sending just the auth string with the default
        /// context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_StartServer> begin_StartServer(string auth)
        {
            return begin_StartServer(auth, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ISystemControlS_StartServer> begin_StartServer(string auth, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_StartServer(auth, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_StartServer(string auth, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StartServer(auth, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_StartServer(string auth, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StartServer(auth, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes StartServer. The only possible outcomes are returning normally,
        /// SystemMaintException, UnknownUserException, or a local exception reported to the
        /// observer.
        /// </summary>
        public void end_StartServer(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __StartServer_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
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
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous StartServer. It marshals the auth string and sends, and a send
        /// failure is stored in the result.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_StartServer> begin_StartServer(string auth, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__StartServer_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_StartServer> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_StartServer>(this, __StartServer_name, StartServer_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__StartServer_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // auth is the sole parameter written into the encapsulation.
                os__.writeString(auth);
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
        /// Completion adapter for StartServer. It calls the no-argument success callback, or passes
        /// any Ice exception to the exception callback.
        /// </summary>
        private void StartServer_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_StartServer cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_StartServer(r__);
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
        /// Starts StartServerByName asynchronously with auth and name and the default context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_StartServerByName> begin_StartServerByName(string auth, string name)
        {
            return begin_StartServerByName(auth, name, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ISystemControlS_StartServerByName> begin_StartServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_StartServerByName(auth, name, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_StartServerByName(string auth, string name, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StartServerByName(auth, name, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_StartServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StartServerByName(auth, name, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes StartServerByName, following the same wait, exception mapping and empty-reply
        /// read as end_StartServer.
        /// </summary>
        public void end_StartServerByName(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __StartServerByName_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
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
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous StartServerByName. Two strings are marshaled before the request
        /// is sent.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_StartServerByName> begin_StartServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__StartServerByName_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_StartServerByName> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_StartServerByName>(this, __StartServerByName_name, StartServerByName_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__StartServerByName_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // auth is written first and name second. The receiving side reads them in this
                // order, so swapping the lines would exchange their values.
                os__.writeString(auth);
                os__.writeString(name);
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
        /// Completion adapter for StartServerByName. It has no result value to forward.
        /// </summary>
        private void StartServerByName_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_StartServerByName cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_StartServerByName(r__);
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
        /// Starts StopServer asynchronously with only the auth string and the default context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_StopServer> begin_StopServer(string auth)
        {
            return begin_StopServer(auth, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ISystemControlS_StopServer> begin_StopServer(string auth, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_StopServer(auth, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_StopServer(string auth, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StopServer(auth, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_StopServer(string auth, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StopServer(auth, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes StopServer. It waits for completion, maps user exceptions, and consumes the
        /// empty reply.
        /// </summary>
        public void end_StopServer(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __StopServer_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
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
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous StopServer, the same as StartServer apart from the operation
        /// name and completion adapter.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_StopServer> begin_StopServer(string auth, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__StopServer_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_StopServer> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_StopServer>(this, __StopServer_name, StopServer_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__StopServer_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // auth is the only argument written.
                os__.writeString(auth);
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
        /// Completion adapter for StopServer. Failures go only to the exception callback, and
        /// success only to the typed callback.
        /// </summary>
        private void StopServer_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_StopServer cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_StopServer(r__);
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
        /// Starts StopServerByName asynchronously with auth and name and the default context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISystemControlS_StopServerByName> begin_StopServerByName(string auth, string name)
        {
            return begin_StopServerByName(auth, name, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ISystemControlS_StopServerByName> begin_StopServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_StopServerByName(auth, name, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_StopServerByName(string auth, string name, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StopServerByName(auth, name, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_StopServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StopServerByName(auth, name, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes StopServerByName, with the same result handling as the other void operations.
        /// </summary>
        public void end_StopServerByName(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __StopServerByName_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.SystemMaintException)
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
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Core of the asynchronous StopServerByName. It marshals auth then name and sends the
        /// request.
        /// </summary>
        private Ice.AsyncResult<Callback_ISystemControlS_StopServerByName> begin_StopServerByName(string auth, string name, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__StopServerByName_name);
            IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_StopServerByName> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISystemControlS_StopServerByName>(this, __StopServerByName_name, StopServerByName_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__StopServerByName_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The order auth then name matches the synchronous call and the other by-name
                // operation.
                os__.writeString(auth);
                os__.writeString(name);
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
        /// Completion adapter for StopServerByName. It dispatches to the typed callbacks after
        /// end_StopServerByName.
        /// </summary>
        private void StopServerByName_completed__(Ice.AsyncResult r__, Callback_ISystemControlS_StopServerByName cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_StopServerByName(r__);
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
        /// Typed cast that checks the remote type. Null gives null. A proxy that already implements
        /// ISystemControlSPrx is returned as is, with no network call. Otherwise the server is
        /// asked via ice_isA, and null is returned if it answers no.
        /// </summary>
        public static ISystemControlSPrx checkedCast(Ice.ObjectPrx b__)
        {
            if(b__ == null)
            {
                return null;
            }
            // For example, passing an ISystemControlSPrxHelper makes this succeed, so ice_isA is
            // skipped altogether.
            ISystemControlSPrx r__ = b__ as ISystemControlSPrx;
            // The remote ice_isA call is made only when the local type test failed. It compares
            // against ice_staticId, which reads ids__[1].
            if(r__ == null && b__.ice_isA(ice_staticId()))
            {
                // A new helper copies the untyped proxy's settings, so the typed proxy targets the
                // same object.
                ISystemControlSPrxHelper h__ = new ISystemControlSPrxHelper();
                h__.copyFrom__(b__);
                r__ = h__;
            }
            return r__;
        }

        /// <summary>
        /// Same as the single-argument checkedCast, but the ice_isA request carries the given
        /// context.
        /// </summary>
        public static ISystemControlSPrx checkedCast(Ice.ObjectPrx b__, global::System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b__ == null)
            {
                return null;
            }
            ISystemControlSPrx r__ = b__ as ISystemControlSPrx;
            if(r__ == null && b__.ice_isA(ice_staticId(), ctx))
            {
                ISystemControlSPrxHelper h__ = new ISystemControlSPrxHelper();
                h__.copyFrom__(b__);
                r__ = h__;
            }
            return r__;
        }

        /// <summary>
        /// Facet variant. It always makes the remote ice_isA call, even for an already typed proxy,
        /// because the facet proxy is a new object. A missing facet gives null instead of an
        /// exception.
        /// </summary>
        public static ISystemControlSPrx checkedCast(Ice.ObjectPrx b__, string f)
        {
            if(b__ == null)
            {
                return null;
            }
            // The type check and the copy below both use the facet proxy, not the original b__.
            Ice.ObjectPrx bb__ = b__.ice_facet(f);
            try
            {
                // A negative ice_isA answer falls through to the null return.
                if(bb__.ice_isA(ice_staticId()))
                {
                    ISystemControlSPrxHelper h__ = new ISystemControlSPrxHelper();
                    h__.copyFrom__(bb__);
                    return h__;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached both when the facet exists but has the wrong type and when
            // FacetNotExistException was swallowed above.
            return null;
        }

        /// <summary>
        /// Facet checkedCast whose ice_isA request carries the given context. Otherwise it behaves
        /// as the overload above.
        /// </summary>
        public static ISystemControlSPrx checkedCast(Ice.ObjectPrx b__, string f, global::System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b__ == null)
            {
                return null;
            }
            Ice.ObjectPrx bb__ = b__.ice_facet(f);
            try
            {
                if(bb__.ice_isA(ice_staticId(), ctx))
                {
                    ISystemControlSPrxHelper h__ = new ISystemControlSPrxHelper();
                    h__.copyFrom__(bb__);
                    return h__;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        /// <summary>
        /// Typed cast without any remote check. A proxy of the wrong type only shows up as a
        /// failure when an operation is invoked.
        /// </summary>
        public static ISystemControlSPrx uncheckedCast(Ice.ObjectPrx b__)
        {
            if(b__ == null)
            {
                return null;
            }
            // Reuses the existing instance when it already has the proxy type, and otherwise wraps
            // a copy.
            ISystemControlSPrx r__ = b__ as ISystemControlSPrx;
            if(r__ == null)
            {
                ISystemControlSPrxHelper h__ = new ISystemControlSPrxHelper();
                h__.copyFrom__(b__);
                r__ = h__;
            }
            return r__;
        }

        /// <summary>
        /// Facet variant with no type check. Unlike the other uncheckedCast, it always builds a new
        /// helper around the facet proxy.
        /// </summary>
        public static ISystemControlSPrx uncheckedCast(Ice.ObjectPrx b__, string f)
        {
            if(b__ == null)
            {
                return null;
            }
            Ice.ObjectPrx bb__ = b__.ice_facet(f);
            ISystemControlSPrxHelper h__ = new ISystemControlSPrxHelper();
            h__.copyFrom__(bb__);
            return h__;
        }

        /// <summary>
        /// Returns the Slice type id used by the checked casts.
        /// </summary>
        public static string ice_staticId()
        {
            // Index 1 selects "::ServerMgr::ISystemControlS". Index 0 is the base "::Ice::Object",
            // so reordering ids__ would change which type the casts check for.
            return ids__[1];
        }
        
        /// <summary>
        /// Factory for the delegate that marshals requests over a connection. getDelegate__ in the
        /// synchronous methods relies on it returning an ISystemControlSDel_.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ISystemControlSDelM_();
        }
        
        /// <summary>
        /// Factory for the direct delegate used for a target in the same process. It must also
        /// implement ISystemControlSDel_, or the casts in the synchronous methods would fail.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ISystemControlSDelD_();
        }
        
        /// <summary>
        /// Writes the proxy to an Ice stream.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, ISystemControlSPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Reads a proxy from an Ice stream and wraps it in this type without a remote type check.
        /// A null proxy on the wire gives null.
        /// </summary>
        public static ISystemControlSPrx read__(IceInternal.BasicStream is__)
        {
            // The untyped proxy is read first. Its settings are then copied into a new typed
            // helper.
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ISystemControlSPrxHelper result = new ISystemControlSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
        /// <summary>
        /// Operation names are sent in requests and used to match end_ calls with their begin_
        /// calls through check__. They must equal the operation names on the remote interface.
        /// </summary>
        private const string __CurDir_name = "CurDir";

        /// <summary>
        /// Name sent for GetFile requests and checked in end_GetFile.
        /// </summary>
        private const string __GetFile_name = "GetFile";

        /// <summary>
        /// Name sent for GetProcessInfo requests and checked in end_GetProcessInfo.
        /// </summary>
        private const string __GetProcessInfo_name = "GetProcessInfo";

        /// <summary>
        /// Name sent for ListFile requests and passed to the two-way checks and the observer.
        /// </summary>
        private const string __ListFile_name = "ListFile";

        /// <summary>
        /// Name sent for PutFile requests and checked in end_PutFile.
        /// </summary>
        private const string __PutFile_name = "PutFile";

        /// <summary>
        /// Name sent for StartServer requests in both the synchronous and asynchronous paths.
        /// </summary>
        private const string __StartServer_name = "StartServer";

        /// <summary>
        /// Name sent for StartServerByName requests. It is a separate operation from StartServer,
        /// not an overload.
        /// </summary>
        private const string __StartServerByName_name = "StartServerByName";

        /// <summary>
        /// Name sent for StopServer requests and checked in end_StopServer.
        /// </summary>
        private const string __StopServer_name = "StopServer";

        /// <summary>
        /// Name sent for StopServerByName requests and checked in end_StopServerByName.
        /// </summary>
        private const string __StopServerByName_name = "StopServerByName";

        /// <summary>
        /// Type ids with the base Ice object first and this interface second. ice_staticId depends
        /// on this order.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::ServerMgr::ISystemControlS"
        };
    }
}
