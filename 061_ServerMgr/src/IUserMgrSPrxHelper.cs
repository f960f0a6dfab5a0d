/*
 * Invokes the nine operations of a remote Ice object whose type id is ::ServerMgr::IUserMgrS, each
 * both synchronously and as a begin_/end_ pair. A synchronous call loops over a delegate taken
 * from the base proxy. It lets the base-class handlers either rethrow or retry, and it reports to
 * an optional invocation observer. An asynchronous call writes its arguments into a
 * TwowayOutgoingAsync. On completion, Ice calls a private *_completed__ method, which goes through
 * the matching end_ method and then into the typed callbacks. The static cast and stream helpers
 * turn untyped proxies into this type.
 */
namespace ServerMgr
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class IUserMgrSPrxHelper : Ice.ObjectPrxHelperBase, IUserMgrSPrx
    {
        /// <summary>
        /// The operation name sent on the wire and reported to the observer. It must match the name
        /// the server dispatches on, or the server cannot find the operation.
        /// </summary>
        private const string __AddEmployee_name = "AddEmployee";

        /// <summary>
        /// This overload passes no context and marks it implicit. The proxy's own default context
        /// then applies, not an empty one.
        /// </summary>
        public long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user)
        {
            // Null with false keeps this call on the implicit-context path. The worker does not
            // replace null with emptyContext_ here.
            return AddEmployee(env, user, null, false);
        }

        /// <summary>
        /// This overload is for callers who supply a per-call context. Passing null here still
        /// counts as explicit and ends up as an empty context.
        /// </summary>
        public long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> context__)
        {
            // The true flag records that the caller chose the context. For example,
            // AddEmployee(env, user, null) sends emptyContext_, while AddEmployee(env, user)
            // leaves null for the lower layers.
            return AddEmployee(env, user, context__, true);
        }

        /// <summary>
        /// Shared worker for both public overloads. It returns the long produced by the delegate,
        /// or it throws once the base-class handlers stop retrying.
        /// </summary>
        private long AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit null becomes emptyContext_. This separates "caller asked for no context"
            // from "caller passed nothing", which reaches here as null with the flag false.
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer may be null when no instrumentation is configured. Every later use is
            // guarded by a null check.
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __AddEmployee_name, context__);
            // The attempt counter starts at zero per call. It is passed by ref to
            // handleException__, so its value carries across loop iterations and the handler can
            // limit how often the call is retried.
            int cnt__ = 0;
            try
            {
                // The loop ends only by returning the delegate's result or by an exception
                // escaping one of the handlers. A handler that returns normally means "try again".
                while(true)
                {
                    // Reset to null on each pass. If getDelegate__ itself throws, the handlers
                    // receive null rather than the delegate from an earlier attempt.
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Checked inside the try on every attempt, before a delegate is fetched. A
                        // proxy configured as oneway or datagram cannot carry a reply, so it is
                        // refused here.
                        checkTwowayOnly__(__AddEmployee_name);
                        // The base proxy supplies the delegate that actually performs the call.
                        // Which kind it builds comes from the createDelegate overrides near the
                        // end of this class.
                        delBase__ = getDelegate__(false);
                        // The cast works because the delegate factories at the end of this class
                        // create IUserMgrS delegates. A base-class delegate of another type would
                        // throw InvalidCastException here.
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        // The delegate does the marshaling and waits for the reply. On success
                        // this return leaves both the loop and the try, and the finally block
                        // detaches the observer.
                        return del__.AddEmployee(env, user, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // The wrapped local exception goes to the base-class handler without the
                        // attempt counter. The handler either rethrows, which ends the call, or
                        // returns, so the loop makes another attempt.
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The true argument and the shared counter let the base handler decide
                        // whether to sleep and retry or to rethrow. A rethrow leaves the loop
                        // through the finally block.
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                // Runs on success and on failure, so an observer attached by ObserverHelper.get is
                // always detached exactly once per call.
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// The name used for the GetAllEmployee request, its observer and its twoway check.
        /// </summary>
        private const string __GetAllEmployee_name = "GetAllEmployee";

        /// <summary>
        /// Takes only the environment argument. It returns the employee list the delegate reads
        /// from the reply.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env)
        {
            return GetAllEmployee(env, null, false);
        }

        /// <summary>
        /// The explicit-context variant. A null dictionary becomes emptyContext_ in the worker
        /// below.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllEmployee(env, context__, true);
        }

        /// <summary>
        /// Follows the same retry-and-observe pattern as the AddEmployee worker. The differences
        /// are the single argument and the list result.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.Service.EmployeeData> GetAllEmployee(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetAllEmployee_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetAllEmployee_name);
                        delBase__ = getDelegate__(false);
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        // The list comes straight from the delegate. Whether it can be null or
                        // empty depends on the server's reply, and this code passes it through
                        // unchanged.
                        return del__.GetAllEmployee(env, context__, observer__);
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
        /// The name used for the GetAllRole request, its observer and its twoway check.
        /// </summary>
        private const string __GetAllRole_name = "GetAllRole";

        /// <summary>
        /// The public entry point with an implicit context. It returns the role list produced by
        /// the worker.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env)
        {
            return GetAllRole(env, null, false);
        }

        public System.Collections.Generic.List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetAllRole(env, context__, true);
        }

        /// <summary>
        /// The same loop as the other workers. Only the operation name and the RoleData list result
        /// differ.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.Service.RoleData> GetAllRole(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetAllRole_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetAllRole_name);
                        delBase__ = getDelegate__(false);
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        // The role list is returned as the delegate produced it. Any local failure
                        // is handled by the catch blocks below instead.
                        return del__.GetAllRole(env, context__, observer__);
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
        /// The name used for the GetClientInitData request, its observer and its twoway check.
        /// </summary>
        private const string __GetClientInitData_name = "GetClientInitData";

        /// <summary>
        /// Takes only the environment. It returns a single ClientInitData value rather than a list.
        /// </summary>
        public PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env)
        {
            return GetClientInitData(env, null, false);
        }

        public PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetClientInitData(env, context__, true);
        }

        /// <summary>
        /// The worker shares the retry logic with the other operations. Nothing is written beyond
        /// env, and the result is one ClientInitData value.
        /// </summary>
        private PriteLio.Service.ClientInitData GetClientInitData(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetClientInitData_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetClientInitData_name);
                        delBase__ = getDelegate__(false);
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        // Returns the decoded ClientInitData. A failed attempt falls through to
                        // the handlers and, if they allow it, is tried again.
                        return del__.GetClientInitData(env, context__, observer__);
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
        /// The name used for the GetServerKey request, its observer and its twoway check.
        /// </summary>
        private const string __GetServerKey_name = "GetServerKey";

        /// <summary>
        /// Returns the string carried by the reply. The string is read as is and never interpreted
        /// in this class.
        /// </summary>
        public string GetServerKey(Service.Environment env)
        {
            return GetServerKey(env, null, false);
        }

        public string GetServerKey(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetServerKey(env, context__, true);
        }

        /// <summary>
        /// Same structure as the other workers. The only argument is env, and the result is a plain
        /// string.
        /// </summary>
        private string GetServerKey(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetServerKey_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetServerKey_name);
                        delBase__ = getDelegate__(false);
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        // The string comes back directly from the delegate call.
                        return del__.GetServerKey(env, context__, observer__);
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
        /// The name used for the Login request, its observer and its twoway check.
        /// </summary>
        private const string __Login_name = "Login";

        /// <summary>
        /// Forwards the environment, name, password and endpoint info together with an implicit
        /// context. It returns the LoginResultInfo from the reply.
        /// </summary>
        public PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint)
        {
            return Login(env, name, password, endPoint, null, false);
        }

        public PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return Login(env, name, password, endPoint, context__, true);
        }

        /// <summary>
        /// Worker for both Login overloads. The four call arguments pass through unchanged to the
        /// delegate on each attempt, so a retried attempt sends the same values again.
        /// </summary>
        private PriteLio.Service.LoginResultInfo Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __Login_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__Login_name);
                        delBase__ = getDelegate__(false);
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        // The argument order here must match the delegate's signature: env, name,
                        // password, endPoint, then context and observer.
                        return del__.Login(env, name, password, endPoint, context__, observer__);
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
        /// The name used for the ModifyEmployee request, its observer and its twoway check.
        /// </summary>
        private const string __ModifyEmployee_name = "ModifyEmployee";

        /// <summary>
        /// Sends a list of RegisterInfo entries. There is no result, so success is signalled only
        /// by returning without an exception.
        /// </summary>
        public void ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList)
        {
            ModifyEmployee(env, dataList, null, false);
        }

        public void ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            ModifyEmployee(env, dataList, context__, true);
        }

        /// <summary>
        /// A void worker. It still loops and retries like the value-returning ones.
        /// </summary>
        private void ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __ModifyEmployee_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__ModifyEmployee_name);
                        delBase__ = getDelegate__(false);
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        // The delegate call returns nothing, so an explicit return is needed to
                        // leave the while(true) loop once the call succeeds.
                        del__.ModifyEmployee(env, dataList, context__, observer__);
                        // Without this return the loop would call ModifyEmployee again after a
                        // successful attempt.
                        return;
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
        /// The name used for the RegisterUser request, its observer and its twoway check.
        /// </summary>
        private const string __RegisterUser_name = "RegisterUser";

        /// <summary>
        /// Takes the same arguments as AddEmployee but returns nothing.
        /// </summary>
        public void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user)
        {
            RegisterUser(env, user, null, false);
        }

        public void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> context__)
        {
            RegisterUser(env, user, context__, true);
        }

        /// <summary>
        /// A void worker that follows the ModifyEmployee pattern: a delegate call, then an explicit
        /// return to stop the loop.
        /// </summary>
        private void RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __RegisterUser_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__RegisterUser_name);
                        delBase__ = getDelegate__(false);
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        del__.RegisterUser(env, user, context__, observer__);
                        // Ends the retry loop after the first successful RegisterUser call.
                        return;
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
        /// The name used for the RemoveEmployee request, its observer and its twoway check.
        /// </summary>
        private const string __RemoveEmployee_name = "RemoveEmployee";

        /// <summary>
        /// Sends a list of long identifiers. It returns nothing, and a failure surfaces only as an
        /// exception.
        /// </summary>
        public void RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList)
        {
            RemoveEmployee(env, dataList, null, false);
        }

        public void RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            RemoveEmployee(env, dataList, context__, true);
        }

        /// <summary>
        /// A void worker. Its list of longs is forwarded to the delegate on every attempt.
        /// </summary>
        private void RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __RemoveEmployee_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__RemoveEmployee_name);
                        delBase__ = getDelegate__(false);
                        IUserMgrSDel_ del__ = (IUserMgrSDel_)delBase__;
                        del__.RemoveEmployee(env, dataList, context__, observer__);
                        // Exits the loop once the delegate call completes without throwing.
                        return;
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
        /// Starts AddEmployee without callbacks. The typed result lets the caller attach
        /// Callback_IUserMgrS_AddEmployee handlers later, or pass it to end_AddEmployee.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_AddEmployee> begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user)
        {
            return begin_AddEmployee(env, user, null, false, null, null);
        }

        /// <summary>
        /// Like the previous overload, but the caller's dictionary is sent as an explicit context.
        /// A null dictionary here is still treated as explicit.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_AddEmployee> begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_AddEmployee(env, user, ctx__, true, null, null);
        }

        /// <summary>
        /// The untyped-callback form. The generic AsyncCallback is registered on the result, and
        /// the cookie is stored with it for the caller to read back.
        /// </summary>
        public Ice.AsyncResult begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddEmployee(env, user, null, false, cb__, cookie__);
        }

        /// <summary>
        /// The generic-callback form with an explicit context. Every public begin_AddEmployee
        /// overload funnels into the private worker further down.
        /// </summary>
        public Ice.AsyncResult begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AddEmployee(env, user, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an AddEmployee started by begin_AddEmployee. It blocks until the reply
        /// arrives, then returns the long or throws. Both the *_completed__ callback path and
        /// direct callers use it.
        /// </summary>
        public long end_AddEmployee(Ice.AsyncResult r__)
        {
            // The cast requires the result to come from an outgoing two-way request. Any other
            // AsyncResult implementation throws InvalidCastException here, before any checks run.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that belongs to another proxy or another operation. This keeps, for
            // example, an end_AddEmployee call from reading a Login reply.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AddEmployee_name);
            // Blocks until the request has finished. False means the server answered with a user
            // exception instead of a normal result.
            bool ok__ = outAsync__.wait__();
            try
            {
                // A user exception reply has no return value to read, so the exception is raised
                // before any unmarshaling of results.
                if(!ok__)
                {
                    try
                    {
                        // Unmarshals and throws the exception the server sent. The catch clauses
                        // below sort it by type.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is the one user exception this operation passes to the
                        // caller unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex1)
                    {
                        // Any other user exception becomes an UnknownUserException that carries
                        // the original's name and the original as inner exception. Callers
                        // therefore only need to handle ServiceException and Ice's own types.
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                long ret__;
                // The reply's parameters are read between startReadParams__ and endReadParams__.
                // The return value is a single long.
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                ret__ = istr__.readLong();
                // Closing the read ends the encapsulation opened above. A reply that does not
                // match what the call expects makes this throw a local exception.
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure during the wait or the unmarshaling is reported to the observer
                // by exception name, then rethrown to the caller.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// The single worker behind the four public begin_AddEmployee overloads. It builds the
        /// outgoing request, writes env then user, sends it, and returns the pending result at
        /// once.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_AddEmployee> begin_AddEmployee(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Fails synchronously, before any request object exists, when the proxy cannot carry a
            // reply. The caller gets the exception from begin_ itself.
            checkAsyncTwowayOnly__(__AddEmployee_name);
            // AddEmployee_completed__ is bound here as the typed completion handler. That is how
            // end_AddEmployee comes to run when the caller's typed callbacks are fired.
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_AddEmployee> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_AddEmployee>(this, __AddEmployee_name, AddEmployee_completed__, cookie__);
            if(cb__ != null)
            {
                // Only attached when a generic callback was given. The typed overloads pass null
                // and register their callbacks on the returned result instead.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode marks the operation as not idempotent. The context and flag carry
                // the explicit-versus-implicit choice made by the public overload.
                result__.prepare__(__AddEmployee_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // The write order here must match the order the server reads the parameters in:
                // env first, then user.
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(ostr__, env);
                RegisterInfoHelper.write(ostr__, user);
                result__.endWriteParams__();
                // Hands the marshaled request to the transport. The result is returned to the
                // caller whether the send finished or is still pending.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure while preparing or sending is stored in the result instead of
                // being thrown. The caller sees it at end_AddEmployee or in the exception
                // callback.
                result__.exceptionAsync__(ex__);
            }
            // Returned in every case, including after a local exception captured above.
            return result__;
        }

        /// <summary>
        /// The completion handler bound in the worker. It turns the outcome of end_AddEmployee into
        /// exactly one of the two typed callbacks.
        /// </summary>
        private void AddEmployee_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_AddEmployee cb__, Ice.ExceptionCallback excb__)
        {
            long ret__;
            try
            {
                // Runs end_AddEmployee on the completed result. This is where a stored failure is
                // rethrown.
                ret__ = end_AddEmployee(r__);
            }
            catch(Ice.Exception ex__)
            {
                // Any Ice exception, local or user, goes to the exception callback if one was set,
                // and the success callback is then skipped. Exceptions outside Ice.Exception are
                // not caught here.
                excb__?.Invoke(ex__);
                return;
            }
            // Called only after end_AddEmployee returned normally. A missing success callback is
            // ignored.
            cb__?.Invoke(ret__);
        }

        /// <summary>
        /// Starts GetAllEmployee without callbacks. Only env is sent, and the typed result accepts
        /// list callbacks later.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_GetAllEmployee> begin_GetAllEmployee(Service.Environment env)
        {
            return begin_GetAllEmployee(env, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUserMgrS_GetAllEmployee> begin_GetAllEmployee(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetAllEmployee(env, ctx__, true, null, null);
        }

        /// <summary>
        /// The generic-callback form of GetAllEmployee, with no explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetAllEmployee(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllEmployee(env, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetAllEmployee(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllEmployee(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the GetAllEmployee reply and unmarshals the employee list. User exceptions
        /// other than ServiceException arrive wrapped as UnknownUserException.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.EmployeeData> end_GetAllEmployee(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Ties the result to this proxy and the GetAllEmployee operation name before anything
            // is waited on or read.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllEmployee_name);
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
                    catch(Ice.UserException ex1)
                    {
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                System.Collections.Generic.List<PriteLio.Service.EmployeeData> ret__;
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                // The whole list is decoded by its sequence helper from the open parameter
                // encapsulation.
                ret__ = EmployeeDataListHelper.read(istr__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // A local exception from waiting or reading is recorded on the observer before
                // being rethrown.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Worker for begin_GetAllEmployee. It registers GetAllEmployee_completed__ and writes env
        /// as the only parameter.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_GetAllEmployee> begin_GetAllEmployee(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetAllEmployee_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_GetAllEmployee> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_GetAllEmployee>(this, __GetAllEmployee_name, GetAllEmployee_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetAllEmployee_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The environment is the only argument of this operation, so nothing else goes
                // between start and end of the parameter write.
                EnvironmentHelper.write(ostr__, env);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A marshaling or send failure is kept in the result for end_GetAllEmployee to
                // rethrow.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Converts end_GetAllEmployee's outcome into the typed list callback or the exception
        /// callback, never both.
        /// </summary>
        private void GetAllEmployee_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_GetAllEmployee cb__, Ice.ExceptionCallback excb__)
        {
            System.Collections.Generic.List<PriteLio.Service.EmployeeData> ret__;
            try
            {
                ret__ = end_GetAllEmployee(r__);
            }
            catch(Ice.Exception ex__)
            {
                excb__?.Invoke(ex__);
                return;
            }
            // Passes the decoded list to the success callback if one is set.
            cb__?.Invoke(ret__);
        }

        /// <summary>
        /// Starts GetAllRole without callbacks. Only env is written into the request.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_GetAllRole> begin_GetAllRole(Service.Environment env)
        {
            return begin_GetAllRole(env, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUserMgrS_GetAllRole> begin_GetAllRole(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetAllRole(env, ctx__, true, null, null);
        }

        /// <summary>
        /// The generic-callback overload for GetAllRole, with an implicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetAllRole(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllRole(env, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetAllRole(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetAllRole(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes GetAllRole. It waits, screens user exceptions, then reads a RoleData list from
        /// the reply.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.RoleData> end_GetAllRole(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllRole_name);
            // Blocks the calling thread until GetAllRole's reply or failure is known.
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
                    catch(Ice.UserException ex1)
                    {
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                System.Collections.Generic.List<PriteLio.Service.RoleData> ret__;
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                // The role list is unmarshaled by its sequence helper between the start and end of
                // the parameter read.
                ret__ = RoleDataListHelper.read(istr__);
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
        /// Worker for begin_GetAllRole. The completion handler registered here is
        /// GetAllRole_completed__.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_GetAllRole> begin_GetAllRole(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetAllRole_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_GetAllRole> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_GetAllRole>(this, __GetAllRole_name, GetAllRole_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Prepares GetAllRole as a normal, non-idempotent request with the chosen context.
                result__.prepare__(__GetAllRole_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(ostr__, env);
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
        /// Routes the GetAllRole outcome to the typed success or exception callback.
        /// </summary>
        private void GetAllRole_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_GetAllRole cb__, Ice.ExceptionCallback excb__)
        {
            System.Collections.Generic.List<PriteLio.Service.RoleData> ret__;
            try
            {
                ret__ = end_GetAllRole(r__);
            }
            catch(Ice.Exception ex__)
            {
                excb__?.Invoke(ex__);
                return;
            }
            // Reached only when end_GetAllRole did not throw.
            cb__?.Invoke(ret__);
        }

        /// <summary>
        /// Starts GetClientInitData without callbacks, sending env alone.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_GetClientInitData> begin_GetClientInitData(Service.Environment env)
        {
            return begin_GetClientInitData(env, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUserMgrS_GetClientInitData> begin_GetClientInitData(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetClientInitData(env, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetClientInitData(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetClientInitData(env, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetClientInitData(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetClientInitData(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes GetClientInitData and returns one ClientInitData decoded from the reply.
        /// </summary>
        public PriteLio.Service.ClientInitData end_GetClientInitData(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetClientInitData_name);
            // False means the server replied with a user exception, which the block below
            // rethrows.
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
                    catch(Ice.UserException ex1)
                    {
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                PriteLio.Service.ClientInitData ret__;
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                // A single struct or class value is read by its helper, not a list.
                ret__ = ClientInitDataHelper.read(istr__);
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
        /// Worker for begin_GetClientInitData. It writes env and sends, capturing local failures in
        /// the result.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_GetClientInitData> begin_GetClientInitData(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetClientInitData_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_GetClientInitData> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_GetClientInitData>(this, __GetClientInitData_name, GetClientInitData_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetClientInitData_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is the only parameter written for this operation.
                EnvironmentHelper.write(ostr__, env);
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
        /// Bridges end_GetClientInitData to the typed callbacks. An Ice exception suppresses the
        /// success callback.
        /// </summary>
        private void GetClientInitData_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_GetClientInitData cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.ClientInitData ret__;
            try
            {
                ret__ = end_GetClientInitData(r__);
            }
            catch(Ice.Exception ex__)
            {
                excb__?.Invoke(ex__);
                return;
            }
            cb__?.Invoke(ret__);
        }

        /// <summary>
        /// Starts GetServerKey without callbacks. Its reply carries one string.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_GetServerKey> begin_GetServerKey(Service.Environment env)
        {
            return begin_GetServerKey(env, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUserMgrS_GetServerKey> begin_GetServerKey(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetServerKey(env, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetServerKey(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetServerKey(env, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetServerKey(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetServerKey(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes GetServerKey. After the usual exception screening it reads a single string
        /// parameter.
        /// </summary>
        public string end_GetServerKey(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetServerKey_name);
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
                    catch(Ice.UserException ex1)
                    {
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                string ret__;
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                // The key is read as a plain string. This class does not inspect or transform it.
                ret__ = istr__.readString();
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
        /// Worker for begin_GetServerKey. Only env is marshaled.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_GetServerKey> begin_GetServerKey(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetServerKey_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_GetServerKey> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_GetServerKey>(this, __GetServerKey_name, GetServerKey_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetServerKey_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(ostr__, env);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stored failures surface later from end_GetServerKey, not from this begin_ call.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Delivers the string from end_GetServerKey to the success callback, or the exception to
        /// the exception callback.
        /// </summary>
        private void GetServerKey_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_GetServerKey cb__, Ice.ExceptionCallback excb__)
        {
            string ret__;
            try
            {
                ret__ = end_GetServerKey(r__);
            }
            catch(Ice.Exception ex__)
            {
                excb__?.Invoke(ex__);
                return;
            }
            cb__?.Invoke(ret__);
        }

        /// <summary>
        /// Starts Login without callbacks, with name, password and endpoint info as well as env.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_Login> begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint)
        {
            return begin_Login(env, name, password, endPoint, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUserMgrS_Login> begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_Login(env, name, password, endPoint, ctx__, true, null, null);
        }

        /// <summary>
        /// The generic-callback Login overload. The cookie is stored on the result with the
        /// callback.
        /// </summary>
        public Ice.AsyncResult begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Login(env, name, password, endPoint, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Login(env, name, password, endPoint, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes Login. It waits, screens user exceptions, then decodes a LoginResultInfo.
        /// </summary>
        public PriteLio.Service.LoginResultInfo end_Login(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __Login_name);
            // Blocks until Login finishes. A false result leads into the user-exception branch.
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
                    catch(Ice.UserException ex1)
                    {
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                PriteLio.Service.LoginResultInfo ret__;
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                // The login result is decoded by its helper inside the parameter encapsulation.
                ret__ = LoginResultInfoHelper.read(istr__);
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
        /// Worker for begin_Login. It writes four parameters in a fixed order and sends the
        /// request.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_Login> begin_Login(Service.Environment env, string name, string password, PriteLio.Service.LoginEndpointInfo endPoint, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__Login_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_Login> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_Login>(this, __Login_name, Login_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__Login_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // Parameter order on the wire is env, name, password, endPoint. The server must
                // read them in this same order, or the request cannot be decoded.
                EnvironmentHelper.write(ostr__, env);
                // The name and password are written as plain Ice strings between the structured
                // env and endpoint values.
                ostr__.writeString(name);
                ostr__.writeString(password);
                // The endpoint info is written last, by its own helper.
                LoginEndpointInfoHelper.write(ostr__, endPoint);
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
        /// Routes end_Login's result or exception to the matching typed callback.
        /// </summary>
        private void Login_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_Login cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.LoginResultInfo ret__;
            try
            {
                ret__ = end_Login(r__);
            }
            catch(Ice.Exception ex__)
            {
                excb__?.Invoke(ex__);
                return;
            }
            cb__?.Invoke(ret__);
        }

        /// <summary>
        /// Starts ModifyEmployee without callbacks. The request carries env and a list of
        /// RegisterInfo.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_ModifyEmployee> begin_ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList)
        {
            return begin_ModifyEmployee(env, dataList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUserMgrS_ModifyEmployee> begin_ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_ModifyEmployee(env, dataList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ModifyEmployee(env, dataList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ModifyEmployee(env, dataList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes ModifyEmployee. There is no return value, so after screening user exceptions
        /// it only checks that the reply holds no parameters.
        /// </summary>
        public void end_ModifyEmployee(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __ModifyEmployee_name);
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
                    catch(Ice.UserException ex1)
                    {
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                // Consumes the empty parameter encapsulation. A reply that does not match it
                // raises a local exception, which the catch below reports.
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
        /// Worker for begin_ModifyEmployee. It writes env and then the RegisterInfo list.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_ModifyEmployee> begin_ModifyEmployee(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> dataList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ModifyEmployee_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_ModifyEmployee> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_ModifyEmployee>(this, __ModifyEmployee_name, ModifyEmployee_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__ModifyEmployee_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(ostr__, env);
                // The list is marshaled as one sequence by its helper after the environment.
                RegisterInfoListHelper.write(ostr__, dataList);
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
        /// For a void operation the success callback takes no arguments. It fires only if
        /// end_ModifyEmployee returns normally.
        /// </summary>
        private void ModifyEmployee_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_ModifyEmployee cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_ModifyEmployee(r__);
            }
            catch(Ice.Exception ex__)
            {
                excb__?.Invoke(ex__);
                return;
            }
            // Nothing to hand over except the fact of completion.
            cb__?.Invoke();
        }

        /// <summary>
        /// Starts RegisterUser without callbacks, sending env and one RegisterInfo.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_RegisterUser> begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user)
        {
            return begin_RegisterUser(env, user, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUserMgrS_RegisterUser> begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_RegisterUser(env, user, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RegisterUser(env, user, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RegisterUser(env, user, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes RegisterUser. Success is the absence of an exception plus an empty reply body.
        /// </summary>
        public void end_RegisterUser(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __RegisterUser_name);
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
                    catch(Ice.UserException ex1)
                    {
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                // Verifies the void reply has no parameters left to read.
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
        /// Worker for begin_RegisterUser. It marshals the same two values as begin_AddEmployee but
        /// expects no result.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_RegisterUser> begin_RegisterUser(Service.Environment env, PriteLio.Service.RegisterInfo user, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__RegisterUser_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_RegisterUser> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_RegisterUser>(this, __RegisterUser_name, RegisterUser_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__RegisterUser_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is written first and the RegisterInfo second, matching the synchronous
                // call's argument order.
                EnvironmentHelper.write(ostr__, env);
                RegisterInfoHelper.write(ostr__, user);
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
        /// Runs end_RegisterUser and fires the exception callback or the no-argument success
        /// callback.
        /// </summary>
        private void RegisterUser_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_RegisterUser cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_RegisterUser(r__);
            }
            catch(Ice.Exception ex__)
            {
                excb__?.Invoke(ex__);
                return;
            }
            cb__?.Invoke();
        }

        /// <summary>
        /// Starts RemoveEmployee without callbacks, sending env and a list of long identifiers.
        /// </summary>
        public Ice.AsyncResult<Callback_IUserMgrS_RemoveEmployee> begin_RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList)
        {
            return begin_RemoveEmployee(env, dataList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IUserMgrS_RemoveEmployee> begin_RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_RemoveEmployee(env, dataList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RemoveEmployee(env, dataList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RemoveEmployee(env, dataList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes RemoveEmployee. It screens user exceptions and then reads the empty reply.
        /// </summary>
        public void end_RemoveEmployee(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __RemoveEmployee_name);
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
                    catch(Ice.UserException ex1)
                    {
                        throw new Ice.UnknownUserException(ex1.ice_name(), ex1);
                    }
                }
                // Ensures the void reply is empty. Any mismatch throws a local exception that
                // reaches the observer below.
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
        /// Worker for begin_RemoveEmployee. It writes env and then the identifier list.
        /// </summary>
        private Ice.AsyncResult<Callback_IUserMgrS_RemoveEmployee> begin_RemoveEmployee(Service.Environment env, System.Collections.Generic.List<long> dataList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__RemoveEmployee_name);
            IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_RemoveEmployee> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IUserMgrS_RemoveEmployee>(this, __RemoveEmployee_name, RemoveEmployee_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__RemoveEmployee_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(ostr__, env);
                // The long list is written as one sequence by its helper.
                longListHelper.write(ostr__, dataList);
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
        /// Delivers RemoveEmployee's completion to the typed callbacks. An Ice exception stops the
        /// success callback from running.
        /// </summary>
        private void RemoveEmployee_completed__(Ice.AsyncResult r__, Callback_IUserMgrS_RemoveEmployee cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_RemoveEmployee(r__);
            }
            catch(Ice.Exception ex__)
            {
                excb__?.Invoke(ex__);
                return;
            }
            cb__?.Invoke();
        }

        /// <summary>
        /// Converts an untyped proxy into this proxy type, contacting the target only when needed.
        /// It returns null for a null input or when the target does not implement
        /// ::ServerMgr::IUserMgrS.
        /// </summary>
        public static ServerMgr.IUserMgrSPrx checkedCast(Ice.ObjectPrx b__)
        {
            if(b__ == null)
            {
                return null;
            }
            // A proxy that already has this interface is returned as is, with no remote call.
            ServerMgr.IUserMgrSPrx d__ = b__ as ServerMgr.IUserMgrSPrx;
            // Otherwise ice_isA asks the remote object whether it supports this type id. This is a
            // network round trip that may throw a local exception.
            if(d__ == null && b__.ice_isA(ice_staticId()))
            {
                ServerMgr.IUserMgrSPrxHelper h__ = new ServerMgr.IUserMgrSPrxHelper();
                // The new helper copies the untyped proxy's settings, so it addresses the same
                // object in the same way.
                h__.copyFrom__(b__);
                d__ = h__;
            }
            return d__;
        }

        /// <summary>
        /// Same as the previous checkedCast, but the ice_isA request carries the given context.
        /// </summary>
        public static ServerMgr.IUserMgrSPrx checkedCast(Ice.ObjectPrx b__, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            if(b__ == null)
            {
                return null;
            }
            ServerMgr.IUserMgrSPrx d__ = b__ as ServerMgr.IUserMgrSPrx;
            if(d__ == null && b__.ice_isA(ice_staticId(), ctx__))
            {
                ServerMgr.IUserMgrSPrxHelper h__ = new ServerMgr.IUserMgrSPrxHelper();
                h__.copyFrom__(b__);
                d__ = h__;
            }
            return d__;
        }

        /// <summary>
        /// Checks a facet of the target object. The facet proxy is always tested remotely, even
        /// when the input already has this interface type.
        /// </summary>
        public static ServerMgr.IUserMgrSPrx checkedCast(Ice.ObjectPrx b__, string f__)
        {
            if(b__ == null)
            {
                return null;
            }
            // ice_facet yields a proxy for the named facet. The remote check below runs against
            // that facet.
            Ice.ObjectPrx bb__ = b__.ice_facet(f__);
            try
            {
                // A yes from the server means the facet implements this type, and a typed copy of
                // the facet proxy is returned.
                if(bb__.ice_isA(ice_staticId()))
                {
                    ServerMgr.IUserMgrSPrxHelper h__ = new ServerMgr.IUserMgrSPrxHelper();
                    h__.copyFrom__(bb__);
                    return h__;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached when ice_isA answers no or the facet does not exist. Both cases give null
            // instead of an exception.
            return null;
        }

        /// <summary>
        /// Facet variant whose ice_isA request carries the caller's context.
        /// </summary>
        public static ServerMgr.IUserMgrSPrx checkedCast(Ice.ObjectPrx b__, string f__, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            if(b__ == null)
            {
                return null;
            }
            Ice.ObjectPrx bb__ = b__.ice_facet(f__);
            try
            {
                if(bb__.ice_isA(ice_staticId(), ctx__))
                {
                    ServerMgr.IUserMgrSPrxHelper h__ = new ServerMgr.IUserMgrSPrxHelper();
                    h__.copyFrom__(bb__);
                    return h__;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // A missing facet or a negative type check both end here with null.
            return null;
        }

        /// <summary>
        /// Converts without any remote call. The target is not checked, so a mismatch only shows up
        /// when an operation is invoked.
        /// </summary>
        public static ServerMgr.IUserMgrSPrx uncheckedCast(Ice.ObjectPrx b__)
        {
            if(b__ == null)
            {
                return null;
            }
            // Reuses the input when it already has this interface, so the cast does not allocate a
            // copy.
            ServerMgr.IUserMgrSPrx d__ = b__ as ServerMgr.IUserMgrSPrx;
            if(d__ == null)
            {
                ServerMgr.IUserMgrSPrxHelper h__ = new ServerMgr.IUserMgrSPrxHelper();
                h__.copyFrom__(b__);
                d__ = h__;
            }
            return d__;
        }

        /// <summary>
        /// Facet variant of uncheckedCast. It always builds a new helper because the facet proxy
        /// differs from the input.
        /// </summary>
        public static ServerMgr.IUserMgrSPrx uncheckedCast(Ice.ObjectPrx b__, string f__)
        {
            if(b__ == null)
            {
                return null;
            }
            Ice.ObjectPrx bb__ = b__.ice_facet(f__);
            ServerMgr.IUserMgrSPrxHelper h__ = new ServerMgr.IUserMgrSPrxHelper();
            h__.copyFrom__(bb__);
            return h__;
        }

        /// <summary>
        /// Type ids this proxy type answers to. Entry 1 is the id of this interface, and
        /// ice_staticId returns it.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::ServerMgr::IUserMgrS"
        };

        /// <summary>
        /// Supplies the id that the checkedCast methods pass to ice_isA.
        /// </summary>
        public static string ice_staticId()
        {
            return ids__[1];
        }

        /// <summary>
        /// Factory the base proxy calls when it needs the kind of delegate produced by
        /// IUserMgrSDelM_. The cast in the synchronous methods relies on that delegate being an
        /// IUserMgrSDel_.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new IUserMgrSDelM_();
        }

        /// <summary>
        /// Factory for the other delegate kind, IUserMgrSDelD_. Which of the two factories runs is
        /// decided by the base class.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new IUserMgrSDelD_();
        }

        /// <summary>
        /// Marshals this proxy type through the stream's generic proxy writer. A null proxy is
        /// passed to writeProxy as is.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, IUserMgrSPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Reads a proxy from the stream and wraps it in this helper without a remote type check,
        /// as uncheckedCast does.
        /// </summary>
        public static IUserMgrSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            // A null proxy in the stream yields null rather than an empty helper.
            if(proxy != null)
            {
                IUserMgrSPrxHelper result = new IUserMgrSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
