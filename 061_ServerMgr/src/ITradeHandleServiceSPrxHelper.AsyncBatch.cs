/*
 * Asynchronous client calls for batch operations on trade records, sent as Ice two-way requests.
 * For an operation, the public begin_ overloads fill in defaults and forward to a private begin_.
 * That begin_ marshals the Environment and the operation's arguments, sends the request and
 * returns its AsyncResult. The matching end_ waits for that result, maps server errors and decodes
 * the reply. The private _completed__ methods are handed to each request when it is created; on
 * completion they call end_ and pass the outcome to the typed success delegate or the exception
 * delegate.
 */
using Service = global::Service;

namespace ServerMgr {
    public sealed partial class ITradeHandleServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeHandleServiceSPrx {
        #region Asynchronous operations

        /// <summary>
        /// Shared worker behind the BatchDeleteTradeInfo begin_ calls: builds the outgoing request,
        /// writes env then tradeIdList, and sends it. Transport or marshalling failures are not
        /// thrown from here but stored in the returned result, so callers see them only when
        /// completing the call through end_BatchDeleteTradeInfo or the exception delegate.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeInfo> begin_BatchDeleteTradeInfo(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            // Rejects a proxy that cannot carry a reply before any work is done, since the caller
            // needs the server's answer or its ServiceException.
            checkAsyncTwowayOnly__(__BatchDeleteTradeInfo_name);
            // The completion method given here is what later runs the typed success and exception
            // delegates; cookie__ is kept on the result so a generic callback can read it back.
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchDeleteTradeInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchDeleteTradeInfo>(this, __BatchDeleteTradeInfo_name, BatchDeleteTradeInfo_completed__, cookie__);
            // Only the generic Ice.AsyncCallback overloads supply cb__; the typed overloads pass
            // null and leave it to the caller to register delegates on the returned result.
            if(cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // With explicitContext__ false the ctx__ passed is null and the proxy's own
                // context applies; with true, ctx__ is used for this call even if the dictionary
                // is empty.
                result__.prepare__(__BatchDeleteTradeInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Argument order is part of the wire contract: the server reads env first, then
                // the id list, so reordering or adding writes here breaks decoding on the other
                // side.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                longListHelper.write(os__, tradeIdList);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Turns an immediate local failure, such as a connection error while sending, into
                // a result that is completed with that exception instead of throwing from begin_.
                result__.exceptionAsync__(ex__);
            }
            // Returned whether the send succeeded or failed, so the caller always has a result to
            // pass to end_.
            return result__;
        }

        /// <summary>
        /// Run by the request when it completes; end_BatchDeleteTradeInfo both checks for failure
        /// and decodes the reply, so the success delegate only ever sees a decoded
        /// TradeDeleteResult.
        /// </summary>
        private void BatchDeleteTradeInfo_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchDeleteTradeInfo cb__, Ice.ExceptionCallback excb__) {
            PriteLio.Service.Trade.TradeDeleteResult __ret;
            try
            {
                // By the time this runs the request has completed, so the end_ call does not wait;
                // it only raises a stored failure or decodes the reply.
                __ret = end_BatchDeleteTradeInfo(r__);
            }
            catch(Ice.Exception ex__)
            {
                // At most one delegate runs. If the caller registered no exception delegate, the
                // failure is dropped here and the success delegate is not called either.
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            // Reached only when end_ returned normally, so __ret is always assigned at this point.
            if(cb__ != null)
            {
                cb__(__ret);
            }
        }

        /// <summary>
        /// Plain form: no request context and no generic callback. For example,
        /// begin_BatchDeleteTradeItem(env, list) forwards as (env, list, null, false, null, null),
        /// and the caller attaches success and exception delegates to the typed result it gets
        /// back.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeItem> begin_BatchDeleteTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList) {
            return begin_BatchDeleteTradeItem(env, deleteList, null, false, null, null);
        }

