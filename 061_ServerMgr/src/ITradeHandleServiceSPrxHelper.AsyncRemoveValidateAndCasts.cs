/*
 * Client-side asynchronous calls and proxy casts for the ITradeHandleServiceS remote interface
 * over Ice. Three operations follow the same path. Their public begin_ overloads funnel into a
 * private begin_ that marshals the arguments and sends a two-way request. When the call finishes,
 * the async result runs the private _completed__ handler, which calls the matching end_ method to
 * wait, unwrap exceptions and unmarshal the reply, then passes the value or the exception to the
 * user callbacks. The static checkedCast and uncheckedCast methods turn untyped proxies into this
 * typed proxy, and read__ and write__ carry it through streams.
 */
using Service;
using PriteLio.Service.Trade;

namespace ServerMgr
{
    using System.Collections.Generic;
    using System;
    using System.CodeDom.Compiler;

    #region Helper classes for proxy
    
    public sealed partial class ITradeHandleServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeHandleServiceSPrx
    {
        #region Begin and End methods for each operation

        /// <summary>
        /// Takes a per-call context with no callbacks and passes explicitContext true, so the
        /// private overload knows ctx__ came from the caller.
        /// </summary>
        public Ice.AsyncResult<ServerMgr.Callback_ITradeHandleServiceS_RemoveExpressCode> begin_RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Dictionary<string, string> ctx__)
        {
            return begin_RemoveExpressCode(env, expressCompanyId, expressCode, ctx__, true, null, null);
        }

