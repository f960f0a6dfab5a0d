/*
 * Client-side calls to a remote trade-handling service over Ice, covering delivery-status sync,
 * express-code validation and allotment, trade merging, hang-up cancelling, and batch item add and
 * delete. The two synchronous operations block inside a retry loop that fetches a delegate,
 * invokes it, and either returns its result or hands the failure to the base class. There it is
 * either rethrown or absorbed so the loop tries again. The asynchronous operations are begin_/end_
 * pairs: begin_ writes the arguments into a TwowayOutgoingAsync and sends it, and end_ waits for
 * the reply and reads the return value. The private _completed__ methods pass end_'s result or
 * exception to typed callbacks. Public overloads funnel into one private method per operation,
 * differing only in whether a context was passed explicitly and whether a callback and cookie are
 * attached.
 */
namespace ServerMgr
{
    public sealed partial class ITradeHandleServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeHandleServiceSPrx
    {
        /// <summary>
        /// Only the context-taking synchronous overload appears here, so a caller who passes null
        /// still counts as having supplied a context explicitly.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return SyncMarkedDeliveryStatusFromServer(env, tradeIdList, context__, true);
        }

        /// <summary>
        /// The explicitContext__ flag separates "caller passed a context, possibly null" from
        /// "caller passed none". That choice decides whether the empty context replaces a null one.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // A null context from an explicit caller is swapped for the shared empty dictionary.
            // The invocation then carries no context entries instead of failing on null, and the
            // proxy's own default context is not used.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The observer may be null when no instrumentation is configured. Every later use is
            // guarded, and the finally block detaches it once, however the loop ends.
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __SyncMarkedDeliveryStatusFromServer_name, context__);
            // cnt__ is passed by reference to handleException__ on every failure. Its value
            // therefore carries across loop passes as the running count of failed attempts for
            // this one call.
            int cnt__ = 0;
            try
            {
                // The loop ends only by returning a result or by an exception escaping a handler.
                // When a handler returns normally, the next pass fetches a fresh delegate and
                // invokes again.
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Throws before any network work if this proxy is oneway or datagram,
                        // because the caller needs a reply holding the result list.
                        checkTwowayOnly__(__SyncMarkedDeliveryStatusFromServer_name);
                        // delBase__ is reset to null at the top of each pass. If getDelegate__
                        // itself throws, the handlers receive null instead of a stale delegate
                        // from an earlier attempt.
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // The delegate does the marshalling and the wire call, and the shared
                        // observer is passed along so it records this attempt. A successful return
                        // exits both the loop and the method.
                        return del__.SyncMarkedDeliveryStatusFromServer(env, tradeIdList, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // LocalExceptionWrapper marks a local failure for which the library
                        // decides separately whether a retry is allowed. If the handler returns
                        // without throwing, the loop runs again.
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The true argument and the shared cnt__ let the base class count this
                        // failure and choose between rethrowing and returning for another pass.
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                // Runs on success and on failure alike, so the observer is detached even when an
                // exception leaves the loop.
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// No context is given here, so null is passed with explicitContext__ false. The
        /// null-to-empty swap below is skipped and the choice of context is left to the proxy.
        /// </summary>
        public bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList)
        {
            return ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, null, false);
        }

        /// <summary>
        /// Passing true marks the context as explicit, so a null dictionary from the caller becomes
        /// the empty context.
        /// </summary>
        public bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, context__, true);
        }

        /// <summary>
        /// Same retry loop as the delivery-status sync above. Here the remote result is a single
        /// bool answered for the given company id and list of codes.
        /// </summary>
        private bool ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, System.Collections.Generic.List<string> expressCodeList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // Applies only when a context was supplied explicitly; a null passed through the first
            // overload stays null.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __ValidateExpressCodeContinuity_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__ValidateExpressCodeContinuity_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // Arguments go to the delegate in the order env, company id, code list,
                        // then context and observer. The returned bool ends the loop straight
                        // away.
                        return del__.ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // A local failure here either rethrows out of the method or returns so the
                        // while loop invokes again on a newly fetched delegate.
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
        /// The four public begin_ overloads differ only in two flags. One is whether a context is
        /// explicit (false with null here). The other is whether a generic callback and cookie are
        /// attached, which here they are not.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_AllotTradeExpressCode> begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo)
        {
            return begin_AllotTradeExpressCode(env, expressInfo, null, false, null, null);
        }

        /// <summary>
        /// An explicit context, even a null one, is marked with true so prepare__ treats it as
        /// supplied by the caller.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_AllotTradeExpressCode> begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_AllotTradeExpressCode(env, expressInfo, ctx__, true, null, null);
        }

        /// <summary>
        /// The generic AsyncCallback overloads return the untyped Ice.AsyncResult. The cookie is
        /// stored on the result for the callback to read back.
        /// </summary>
        public Ice.AsyncResult begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AllotTradeExpressCode(env, expressInfo, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AllotTradeExpressCode(env, expressInfo, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Only a result from begin_AllotTradeExpressCode on this same proxy is valid here, and the
        /// call blocks until the reply has arrived.
        /// </summary>
        public string end_AllotTradeExpressCode(Ice.AsyncResult r__)
        {
            // The cast assumes r__ came from a begin_ call. Any other AsyncResult implementation
            // fails here before check__ runs.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result created by another proxy or for another operation name, so a
            // mixed-up result cannot be read as this reply.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AllotTradeExpressCode_name);
            // Blocks until the reply or a failure is in. False means the server answered with a
            // user exception, not a normal return.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Rebuilds the server's user exception from the reply. The catches below
                        // split declared service errors from everything else.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is rethrown unchanged so callers can catch the
                        // application's own error type.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception is wrapped under its Ice type name, so the
                        // caller gets a local exception type instead of an undeclared one.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                string ret__;
                // The reply body holds one string, read between startReadParams__ and
                // endReadParams__. endReadParams__ completes the read of the encapsulation after
                // the string.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                ret__ = is__.readString();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // Local failures raised while waiting or reading are recorded as failed on the
                // invocation observer, when one exists, before they are rethrown to the caller.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Every begin_AllotTradeExpressCode overload ends here. The typed callback returned to
        /// callers is bound to AllotTradeExpressCode_completed__, which later calls end_ to read
        /// the result.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_AllotTradeExpressCode> begin_AllotTradeExpressCode(Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Rejects a oneway or datagram proxy at once, since end_ needs a reply to read the
            // string from.
            checkAsyncTwowayOnly__(__AllotTradeExpressCode_name);
            // The result object holds the operation name, the completion method and the cookie. It
            // is returned whatever happens after this point.
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_AllotTradeExpressCode> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_AllotTradeExpressCode>(this, __AllotTradeExpressCode_name, new IceInternal.ProxyTwowayCallback<Callback_ITradeHandleServiceS_AllotTradeExpressCode>(AllotTradeExpressCode_completed__), cookie__);
            if(cb__ != null)
            {
                // The generic callback is registered before the request is sent, so it is in place
                // by the time the reply completes the result.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // OperationMode.Normal marks the operation as not idempotent. The
                // explicitContext__ flag tells prepare__ whether ctx__ came from the caller.
                result__.prepare__(__AllotTradeExpressCode_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // Parameters are written env first, then expressInfo. The server reads them in
                // this same order, so swapping these writes would corrupt the request.
                EnvironmentHelper.write(os__, env);
                TradeExpressInfoHelper.write(os__, expressInfo);
                result__.endWriteParams__();
                // Sends the request once the parameters are sealed. The true argument asks for an
                // immediate send attempt on the calling thread.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Local failures while marshalling or sending are stored in the result and not
                // thrown from begin_. The caller sees them only in end_ or the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Bridges the async result to typed callbacks. end_ runs here, so a failure goes to excb__
        /// and a success goes to cb__ with the allotted string.
        /// </summary>
        private void AllotTradeExpressCode_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_AllotTradeExpressCode cb__, Ice.ExceptionCallback excb__)
        {
            string ret__;
            try
            {
                // end_ does not block here because this method runs only after the reply has
                // completed the result.
                ret__ = this.end_AllotTradeExpressCode(r__);
            }
            catch(Ice.Exception ex__)
            {
                // Both user and local Ice exceptions from end_ land here. Without an exception
                // callback they are dropped, and the early return keeps cb__ from firing.
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            // A missing success callback is allowed; the result string is then simply discarded.
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// Takes only env, so no further arguments are written after it. The four public overloads
        /// follow the same context and callback rules as AllotTradeExpressCode.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoMerge> begin_AutoMerge(Service.Environment env)
        {
            return begin_AutoMerge(env, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoMerge> begin_AutoMerge(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_AutoMerge(env, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_AutoMerge(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AutoMerge(env, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_AutoMerge(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AutoMerge(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same wait and error handling as end_AllotTradeExpressCode. The reply body is decoded by
        /// TradeMergeResultHelper into one merge result.
        /// </summary>
        public PriteLio.Service.TradeMergeResult end_AutoMerge(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AutoMerge_name);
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
                PriteLio.Service.TradeMergeResult ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The helper reads the whole merge-result structure from the stream. Reading must
                // match the server's write layout field for field.
                ret__ = TradeMergeResultHelper.read(is__);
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
        /// Only env is marshalled for this operation. The completion callback bound here is
        /// AutoMerge_completed__, which delivers the merge result.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoMerge> begin_AutoMerge(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__AutoMerge_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_AutoMerge> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_AutoMerge>(this, __AutoMerge_name, new IceInternal.ProxyTwowayCallback<Callback_ITradeHandleServiceS_AutoMerge>(AutoMerge_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__AutoMerge_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // Env is the sole parameter, so endWriteParams__ follows at once.
                EnvironmentHelper.write(os__, env);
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
        /// Success passes the decoded merge result to cb__. Any Ice exception from end_AutoMerge
        /// goes to excb__ only.
        /// </summary>
        private void AutoMerge_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_AutoMerge cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.TradeMergeResult ret__;
            try
            {
                ret__ = this.end_AutoMerge(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// Another env-only operation, whose reply is a list of long values and not a structure.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus> begin_AutoUpdateMergeTradeStatus(Service.Environment env)
        {
            return begin_AutoUpdateMergeTradeStatus(env, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus> begin_AutoUpdateMergeTradeStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_AutoUpdateMergeTradeStatus(env, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_AutoUpdateMergeTradeStatus(Service.Environment env, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AutoUpdateMergeTradeStatus(env, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_AutoUpdateMergeTradeStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_AutoUpdateMergeTradeStatus(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// The reply is decoded as a list of longs. ServiceException passes through, and other user
        /// exceptions are wrapped as in the other end_ methods.
        /// </summary>
        public System.Collections.Generic.List<long> end_AutoUpdateMergeTradeStatus(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AutoUpdateMergeTradeStatus_name);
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
                System.Collections.Generic.List<long> ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // longListHelper reads the sequence length and then each long, returning them in
                // wire order as a List<long>.
                ret__ = longListHelper.read(is__);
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
        /// Same send path as begin_AutoMerge, bound to AutoUpdateMergeTradeStatus_completed__ so
        /// the typed callback receives the id list.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus> begin_AutoUpdateMergeTradeStatus(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__AutoUpdateMergeTradeStatus_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus>(this, __AutoUpdateMergeTradeStatus_name, new IceInternal.ProxyTwowayCallback<Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus>(AutoUpdateMergeTradeStatus_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__AutoUpdateMergeTradeStatus_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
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
        /// Delivers the list of longs to cb__ on success. An exception goes to excb__ and cb__ is
        /// skipped.
        /// </summary>
        private void AutoUpdateMergeTradeStatus_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_AutoUpdateMergeTradeStatus cb__, Ice.ExceptionCallback excb__)
        {
            System.Collections.Generic.List<long> ret__;
            try
            {
                ret__ = this.end_AutoUpdateMergeTradeStatus(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// Sends a list of TradeItemInfo entries for the server to add. The operation returns no
        /// value, so its typed callback takes no arguments.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchAddTradeItem> begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList)
        {
            return begin_BatchAddTradeItem(env, addItemList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchAddTradeItem> begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_BatchAddTradeItem(env, addItemList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_BatchAddTradeItem(env, addItemList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_BatchAddTradeItem(env, addItemList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Returns nothing on success, but still waits and still raises ServiceException or the
        /// wrapped user exception when the server reports an error.
        /// </summary>
        public void end_BatchAddTradeItem(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchAddTradeItem_name);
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
                // A void operation still has to consume the empty reply body. A local failure
                // raised here is recorded on the observer like any other.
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
        /// Marshals env, then the item list through TradeItemInfoListHelper, in the order the
        /// server reads them.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchAddTradeItem> begin_BatchAddTradeItem(Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__BatchAddTradeItem_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchAddTradeItem> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchAddTradeItem>(this, __BatchAddTradeItem_name, new IceInternal.ProxyTwowayCallback<Callback_ITradeHandleServiceS_BatchAddTradeItem>(BatchAddTradeItem_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__BatchAddTradeItem_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                // The list helper writes the element count followed by each TradeItemInfo in list
                // order.
                TradeItemInfoListHelper.write(os__, addItemList);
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
        /// No value comes back from end_BatchAddTradeItem, so success is signalled by invoking cb__
        /// with no arguments.
        /// </summary>
        private void BatchAddTradeItem_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchAddTradeItem cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                this.end_BatchAddTradeItem(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Reached only if end_ returned without throwing, so the server accepted the
                // batch.
                cb__.Invoke();
            }
        }

        /// <summary>
        /// Sends a list of trade ids. The reply carries no value, only success or an exception.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchCancelHangUp> begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList)
        {
            return begin_BatchCancelHangUp(env, tradeIdList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchCancelHangUp> begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_BatchCancelHangUp(env, tradeIdList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_BatchCancelHangUp(env, tradeIdList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_BatchCancelHangUp(env, tradeIdList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same void reply handling as end_BatchAddTradeItem, checked against the BatchCancelHangUp
        /// operation name.
        /// </summary>
        public void end_BatchCancelHangUp(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchCancelHangUp_name);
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
                // Consumes the empty reply body; a malformed reply raises a local exception that
                // the observer records.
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
        /// The trade ids follow env on the wire. The completion method bound here is
        /// BatchCancelHangUp_completed__.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchCancelHangUp> begin_BatchCancelHangUp(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__BatchCancelHangUp_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchCancelHangUp> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchCancelHangUp>(this, __BatchCancelHangUp_name, new IceInternal.ProxyTwowayCallback<Callback_ITradeHandleServiceS_BatchCancelHangUp>(BatchCancelHangUp_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__BatchCancelHangUp_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                // Written with the same longListHelper the AutoUpdateMergeTradeStatus reply is
                // read with, as a count followed by each id.
                longListHelper.write(os__, tradeIdList);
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
        /// Success invokes the argument-less cb__. Ice failures go only to excb__, and are lost if
        /// none was given.
        /// </summary>
        private void BatchCancelHangUp_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchCancelHangUp cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                this.end_BatchCancelHangUp(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        /// <summary>
        /// Takes a list of trade ids and returns a delete result object through
        /// end_BatchDeleteTradeInfo.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeInfo> begin_BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList)
        {
            return begin_BatchDeleteTradeInfo(env, tradeIdList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeInfo> begin_BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_BatchDeleteTradeInfo(env, tradeIdList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_BatchDeleteTradeInfo(env, tradeIdList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchDeleteTradeInfo(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_BatchDeleteTradeInfo(env, tradeIdList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the reply to a BatchDeleteTradeInfo call, then decodes a TradeDeleteResult,
        /// with the same exception mapping as the other end_ methods.
        /// </summary>
        public PriteLio.Service.Trade.TradeDeleteResult end_BatchDeleteTradeInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchDeleteTradeInfo_name);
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
                PriteLio.Service.Trade.TradeDeleteResult ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // TradeDeleteResultHelper reads the whole result structure; endReadParams__ then
                // completes the read of the reply body.
                ret__ = TradeDeleteResultHelper.read(is__);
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
    }
}