        /// <summary>
        /// Supplying ctx__ sets explicitContext true, so this dictionary, not the proxy's default
        /// context, travels with the request.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeItem> begin_BatchDeleteTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, System.Collections.Generic.Dictionary<string, string> ctx__) {
            return begin_BatchDeleteTradeItem(env, deleteList, ctx__, true, null, null);
        }

        /// <summary>
        /// Generic callback form: cb__ receives the untyped result with cookie__ stored on it, and
        /// the callback must call end_BatchDeleteTradeItem itself to learn the outcome.
        /// </summary>
        public Ice.AsyncResult begin_BatchDeleteTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchDeleteTradeItem(env, deleteList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchDeleteTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchDeleteTradeItem(env, deleteList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes a BatchDeleteTradeItem call started by any begin_ overload. It blocks until
        /// the reply arrives if it has not yet, returns nothing on success and throws on any
        /// failure.
        /// </summary>
        public void end_BatchDeleteTradeItem(Ice.AsyncResult r__) {
            // A result of another type fails this cast with InvalidCastException; check__ then
            // rejects a result made by a different proxy or for a different operation name.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchDeleteTradeItem_name);
            // wait__ blocks until completion; false means the server replied with a user exception
            // rather than normal output.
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
                        // ServiceException is the one user exception this operation passes through
                        // unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception is wrapped together with its Ice type name.
                        // Ice.UnknownUserException is itself a local exception, so the outer
                        // handler below also reports it to the observer.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // A void operation still consumes the reply's empty parameter block so the reply
                // is fully read.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex)
            {
                // Local failures, including those raised while reading the reply, are reported to
                // the invocation observer when instrumentation supplies one, then rethrown to the
                // caller.
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    obsv__.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchDeleteTradeItem> begin_BatchDeleteTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__BatchDeleteTradeItem_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchDeleteTradeItem> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchDeleteTradeItem>(this, __BatchDeleteTradeItem_name, BatchDeleteTradeItem_completed__, cookie__);
            if(cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__BatchDeleteTradeItem_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                // The delete requests go out as one list written after env, so the whole batch
                // travels in a single request.
                DeleteTradeItemInfoListHelper.write(os__, deleteList);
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
        /// Same bridge as BatchDeleteTradeInfo_completed__, but the operation returns nothing, so
        /// the success delegate takes no arguments.
        /// </summary>
        private void BatchDeleteTradeItem_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchDeleteTradeItem cb__, Ice.ExceptionCallback excb__) {
            try {
                // Called only for its error checking; there is no result to keep.
                end_BatchDeleteTradeItem(r__);
            }
            catch(Ice.Exception ex__) {
                if(excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null) {
                cb__();
            }
        }

        /// <summary>
        /// BatchMarkDelivered overloads follow the same defaults: for example, (env, tradeIdList)
        /// forwards as (env, tradeIdList, null, false, null, null), and only the overloads that
        /// take ctx__ set explicitContext true.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkDelivered> begin_BatchMarkDelivered(Service::Environment env, System.Collections.Generic.List<long> tradeIdList) {
            return begin_BatchMarkDelivered(env, tradeIdList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkDelivered> begin_BatchMarkDelivered(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__) {
            return begin_BatchMarkDelivered(env, tradeIdList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_BatchMarkDelivered(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchMarkDelivered(env, tradeIdList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchMarkDelivered(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchMarkDelivered(env, tradeIdList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Unlike the void batch calls, a normal reply here carries a list of longs that is decoded
        /// and returned to the caller.
        /// </summary>
        public System.Collections.Generic.List<long> end_BatchMarkDelivered(Ice.AsyncResult r__) {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchMarkDelivered_name);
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
                // Reading must mirror the server's write order; endReadParams__ runs only after
                // the list has been fully read from the reply.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                ret__ = longListHelper.read(is__);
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

        /// <summary>
        /// Writes env then tradeIdList, the same layout as the BatchDeleteTradeInfo request, but
        /// under a different operation name, so the server treats them as distinct calls.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkDelivered> begin_BatchMarkDelivered(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__BatchMarkDelivered_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchMarkDelivered> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchMarkDelivered>(this, __BatchMarkDelivered_name, BatchMarkDelivered_completed__, cookie__);
            if(cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__BatchMarkDelivered_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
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
        /// Passes the decoded list straight to the success delegate, with no copy or filtering.
        /// </summary>
        private void BatchMarkDelivered_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchMarkDelivered cb__, Ice.ExceptionCallback excb__) {
            System.Collections.Generic.List<long> __ret;
            try
            {
                __ret = end_BatchMarkDelivered(r__);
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
                cb__(__ret);
            }
        }

        /// <summary>
        /// The hang-up info is a third argument after the id list, so these overloads place it
        /// between tradeIdList and the context and callback parameters.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkHangUp> begin_BatchMarkHangUp(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo) {
            return begin_BatchMarkHangUp(env, tradeIdList, hangUpInfo, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkHangUp> begin_BatchMarkHangUp(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, System.Collections.Generic.Dictionary<string, string> ctx__) {
            return begin_BatchMarkHangUp(env, tradeIdList, hangUpInfo, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_BatchMarkHangUp(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchMarkHangUp(env, tradeIdList, hangUpInfo, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchMarkHangUp(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchMarkHangUp(env, tradeIdList, hangUpInfo, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Void reply like BatchDeleteTradeItem. Failures reach the caller as ServiceException or
        /// as Ice local exceptions, including the wrapped unknown user exception.
        /// </summary>
        public void end_BatchMarkHangUp(Ice.AsyncResult r__) {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchMarkHangUp_name);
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
        /// Wire order is env, tradeIdList, hangUpInfo. A single hangUpInfo is sent once alongside
        /// the entire list, not once per id.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchMarkHangUp> begin_BatchMarkHangUp(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeHangUpInfo hangUpInfo, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__BatchMarkHangUp_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchMarkHangUp> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchMarkHangUp>(this, __BatchMarkHangUp_name, BatchMarkHangUp_completed__, cookie__);
            if(cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__BatchMarkHangUp_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                longListHelper.write(os__, tradeIdList);
                TradeHangUpInfoHelper.write(os__, hangUpInfo);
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
        /// No-argument success delegate, as in BatchDeleteTradeItem_completed__; the exception
        /// delegate alone learns of failures.
        /// </summary>
        private void BatchMarkHangUp_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchMarkHangUp cb__, Ice.ExceptionCallback excb__) {
            try {
                end_BatchMarkHangUp(r__);
            }
            catch(Ice.Exception ex__) {
                if(excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null) {
                cb__();
            }
        }

        /// <summary>
        /// One address value is sent together with all listed ids in the same request.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyReceiverAddress> begin_BatchModifyReceiverAddress(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address) {
            return begin_BatchModifyReceiverAddress(env, tradeIdList, address, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyReceiverAddress> begin_BatchModifyReceiverAddress(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, System.Collections.Generic.Dictionary<string, string> ctx__) {
            return begin_BatchModifyReceiverAddress(env, tradeIdList, address, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_BatchModifyReceiverAddress(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchModifyReceiverAddress(env, tradeIdList, address, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchModifyReceiverAddress(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchModifyReceiverAddress(env, tradeIdList, address, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// The reply is decoded into a list of TradeOperateCommonResponse values and returned. The
        /// error mapping before it is the same as in the void calls.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> end_BatchModifyReceiverAddress(Ice.AsyncResult r__) {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchModifyReceiverAddress_name);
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
                System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                ret__ = TradeOperateCommonResponseListHelper.read(is__);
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

        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyReceiverAddress> begin_BatchModifyReceiverAddress(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.ShippingAddress address, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__BatchModifyReceiverAddress_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchModifyReceiverAddress> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchModifyReceiverAddress>(this, __BatchModifyReceiverAddress_name, BatchModifyReceiverAddress_completed__, cookie__);
            if(cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__BatchModifyReceiverAddress_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                longListHelper.write(os__, tradeIdList);
                // The address is written last; the server must read env, the ids and then the
                // address in that order.
                ShippingAddressHelper.write(os__, address);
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
        /// Hands the decoded response list to the success delegate only when end_ raised nothing.
        /// </summary>
        private void BatchModifyReceiverAddress_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchModifyReceiverAddress cb__, Ice.ExceptionCallback excb__) {
            System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> __ret;
            try
            {
                __ret = end_BatchModifyReceiverAddress(r__);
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
                cb__(__ret);
            }
        }

        /// <summary>
        /// memo and memoFlag are a plain string and int, so the private begin_ writes them with the
        /// stream's primitive writers rather than a helper.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifySellerMemo> begin_BatchModifySellerMemo(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag) {
            return begin_BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifySellerMemo> begin_BatchModifySellerMemo(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, System.Collections.Generic.Dictionary<string, string> ctx__) {
            return begin_BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_BatchModifySellerMemo(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchModifySellerMemo(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchModifySellerMemo(env, tradeIdList, memo, memoFlag, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Shares its reply type and decoding path with end_BatchModifyReceiverAddress; only the
        /// operation name checked by check__ differs.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> end_BatchModifySellerMemo(Ice.AsyncResult r__) {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchModifySellerMemo_name);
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
                System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                ret__ = TradeOperateCommonResponseListHelper.read(is__);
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

        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifySellerMemo> begin_BatchModifySellerMemo(Service::Environment env, System.Collections.Generic.List<long> tradeIdList, string memo, int memoFlag, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__BatchModifySellerMemo_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchModifySellerMemo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchModifySellerMemo>(this, __BatchModifySellerMemo_name, BatchModifySellerMemo_completed__, cookie__);
            if(cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__BatchModifySellerMemo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                longListHelper.write(os__, tradeIdList);
                // Written directly after the id list: the string first, then the 32-bit memoFlag.
                // Swapping these two writes would misalign both fields for the server.
                os__.writeString(memo);
                os__.writeInt(memoFlag);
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
        /// Same routing as BatchModifyReceiverAddress_completed__, with the response list passed on
        /// success.
        /// </summary>
        private void BatchModifySellerMemo_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchModifySellerMemo cb__, Ice.ExceptionCallback excb__) {
            System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> __ret;
            try
            {
                __ret = end_BatchModifySellerMemo(r__);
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
                cb__(__ret);
            }
        }

        /// <summary>
        /// Unlike the other batch calls in this partial class, there is no id list: the full
        /// TradeItemInfo records themselves form the batch.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyTradeItem> begin_BatchModifyTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList) {
            return begin_BatchModifyTradeItem(env, newItemList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyTradeItem> begin_BatchModifyTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, System.Collections.Generic.Dictionary<string, string> ctx__) {
            return begin_BatchModifyTradeItem(env, newItemList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_BatchModifyTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchModifyTradeItem(env, newItemList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_BatchModifyTradeItem(Service::Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_BatchModifyTradeItem(env, newItemList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completion for BatchModifyTradeItem. On success nothing is returned, so the caller
        /// learns only that the server raised no error.
        /// </summary>
        public void end_BatchModifyTradeItem(Ice.AsyncResult r__) {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __BatchModifyTradeItem_name);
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
                // The reply carries no output, so only its empty parameter block is read before
                // returning.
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
        #endregion
    }
}