        /// <summary>
        /// Callback form without a context: ctx__ is null and explicitContext false, while cb__ and
        /// cookie__ are handed on to the async result.
        /// </summary>
        public Ice.AsyncResult begin_RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RemoveExpressCode(env, expressCompanyId, expressCode, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Context plus callback form, so explicitContext is true and the callback and cookie are
        /// kept.
        /// </summary>
        public Ice.AsyncResult begin_RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RemoveExpressCode(env, expressCompanyId, expressCode, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks on a result from begin_RemoveExpressCode and returns the list of longs in the
        /// reply. It must get a result made by this proxy's own begin_RemoveExpressCode.
        /// </summary>
        public List<long> end_RemoveExpressCode(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result from another proxy or another operation, so this end_ cannot decode
            // a reply meant for a different call.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __RemoveExpressCode_name);
            // wait__ blocks until the call completes; false means the server answered with a user
            // exception instead of a normal return.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Re-raises the user exception decoded from the reply so the catches below
                        // can sort it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is the only user exception passed to the caller
                        // unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception is wrapped by name in UnknownUserException,
                        // which is itself an Ice local exception, so the outer catch also reports
                        // it to the observer.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                List<long> ret__;
                // Reading must match what the server wrote; this reply holds only the long list.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                ret__ = longListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // Local failures such as lost connections or decoding errors go to the attached
                // instrumentation observer, when there is one, before being rethrown.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Common send path for every RemoveExpressCode overload. Example:
        /// begin_RemoveExpressCode(env, 5, "A1", cb, cookie) arrives with ctx__ null and
        /// explicitContext__ false, writes env, 5 and "A1", and returns the pending result at once
        /// without waiting.
        /// </summary>
        private Ice.AsyncResult<ServerMgr.Callback_ITradeHandleServiceS_RemoveExpressCode> begin_RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // The operation returns a value, so a proxy that cannot receive replies is rejected
            // here, before any request is built.
            checkAsyncTwowayOnly__(__RemoveExpressCode_name);
            // The result holds RemoveExpressCode_completed__ as its typed completion handler and
            // the cookie for the callback form.
            IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ITradeHandleServiceS_RemoveExpressCode > result__ = new IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ITradeHandleServiceS_RemoveExpressCode>(this, __RemoveExpressCode_name, RemoveExpressCode_completed__, cookie__);
            if(cb__ != null)
            {
                // Attaches the AsyncCallback so it runs when the call completes.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__RemoveExpressCode_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // The write order of env, company id and code must match the order the server
                // reads them; swapping any two corrupts the request.
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(expressCompanyId);
                os__.writeString(expressCode);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure while preparing or sending is not thrown from begin_; it is
                // stored on the result, so it surfaces from end_RemoveExpressCode or through the
                // exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Run by the async result on completion; it turns the blocking end_ call into callback
        /// delivery.
        /// </summary>
        private void RemoveExpressCode_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_RemoveExpressCode cb__, Ice.ExceptionCallback excb__)
        {
            List<long> ret__;
            try
            {
                ret__ = end_RemoveExpressCode(r__);
            }
            catch(Ice.Exception ex__)
            {
                // Any Ice exception, user or local, goes only to the exception callback. With none
                // set, the exception is dropped and the success callback does not run.
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // The success callback receives the decoded list; with no callback set, the list
                // is discarded.
                cb__(ret__);
            }
        }

        public Ice.AsyncResult<ServerMgr.Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer> begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList)
        {
            // No context and no callbacks: ctx__ is null and explicitContext false.
            return begin_SyncMarkedDeliveryStatusFromServer(env, tradeIdList, null, false, null, null);
        }

        public Ice.AsyncResult<ServerMgr.Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer> begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> ctx__)
        {
            // The caller supplies the context, so explicitContext is true.
            return begin_SyncMarkedDeliveryStatusFromServer(env, tradeIdList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__)
        {
            // Callback form without a context, with explicitContext false.
            return begin_SyncMarkedDeliveryStatusFromServer(env, tradeIdList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Context plus callback form, with explicitContext true.
            return begin_SyncMarkedDeliveryStatusFromServer(env, tradeIdList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same wait and exception unwrapping as end_RemoveExpressCode; here the reply is a list of
        /// TradeSyncMarkedDelieryStatusResult items.
        /// </summary>
        public List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> end_SyncMarkedDeliveryStatusFromServer(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SyncMarkedDeliveryStatusFromServer_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Only ServiceException reaches the caller as is; other user exceptions
                        // become UnknownUserException.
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
                List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The list helper decodes the whole result list from the reply stream.
                ret__ = TradeSyncMarkedDelieryStatusResultListHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // Reports the local failure to the observer, if present, then rethrows it.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Common send path for SyncMarkedDeliveryStatusFromServer. The request body is env
        /// followed by the trade id list.
        /// </summary>
        private Ice.AsyncResult<ServerMgr.Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer> begin_SyncMarkedDeliveryStatusFromServer(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Needs a proxy that can receive replies, because the result list comes back in the
            // reply.
            checkAsyncTwowayOnly__(__SyncMarkedDeliveryStatusFromServer_name);
            IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer > result__ = new IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer>(this, __SyncMarkedDeliveryStatusFromServer_name, SyncMarkedDeliveryStatusFromServer_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SyncMarkedDeliveryStatusFromServer_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                // The id list follows env in the stream, in the order the server reads them.
                longListHelper.write(os__, tradeIdList);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Send failures are stored on the result and surface later from end_ or the
                // exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion handler for this operation: calls end_ and routes its value or exception to
        /// the matching callback.
        /// </summary>
        private void SyncMarkedDeliveryStatusFromServer_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer cb__, Ice.ExceptionCallback excb__)
        {
            List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ret__;
            try
            {
                ret__ = end_SyncMarkedDeliveryStatusFromServer(r__);
            }
            catch(Ice.Exception ex__)
            {
                // Ice exceptions go to the exception callback only, and the success callback is
                // skipped.
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Runs the success callback with the decoded result list, if a callback is set.
                cb__(ret__);
            }
        }

        public Ice.AsyncResult<ServerMgr.Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity> begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList)
        {
            // No context and no callbacks: ctx__ is null and explicitContext false.
            return begin_ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, null, false, null, null);
        }

        public Ice.AsyncResult<ServerMgr.Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity> begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList, Dictionary<string, string> ctx__)
        {
            // The caller supplies the context, so explicitContext is true.
            return begin_ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList, Ice.AsyncCallback cb__, object cookie__)
        {
            // Callback form without a context, with explicitContext false.
            return begin_ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Context plus callback form, with explicitContext true.
            return begin_ValidateExpressCodeContinuity(env, ExpressCompanyId, expressCodeList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for a begin_ValidateExpressCodeContinuity result and returns the single bool the
        /// server replied with.
        /// </summary>
        public bool end_ValidateExpressCodeContinuity(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __ValidateExpressCodeContinuity_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // A false wait result means a user exception arrived; ServiceException
                        // passes through and any other is wrapped.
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
                bool ret__;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The reply body is exactly one bool, so it is read directly from the stream
                // without a helper.
                ret__ = is__.readBool();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // Local failures are reported to the observer, when attached, before being
                // rethrown.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Common send path for ValidateExpressCodeContinuity. Example: (env, 7, ["A1","A2"])
        /// writes env, then 7, then a two-element string list, and returns without waiting.
        /// </summary>
        private Ice.AsyncResult<ServerMgr.Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity> begin_ValidateExpressCodeContinuity(Service.Environment env, long ExpressCompanyId, List<string> expressCodeList, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // The bool answer travels in the reply, so the proxy must be able to receive replies.
            checkAsyncTwowayOnly__(__ValidateExpressCodeContinuity_name);
            IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity > result__ = new IceInternal.TwowayOutgoingAsync<ServerMgr.Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity>(this, __ValidateExpressCodeContinuity_name, ValidateExpressCodeContinuity_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__ValidateExpressCodeContinuity_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(ExpressCompanyId);
                // The code list goes last, matching the order the server reads it.
                stringListHelper.write(os__, expressCodeList);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores a local send failure on the result instead of throwing it from begin_.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion handler that delivers the bool, or the exception, to the callbacks.
        /// </summary>
        private void ValidateExpressCodeContinuity_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_ValidateExpressCodeContinuity(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    // Ice exceptions reach only the exception callback, and the success callback
                    // is not run.
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // The success callback receives the bool; without one, the value is dropped.
                cb__(ret__);
            }
        }
        
        #endregion
        
        #region Checked and unchecked cast operations
        
        /// <summary>
        /// Downcasts the given proxy to this type without data
        /// member initialization.
        /// </summary>
        /// <param name="b">The untyped proxy.</param>
        /// <returns>A proxy for this type, or null if the object
        /// is not compatible.</returns>
        public static ITradeHandleServiceSPrx checkedCast(Ice.ObjectPrx b)
        {
            // A null proxy gives null at once, with no remote call.
            if(b == null)
            {
                return null;
            }
            // A proxy that already has this type is returned as is, with no round trip.
            ITradeHandleServiceSPrx d = b as ITradeHandleServiceSPrx;
            // Otherwise ice_isA asks the remote object whether it implements ice_staticId(). Only
            // a yes builds a typed proxy, and a no leaves d null.
            if((d == null) && b.ice_isA(ice_staticId()))
            {
                ITradeHandleServiceSPrxHelper h = new ITradeHandleServiceSPrxHelper();
                // copyFrom__ copies the untyped proxy's settings into the new helper, so it
                // targets the same object.
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Downcasts the given proxy to this type without data
        /// member initialization.
        /// </summary>
        /// <param name="b">The untyped proxy.</param>
        /// <param name="ctx">The Context map to on the invocation.</param>
        /// <returns>A proxy for this type, or null if the object
        /// is not compatible.</returns>
        public static ITradeHandleServiceSPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ITradeHandleServiceSPrx d = b as ITradeHandleServiceSPrx;
            // Same check as the form without a context, but ctx travels with the ice_isA request.
            if((d == null) && b.ice_isA(ice_staticId(), ctx))
            {
                ITradeHandleServiceSPrxHelper h = new ITradeHandleServiceSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Downcasts the given proxy to this type without data
        /// member initialization.
        /// </summary>
        /// <param name="b">The untyped proxy.</param>
        /// <param name="f">The facet name to use when creating 
        /// the typed proxy.</param>
        /// <returns>A proxy for this type, or null if the object
        /// is not compatible.</returns>
        public static ITradeHandleServiceSPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // ice_facet gives a proxy for facet f. No typed-proxy shortcut is taken, so ice_isA
            // always goes to the server.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    ITradeHandleServiceSPrxHelper h = new ITradeHandleServiceSPrxHelper();
                    // The typed proxy is built from the facet proxy bb, not from b.
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // A missing facet raises FacetNotExistException, which is swallowed above, so it ends
            // here as null, the same as a failed type check.
            return null;
        }

        /// <summary>
        /// Downcasts the given proxy to this type without data
        /// member initialization.
        /// </summary>
        /// <param name="b">The untyped proxy.</param>
        /// <param name="f">The facet name to use when creating 
        /// the typed proxy.</param>
        /// <param name="ctx">The Context map to on the invocation.</param>
        /// <returns>A proxy for this type, or null if the object
        /// is not compatible.</returns>
        public static ITradeHandleServiceSPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                // Same facet check, with ctx sent on the ice_isA request.
                if(bb.ice_isA(ice_staticId(), ctx))
                {
                    ITradeHandleServiceSPrxHelper h = new ITradeHandleServiceSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached on a failed type check or a missing facet.
            return null;
        }

        /// <summary>
        /// Downcasts the given proxy to this type without data
        /// member initialization.
        /// </summary>
        /// <param name="b">The untyped proxy.</param>
        /// <returns>A proxy for this type.</returns>
        public static ITradeHandleServiceSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            // No remote check is made. Any non-null proxy is wrapped even if the object lacks the
            // interface, so a mismatch shows up only when an operation is called.
            ITradeHandleServiceSPrx d = b as ITradeHandleServiceSPrx;
            if(d == null)
            {
                ITradeHandleServiceSPrxHelper h = new ITradeHandleServiceSPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Downcasts the given proxy to this type without data
        /// member initialization.
        /// </summary>
        /// <param name="b">The untyped proxy.</param>
        /// <param name="f">The facet name to use when creating 
        /// the typed proxy.</param>
        /// <returns>A proxy for this type.</returns>
        public static ITradeHandleServiceSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            // Always builds a new helper for the facet proxy, with no shortcut and no type check.
            ITradeHandleServiceSPrxHelper h = new ITradeHandleServiceSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        /// <summary>
        /// Type ids for this interface; index 1 is its own id, which ice_staticId returns and the
        /// checked casts test with ice_isA.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::ServerMgr::ITradeHandleServiceS"
        };

        /// <summary>
        /// Returns the Slice type ID for this interface.
        /// </summary>
        /// <returns>A string representing the Slice
        /// type ID for this interface.</returns>
        public static string ice_staticId()
        {
            // Example: returns "::ServerMgr::ITradeHandleServiceS".
            return ids__[1];
        }
        
        #endregion
        
        #region Marshaling support
        
        /// <summary>
        /// Used by the casts and by read__, which build an empty helper and then fill it through
        /// copyFrom__.
        /// </summary>
        public ITradeHandleServiceSPrxHelper()
        {
        }
        
        /// <summary>
        /// The base proxy class obtains its delegate through this override; here it is an
        /// ITradeHandleServiceSDelM_.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ITradeHandleServiceSDelM_();
        }
        
        /// <summary>
        /// Same, for the ITradeHandleServiceSDelD_ delegate.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ITradeHandleServiceSDelD_();
        }
        
        public static void write__(IceInternal.BasicStream os__, ITradeHandleServiceSPrx v__)
        {
            // A null proxy is written too, and read__ maps it back to null.
            os__.writeProxy(v__);
        }

        public static ITradeHandleServiceSPrx read__(IceInternal.BasicStream is__)
        {
            // Decodes an untyped proxy; only a non-null one is wrapped in a new typed helper.
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ITradeHandleServiceSPrxHelper result = new ITradeHandleServiceSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
        
        #endregion
    }
    
    #endregion
}
