/*
 * Client-side asynchronous calls for a remote express-management service over the Ice runtime,
 * each split into a begin step that marshals and sends the request and an end step that waits for
 * and unmarshals the reply. The public begin overloads differ only in whether they take a request
 * context and a completion callback with a cookie, and all funnel into one private begin per
 * operation. The private begin registers a per-operation completed method that calls the matching
 * end method and routes the outcome to either the success or the exception callback. An end method
 * must be given the result returned by a begin call for the same operation on this proxy, and it
 * blocks until the reply arrives.
 */
namespace ServerMgr
{
    using System.Collections.Generic;

    public sealed partial class IExpressMgrSPrxHelper : Ice.ObjectPrxHelperBase, IExpressMgrSPrx
    {
        /// <summary>
        /// Returns the decoded reply of a RecycleEWayBillValidate call; it blocks in wait__ until
        /// the reply or a failure is available, so calling it right after begin simply waits.
        /// </summary>
        public global::PriteLio.Service.Express.EWaybillRecycleResult end_RecycleEWayBillValidate(Ice.AsyncResult r__)
        {
            // The cast assumes the result came from a begin call on an Ice proxy; any other
            // AsyncResult implementation fails here with an InvalidCastException.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that belongs to another proxy or another operation before any reply
            // bytes are read, so a result from a different call can't be decoded as this return
            // type.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __RecycleEWayBillValidate_name);
            // ok__ is false when the server answered with a user exception instead of a normal
            // result; local failures such as lost connections surface from this wait instead.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Re-raises the user exception carried in the reply so the catch clauses
                        // below can sort it by type.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is the only user exception passed through unchanged to
                        // the caller.
                        throw;
                    }
                    catch(Ice.UserException __ex)
                    {
                        // Any other user exception is wrapped in UnknownUserException, keeping its
                        // Ice type name and the original exception as the inner exception.
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                    }
                }
                global::PriteLio.Service.Express.EWaybillRecycleResult __ret;
                // Reads must follow the order the server wrote them in; here the single result
                // value sits between startReadParams__ and endReadParams__.
                IceInternal.BasicStream __is = outAsync__.startReadParams__();
                __ret = EWaybillRecycleResultHelper.read(__is);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex)
            {
                // Local failures during decoding or from the runtime are reported to the
                // invocation observer, when one is installed, before being thrown to the caller.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Shared body of every public RecycleEWayBillValidate begin overload; explicitContext__
        /// tells the runtime whether ctx__ replaces the proxy's own context.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_RecycleEWayBillValidate> begin_RecycleEWayBillValidate(Service.Environment env, global::PriteLio.Service.Express.EWaybillRecycleParam param, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // The operation returns a value, so the proxy must be two-way; a oneway or datagram
            // proxy is refused here before anything is sent.
            checkAsyncTwowayOnly__(__RecycleEWayBillValidate_name);
            // RecycleEWayBillValidate_completed__ is stored in the result and later turns the
            // reply into calls on the typed success or exception callback.
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_RecycleEWayBillValidate> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_RecycleEWayBillValidate>(this, __RecycleEWayBillValidate_name, RecycleEWayBillValidate_completed__, cookie__);
            // A plain AsyncCallback is optional; when given, it is invoked on completion alongside
            // the typed callback path.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode means the operation is not marked idempotent, so the runtime does
                // not treat it as safe to repeat after an uncertain failure.
                result__.prepare__(__RecycleEWayBillValidate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream __os = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The environment is always marshalled first and the operation's own argument
                // second; the server reads them in the same order, so swapping these lines would
                // corrupt the request.
                EnvironmentHelper.write(__os, env);
                EWaybillRecycleParamHelper.write(__os, param);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException __ex)
            {
                // A local failure while preparing or sending is not thrown here; it is stored in
                // the result and surfaces later from the end call or through the exception
                // callback.
                result__.exceptionAsync__(__ex);
            }
            // The result is returned even when sending failed, so callers always get an object to
            // pass to the end method.
            return result__;
        }

        /// <summary>
        /// Completion handler registered by the private begin; it calls the end method and hands
        /// its value or exception to the caller's callbacks.
        /// </summary>
        private void RecycleEWayBillValidate_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_RecycleEWayBillValidate cb__, Ice.ExceptionCallback excb__)
        {
            global::PriteLio.Service.Express.EWaybillRecycleResult ret__;
            try
            {
                // The end call rethrows any stored failure, so both local and user exceptions land
                // in the catch below.
                ret__ = end_RecycleEWayBillValidate(r__);
            }
            catch(Ice.Exception ex)
            {
                // If no exception callback was supplied, the failure is silently dropped.
                if(excb__ != null)
                {
                    excb__(ex);
                }
                // Returning here keeps the success callback from running when the call failed.
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Without a context or callback the call uses the proxy's own context (explicitContext
        /// false) and has no completion notification beyond the returned result.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_SetDefPrinter> begin_SetDefPrinter(Service.Environment env, int type, global::PriteLio.Service.Express.PrinterSimpleInfo printer)
        {
            return begin_SetDefPrinter(env, type, printer, null, false, null, null);
        }

        /// <summary>
        /// Passing a dictionary sets explicitContext to true, so that dictionary is sent in place
        /// of the proxy's default context.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_SetDefPrinter> begin_SetDefPrinter(Service.Environment env, int type, global::PriteLio.Service.Express.PrinterSimpleInfo printer, Dictionary<string, string> ctx__)
        {
            return begin_SetDefPrinter(env, type, printer, ctx__, true, null, null);
        }

        /// <summary>
        /// Callback overload without a context; cookie__ is stored with the result for the caller's
        /// own use when the callback runs.
        /// </summary>
        public Ice.AsyncResult begin_SetDefPrinter(Service.Environment env, int type, global::PriteLio.Service.Express.PrinterSimpleInfo printer, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetDefPrinter(env, type, printer, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SetDefPrinter(Service.Environment env, int type, global::PriteLio.Service.Express.PrinterSimpleInfo printer, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetDefPrinter(env, type, printer, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Returns the 64-bit value from a SetDefPrinter reply, using the same wait, user-exception
        /// sorting and observer reporting as the other end methods.
        /// </summary>
        public long end_SetDefPrinter(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SetDefPrinter_name);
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
                    catch(Ice.UserException __ex)
                    {
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                    }
                }
                long __ret;
                IceInternal.BasicStream __is = outAsync__.startReadParams__();
                // The result is read as a long; the server must have written exactly one 64-bit
                // value.
                __ret = __is.readLong();
                outAsync__.endReadParams__();
                return __ret;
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
        /// Marshals environment, then the integer type, then the printer info, in that order, and
        /// sends the request as a two-way call.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_SetDefPrinter> begin_SetDefPrinter(Service.Environment env, int type, global::PriteLio.Service.Express.PrinterSimpleInfo printer, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SetDefPrinter_name);
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetDefPrinter> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetDefPrinter>(this, __SetDefPrinter_name, SetDefPrinter_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SetDefPrinter_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream __os = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(__os, env);
                // type goes on the wire as a 32-bit int between the environment and the printer;
                // its position must match the server's read order.
                __os.writeInt(type);
                PrinterSimpleInfoHelper.write(__os, printer);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException __ex)
            {
                result__.exceptionAsync__(__ex);
            }
            return result__;
        }

        /// <summary>
        /// Delivers the long from end_SetDefPrinter to the typed callback, or the exception to the
        /// exception callback.
        /// </summary>
        private void SetDefPrinter_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_SetDefPrinter cb__, Ice.ExceptionCallback excb__)
        {
            long ret__;
            try
            {
                ret__ = end_SetDefPrinter(r__);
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
        /// Public overloads for SetEWayBillAccount follow the same context rules: no dictionary
        /// means the proxy's context, a dictionary means explicitContext true.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_SetEWayBillAccount> begin_SetEWayBillAccount(Service.Environment env, global::PriteLio.DbModel.EWayBillAccount data)
        {
            return begin_SetEWayBillAccount(env, data, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IExpressMgrS_SetEWayBillAccount> begin_SetEWayBillAccount(Service.Environment env, global::PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> ctx__)
        {
            return begin_SetEWayBillAccount(env, data, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SetEWayBillAccount(Service.Environment env, global::PriteLio.DbModel.EWayBillAccount data, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetEWayBillAccount(env, data, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SetEWayBillAccount(Service.Environment env, global::PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetEWayBillAccount(env, data, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// The operation returns nothing, so on success this method only confirms the reply was
        /// well-formed and throws on failure.
        /// </summary>
        public void end_SetEWayBillAccount(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SetEWayBillAccount_name);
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
                    catch(Ice.UserException __ex)
                    {
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                    }
                }
                // Checks that the reply carries no result payload; a reply with unexpected data
                // raises a local exception handled below.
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
        /// Writes the environment and then the account record; even with no return value the call
        /// is two-way so failures reach the caller.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_SetEWayBillAccount> begin_SetEWayBillAccount(Service.Environment env, global::PriteLio.DbModel.EWayBillAccount data, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Two-way is required here as well, because the end method must see user exceptions
            // from the server.
            checkAsyncTwowayOnly__(__SetEWayBillAccount_name);
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetEWayBillAccount> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetEWayBillAccount>(this, __SetEWayBillAccount_name, SetEWayBillAccount_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SetEWayBillAccount_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream __os = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(__os, env);
                EWayBillAccountHelper.write(__os, data);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException __ex)
            {
                result__.exceptionAsync__(__ex);
            }
            return result__;
        }

        /// <summary>
        /// With no return value, success only means the end call did not throw; the typed callback
        /// then runs with no arguments.
        /// </summary>
        private void SetEWayBillAccount_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_SetEWayBillAccount cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_SetEWayBillAccount(r__);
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
        /// SetExpressDefTemplate overloads take a whole list of templates and send it in one
        /// request.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_SetExpressDefTemplate> begin_SetExpressDefTemplate(Service.Environment env, List<global::PriteLio.Service.Express.ExpressDefTemplate> list)
        {
            return begin_SetExpressDefTemplate(env, list, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IExpressMgrS_SetExpressDefTemplate> begin_SetExpressDefTemplate(Service.Environment env, List<global::PriteLio.Service.Express.ExpressDefTemplate> list, Dictionary<string, string> ctx__)
        {
            return begin_SetExpressDefTemplate(env, list, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SetExpressDefTemplate(Service.Environment env, List<global::PriteLio.Service.Express.ExpressDefTemplate> list, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetExpressDefTemplate(env, list, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SetExpressDefTemplate(Service.Environment env, List<global::PriteLio.Service.Express.ExpressDefTemplate> list, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetExpressDefTemplate(env, list, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same void pattern as end_SetEWayBillAccount: wait, sort user exceptions, then check the
        /// empty reply.
        /// </summary>
        public void end_SetExpressDefTemplate(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SetExpressDefTemplate_name);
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
                    catch(Ice.UserException __ex)
                    {
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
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
        /// The list is written by its sequence helper after the environment; the server reads it
        /// back as one sequence in that position.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_SetExpressDefTemplate> begin_SetExpressDefTemplate(Service.Environment env, List<global::PriteLio.Service.Express.ExpressDefTemplate> list, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SetExpressDefTemplate_name);
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetExpressDefTemplate> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetExpressDefTemplate>(this, __SetExpressDefTemplate_name, SetExpressDefTemplate_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SetExpressDefTemplate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream __os = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(__os, env);
                // How an empty or null list is encoded is up to the sequence helper; the request
                // is sent either way.
                ExpressDefTemplateListHelper.write(__os, list);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException __ex)
            {
                result__.exceptionAsync__(__ex);
            }
            return result__;
        }

        /// <summary>
        /// Runs once the template update completes, choosing between the exception callback and the
        /// argument-free success callback.
        /// </summary>
        private void SetExpressDefTemplate_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_SetExpressDefTemplate cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_SetExpressDefTemplate(r__);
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
        /// SetExpressEnable overloads send a list of enable entries with the same four context and
        /// callback combinations.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_SetExpressEnable> begin_SetExpressEnable(Service.Environment env, List<global::PriteLio.Service.Express.ExpressEnableInfo> list)
        {
            return begin_SetExpressEnable(env, list, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IExpressMgrS_SetExpressEnable> begin_SetExpressEnable(Service.Environment env, List<global::PriteLio.Service.Express.ExpressEnableInfo> list, Dictionary<string, string> ctx__)
        {
            return begin_SetExpressEnable(env, list, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SetExpressEnable(Service.Environment env, List<global::PriteLio.Service.Express.ExpressEnableInfo> list, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetExpressEnable(env, list, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SetExpressEnable(Service.Environment env, List<global::PriteLio.Service.Express.ExpressEnableInfo> list, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetExpressEnable(env, list, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Void end method for SetExpressEnable; only ServiceException passes through unwrapped.
        /// </summary>
        public void end_SetExpressEnable(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SetExpressEnable_name);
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
                    catch(Ice.UserException __ex)
                    {
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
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
        /// Environment first, then the enable-info list, marshalled into one two-way request.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_SetExpressEnable> begin_SetExpressEnable(Service.Environment env, List<global::PriteLio.Service.Express.ExpressEnableInfo> list, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SetExpressEnable_name);
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetExpressEnable> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetExpressEnable>(this, __SetExpressEnable_name, SetExpressEnable_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SetExpressEnable_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream __os = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(__os, env);
                ExpressEnableInfoListHelper.write(__os, list);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException __ex)
            {
                result__.exceptionAsync__(__ex);
            }
            return result__;
        }

        /// <summary>
        /// Completion handler for SetExpressEnable; a failure skips the success callback.
        /// </summary>
        private void SetExpressEnable_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_SetExpressEnable cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_SetExpressEnable(r__);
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
        /// SetStoreDefExpress overloads send a list of database-model records describing store
        /// defaults.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_SetStoreDefExpress> begin_SetStoreDefExpress(Service.Environment env, List<global::PriteLio.DbModel.StoreDefExpress> list)
        {
            return begin_SetStoreDefExpress(env, list, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IExpressMgrS_SetStoreDefExpress> begin_SetStoreDefExpress(Service.Environment env, List<global::PriteLio.DbModel.StoreDefExpress> list, Dictionary<string, string> ctx__)
        {
            return begin_SetStoreDefExpress(env, list, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SetStoreDefExpress(Service.Environment env, List<global::PriteLio.DbModel.StoreDefExpress> list, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetStoreDefExpress(env, list, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SetStoreDefExpress(Service.Environment env, List<global::PriteLio.DbModel.StoreDefExpress> list, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetStoreDefExpress(env, list, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Void end method for SetStoreDefExpress with the same checks as the other void
        /// operations.
        /// </summary>
        public void end_SetStoreDefExpress(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SetStoreDefExpress_name);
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
                    catch(Ice.UserException __ex)
                    {
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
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
        /// Marshals the environment, then the record list through its sequence helper, and sends a
        /// two-way request.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_SetStoreDefExpress> begin_SetStoreDefExpress(Service.Environment env, List<global::PriteLio.DbModel.StoreDefExpress> list, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SetStoreDefExpress_name);
            IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetStoreDefExpress> result__ = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_SetStoreDefExpress>(this, __SetStoreDefExpress_name, SetStoreDefExpress_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SetStoreDefExpress_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream __os = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(__os, env);
                // Written after the environment, matching the server's read order.
                StoreDefExpressListHelper.write(__os, list);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException __ex)
            {
                result__.exceptionAsync__(__ex);
            }
            return result__;
        }

        /// <summary>
        /// Completion handler for SetStoreDefExpress; exceptions go to the exception callback only
        /// when one was supplied.
        /// </summary>
        private void SetStoreDefExpress_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_SetStoreDefExpress cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_SetStoreDefExpress(r__);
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
        /// These overloads take a single boolean hasMore after the environment and forward with the
        /// same context and callback flags as the other operations.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_SynArriveFromTaoBao> begin_SynArriveFromTaoBao(Service.Environment env, bool hasMore)
        {
            return begin_SynArriveFromTaoBao(env, hasMore, null, false, null, null);
        }

        /// <summary>
        /// A supplied dictionary again sets explicitContext so it replaces the proxy's default
        /// context.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_SynArriveFromTaoBao> begin_SynArriveFromTaoBao(Service.Environment env, bool hasMore, Dictionary<string, string> ctx__)
        {
            return begin_SynArriveFromTaoBao(env, hasMore, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SynArriveFromTaoBao(Service.Environment env, bool hasMore, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SynArriveFromTaoBao(env, hasMore, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SynArriveFromTaoBao(Service.Environment env, bool hasMore, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SynArriveFromTaoBao(env, hasMore, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Returns the 32-bit result of a SynArriveFromTaoBao call after waiting for the reply.
        /// </summary>
        public int end_SynArriveFromTaoBao(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SynArriveFromTaoBao_name);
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
                    catch(Ice.UserException __ex)
                    {
                        throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                    }
                }
                int __ret;
                IceInternal.BasicStream __is = outAsync__.startReadParams__();
                // The reply holds one 32-bit int; reading it as any other width would
                // desynchronize the stream before endReadParams__.
                __ret = __is.readInt();
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex)
            {
                // As in every end method, local failures are reported to the observer when present
                // and then rethrown.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex.ice_name());
                }
                throw ex;
            }
        }
    }
}
