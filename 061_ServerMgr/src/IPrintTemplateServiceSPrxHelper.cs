/*
 * Gives callers a typed client-side proxy, built on ZeroC Ice, for a remote object that implements
 * the IPrintTemplateServiceS interface. Each of the seven operations can be called in two ways: as
 * a blocking call, or as a begin_/end_ asynchronous pair. A blocking call gets a delegate from the
 * Ice base class and loops, and after each local failure the base class either rethrows or lets
 * the loop try again. An asynchronous call writes its arguments into an outgoing request in a
 * fixed order, and the matching end_ method reads the reply in the order the server writes it.
 * Static cast methods and stream helpers turn plain Ice proxies into this type and back.
 */
namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Proxy implementation sealed against subclassing. All connection, retry, context and delegate
    /// handling comes from Ice.ObjectPrxHelperBase. The class adds only per-operation marshaling
    /// and the typed wrappers that IPrintTemplateServiceSPrx requires. Instances are not built
    /// directly by callers: the cast methods and read__ create them and copy the state of an
    /// existing proxy into them.
    /// </summary>
    [ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class IPrintTemplateServiceSPrxHelper : Ice.ObjectPrxHelperBase, IPrintTemplateServiceSPrx
    {
        /// <summary>
        /// Each constant is the operation name sent on the wire. The same string is also passed to
        /// the twoway checks, to the invocation observer and to OutgoingAsyncBase.check__. It must
        /// therefore match the server's operation name exactly, or the request goes to a different
        /// operation or is rejected.
        /// </summary>
        private const string __AddDefTemplateInfo_name = "AddDefTemplateInfo";

        private const string __AddTemplateInfo_name = "AddTemplateInfo";

        private const string __CopyDefDataToTemplateInfo_name = "CopyDefDataToTemplateInfo";

        private const string __GetDefTemplate_name = "GetDefTemplate";

        private const string __SaveReportToDB_name = "SaveReportToDB";

        private const string __UpdateLoaclPrinterToDB_name = "UpdateLoaclPrinterToDB";

        private const string __UpdateTemplateInfo_name = "UpdateTemplateInfo";

        /// <summary>
        /// Passes a null context with explicitContext__ false. The base class then applies whatever
        /// context is already configured on this proxy.
        /// </summary>
        public void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def)
        {
            AddDefTemplateInfo(env, def, null, false);
        }

        /// <summary>
        /// Marks the context as explicit, so the caller's dictionary replaces the proxy's
        /// configured context for this one call, even when the dictionary is null.
        /// </summary>
        public void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Dictionary<string, string> context__)
        {
            AddDefTemplateInfo(env, def, context__, true);
        }

        /// <summary>
        /// Blocking worker shared by both public overloads. It returns once the delegate call
        /// succeeds, or it lets an exception escape. A ServiceException or any other user exception
        /// raised by the server is not caught here, so it leaves at once without a retry. Only
        /// Ice.LocalException and its wrapper reach the retry handlers.
        /// </summary>
        private void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Dictionary<string, global::System.String> context__, bool explicitContext__)
        {
            // An explicit null context is swapped for the shared empty context, so the server
            // receives no entries, rather than falling back to the proxy's own context as the
            // implicit overload does.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Retry counter declared outside the loop, so it keeps its value across attempts.
            // handleException__ takes it by reference to track how many retries have already
            // happened.
            int cnt__ = 0;
            // May return null when no instrumentation is set up, which is why every later use of
            // obsrv__ is either guarded or simply passed along.
            Ice.Instrumentation.InvocationObserver obsrv__ = IceInternal.ObserverHelper.get(this, __AddDefTemplateInfo_name, context__);
            try
            {
                // Ends only by the return after a successful call or by an exception thrown from a
                // handler. When a handler returns normally, the next pass gets a new delegate and
                // sends the request again.
                while(true)
                {
                    // Reset to null on each pass. If getDelegate__ itself throws, the handlers
                    // then receive null instead of a delegate left over from a previous attempt.
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // The operation can raise ServiceException, and only a twoway invocation
                        // carries a reply. A oneway or batch proxy is therefore refused here,
                        // before any delegate is taken.
                        checkTwowayOnly__(__AddDefTemplateInfo_name);
                        // The base class creates delegates through the createDelegateM__ and
                        // createDelegateD__ overrides at the end of this class. That is what makes
                        // the cast on the next line valid.
                        delBase__ = getDelegate__(false);
                        IPrintTemplateServiceSDel_ del__ = (IPrintTemplateServiceSDel_)delBase__;
                        // Hands the environment, the record and the resolved context to the
                        // delegate, which performs the actual invocation and reports to the same
                        // observer.
                        del__.AddDefTemplateInfo(env, def, context__, obsrv__);
                        // A void operation has nothing to return, so this return is the only way
                        // the loop ends on success.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Receives failures wrapped by the delegate layer. The base class decides
                        // from the wrapped exception whether it is safe to resend, and it rethrows
                        // when it is not.
                        handleExceptionWrapper__(delBase__, ex__, obsrv__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Unwrapped runtime failures, such as connection errors, go here. If the
                        // base class returns instead of throwing, cnt__ has been updated and the
                        // loop retries.
                        handleException__(delBase__, __ex, true, ref cnt__, obsrv__);
                    }
                }
            }
            finally
            {
                // Runs on success and on failure alike, so the observer is always detached exactly
                // once for the whole call, however many retries happened inside it.
                if(obsrv__ != null)
                {
                    obsrv__.detach();
                }
            }
        }

        /// <summary>
        /// Same as the context overload below, except that the proxy's configured context applies.
        /// The server's message comes back in msg and the created record is the return value.
        /// </summary>
        public PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg)
        {
            return AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, out msg, null, false);
        }

        /// <summary>
        /// Explicit-context form of AddTemplateInfo; a null dictionary here still suppresses the
        /// proxy's default context.
        /// </summary>
        public PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, Dictionary<string, string> context__)
        {
            return AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, out msg, context__, true);
        }

        /// <summary>
        /// Follows the same retry loop as the blocking worker above. The difference is that the
        /// delegate's result is returned straight from inside the loop, and msg is assigned by the
        /// delegate through its own out parameter.
        /// </summary>
        private PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, Dictionary<string, global::System.String> context__, bool explicitContext__)
        {
            // Keeps an explicitly passed null distinct from an omitted context, as in every
            // blocking worker.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            // The observer is keyed by the AddTemplateInfo operation name, so instrumentation
            // counts these calls separately from the other operations.
            Ice.Instrumentation.InvocationObserver obsrv__ = IceInternal.ObserverHelper.get(this, __AddTemplateInfo_name, context__);
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Refuses non-twoway proxies up front; this call needs a reply to deliver
                        // both the return value and msg.
                        checkTwowayOnly__(__AddTemplateInfo_name);
                        delBase__ = getDelegate__(false);
                        IPrintTemplateServiceSDel_ del__ = (IPrintTemplateServiceSDel_)delBase__;
                        // Returning here leaves the loop and runs the finally block. If this line
                        // throws a local exception, msg is never assigned and the caller receives
                        // the exception instead of a result.
                        return del__.AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, out msg, context__, obsrv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, obsrv__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // A retry resends the same defTemplateinfoID, expressID, temName and type
                        // values. Whether the server treats a duplicate request as a second insert
                        // is up to the server.
                        handleException__(delBase__, __ex, true, ref cnt__, obsrv__);
                    }
                }
            }
            finally
            {
                // Detaches the observer after the result has been computed, including after the
                // return on success.
                if(obsrv__ != null)
                {
                    obsrv__.detach();
                }
            }
        }

        /// <summary>
        /// Implicit-context overload; the proxy's configured context applies to the copy request.
        /// </summary>
        public void CopyDefDataToTemplateInfo(Service.Environment env, int type)
        {
            CopyDefDataToTemplateInfo(env, type, null, false);
        }

        /// <summary>
        /// Explicit-context overload; passing null sends an empty context.
        /// </summary>
        public void CopyDefDataToTemplateInfo(Service.Environment env, int type, Dictionary<string, string> context__)
        {
            CopyDefDataToTemplateInfo(env, type, context__, true);
        }

        /// <summary>
        /// Blocking worker for CopyDefDataToTemplateInfo. It sends env and type and expects nothing
        /// back except success or an exception.
        /// </summary>
        private void CopyDefDataToTemplateInfo(Service.Environment env, int type, Dictionary<string, global::System.String> context__, bool explicitContext__)
        {
            // Null explicit context becomes the shared empty dictionary, so nothing from the
            // proxy's default context leaks into this call.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            // Observer for this invocation; it may be null and is only detached if present.
            Ice.Instrumentation.InvocationObserver obsrv__ = IceInternal.ObserverHelper.get(this, __CopyDefDataToTemplateInfo_name, context__);
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Checked on every attempt, so a proxy that is not twoway fails
                        // immediately with no delegate taken.
                        checkTwowayOnly__(__CopyDefDataToTemplateInfo_name);
                        // Gets a delegate again on each pass, because a failed attempt may have
                        // left the previous one unusable.
                        delBase__ = getDelegate__(false);
                        IPrintTemplateServiceSDel_ del__ = (IPrintTemplateServiceSDel_)delBase__;
                        // Ordinary completion of the delegate call is the only success path for
                        // this void operation.
                        del__.CopyDefDataToTemplateInfo(env, type, context__, obsrv__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Lets the base class judge a wrapped failure; a return means resend, a
                        // throw ends the call.
                        handleExceptionWrapper__(delBase__, ex__, obsrv__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // A retry repeats the whole copy request with the same type value.
                        handleException__(delBase__, __ex, true, ref cnt__, obsrv__);
                    }
                }
            }
            finally
            {
                // Observer cleanup that happens whether the copy succeeded or failed.
                if(obsrv__ != null)
                {
                    obsrv__.detach();
                }
            }
        }

        /// <summary>
        /// Uses the proxy's configured context and returns the list the server sends for the given
        /// start time.
        /// </summary>
        public List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime)
        {
            return GetDefTemplate(env, startTime, null, false);
        }

        /// <summary>
        /// Caller-supplied context replaces the proxy's context; null becomes empty.
        /// </summary>
        public List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Dictionary<string, string> context__)
        {
            return GetDefTemplate(env, startTime, context__, true);
        }

        /// <summary>
        /// Blocking worker for GetDefTemplate. Its result is the list unmarshaled by the delegate,
        /// handed back unchanged.
        /// </summary>
        private List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Dictionary<string, global::System.String> context__, bool explicitContext__)
        {
            // Same empty-context substitution as the other workers, applied only when the caller
            // chose the explicit overload.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            // Per-call observer tied to the GetDefTemplate name.
            Ice.Instrumentation.InvocationObserver obsrv__ = IceInternal.ObserverHelper.get(this, __GetDefTemplate_name, context__);
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Needs a reply to carry the list, so only twoway proxies get past this
                        // check.
                        checkTwowayOnly__(__GetDefTemplate_name);
                        // The false argument is passed to the base class unchanged on every
                        // attempt.
                        delBase__ = getDelegate__(false);
                        IPrintTemplateServiceSDel_ del__ = (IPrintTemplateServiceSDel_)delBase__;
                        // Returns from inside the loop and so ends it; a local failure skips this
                        // return and falls to the handlers.
                        return del__.GetDefTemplate(env, startTime, context__, obsrv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // A wrapped failure is either rethrown by the base class or answered with
                        // another trip round the loop.
                        handleExceptionWrapper__(delBase__, ex__, obsrv__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Other local failures update cnt__; the request is resent only if the
                        // handler returns.
                        handleException__(delBase__, __ex, true, ref cnt__, obsrv__);
                    }
                }
            }
            finally
            {
                // Detaches the observer once the list has been returned or an exception is on its
                // way out.
                if(obsrv__ != null)
                {
                    obsrv__.detach();
                }
            }
        }

        /// <summary>
        /// Implicit-context overload; sends the byte array along with the two ids.
        /// </summary>
        public void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID)
        {
            SaveReportToDB(env, stream, templateID, deftemplateID, null, false);
        }

        /// <summary>
        /// Explicit-context overload; a null dictionary sends an empty context.
        /// </summary>
        public void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Dictionary<string, string> context__)
        {
            SaveReportToDB(env, stream, templateID, deftemplateID, context__, true);
        }

        /// <summary>
        /// Blocking worker for SaveReportToDB. The whole stream array is handed to the delegate in
        /// one call, and the call completes only when the server has replied.
        /// </summary>
        private void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Dictionary<string, global::System.String> context__, bool explicitContext__)
        {
            // Explicit null is mapped to the empty context before the observer is created, so the
            // observer sees the context that is actually sent.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            // Observer for this upload; it may be null.
            Ice.Instrumentation.InvocationObserver obsrv__ = IceInternal.ObserverHelper.get(this, __SaveReportToDB_name, context__);
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Rejects non-twoway proxies before any delegate is obtained.
                        checkTwowayOnly__(__SaveReportToDB_name);
                        // Fresh delegate per attempt; a retry sends the full byte array again.
                        delBase__ = getDelegate__(false);
                        IPrintTemplateServiceSDel_ del__ = (IPrintTemplateServiceSDel_)delBase__;
                        // The environment, stream, templateID and deftemplateID pass to the
                        // delegate in that order, matching the server's parameter list.
                        del__.SaveReportToDB(env, stream, templateID, deftemplateID, context__, obsrv__);
                        // Normal return after the server acknowledged the save.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Wrapped local failures are resolved by the base class into a retry or a
                        // rethrow.
                        handleExceptionWrapper__(delBase__, ex__, obsrv__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // When the handler allows a retry, the loop runs again with the same
                        // arguments.
                        handleException__(delBase__, __ex, true, ref cnt__, obsrv__);
                    }
                }
            }
            finally
            {
                // Always detaches the observer, including when the upload failed.
                if(obsrv__ != null)
                {
                    obsrv__.detach();
                }
            }
        }

        /// <summary>
        /// Implicit-context overload; returns the list of printer records the server sends back.
        /// </summary>
        public List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter)
        {
            return UpdateLoaclPrinterToDB(env, listLocalPrinter, null, false);
        }

        /// <summary>
        /// Explicit-context overload; null becomes the empty context.
        /// </summary>
        public List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter, Dictionary<string, string> context__)
        {
            return UpdateLoaclPrinterToDB(env, listLocalPrinter, context__, true);
        }

        /// <summary>
        /// Blocking worker that sends listLocalPrinter and returns the delegate's list of
        /// PrinterInfo unchanged.
        /// </summary>
        private List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter, Dictionary<string, global::System.String> context__, bool explicitContext__)
        {
            // Keeps the explicit-null case distinct from the implicit-context overload.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            // Observer registration under this operation's constant.
            Ice.Instrumentation.InvocationObserver obsrv__ = IceInternal.ObserverHelper.get(this, __UpdateLoaclPrinterToDB_name, context__);
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // A result list needs a reply, so oneway proxies are refused here.
                        checkTwowayOnly__(__UpdateLoaclPrinterToDB_name);
                        delBase__ = getDelegate__(false);
                        // The cast can only succeed because the base class builds delegates
                        // through this class's factory overrides.
                        IPrintTemplateServiceSDel_ del__ = (IPrintTemplateServiceSDel_)delBase__;
                        // Successful return ends the loop; a runtime failure goes to the catch
                        // blocks instead.
                        return del__.UpdateLoaclPrinterToDB(env, listLocalPrinter, context__, obsrv__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Wrapped failures may be retried; the base class makes that choice.
                        handleExceptionWrapper__(delBase__, ex__, obsrv__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Unwrapped failures increase the retry count held in cnt__ before any
                        // resend.
                        handleException__(delBase__, __ex, true, ref cnt__, obsrv__);
                    }
                }
            }
            finally
            {
                // Observer cleanup after the list has been returned or an exception has left the
                // loop.
                if(obsrv__ != null)
                {
                    obsrv__.detach();
                }
            }
        }

        /// <summary>
        /// Implicit-context overload for updating a template record.
        /// </summary>
        public void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info)
        {
            UpdateTemplateInfo(env, info, null, false);
        }

        /// <summary>
        /// Explicit-context overload; null sends an empty context.
        /// </summary>
        public void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Dictionary<string, string> context__)
        {
            UpdateTemplateInfo(env, info, context__, true);
        }

        /// <summary>
        /// Blocking worker for UpdateTemplateInfo. The info record goes to the server, and the call
        /// completes with no result value.
        /// </summary>
        private void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Dictionary<string, global::System.String> context__, bool explicitContext__)
        {
            // Maps an explicit null to the empty context, as every blocking worker here does.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            // Observer for the update, detached in the finally block below.
            Ice.Instrumentation.InvocationObserver obsrv__ = IceInternal.ObserverHelper.get(this, __UpdateTemplateInfo_name, context__);
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Twowayness is checked on each attempt before the delegate is fetched.
                        checkTwowayOnly__(__UpdateTemplateInfo_name);
                        delBase__ = getDelegate__(false);
                        // Casts the base delegate to the service-specific delegate that knows how
                        // to send this operation.
                        IPrintTemplateServiceSDel_ del__ = (IPrintTemplateServiceSDel_)delBase__;
                        // The delegate sends env and info and waits for the server's reply.
                        del__.UpdateTemplateInfo(env, info, context__, obsrv__);
                        // Success leaves the loop; nothing is read back.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Wrapped failures either end the call with an exception or lead to
                        // another attempt.
                        handleExceptionWrapper__(delBase__, ex__, obsrv__);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Runtime failures go to the retry logic, which may resend the same info
                        // record.
                        handleException__(delBase__, __ex, true, ref cnt__, obsrv__);
                    }
                }
            }
            finally
            {
                // Runs after success, after a rethrown failure, or after the final attempt, so the
                // observer is always released.
                if(obsrv__ != null)
                {
                    obsrv__.detach();
                }
            }
        }

        /// <summary>
        /// Starts the call with the proxy's context and no generic callback. The typed AsyncResult
        /// that comes back can have typed callbacks attached, and AddDefTemplateInfo_completed__
        /// will deliver to them.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddDefTemplateInfo> begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def)
        {
            return begin_AddDefTemplateInfo(env, def, null, false, null, null);
        }

        /// <summary>
        /// Same as the overload above, but with a caller-supplied context that replaces the proxy's
        /// own.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddDefTemplateInfo> begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Dictionary<string, string> ctx__)
        {
            return begin_AddDefTemplateInfo(env, def, ctx__, true, null, null);
        }

        /// <summary>
        /// Generic-callback form: cb__ runs on completion and cookie__ is kept on the result for
        /// the caller to read back.
        /// </summary>
        public Ice.AsyncResult begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddDefTemplateInfo(env, def, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Generic-callback form with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddDefTemplateInfo(env, def, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks until the reply arrives if the call is not finished yet. It then either returns
        /// normally or throws what the server or the runtime reported. It must receive the
        /// AsyncResult from a begin_AddDefTemplateInfo call on this same proxy.
        /// </summary>
        public void end_AddDefTemplateInfo(Ice.AsyncResult r__)
        {
            // A result that is not an OutgoingAsync makes this cast throw InvalidCastException
            // before anything else happens.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects an AsyncResult that belongs to a different proxy or operation, so a reply is
            // never read with the wrong layout.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AddDefTemplateInfo_name);
            // ok__ is false when the reply carries a user exception instead of a normal result.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises the user exception carried in the reply.
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.ServiceException)
                    {
                        // ServiceException is the one user exception this operation declares, so
                        // it reaches the caller unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception is undeclared here. It is wrapped in
                        // UnknownUserException under its Ice type name, with the original kept as
                        // the inner exception.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // The reply has no out parameters or return value, but this call still consumes
                // the empty parameter encapsulation.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                // Only runtime failures reach this point. The observer learns the failure name
                // before the exception is passed on to the caller.
                Ice.Instrumentation.InvocationObserver obsrv__ = outAsync__.getObserver__();
                if(obsrv__ != null)
                {
                    obsrv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddDefTemplateInfo> begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Dictionary<string, global::System.String> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws synchronously, before any request object exists, when the proxy cannot carry
            // a twoway call.
            checkAsyncTwowayOnly__(__AddDefTemplateInfo_name);
            // Binds the completion handler and the cookie to the new request object. The same
            // object is returned to the caller whether sending succeeds or fails.
            IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_AddDefTemplateInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_AddDefTemplateInfo>(this, __AddDefTemplateInfo_name, AddDefTemplateInfo_completed__, cookie__);
            if(cb__ != null)
            {
                // The generic callback is registered only when one was given; the typed overloads
                // pass null and rely on callbacks attached later.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode means the runtime treats the operation as not idempotent.
                // explicitContext__ tells it whether ctx__ replaces the proxy's context.
                result__.prepare__(__AddDefTemplateInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Parameters are written in this order, and the server reads them in the same
                // order.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                DefTemplateInfoHelper.write(os__, def);
                result__.endWriteParams__();
                // The true argument is passed to the runtime as is; after this call the request is
                // in flight.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure while preparing or sending is stored on the result instead of
                // being thrown. The caller sees it from end_ or through the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion handler used by the typed AsyncResult. It finishes the call through
        /// end_AddDefTemplateInfo and sends the outcome either to the exception callback or to the
        /// success callback, never to both.
        /// </summary>
        private void AddDefTemplateInfo_completed__(Ice.AsyncResult r__, Callback_IPrintTemplateServiceS_AddDefTemplateInfo cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // Any failure here, whether a user exception or a runtime exception, is caught
                // below, because both derive from Ice.Exception.
                end_AddDefTemplateInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Returns after a failure, so cb__ never runs for a failed call; if excb__ is null
                // the failure is dropped silently.
                return;
            }
            if(cb__ != null)
            {
                // Success callback with no arguments, since the operation returns nothing.
                cb__();
            }
        }

        /// <summary>
        /// Implicit-context start of AddTemplateInfo. msg is not a parameter here because it comes
        /// back through end_AddTemplateInfo.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddTemplateInfo> begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type)
        {
            return begin_AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, null, false, null, null);
        }

        /// <summary>
        /// Explicit-context start; a null ctx__ is still marked explicit.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddTemplateInfo> begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, Dictionary<string, string> ctx__)
        {
            return begin_AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, ctx__, true, null, null);
        }

        /// <summary>
        /// Generic-callback start with the proxy's context; cookie__ is stored on the returned
        /// result.
        /// </summary>
        public Ice.AsyncResult begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Generic-callback start with a caller context.
        /// </summary>
        public Ice.AsyncResult begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the reply and then reads msg and the TemplateInfo record from it. The
        /// AsyncResult must come from begin_AddTemplateInfo on this proxy.
        /// </summary>
        public global::PriteLio.DbModel.TemplateInfo end_AddTemplateInfo(out string msg, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AddTemplateInfo_name);
            // ok__ false selects the user-exception path; true means a normal reply with results.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.ServiceException)
                    {
                        // Declared user exception passed through unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Undeclared user exceptions are wrapped with their Ice type name.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                global::PriteLio.DbModel.TemplateInfo ret__;
                // Opens the reply parameters. What follows must match the server's write order
                // exactly.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Out parameters come before the return value in the reply, so msg is read first;
                // swapping these two reads would misread the stream.
                msg = is__.readString();
                // Return value read last.
                ret__ = TemplateInfoHelper.read(is__);
                // Closes the parameter encapsulation after both values have been read.
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // A runtime failure while waiting or reading is reported to the observer, if there
                // is one, and then rethrown.
                Ice.Instrumentation.InvocationObserver obsrv__ = outAsync__.getObserver__();
                if(obsrv__ != null)
                {
                    obsrv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddTemplateInfo> begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, Dictionary<string, global::System.String> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Checks twowayness before the request object is created, so this failure reaches the
            // caller directly.
            checkAsyncTwowayOnly__(__AddTemplateInfo_name);
            // The completion handler passed here is what later calls end_AddTemplateInfo for typed
            // callbacks.
            IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_AddTemplateInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_AddTemplateInfo>(this, __AddTemplateInfo_name, AddTemplateInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Prepares a non-idempotent request with the chosen context behaviour.
                result__.prepare__(__AddTemplateInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Write order: env, defTemplateinfoID, expressID, temName, type. The server reads
                // them in this order.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(defTemplateinfoID);
                os__.writeLong(expressID);
                // A string written here is null-tolerant on the Ice side, which encodes null the
                // same as an empty string.
                os__.writeString(temName);
                os__.writeInt(type);
                result__.endWriteParams__();
                // Sends the request; send failures are handled by the catch below.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Moves a send-time failure onto the result, so begin_ always returns an
                // AsyncResult.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Ends the call and hands ret__ and msg to the typed callback, in that order, which is the
        /// reverse of the order end_AddTemplateInfo reads them.
        /// </summary>
        private void AddTemplateInfo_completed__(Ice.AsyncResult r__, Callback_IPrintTemplateServiceS_AddTemplateInfo cb__, Ice.ExceptionCallback excb__)
        {
            string msg;
            PriteLio.DbModel.TemplateInfo ret__;
            try
            {
                // Both values are produced here; if end_AddTemplateInfo throws, neither is valid
                // and the success callback is skipped.
                ret__ = end_AddTemplateInfo(out msg, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Stops after reporting a failure, so the typed callback receives only complete
                // results.
                return;
            }
            if(cb__ != null)
            {
                // The callback receives the record first and the server's message second.
                cb__(ret__, msg);
            }
        }

        /// <summary>
        /// Implicit-context start of the copy operation with only env and type.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo> begin_CopyDefDataToTemplateInfo(Service.Environment env, int type)
        {
            return begin_CopyDefDataToTemplateInfo(env, type, null, false, null, null);
        }

        /// <summary>
        /// Explicit-context start; a null context becomes empty later, inside the runtime.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo> begin_CopyDefDataToTemplateInfo(Service.Environment env, int type, Dictionary<string, string> ctx__)
        {
            return begin_CopyDefDataToTemplateInfo(env, type, ctx__, true, null, null);
        }

        /// <summary>
        /// Generic-callback start; cb__ receives the AsyncResult on completion.
        /// </summary>
        public Ice.AsyncResult begin_CopyDefDataToTemplateInfo(Service.Environment env, int type, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CopyDefDataToTemplateInfo(env, type, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Generic-callback start with a caller-chosen context.
        /// </summary>
        public Ice.AsyncResult begin_CopyDefDataToTemplateInfo(Service.Environment env, int type, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CopyDefDataToTemplateInfo(env, type, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for completion and turns the reply into either a normal return or an exception,
        /// just as the other void end_ methods do.
        /// </summary>
        public void end_CopyDefDataToTemplateInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Mismatched AsyncResult objects are rejected before waiting.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __CopyDefDataToTemplateInfo_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // The reply held a user exception; it is raised here so the next clauses
                        // can sort it.
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.ServiceException)
                    {
                        // ServiceException passes through unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions become UnknownUserException.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Consumes the empty reply parameters of this void operation.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                // Reports runtime failures to the observer before rethrowing.
                Ice.Instrumentation.InvocationObserver obsrv__ = outAsync__.getObserver__();
                if(obsrv__ != null)
                {
                    obsrv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo> begin_CopyDefDataToTemplateInfo(Service.Environment env, int type, Dictionary<string, global::System.String> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Refuses proxies that are not twoway before any request exists.
            checkAsyncTwowayOnly__(__CopyDefDataToTemplateInfo_name);
            // Binds CopyDefDataToTemplateInfo_completed__ as the completion handler, with the
            // caller's cookie.
            IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo>(this, __CopyDefDataToTemplateInfo_name, CopyDefDataToTemplateInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Prepares a non-idempotent request with the chosen context rule.
                result__.prepare__(__CopyDefDataToTemplateInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // env is written first and then type; the server expects that order.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeInt(type);
                result__.endWriteParams__();
                // Sends the request; a failure here is stored rather than thrown.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // The stored failure surfaces later from end_CopyDefDataToTemplateInfo.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Runs the typed callbacks: excb__ on any Ice exception, otherwise cb__ with no arguments.
        /// </summary>
        private void CopyDefDataToTemplateInfo_completed__(Ice.AsyncResult r__, Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // end_ rethrows whatever the reply or the runtime reported, and that selects the
                // branch below.
                end_CopyDefDataToTemplateInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Leaves after a failure so that the success callback does not also run.
                return;
            }
            if(cb__ != null)
            {
                // No result to pass, since the copy returns nothing.
                cb__();
            }
        }

        /// <summary>
        /// Implicit-context start of GetDefTemplate for the given start time.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_GetDefTemplate> begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime)
        {
            return begin_GetDefTemplate(env, startTime, null, false, null, null);
        }

        /// <summary>
        /// Explicit-context start for GetDefTemplate.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_GetDefTemplate> begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Dictionary<string, string> ctx__)
        {
            return begin_GetDefTemplate(env, startTime, ctx__, true, null, null);
        }

        /// <summary>
        /// Generic-callback start; the list is later retrieved by passing the result to
        /// end_GetDefTemplate.
        /// </summary>
        public Ice.AsyncResult begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetDefTemplate(env, startTime, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Generic-callback start with caller context.
        /// </summary>
        public Ice.AsyncResult begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetDefTemplate(env, startTime, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the reply and reads the list of DefTemplateInfo records from it.
        /// </summary>
        public List<PriteLio.DbModel.DefTemplateInfo> end_GetDefTemplate(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetDefTemplate_name);
            // Blocks if the call is still in flight; false signals a user exception in the reply.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.ServiceException)
                    {
                        // Declared exception passes through unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Undeclared user exceptions are wrapped under their Ice type name.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                List<PriteLio.DbModel.DefTemplateInfo> ret__;
                // The return value is the only item in the reply.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The list helper reads the whole sequence from the reply.
                ret__ = DefTemplateInfoListHelper.read(is__);
                // Finishes reading the reply parameters.
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // The observer records runtime failures before they are rethrown.
                Ice.Instrumentation.InvocationObserver obsrv__ = outAsync__.getObserver__();
                if(obsrv__ != null)
                {
                    obsrv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_IPrintTemplateServiceS_GetDefTemplate> begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Dictionary<string, global::System.String> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Non-twoway proxies fail here, synchronously.
            checkAsyncTwowayOnly__(__GetDefTemplate_name);
            // The request object carries GetDefTemplate_completed__ and the cookie through to
            // completion.
            IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_GetDefTemplate> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_GetDefTemplate>(this, __GetDefTemplate_name, GetDefTemplate_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Non-idempotent request; explicitContext__ decides whether ctx__ overrides the
                // proxy context.
                result__.prepare__(__GetDefTemplate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Parameters are written as env followed by startTime.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                // startTime is written by DateTimeHelper in the layout the server reads for that
                // parameter.
                DateTimeHelper.write(os__, startTime);
                result__.endWriteParams__();
                // Sends the request.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Send failures are handed to the result for delivery at completion.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Ends the call and delivers the list to the typed callback, or the exception to excb__.
        /// </summary>
        private void GetDefTemplate_completed__(Ice.AsyncResult r__, Callback_IPrintTemplateServiceS_GetDefTemplate cb__, Ice.ExceptionCallback excb__)
        {
            List<PriteLio.DbModel.DefTemplateInfo> ret__;
            try
            {
                // ret__ is assigned only on success; the failure path returns before it is used.
                ret__ = end_GetDefTemplate(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // A failed call never reaches cb__.
                return;
            }
            if(cb__ != null)
            {
                // The list is passed exactly as it was read from the reply.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Implicit-context start of the upload with stream and the two ids.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_SaveReportToDB> begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID)
        {
            return begin_SaveReportToDB(env, stream, templateID, deftemplateID, null, false, null, null);
        }

        /// <summary>
        /// Explicit-context start of the upload.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_SaveReportToDB> begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Dictionary<string, string> ctx__)
        {
            return begin_SaveReportToDB(env, stream, templateID, deftemplateID, ctx__, true, null, null);
        }

        /// <summary>
        /// Generic-callback start of the upload.
        /// </summary>
        public Ice.AsyncResult begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SaveReportToDB(env, stream, templateID, deftemplateID, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Generic-callback start of the upload with caller context.
        /// </summary>
        public Ice.AsyncResult begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SaveReportToDB(env, stream, templateID, deftemplateID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the save to be acknowledged and raises any failure the reply or the runtime
        /// carries.
        /// </summary>
        public void end_SaveReportToDB(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result belonging to another operation or proxy.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SaveReportToDB_name);
            // Blocks until done; false indicates a user exception in the reply.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.ServiceException)
                    {
                        // ServiceException reaches the caller as thrown.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception is wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // The reply has no values; this consumes its empty encapsulation.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                // Runtime failures are reported to the observer before they are rethrown.
                Ice.Instrumentation.InvocationObserver obsrv__ = outAsync__.getObserver__();
                if(obsrv__ != null)
                {
                    obsrv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_IPrintTemplateServiceS_SaveReportToDB> begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Dictionary<string, global::System.String> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // A proxy that is not twoway fails before the byte array is marshaled.
            checkAsyncTwowayOnly__(__SaveReportToDB_name);
            // The completion handler for the upload is bound to the request here.
            IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_SaveReportToDB> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_SaveReportToDB>(this, __SaveReportToDB_name, SaveReportToDB_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Prepares a non-idempotent request with the chosen context rule.
                result__.prepare__(__SaveReportToDB_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Write order: env, stream, templateID, deftemplateID.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                // The byte array is written as one sequence, with its length encoded ahead of the
                // bytes.
                byteArrayHelper.write(os__, stream);
                os__.writeLong(templateID);
                os__.writeLong(deftemplateID);
                result__.endWriteParams__();
                // Sends the request carrying the full array.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failures while marshaling or sending are moved onto the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completes the upload for typed callbacks, sending failures to excb__ and success to
        /// cb__.
        /// </summary>
        private void SaveReportToDB_completed__(Ice.AsyncResult r__, Callback_IPrintTemplateServiceS_SaveReportToDB cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // Rethrows any reply or runtime failure, which picks the branch below.
                end_SaveReportToDB(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Prevents the success callback from running after a failure.
                return;
            }
            if(cb__ != null)
            {
                // Argument-free success callback.
                cb__();
            }
        }

        /// <summary>
        /// Implicit-context start; sends the list of printer names.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB> begin_UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter)
        {
            return begin_UpdateLoaclPrinterToDB(env, listLocalPrinter, null, false, null, null);
        }

        /// <summary>
        /// Explicit-context start for the printer update.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB> begin_UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter, Dictionary<string, string> ctx__)
        {
            return begin_UpdateLoaclPrinterToDB(env, listLocalPrinter, ctx__, true, null, null);
        }

        /// <summary>
        /// Generic-callback start for the printer update.
        /// </summary>
        public Ice.AsyncResult begin_UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateLoaclPrinterToDB(env, listLocalPrinter, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Generic-callback start with caller context.
        /// </summary>
        public Ice.AsyncResult begin_UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateLoaclPrinterToDB(env, listLocalPrinter, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the reply and reads the list of PrinterInfo records returned by the server.
        /// </summary>
        public List<PriteLio.DbModel.PrinterInfo> end_UpdateLoaclPrinterToDB(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Refuses results from other proxies or operations.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __UpdateLoaclPrinterToDB_name);
            // False here means the server answered with a user exception.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.ServiceException)
                    {
                        // Declared ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Undeclared user exceptions are wrapped with their Ice type name.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                List<PriteLio.DbModel.PrinterInfo> ret__;
                // The list is the only value in the reply.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The list helper reads the whole sequence from the reply.
                ret__ = PrinterInfoListHelper.read(is__);
                // Ends reading the reply parameters.
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // Runtime failures are reported to the observer if there is one, then rethrown.
                Ice.Instrumentation.InvocationObserver obsrv__ = outAsync__.getObserver__();
                if(obsrv__ != null)
                {
                    obsrv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB> begin_UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter, Dictionary<string, global::System.String> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Synchronous twoway check before the request object is built.
            checkAsyncTwowayOnly__(__UpdateLoaclPrinterToDB_name);
            // Binds UpdateLoaclPrinterToDB_completed__ and the cookie to the request.
            IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB>(this, __UpdateLoaclPrinterToDB_name, UpdateLoaclPrinterToDB_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Prepares a non-idempotent request with the caller's context choice.
                result__.prepare__(__UpdateLoaclPrinterToDB_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Writes env first and then the list of names.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                // The string list is written as one sequence with its element count first.
                stringListHelper.write(os__, listLocalPrinter);
                result__.endWriteParams__();
                // Sends the request.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a send failure for later delivery.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Ends the call and passes the returned printer list to cb__, or the failure to excb__.
        /// </summary>
        private void UpdateLoaclPrinterToDB_completed__(Ice.AsyncResult r__, Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB cb__, Ice.ExceptionCallback excb__)
        {
            List<PriteLio.DbModel.PrinterInfo> ret__;
            try
            {
                // The list is valid only if this line does not throw.
                ret__ = end_UpdateLoaclPrinterToDB(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // After a failure the method returns without touching cb__.
                return;
            }
            if(cb__ != null)
            {
                // Hands the decoded list to the typed callback.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Implicit-context start of the template update.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateTemplateInfo> begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info)
        {
            return begin_UpdateTemplateInfo(env, info, null, false, null, null);
        }

        /// <summary>
        /// Explicit-context start of the template update.
        /// </summary>
        public Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateTemplateInfo> begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Dictionary<string, string> ctx__)
        {
            return begin_UpdateTemplateInfo(env, info, ctx__, true, null, null);
        }

        /// <summary>
        /// Generic-callback start of the template update.
        /// </summary>
        public Ice.AsyncResult begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateTemplateInfo(env, info, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Generic-callback start with caller context.
        /// </summary>
        public Ice.AsyncResult begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_UpdateTemplateInfo(env, info, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the update to finish and reports failure through exceptions; there is nothing
        /// to return.
        /// </summary>
        public void end_UpdateTemplateInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks that the result matches this proxy and operation.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __UpdateTemplateInfo_name);
            // Blocks until completion; false indicates a user exception.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(global::ServerMgr.ServiceException)
                    {
                        // ServiceException is rethrown unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions become UnknownUserException.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Consumes the empty reply.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                // Reports runtime failures to the observer before rethrowing.
                Ice.Instrumentation.InvocationObserver obsrv__ = outAsync__.getObserver__();
                if(obsrv__ != null)
                {
                    obsrv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateTemplateInfo> begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Dictionary<string, global::System.String> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Non-twoway proxies fail here, before anything is sent.
            checkAsyncTwowayOnly__(__UpdateTemplateInfo_name);
            // Binds UpdateTemplateInfo_completed__ to the request object.
            IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_UpdateTemplateInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IPrintTemplateServiceS_UpdateTemplateInfo>(this, __UpdateTemplateInfo_name, UpdateTemplateInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Prepares a non-idempotent request with the chosen context behaviour.
                result__.prepare__(__UpdateTemplateInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Write order: env, then the info record.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                TemplateInfoHelper.write(os__, info);
                result__.endWriteParams__();
                // Sends the update.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Send failures are deferred to completion.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Typed completion for the update: excb__ on failure, cb__ with no arguments on success.
        /// </summary>
        private void UpdateTemplateInfo_completed__(Ice.AsyncResult r__, Callback_IPrintTemplateServiceS_UpdateTemplateInfo cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // The branch below is chosen by whether this call throws.
                end_UpdateTemplateInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Stops after a failure so that cb__ is not called.
                return;
            }
            if(cb__ != null)
            {
                // Success callback for the void update.
                cb__();
            }
        }

        /// <summary>
        /// Null input gives null. A proxy that already implements the interface is returned as is,
        /// with no remote call. Otherwise ice_isA asks the server whether the object has the type
        /// ids__[1]; a yes wraps a copy of b and a no returns null. Failures of that remote call
        /// propagate to the caller.
        /// </summary>
        public static global::ServerMgr.IPrintTemplateServiceSPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            global::ServerMgr.IPrintTemplateServiceSPrx r = b as global::ServerMgr.IPrintTemplateServiceSPrx;
            if(r == null && b.ice_isA(ice_staticId()))
            {
                IPrintTemplateServiceSPrxHelper h = new IPrintTemplateServiceSPrxHelper();
                // The new helper takes over the connection settings of b, so it talks to the same
                // object.
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Same as the checkedCast above, except that ctx is sent with the ice_isA request when the
        /// remote check is needed.
        /// </summary>
        public static IPrintTemplateServiceSPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            IPrintTemplateServiceSPrx r = b as IPrintTemplateServiceSPrx;
            if(r == null && b.ice_isA(ice_staticId(), ctx))
            {
                IPrintTemplateServiceSPrxHelper h = new IPrintTemplateServiceSPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Switches to facet f and always asks the server, even when b already implements the
        /// interface, because the facet may name a different servant. A missing facet yields null;
        /// other failures propagate.
        /// </summary>
        public static IPrintTemplateServiceSPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // ice_facet gives back a proxy for facet f; b itself is left unchanged.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    IPrintTemplateServiceSPrxHelper h = new IPrintTemplateServiceSPrxHelper();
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
        /// Facet form with ctx sent along with the remote type check; a missing facet still yields
        /// null.
        /// </summary>
        public static IPrintTemplateServiceSPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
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
                    IPrintTemplateServiceSPrxHelper h = new IPrintTemplateServiceSPrxHelper();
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
        /// Converts without any remote call. The result is only as valid as the caller's belief
        /// that the object has this type, and a wrong guess shows up later as operation failures.
        /// </summary>
        public static IPrintTemplateServiceSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            // Reuses b when it already has the interface type, so no new helper is allocated.
            IPrintTemplateServiceSPrx r = b as IPrintTemplateServiceSPrx;
            if(r == null)
            {
                IPrintTemplateServiceSPrxHelper h = new IPrintTemplateServiceSPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Facet form without a remote check. It always builds a new helper for facet f, even when
        /// b is already typed.
        /// </summary>
        public static IPrintTemplateServiceSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            IPrintTemplateServiceSPrxHelper h = new IPrintTemplateServiceSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        /// <summary>
        /// Returns the second entry of ids__; the first entry is the base type id every Ice object
        /// has.
        /// </summary>
        public static string ice_staticId()
        {
            return ids__[1];
        }

        /// <summary>
        /// Factory that the base class calls when it needs a delegate for marshaled invocation. The
        /// result must be usable as IPrintTemplateServiceSDel_, because every blocking worker casts
        /// to that type.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new IPrintTemplateServiceSDelM_();
        }

        /// <summary>
        /// Factory for the direct delegate kind, which must also be castable to
        /// IPrintTemplateServiceSDel_.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IPrintTemplateServiceSDelD_();
        }

        /// <summary>
        /// Type ids this interface answers to. ice_staticId relies on the interface's own id
        /// sitting at index 1.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Ice::Object", 
            "::ServerMgr::IPrintTemplateServiceS"
        };

        /// <summary>
        /// Writes the proxy into an Ice stream; a null proxy is written as a null reference.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, IPrintTemplateServiceSPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Reads a proxy from a stream and wraps it in this type without a remote type check. A
        /// null proxy in the stream gives null.
        /// </summary>
        public static IPrintTemplateServiceSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                IPrintTemplateServiceSPrxHelper result = new IPrintTemplateServiceSPrxHelper();
                // Copies the decoded proxy's state into the new helper, so the typed proxy reaches
                // the same object.
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
