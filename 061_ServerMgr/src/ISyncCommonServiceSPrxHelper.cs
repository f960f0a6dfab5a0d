/*
 * Provides a typed client proxy for the remote ServerMgr::ISyncCommonServiceS interface, with
 * thirteen operations: some return lists of SyncGroupInfo, some return a single SyncGroupInfo,
 * StoreInfo or SyncTimeMarkInfo, and three send a SyncTimeMarkInfo and return nothing. Each
 * operation has a blocking form and a begin_/end_ pair. The blocking form fetches a delegate and
 * loops until the delegate returns or an inherited exception handler rethrows. The begin_ form
 * marshals the environment and arguments into a TwowayOutgoingAsync and sends it; end_ later waits
 * for the reply and decodes it with a helper matched to the return type. Static cast and stream
 * methods wrap untyped Ice.ObjectPrx values in this class, and private name fields give every path
 * the same operation string.
 */
namespace ServerMgr
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Sealed proxy built on Ice.ObjectPrxHelperBase, which supplies the inherited delegate lookup,
    /// exception handlers and empty context used below. Each of the thirteen operations follows one
    /// fixed layout. Two public blocking overloads funnel into one private implementation. Four
    /// public begin_ overloads funnel into one private begin_. One public end_ collects the reply,
    /// and one private completed__ method is handed to the async result so that typed callbacks
    /// receive the decoded value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ISyncCommonServiceSPrxHelper : Ice.ObjectPrxHelperBase, ISyncCommonServiceSPrx
    {
        /// <summary>
        /// Blocking call without a caller context: it passes explicitContext__ false, so a null
        /// context stays null and the runtime, not this class, decides which context goes with the
        /// request.
        /// </summary>
        public  List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env)
        {
            return GetAllSyncGroup(env, null, false);
        }
        
        /// <summary>
        /// Blocking call with a caller context; marking it explicit means that even a null
        /// dictionary is replaced by the empty context instead of falling back to the proxy's
        /// default.
        /// </summary>
        public  List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env, Dictionary<string, string> context__)
        {
            return GetAllSyncGroup(env, context__, true);
        }
        
        /// <summary>
        /// Shared body of both blocking overloads. It keeps making attempts until the delegate
        /// returns the list, or until one of the two exception handlers stops retrying by
        /// rethrowing.
        /// </summary>
        private  List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Only an explicitly passed null is swapped for the shared empty context. For example,
            // GetAllSyncGroup(env) arrives here with null and false, skips this branch and sends
            // null down. GetAllSyncGroup(env, null) arrives with null and true and gets
            // emptyContext_.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The observer is looked up once, before the first attempt, so every retry reports
            // into the same invocation record. It can be null, which the finally block allows for.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __GetAllSyncGroup_name, context__);
            // Attempt counter handed by reference to handleException__. It is declared outside the
            // loop so its value survives from one attempt to the next, letting the handler see how
            // many attempts have already failed.
            int __cnt = 0;
            try
            {
                // The loop has no exit test: it ends only through the return inside the try or an
                // exception that escapes a handler.
                while(true)
                {
                    // Reset on every pass so that, if checkTwowayOnly__ throws before a delegate
                    // is fetched, the handlers receive null rather than a delegate left over from
                    // an earlier attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Rejects the call when the proxy is not in two-way mode, since the list
                        // can only come back in a reply. It runs before any delegate is fetched.
                        checkTwowayOnly__(__GetAllSyncGroup_name);
                        // A fresh delegate is requested on every attempt, so a retry after a
                        // connection failure can use a new one.
                        __delBase = getDelegate__(false);
                        // The cast relies on the delegate being one built by createDelegateM__ or
                        // createDelegateD__ near the end of this class; any other delegate type
                        // would throw InvalidCastException here.
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // The delegate sends env, waits for the reply and returns the decoded
                        // list. The observer goes along so the attempt is recorded, and user
                        // exceptions from the server pass through both catch clauses untouched.
                        return __del.GetAllSyncGroup(env, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Wrapped local exceptions go to the wrapper handler. If it returns
                        // instead of throwing, control falls to the bottom of the loop and a new
                        // attempt starts.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Other Ice local exceptions go to handleException__, which either returns
                        // (with __cnt possibly advanced) to allow another attempt or rethrows to
                        // end the call.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Runs on every exit path, return or exception, so the observer is detached
                  // exactly once per blocking call, no matter how many attempts were made.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking fetch of one SyncTimeMarkInfo for groupId, without a caller context. groupId is
        /// forwarded unchanged, so zero or negative values reach the server as they are.
        /// </summary>
        public  PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId)
        {
            return GetMaxCommoditySyncTimeMark(env, groupId, null, false);
        }
        
        /// <summary>
        /// Same fetch, with the caller's context marked explicit so a null dictionary becomes the
        /// empty context.
        /// </summary>
        public  PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__)
        {
            return GetMaxCommoditySyncTimeMark(env, groupId, context__, true);
        }
        
        /// <summary>
        /// Private body shared by the two GetMaxCommoditySyncTimeMark overloads; it has the same
        /// retry structure as GetAllSyncGroup but carries groupId into each attempt.
        /// </summary>
        private  PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Explicit null becomes the empty context; an implicit null from the two-argument
            // overload is left for the runtime.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The observer is keyed by this operation's name field, so instrumentation separates
            // it from the other operations.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __GetMaxCommoditySyncTimeMark_name, context__);
            // Shared by all attempts of this call; handleException__ reads and updates it across
            // iterations.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Cleared per attempt so a failure in the two-way check reports a null
                    // delegate.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Throws for a proxy that is not in two-way mode, because the
                        // SyncTimeMarkInfo result needs a reply.
                        checkTwowayOnly__(__GetMaxCommoditySyncTimeMark_name);
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // groupId is passed on each attempt exactly as the caller gave it; the
                        // delegate returns the decoded SyncTimeMarkInfo, which ends the loop.
                        return __del.GetMaxCommoditySyncTimeMark(env, groupId, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Returning from the wrapper handler means another attempt; throwing ends
                        // the call with that exception.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // handleException__ decides between retrying and rethrowing, with __cnt
                        // holding the attempts counted so far.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Detaches the observer whether the result came back or an exception escaped.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking fetch of the refund time mark record for groupId, without a caller context.
        /// </summary>
        public  PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId)
        {
            return GetMaxRefundSyncTimeMark(env, groupId, null, false);
        }
        
        /// <summary>
        /// Context-carrying form; a null context here still counts as explicit and becomes empty.
        /// </summary>
        public  PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__)
        {
            return GetMaxRefundSyncTimeMark(env, groupId, context__, true);
        }
        
        /// <summary>
        /// Private body for GetMaxRefundSyncTimeMark. Its structure matches the commodity variant;
        /// only the operation name and the delegate method differ, so changes to retry handling
        /// should be kept in step across all thirteen bodies.
        /// </summary>
        private  PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Substitutes emptyContext_ only when the caller passed a context argument that was
            // null.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer for this operation's name; it may be null, so all later uses are guarded.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __GetMaxRefundSyncTimeMark_name, context__);
            // Counts failed attempts across loop iterations for handleException__.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // A new null on every iteration keeps a stale delegate from reaching the
                    // handlers.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Two-way check: a reply with the SyncTimeMarkInfo is required.
                        checkTwowayOnly__(__GetMaxRefundSyncTimeMark_name);
                        // Delegate for this attempt; casting it below assumes it comes from this
                        // class's delegate factories.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // Returns the decoded refund time mark as soon as one attempt succeeds.
                        return __del.GetMaxRefundSyncTimeMark(env, groupId, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Local exception wrapped by the runtime; the handler either permits a new
                        // attempt or rethrows.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Unwrapped local exception; handleException__ uses __cnt to decide
                        // whether this attempt is the last.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // The observer is released on every exit from the method.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking fetch of the trade time mark record for groupId, without a caller context.
        /// </summary>
        public  PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId)
        {
            return GetMaxTradeSyncTimeMark(env, groupId, null, false);
        }
        
        /// <summary>
        /// Same fetch with an explicit context.
        /// </summary>
        public  PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__)
        {
            return GetMaxTradeSyncTimeMark(env, groupId, context__, true);
        }
        
        /// <summary>
        /// Private body for GetMaxTradeSyncTimeMark; identical in flow to the commodity and refund
        /// bodies above.
        /// </summary>
        private  PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> context__, bool explicitContext__)
        {
            // For example, GetMaxTradeSyncTimeMark(env, 5, null) arrives with explicitContext__
            // true and sends emptyContext_, while GetMaxTradeSyncTimeMark(env, 5) sends null.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // One observer for the whole call, however many attempts follow.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __GetMaxTradeSyncTimeMark_name, context__);
            // Starts at zero for each blocking call; separate calls do not share retry counts.
            int __cnt = 0;
            try
            {
                // Exits only by the return inside the try or by an exception escaping a handler.
                while(true)
                {
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Throws before a delegate exists if the proxy is not in two-way mode.
                        checkTwowayOnly__(__GetMaxTradeSyncTimeMark_name);
                        // Each attempt asks for its own delegate, so a retry can pick up a new
                        // connection.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // A successful attempt returns the decoded trade time mark and ends the
                        // loop.
                        return __del.GetMaxTradeSyncTimeMark(env, groupId, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Wrapper handler: returning means retry, throwing ends the call.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Plain local exception: retry or rethrow is decided by handleException__
                        // using __cnt.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Detach runs once, on every exit.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking fetch of a StoreInfo for storeId, without a caller context.
        /// </summary>
        public  PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId)
        {
            return GetStoreInfoById(env, storeId, null, false);
        }
        
        /// <summary>
        /// StoreInfo fetch with an explicit, possibly null, context.
        /// </summary>
        public  PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId, Dictionary<string, string> context__)
        {
            return GetStoreInfoById(env, storeId, context__, true);
        }
        
        /// <summary>
        /// Private body for GetStoreInfoById; it follows the same attempt loop, passing storeId to
        /// each attempt.
        /// </summary>
        private  PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId, Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit null context is replaced with the shared empty one before the observer
            // and delegate see it.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The observer receives the already-normalised context, so instrumentation sees the
            // same value as the request.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __GetStoreInfoById_name, context__);
            // Retry count kept across iterations and advanced only by handleException__.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Null until getDelegate__ succeeds in this attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // A reply is needed for the StoreInfo, so non-two-way proxies are refused.
                        checkTwowayOnly__(__GetStoreInfoById_name);
                        // Fetches the delegate that will carry this attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // storeId is sent unchanged; the delegate returns the decoded StoreInfo.
                        return __del.GetStoreInfoById(env, storeId, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Retry or rethrow for wrapped local exceptions.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Retry or rethrow for other local exceptions, informed by the attempt
                        // count.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer cleanup on all paths.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking StoreInfo lookup by sellerNick, without a caller context. The string is passed
        /// on as given, with no trimming or null check here.
        /// </summary>
        public  PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick)
        {
            return GetStoreInfoBySellerNick(env, sellerNick, null, false);
        }
        
        /// <summary>
        /// Lookup by sellerNick with an explicit context.
        /// </summary>
        public  PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> context__)
        {
            return GetStoreInfoBySellerNick(env, sellerNick, context__, true);
        }
        
        /// <summary>
        /// Private body for GetStoreInfoBySellerNick; same loop as the id-based lookup but carrying
        /// a string argument.
        /// </summary>
        private  PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Only the explicit overload's null context is normalised to empty.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer keyed by this operation's name.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __GetStoreInfoBySellerNick_name, context__);
            // Failed-attempt count shared across iterations.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Delegate slot cleared per attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Refuses proxies that are not in two-way mode before any work is done.
                        checkTwowayOnly__(__GetStoreInfoBySellerNick_name);
                        // New delegate per attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // sellerNick goes to the delegate unchanged on every attempt, and the
                        // StoreInfo from the reply is returned.
                        return __del.GetStoreInfoBySellerNick(env, sellerNick, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Wrapped local exception path.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Unwrapped local exception path; __cnt carries the attempt history.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer detached whichever way the method exits.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking fetch of a SyncGroupInfo keyed by sellerNick, without a caller context.
        /// </summary>
        public  PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick)
        {
            return GetSyncGroupBySellerNick(env, sellerNick, null, false);
        }
        
        /// <summary>
        /// Same fetch with an explicit context.
        /// </summary>
        public  PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> context__)
        {
            return GetSyncGroupBySellerNick(env, sellerNick, context__, true);
        }
        
        /// <summary>
        /// Private body for GetSyncGroupBySellerNick, with the shared attempt loop and a string
        /// argument.
        /// </summary>
        private  PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> context__, bool explicitContext__)
        {
            // A null context passed explicitly becomes emptyContext_; an implicit null is kept.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // One observer per call, looked up by this operation's name.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __GetSyncGroupBySellerNick_name, context__);
            // Attempt counter for handleException__, persisting across retries.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Reset so the handlers never see a previous attempt's delegate.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Two-way mode is required because the SyncGroupInfo is read from the
                        // reply.
                        checkTwowayOnly__(__GetSyncGroupBySellerNick_name);
                        // Delegate for this attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // Returns the decoded SyncGroupInfo for sellerNick once an attempt
                        // succeeds.
                        return __del.GetSyncGroupBySellerNick(env, sellerNick, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // The wrapper handler ends the call by throwing or allows another pass by
                        // returning.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // handleException__ makes the same choice for ordinary local exceptions.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer released on every exit.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking fetch of a SyncGroupInfo keyed by storeId, without a caller context.
        /// </summary>
        public  PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId)
        {
            return GetSyncGroupByStoreId(env, storeId, null, false);
        }
        
        /// <summary>
        /// Same fetch with an explicit context.
        /// </summary>
        public  PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId, Dictionary<string, string> context__)
        {
            return GetSyncGroupByStoreId(env, storeId, context__, true);
        }
        
        /// <summary>
        /// Private body for GetSyncGroupByStoreId; same loop, carrying the long storeId.
        /// </summary>
        private  PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Explicit null context is normalised to the empty context.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer obtained once for the whole call.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __GetSyncGroupByStoreId_name, context__);
            // Counts failures across attempts of this single call.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Cleared at the start of each attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Non-two-way proxies are rejected before any delegate is used.
                        checkTwowayOnly__(__GetSyncGroupByStoreId_name);
                        // Delegate lookup is repeated per attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // Successful attempt returns the SyncGroupInfo decoded by the delegate.
                        return __del.GetSyncGroupByStoreId(env, storeId, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Retry decision for wrapped local exceptions.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Retry decision for other local exceptions.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer detached on all exits.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking call that sends only env and returns a list of SyncGroupInfo, without a caller
        /// context; its argument and return shapes match GetAllSyncGroup, but it is a separate
        /// operation on the server.
        /// </summary>
        public  List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env)
        {
            return SyncGroup(env, null, false);
        }
        
        /// <summary>
        /// Same call with an explicit context.
        /// </summary>
        public  List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env, Dictionary<string, string> context__)
        {
            return SyncGroup(env, context__, true);
        }
        
        /// <summary>
        /// Private body for SyncGroup; same attempt loop as GetAllSyncGroup, under a different
        /// operation name.
        /// </summary>
        private  List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Explicit null context becomes emptyContext_.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer keyed by the SyncGroup name, so its calls are counted apart from
            // GetAllSyncGroup.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __SyncGroup_name, context__);
            // Attempt history passed by reference to handleException__.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Null per attempt, so a failed two-way check passes null to the handlers.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Requires two-way mode, since the list comes back in a reply.
                        checkTwowayOnly__(__SyncGroup_name);
                        // Delegate for this attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // Returns the list decoded by the delegate.
                        return __del.SyncGroup(env, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Wrapper handler: return to retry, throw to stop.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // handleException__: return to retry, throw to stop.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer cleanup on every exit.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking send of a commodity time mark record, without a caller context. info is passed
        /// on as given; nothing here checks it for null.
        /// </summary>
        public  void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            UpdateMaxCommoditySyncTimeMark(env, info, null, false);
        }
        
        /// <summary>
        /// Same send with an explicit context.
        /// </summary>
        public  void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__)
        {
            UpdateMaxCommoditySyncTimeMark(env, info, context__, true);
        }
        
        /// <summary>
        /// Private body for UpdateMaxCommoditySyncTimeMark. The operation returns nothing, but it
        /// still waits for a reply, so failures reported by the server surface to the caller.
        /// </summary>
        private  void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Normalises an explicit null context to empty.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer for this update operation.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __UpdateMaxCommoditySyncTimeMark_name, context__);
            // Attempt counter that survives across iterations.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Cleared per attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Even though nothing is returned, the proxy must be in two-way mode; a
                        // one-way proxy is refused here.
                        checkTwowayOnly__(__UpdateMaxCommoditySyncTimeMark_name);
                        // Delegate for this attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // Sends env and info through the delegate; no value is expected back.
                        __del.UpdateMaxCommoditySyncTimeMark(env, info, context__, __observer);
                        // Leaving the loop explicitly is required: without this return, a
                        // successful update would fall through and be sent again on the next pass.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Wrapped local exception: another attempt or a rethrow.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Ordinary local exception: handleException__ decides, using __cnt. A
                        // retry resends the same info.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer detached on every exit.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking send of a refund time mark record, without a caller context.
        /// </summary>
        public  void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            UpdateMaxRefundSyncTimeMark(env, info, null, false);
        }
        
        /// <summary>
        /// Same send with an explicit context.
        /// </summary>
        public  void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__)
        {
            UpdateMaxRefundSyncTimeMark(env, info, context__, true);
        }
        
        /// <summary>
        /// Private body for UpdateMaxRefundSyncTimeMark; a void operation that still needs a reply.
        /// </summary>
        private  void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Explicit null context becomes emptyContext_.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer for this operation, released in the finally block.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __UpdateMaxRefundSyncTimeMark_name, context__);
            // Retry count across iterations.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Delegate slot reset per attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Refuses a proxy that is not in two-way mode.
                        checkTwowayOnly__(__UpdateMaxRefundSyncTimeMark_name);
                        // Fresh delegate per attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // Sends env and info; the call returns once the server's empty reply is
                        // in.
                        __del.UpdateMaxRefundSyncTimeMark(env, info, context__, __observer);
                        // Ends the loop after a successful send, so the update is not repeated.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Retry or rethrow for wrapped local exceptions.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Retry or rethrow for ordinary local exceptions.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer detached on all exits.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking send of a trade time mark record, without a caller context.
        /// </summary>
        public  void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            UpdateMaxTradeSyncTimeMark(env, info, null, false);
        }
        
        /// <summary>
        /// Same send with an explicit context.
        /// </summary>
        public  void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__)
        {
            UpdateMaxTradeSyncTimeMark(env, info, context__, true);
        }
        
        /// <summary>
        /// Private body for UpdateMaxTradeSyncTimeMark, with the same void-with-reply flow as the
        /// other two update bodies.
        /// </summary>
        private  void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Explicit null becomes the empty context; implicit null stays null.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer for this operation.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __UpdateMaxTradeSyncTimeMark_name, context__);
            // Attempt counter kept across retries.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Null per attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Two-way mode is required, as for the other updates.
                        checkTwowayOnly__(__UpdateMaxTradeSyncTimeMark_name);
                        // Delegate for this attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // Sends env and info with no result expected.
                        __del.UpdateMaxTradeSyncTimeMark(env, info, context__, __observer);
                        // The explicit return is the loop's only successful exit.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Wrapped local exception: retry or rethrow.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // Ordinary local exception: retry or rethrow.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer cleanup.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Blocking fetch of a SyncGroupInfo by groupID, without a caller context. Its name starts
        /// with a lower-case letter, matching the wire name in its name field.
        /// </summary>
        public  PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID)
        {
            return getSyncGroupIdInfoByID(env, groupID, null, false);
        }
        
        /// <summary>
        /// Same fetch with an explicit context.
        /// </summary>
        public  PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID, Dictionary<string, string> context__)
        {
            return getSyncGroupIdInfoByID(env, groupID, context__, true);
        }
        
        /// <summary>
        /// Private body for getSyncGroupIdInfoByID; same attempt loop, carrying the long groupID.
        /// </summary>
        private  PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Explicit null context is normalised to empty.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Observer keyed by the lower-case operation name.
            Ice.Instrumentation.InvocationObserver __observer = IceInternal.ObserverHelper.get(this, __getSyncGroupIdInfoByID_name, context__);
            // Failed-attempt count across iterations.
            int __cnt = 0;
            try
            {
                while(true)
                {
                    // Cleared per attempt.
                    Ice.ObjectDel_ __delBase = null;
                    try
                    {
                        // Two-way mode is required, since the SyncGroupInfo comes back in a reply.
                        checkTwowayOnly__(__getSyncGroupIdInfoByID_name);
                        // Delegate for this attempt.
                        __delBase = getDelegate__(false);
                        ISyncCommonServiceSDel_ __del = (ISyncCommonServiceSDel_)__delBase;
                        // Returns the SyncGroupInfo decoded for groupID.
                        return __del.getSyncGroupIdInfoByID(env, groupID, context__, __observer);
                    }
                    catch(IceInternal.LocalExceptionWrapper __ex)
                    {
                        // Wrapper handler's retry decision.
                        handleExceptionWrapper__(__delBase, __ex, __observer);
                    }
                    catch(Ice.LocalException __ex)
                    {
                        // handleException__'s retry decision.
                        handleException__(__delBase, __ex, true, ref __cnt, __observer);
                    }
                }
            }
            finally
            {
                  // Observer detached on every exit.
                  if(__observer != null)
                      __observer.detach();
            }
        }
        
        /// <summary>
        /// Starts GetAllSyncGroup without a caller context or untyped callback. The typed
        /// AsyncResult lets callers attach success and exception delegates, which
        /// GetAllSyncGroup_completed__ later invokes.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetAllSyncGroup> begin_GetAllSyncGroup(Service.Environment env)
        {
            return begin_GetAllSyncGroup(env, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetAllSyncGroup> begin_GetAllSyncGroup(Service.Environment env, Dictionary<string, string> ctx__)
        {
            return begin_GetAllSyncGroup(env, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start: cb__ runs on completion and must call end_GetAllSyncGroup itself
        /// to obtain the list. cookie__ travels with the result for the callback's use.
        /// </summary>
        public Ice.AsyncResult begin_GetAllSyncGroup(Service.Environment env, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetAllSyncGroup(env, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetAllSyncGroup(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetAllSyncGroup(env, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Collects the list for a started GetAllSyncGroup: it blocks until the reply is in, then
        /// rethrows the server's exception or decodes the result.
        /// </summary>
        public List<PriteLio.DbModel.SyncGroupInfo> end_GetAllSyncGroup(Ice.AsyncResult r__)
        {
            // A plain cast, so an AsyncResult that is not an OutgoingAsync throws
            // InvalidCastException before any other check.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Confirms r__ was produced by this proxy for this operation, so a result from another
            // call cannot be ended here.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetAllSyncGroup_name);
            // Blocks until completion. false means the reply carries a user exception instead of a
            // result. This call sits outside the try below, so exceptions it raises skip the
            // observer notice.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Rethrows the user exception stored in the reply, so the catches below
                        // can sort it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is passed to the caller unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception is wrapped in Ice.UnknownUserException under
                        // its Ice name, with the original kept as the inner exception.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Filled only on the success path; the user-exception branch never reaches it.
                List<PriteLio.DbModel.SyncGroupInfo> __ret;
                // startReadParams__ and endReadParams__ bracket the decode of the reply's
                // parameter block; the list helper reads between them.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Decodes the list of SyncGroupInfo from the reply.
                __ret = ServerMgr.SyncGroupInfoListHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // A local exception raised while sorting the user exception or decoding is
                // reported to the observer, when there is one, before being rethrown.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Builds, marshals and sends a GetAllSyncGroup request without blocking. All four public
        /// begin_ overloads end up here.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_GetAllSyncGroup> begin_GetAllSyncGroup(Service.Environment env, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Runs before the result object exists, so a proxy that is not in two-way mode throws
            // straight to the begin_ caller instead of through a callback.
            checkAsyncTwowayOnly__(__GetAllSyncGroup_name);
            // The result keeps the operation name, the completed__ method that turns the reply
            // into typed callback calls, and cookie__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetAllSyncGroup> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetAllSyncGroup>(this, __GetAllSyncGroup_name, GetAllSyncGroup_completed__, cookie__);
            if(cb__ != null)
            {
                // Typed overloads pass null here, so only the untyped-callback overloads register
                // cb__.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Marks the request Normal rather than Idempotent, and passes explicitContext__ so
                // prepare__ knows whether ctx__ came from the caller.
                result__.prepare__(__GetAllSyncGroup_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is the only argument; the server must read exactly one Environment value.
                EnvironmentHelper.write(os__, env);
                result__.endWriteParams__();
                // Hands the marshaled request to the runtime; the reply is collected later through
                // end_GetAllSyncGroup.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A local exception while preparing, marshaling or sending is stored in the result
                // instead of thrown, so the caller meets it in end_ or the exception callback.
                result__.exceptionAsync__(ex__);
            }
            // The result is returned even when sending failed; the stored failure surfaces when
            // the call is ended.
            return result__;
        }
        
        /// <summary>
        /// Completion hook passed to the result. It calls end_ and gives the list to cb__, or the
        /// Ice exception to excb__.
        /// </summary>
        private void GetAllSyncGroup_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_GetAllSyncGroup cb__, Ice.ExceptionCallback excb__)
        {
            List<PriteLio.DbModel.SyncGroupInfo> ret__;
            try
            {
                // end_ does not block long here, since the result has already completed when this
                // hook runs.
                ret__ = end_GetAllSyncGroup(r__);
            }
            catch(Ice.Exception ex__)
            {
                // With no exception callback set, the failure goes no further.
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Stops here so cb__ never runs after a failure, when ret__ holds no value.
                return;
            }
            // A null success callback is allowed; the decoded list is then discarded.
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of GetMaxCommoditySyncTimeMark for groupId, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxCommoditySyncTimeMark> begin_GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId)
        {
            return begin_GetMaxCommoditySyncTimeMark(env, groupId, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxCommoditySyncTimeMark> begin_GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__)
        {
            return begin_GetMaxCommoditySyncTimeMark(env, groupId, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start; cb__ must call end_GetMaxCommoditySyncTimeMark to get the
        /// record.
        /// </summary>
        public Ice.AsyncResult begin_GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetMaxCommoditySyncTimeMark(env, groupId, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetMaxCommoditySyncTimeMark(env, groupId, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for a started GetMaxCommoditySyncTimeMark and returns the decoded SyncTimeMarkInfo
        /// or throws.
        /// </summary>
        public PriteLio.DbModel.SyncTimeMarkInfo end_GetMaxCommoditySyncTimeMark(Ice.AsyncResult r__)
        {
            // Casting fails with InvalidCastException for a foreign AsyncResult type.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that belongs to another proxy or operation.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetMaxCommoditySyncTimeMark_name);
            // Blocks until the reply is in; false signals a user exception.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises the reply's user exception so it can be filtered below.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException reaches the caller as is.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions become Ice.UnknownUserException with the original
                        // inside.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.DbModel.SyncTimeMarkInfo __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // The reply holds a single SyncTimeMarkInfo, read with its matching helper.
                __ret = ServerMgr.SyncTimeMarkInfoHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Observer is told of local failures in this phase, if one is attached.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Builds and sends the GetMaxCommoditySyncTimeMark request.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxCommoditySyncTimeMark> begin_GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Throws synchronously to the begin_ caller when the proxy is not in two-way mode.
            checkAsyncTwowayOnly__(__GetMaxCommoditySyncTimeMark_name);
            // The result is bound to this operation's completed__ method and to cookie__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetMaxCommoditySyncTimeMark> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetMaxCommoditySyncTimeMark>(this, __GetMaxCommoditySyncTimeMark_name, GetMaxCommoditySyncTimeMark_completed__, cookie__);
            if(cb__ != null)
            {
                // Registers the untyped callback only if one was supplied.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode; the explicit flag tells prepare__ how to treat ctx__.
                result__.prepare__(__GetMaxCommoditySyncTimeMark_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is written first and groupId second; the server reads them in this order, so
                // swapping the two writes would misalign the request.
                EnvironmentHelper.write(os__, env);
                // groupId goes on the wire as a 64-bit long.
                os__.writeLong(groupId);
                result__.endWriteParams__();
                // The request is handed off; the reply arrives later.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Send-time failures are deferred to end_ or the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook: end_ decodes the record, then the success or exception callback runs.
        /// </summary>
        private void GetMaxCommoditySyncTimeMark_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_GetMaxCommoditySyncTimeMark cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.DbModel.SyncTimeMarkInfo ret__;
            try
            {
                // Any Ice.Exception from end_ is routed to excb__ below; other exception types are
                // not caught here.
                ret__ = end_GetMaxCommoditySyncTimeMark(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Prevents cb__ from running after a failure.
                return;
            }
            if(cb__ != null)
            {
                // Delivers the SyncTimeMarkInfo to the typed success callback.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of GetMaxRefundSyncTimeMark for groupId, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxRefundSyncTimeMark> begin_GetMaxRefundSyncTimeMark(Service.Environment env, long groupId)
        {
            return begin_GetMaxRefundSyncTimeMark(env, groupId, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxRefundSyncTimeMark> begin_GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__)
        {
            return begin_GetMaxRefundSyncTimeMark(env, groupId, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start; the callback ends the call itself.
        /// </summary>
        public Ice.AsyncResult begin_GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetMaxRefundSyncTimeMark(env, groupId, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetMaxRefundSyncTimeMark(env, groupId, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the refund record, or throws the server's or the runtime's exception.
        /// </summary>
        public PriteLio.DbModel.SyncTimeMarkInfo end_GetMaxRefundSyncTimeMark(Ice.AsyncResult r__)
        {
            // InvalidCastException if r__ is not an OutgoingAsync.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result from another proxy or operation.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetMaxRefundSyncTimeMark_name);
            // false from wait__ means a user exception is in the reply.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises the stored user exception.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Wraps other user exceptions as UnknownUserException.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.DbModel.SyncTimeMarkInfo __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Decodes the single SyncTimeMarkInfo in the reply.
                __ret = ServerMgr.SyncTimeMarkInfoHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Tells the observer of a local failure, if there is one.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends GetMaxRefundSyncTimeMark.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxRefundSyncTimeMark> begin_GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Two-way check thrown directly to the begin_ caller.
            checkAsyncTwowayOnly__(__GetMaxRefundSyncTimeMark_name);
            // Result bound to GetMaxRefundSyncTimeMark_completed__ and cookie__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetMaxRefundSyncTimeMark> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetMaxRefundSyncTimeMark>(this, __GetMaxRefundSyncTimeMark_name, GetMaxRefundSyncTimeMark_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback attached only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal operation mode, with the explicit-context flag passed on.
                result__.prepare__(__GetMaxRefundSyncTimeMark_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // Argument order on the wire: env, then groupId.
                EnvironmentHelper.write(os__, env);
                // groupId written as a long after env.
                os__.writeLong(groupId);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failures while sending are kept in the result, not thrown.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the refund query.
        /// </summary>
        private void GetMaxRefundSyncTimeMark_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_GetMaxRefundSyncTimeMark cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.DbModel.SyncTimeMarkInfo ret__;
            try
            {
                // Ice exceptions from end_ are diverted to excb__.
                ret__ = end_GetMaxRefundSyncTimeMark(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // No success callback after a failure.
                return;
            }
            if(cb__ != null)
            {
                // Passes the refund record to the typed callback.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of GetMaxTradeSyncTimeMark for groupId, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxTradeSyncTimeMark> begin_GetMaxTradeSyncTimeMark(Service.Environment env, long groupId)
        {
            return begin_GetMaxTradeSyncTimeMark(env, groupId, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxTradeSyncTimeMark> begin_GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__)
        {
            return begin_GetMaxTradeSyncTimeMark(env, groupId, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start; cookie__ is kept on the result.
        /// </summary>
        public Ice.AsyncResult begin_GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetMaxTradeSyncTimeMark(env, groupId, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetMaxTradeSyncTimeMark(env, groupId, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the trade record, or throws.
        /// </summary>
        public PriteLio.DbModel.SyncTimeMarkInfo end_GetMaxTradeSyncTimeMark(Ice.AsyncResult r__)
        {
            // Fails with InvalidCastException for a foreign result type.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks that r__ is this proxy's GetMaxTradeSyncTimeMark result.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetMaxTradeSyncTimeMark_name);
            // false means the reply carries a user exception.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises that user exception for sorting.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException rethrown unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.DbModel.SyncTimeMarkInfo __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Reads the single SyncTimeMarkInfo returned.
                __ret = ServerMgr.SyncTimeMarkInfoHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Local failure reported to the observer, if any.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends GetMaxTradeSyncTimeMark.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_GetMaxTradeSyncTimeMark> begin_GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // A proxy that is not in two-way mode throws here, before any result exists.
            checkAsyncTwowayOnly__(__GetMaxTradeSyncTimeMark_name);
            // Result bound to GetMaxTradeSyncTimeMark_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetMaxTradeSyncTimeMark> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetMaxTradeSyncTimeMark>(this, __GetMaxTradeSyncTimeMark_name, GetMaxTradeSyncTimeMark_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback added only when supplied.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode, with the explicit-context flag.
                result__.prepare__(__GetMaxTradeSyncTimeMark_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first, groupId second, matching the server's read order.
                EnvironmentHelper.write(os__, env);
                // groupId written as a 64-bit long.
                os__.writeLong(groupId);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Deferred failure: surfaces in end_ or the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the trade query.
        /// </summary>
        private void GetMaxTradeSyncTimeMark_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_GetMaxTradeSyncTimeMark cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.DbModel.SyncTimeMarkInfo ret__;
            try
            {
                // Ice exceptions are caught for the exception callback.
                ret__ = end_GetMaxTradeSyncTimeMark(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Prevents the success callback from running after an error.
                return;
            }
            if(cb__ != null)
            {
                // Hands the trade record to the typed callback.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of GetStoreInfoById for storeId, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetStoreInfoById> begin_GetStoreInfoById(Service.Environment env, long storeId)
        {
            return begin_GetStoreInfoById(env, storeId, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetStoreInfoById> begin_GetStoreInfoById(Service.Environment env, long storeId, Dictionary<string, string> ctx__)
        {
            return begin_GetStoreInfoById(env, storeId, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start.
        /// </summary>
        public Ice.AsyncResult begin_GetStoreInfoById(Service.Environment env, long storeId, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetStoreInfoById(env, storeId, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetStoreInfoById(Service.Environment env, long storeId, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetStoreInfoById(env, storeId, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the StoreInfo and returns it, or throws.
        /// </summary>
        public PriteLio.DbModel.StoreInfo end_GetStoreInfoById(Ice.AsyncResult r__)
        {
            // InvalidCastException for results of another type.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects results from other proxies or operations.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetStoreInfoById_name);
            // false means a user exception came back.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises the returned user exception.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception becomes UnknownUserException.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.DbModel.StoreInfo __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Decodes the StoreInfo with its helper.
                __ret = ServerMgr.StoreInfoHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Local failure noted on the observer if present.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends GetStoreInfoById.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_GetStoreInfoById> begin_GetStoreInfoById(Service.Environment env, long storeId, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Synchronous two-way check.
            checkAsyncTwowayOnly__(__GetStoreInfoById_name);
            // Result bound to GetStoreInfoById_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetStoreInfoById> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetStoreInfoById>(this, __GetStoreInfoById_name, GetStoreInfoById_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode, with the explicit-context flag.
                result__.prepare__(__GetStoreInfoById_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first; storeId follows.
                EnvironmentHelper.write(os__, env);
                // storeId written as a long.
                os__.writeLong(storeId);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Send failure stored for later.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the StoreInfo lookup by id.
        /// </summary>
        private void GetStoreInfoById_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_GetStoreInfoById cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.DbModel.StoreInfo ret__;
            try
            {
                // Ice exceptions from end_ go to the exception callback.
                ret__ = end_GetStoreInfoById(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Skips the success callback after an error.
                return;
            }
            if(cb__ != null)
            {
                // Delivers the StoreInfo.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of GetStoreInfoBySellerNick, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetStoreInfoBySellerNick> begin_GetStoreInfoBySellerNick(Service.Environment env, string sellerNick)
        {
            return begin_GetStoreInfoBySellerNick(env, sellerNick, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetStoreInfoBySellerNick> begin_GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> ctx__)
        {
            return begin_GetStoreInfoBySellerNick(env, sellerNick, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start.
        /// </summary>
        public Ice.AsyncResult begin_GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetStoreInfoBySellerNick(env, sellerNick, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetStoreInfoBySellerNick(env, sellerNick, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the StoreInfo found by seller nick, or throws.
        /// </summary>
        public PriteLio.DbModel.StoreInfo end_GetStoreInfoBySellerNick(Ice.AsyncResult r__)
        {
            // InvalidCastException for a foreign result.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks that r__ belongs to this operation on this proxy.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetStoreInfoBySellerNick_name);
            // false means a user exception is in the reply.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises the user exception.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is rethrown unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.DbModel.StoreInfo __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Reads the StoreInfo from the reply.
                __ret = ServerMgr.StoreInfoHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Observer told of a local failure, when there is one.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends GetStoreInfoBySellerNick.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_GetStoreInfoBySellerNick> begin_GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Two-way check thrown to the begin_ caller.
            checkAsyncTwowayOnly__(__GetStoreInfoBySellerNick_name);
            // Result bound to GetStoreInfoBySellerNick_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetStoreInfoBySellerNick> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetStoreInfoBySellerNick>(this, __GetStoreInfoBySellerNick_name, GetStoreInfoBySellerNick_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode and explicit-context flag.
                result__.prepare__(__GetStoreInfoBySellerNick_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first, then the string.
                EnvironmentHelper.write(os__, env);
                // sellerNick is written as an Ice string after env.
                os__.writeString(sellerNick);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failures are deferred into the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the seller-nick StoreInfo lookup.
        /// </summary>
        private void GetStoreInfoBySellerNick_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_GetStoreInfoBySellerNick cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.DbModel.StoreInfo ret__;
            try
            {
                // Ice exceptions are caught for excb__.
                ret__ = end_GetStoreInfoBySellerNick(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // No success callback after an error.
                return;
            }
            if(cb__ != null)
            {
                // Delivers the StoreInfo.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of GetSyncGroupBySellerNick, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetSyncGroupBySellerNick> begin_GetSyncGroupBySellerNick(Service.Environment env, string sellerNick)
        {
            return begin_GetSyncGroupBySellerNick(env, sellerNick, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetSyncGroupBySellerNick> begin_GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> ctx__)
        {
            return begin_GetSyncGroupBySellerNick(env, sellerNick, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start.
        /// </summary>
        public Ice.AsyncResult begin_GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetSyncGroupBySellerNick(env, sellerNick, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetSyncGroupBySellerNick(env, sellerNick, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the SyncGroupInfo found by seller nick, or throws.
        /// </summary>
        public PriteLio.DbModel.SyncGroupInfo end_GetSyncGroupBySellerNick(Ice.AsyncResult r__)
        {
            // Cast fails for a foreign result type.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Guards against ending another operation's result.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetSyncGroupBySellerNick_name);
            // false means a user exception was returned.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises it for the filters below.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Other user exceptions are wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.DbModel.SyncGroupInfo __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Decodes one SyncGroupInfo.
                __ret = ServerMgr.SyncGroupInfoHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Local failure recorded on the observer, if any.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends GetSyncGroupBySellerNick.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_GetSyncGroupBySellerNick> begin_GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Synchronous two-way check.
            checkAsyncTwowayOnly__(__GetSyncGroupBySellerNick_name);
            // Result bound to GetSyncGroupBySellerNick_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetSyncGroupBySellerNick> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetSyncGroupBySellerNick>(this, __GetSyncGroupBySellerNick_name, GetSyncGroupBySellerNick_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode and explicit-context flag.
                result__.prepare__(__GetSyncGroupBySellerNick_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first, then sellerNick.
                EnvironmentHelper.write(os__, env);
                // sellerNick written as an Ice string.
                os__.writeString(sellerNick);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Send failure kept for end_.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the sync group lookup by nick.
        /// </summary>
        private void GetSyncGroupBySellerNick_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_GetSyncGroupBySellerNick cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.DbModel.SyncGroupInfo ret__;
            try
            {
                // Ice exceptions diverted to excb__.
                ret__ = end_GetSyncGroupBySellerNick(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // No success callback after failure.
                return;
            }
            if(cb__ != null)
            {
                // Delivers the SyncGroupInfo.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of GetSyncGroupByStoreId, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetSyncGroupByStoreId> begin_GetSyncGroupByStoreId(Service.Environment env, long storeId)
        {
            return begin_GetSyncGroupByStoreId(env, storeId, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_GetSyncGroupByStoreId> begin_GetSyncGroupByStoreId(Service.Environment env, long storeId, Dictionary<string, string> ctx__)
        {
            return begin_GetSyncGroupByStoreId(env, storeId, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start.
        /// </summary>
        public Ice.AsyncResult begin_GetSyncGroupByStoreId(Service.Environment env, long storeId, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetSyncGroupByStoreId(env, storeId, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_GetSyncGroupByStoreId(Service.Environment env, long storeId, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_GetSyncGroupByStoreId(env, storeId, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the SyncGroupInfo found by store id, or throws.
        /// </summary>
        public PriteLio.DbModel.SyncGroupInfo end_GetSyncGroupByStoreId(Ice.AsyncResult r__)
        {
            // InvalidCastException for a foreign result.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks that the result belongs to this operation.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetSyncGroupByStoreId_name);
            // false means a user exception came back.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Others wrapped as UnknownUserException.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.DbModel.SyncGroupInfo __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Reads one SyncGroupInfo.
                __ret = ServerMgr.SyncGroupInfoHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Observer informed of local failure if present.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends GetSyncGroupByStoreId.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_GetSyncGroupByStoreId> begin_GetSyncGroupByStoreId(Service.Environment env, long storeId, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Two-way check before the result exists.
            checkAsyncTwowayOnly__(__GetSyncGroupByStoreId_name);
            // Result bound to GetSyncGroupByStoreId_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetSyncGroupByStoreId> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_GetSyncGroupByStoreId>(this, __GetSyncGroupByStoreId_name, GetSyncGroupByStoreId_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode and explicit-context flag.
                result__.prepare__(__GetSyncGroupByStoreId_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first, storeId second.
                EnvironmentHelper.write(os__, env);
                // storeId written as a long.
                os__.writeLong(storeId);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failure stored for later delivery.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the sync group lookup by store id.
        /// </summary>
        private void GetSyncGroupByStoreId_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_GetSyncGroupByStoreId cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.DbModel.SyncGroupInfo ret__;
            try
            {
                // Ice exceptions go to excb__.
                ret__ = end_GetSyncGroupByStoreId(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // No success callback after failure.
                return;
            }
            if(cb__ != null)
            {
                // Delivers the SyncGroupInfo.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of SyncGroup, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_SyncGroup> begin_SyncGroup(Service.Environment env)
        {
            return begin_SyncGroup(env, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_SyncGroup> begin_SyncGroup(Service.Environment env, Dictionary<string, string> ctx__)
        {
            return begin_SyncGroup(env, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start.
        /// </summary>
        public Ice.AsyncResult begin_SyncGroup(Service.Environment env, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_SyncGroup(env, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_SyncGroup(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_SyncGroup(env, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the SyncGroup list, or throws.
        /// </summary>
        public List<PriteLio.DbModel.SyncGroupInfo> end_SyncGroup(Ice.AsyncResult r__)
        {
            // Cast fails for a foreign result.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result from GetAllSyncGroup or any other operation, even though both
            // return the same list type.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SyncGroup_name);
            // false means a user exception.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Others wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                List<PriteLio.DbModel.SyncGroupInfo> __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Decodes the list with the same list helper GetAllSyncGroup uses.
                __ret = ServerMgr.SyncGroupInfoListHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Observer informed of local failure.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends SyncGroup.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_SyncGroup> begin_SyncGroup(Service.Environment env, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Two-way check thrown to the begin_ caller.
            checkAsyncTwowayOnly__(__SyncGroup_name);
            // Result bound to SyncGroup_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_SyncGroup> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_SyncGroup>(this, __SyncGroup_name, SyncGroup_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode and explicit-context flag.
                result__.prepare__(__SyncGroup_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env is the sole argument.
                EnvironmentHelper.write(os__, env);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failure deferred.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for SyncGroup.
        /// </summary>
        private void SyncGroup_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_SyncGroup cb__, Ice.ExceptionCallback excb__)
        {
            List<PriteLio.DbModel.SyncGroupInfo> ret__;
            try
            {
                // Ice exceptions routed to excb__.
                ret__ = end_SyncGroup(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // No success callback after failure.
                return;
            }
            if(cb__ != null)
            {
                // Delivers the list.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed start of UpdateMaxCommoditySyncTimeMark with info, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxCommoditySyncTimeMark> begin_UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            return begin_UpdateMaxCommoditySyncTimeMark(env, info, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxCommoditySyncTimeMark> begin_UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__)
        {
            return begin_UpdateMaxCommoditySyncTimeMark(env, info, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start; the callback still needs end_UpdateMaxCommoditySyncTimeMark to
        /// learn whether the update failed.
        /// </summary>
        public Ice.AsyncResult begin_UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_UpdateMaxCommoditySyncTimeMark(env, info, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_UpdateMaxCommoditySyncTimeMark(env, info, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the update to finish and throws if it failed; there is no value to return.
        /// </summary>
        public void end_UpdateMaxCommoditySyncTimeMark(Ice.AsyncResult r__)
        {
            // InvalidCastException for a foreign result type.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Ensures the result belongs to this update operation.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __UpdateMaxCommoditySyncTimeMark_name);
            // false means a user exception was returned.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Others wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Consumes the empty parameter block of a void reply.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                // Observer informed of local failure.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends UpdateMaxCommoditySyncTimeMark.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxCommoditySyncTimeMark> begin_UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Even a void update needs a two-way proxy, checked before the result exists.
            checkAsyncTwowayOnly__(__UpdateMaxCommoditySyncTimeMark_name);
            // Result bound to UpdateMaxCommoditySyncTimeMark_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_UpdateMaxCommoditySyncTimeMark> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_UpdateMaxCommoditySyncTimeMark>(this, __UpdateMaxCommoditySyncTimeMark_name, UpdateMaxCommoditySyncTimeMark_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode and explicit-context flag.
                result__.prepare__(__UpdateMaxCommoditySyncTimeMark_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first, then the record.
                EnvironmentHelper.write(os__, env);
                // info is marshaled by the SyncTimeMarkInfo helper, the same type the Get*
                // operations decode.
                ServerMgr.SyncTimeMarkInfoHelper.write(os__, info);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failure deferred into the result.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the commodity update; there is no return value to pass on.
        /// </summary>
        private void UpdateMaxCommoditySyncTimeMark_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_UpdateMaxCommoditySyncTimeMark cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // Called only for its exception, since it returns nothing.
                end_UpdateMaxCommoditySyncTimeMark(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Success callback skipped after failure.
                return;
            }
            if(cb__ != null)
            {
                // The typed success callback takes no arguments.
                cb__();
            }
        }
        
        /// <summary>
        /// Typed start of UpdateMaxRefundSyncTimeMark, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxRefundSyncTimeMark> begin_UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            return begin_UpdateMaxRefundSyncTimeMark(env, info, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxRefundSyncTimeMark> begin_UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__)
        {
            return begin_UpdateMaxRefundSyncTimeMark(env, info, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start.
        /// </summary>
        public Ice.AsyncResult begin_UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_UpdateMaxRefundSyncTimeMark(env, info, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_UpdateMaxRefundSyncTimeMark(env, info, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the refund update and throws on failure.
        /// </summary>
        public void end_UpdateMaxRefundSyncTimeMark(Ice.AsyncResult r__)
        {
            // Cast fails for a foreign result type.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks the result belongs to this operation.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __UpdateMaxRefundSyncTimeMark_name);
            // false means a user exception.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Others wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Reads the empty reply body.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                // Observer told of local failure.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends UpdateMaxRefundSyncTimeMark.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxRefundSyncTimeMark> begin_UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Two-way check thrown synchronously.
            checkAsyncTwowayOnly__(__UpdateMaxRefundSyncTimeMark_name);
            // Result bound to UpdateMaxRefundSyncTimeMark_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_UpdateMaxRefundSyncTimeMark> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_UpdateMaxRefundSyncTimeMark>(this, __UpdateMaxRefundSyncTimeMark_name, UpdateMaxRefundSyncTimeMark_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode and explicit-context flag.
                result__.prepare__(__UpdateMaxRefundSyncTimeMark_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first.
                EnvironmentHelper.write(os__, env);
                // info second, through the SyncTimeMarkInfo helper.
                ServerMgr.SyncTimeMarkInfoHelper.write(os__, info);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failure deferred.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the refund update.
        /// </summary>
        private void UpdateMaxRefundSyncTimeMark_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_UpdateMaxRefundSyncTimeMark cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // Called only to surface errors.
                end_UpdateMaxRefundSyncTimeMark(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // No success callback after failure.
                return;
            }
            if(cb__ != null)
            {
                // Argument-less success callback.
                cb__();
            }
        }
        
        /// <summary>
        /// Typed start of UpdateMaxTradeSyncTimeMark, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxTradeSyncTimeMark> begin_UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
        {
            return begin_UpdateMaxTradeSyncTimeMark(env, info, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxTradeSyncTimeMark> begin_UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__)
        {
            return begin_UpdateMaxTradeSyncTimeMark(env, info, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start.
        /// </summary>
        public Ice.AsyncResult begin_UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_UpdateMaxTradeSyncTimeMark(env, info, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_UpdateMaxTradeSyncTimeMark(env, info, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the trade update and throws on failure.
        /// </summary>
        public void end_UpdateMaxTradeSyncTimeMark(Ice.AsyncResult r__)
        {
            // InvalidCastException for a foreign result.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks that the result belongs to this operation.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __UpdateMaxTradeSyncTimeMark_name);
            // false means a user exception.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException passes through.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Others wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // Consumes the empty reply.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                // Observer told of local failure.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends UpdateMaxTradeSyncTimeMark.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_UpdateMaxTradeSyncTimeMark> begin_UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Synchronous two-way check.
            checkAsyncTwowayOnly__(__UpdateMaxTradeSyncTimeMark_name);
            // Result bound to UpdateMaxTradeSyncTimeMark_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_UpdateMaxTradeSyncTimeMark> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_UpdateMaxTradeSyncTimeMark>(this, __UpdateMaxTradeSyncTimeMark_name, UpdateMaxTradeSyncTimeMark_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode and explicit-context flag.
                result__.prepare__(__UpdateMaxTradeSyncTimeMark_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first.
                EnvironmentHelper.write(os__, env);
                // info second.
                ServerMgr.SyncTimeMarkInfoHelper.write(os__, info);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failure deferred.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for the trade update.
        /// </summary>
        private void UpdateMaxTradeSyncTimeMark_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_UpdateMaxTradeSyncTimeMark cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // Called only to surface errors.
                end_UpdateMaxTradeSyncTimeMark(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // No success callback after failure.
                return;
            }
            if(cb__ != null)
            {
                // Argument-less success callback.
                cb__();
            }
        }
        
        /// <summary>
        /// Typed start of getSyncGroupIdInfoByID, without a caller context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_getSyncGroupIdInfoByID> begin_getSyncGroupIdInfoByID(Service.Environment env, long groupID)
        {
            return begin_getSyncGroupIdInfoByID(env, groupID, null, false, null, null);
        }
        
        /// <summary>
        /// Typed start with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ISyncCommonServiceS_getSyncGroupIdInfoByID> begin_getSyncGroupIdInfoByID(Service.Environment env, long groupID, Dictionary<string, string> ctx__)
        {
            return begin_getSyncGroupIdInfoByID(env, groupID, ctx__, true, null, null);
        }
        
        /// <summary>
        /// Untyped-callback start.
        /// </summary>
        public Ice.AsyncResult begin_getSyncGroupIdInfoByID(Service.Environment env, long groupID, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_getSyncGroupIdInfoByID(env, groupID, null, false, cb__, cookie__);
        }
        
        /// <summary>
        /// Untyped-callback start with an explicit context.
        /// </summary>
        public Ice.AsyncResult begin_getSyncGroupIdInfoByID(Service.Environment env, long groupID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            return begin_getSyncGroupIdInfoByID(env, groupID, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the SyncGroupInfo by groupID, or throws.
        /// </summary>
        public PriteLio.DbModel.SyncGroupInfo end_getSyncGroupIdInfoByID(Ice.AsyncResult r__)
        {
            // Cast fails for a foreign result type.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks the result against the lower-case operation name.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getSyncGroupIdInfoByID_name);
            // false means a user exception.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // Raises it.
                        outAsync__.throwUserException__();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException unchanged.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Others wrapped.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                PriteLio.DbModel.SyncGroupInfo __ret;
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                // Decodes one SyncGroupInfo.
                __ret = ServerMgr.SyncGroupInfoHelper.read(is__);
                outAsync__.endReadParams__();
                return __ret;
            }
            catch(Ice.LocalException ex__)
            {
                // Observer informed of local failure.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        /// <summary>
        /// Marshals and sends getSyncGroupIdInfoByID.
        /// </summary>
        private Ice.AsyncResult<Callback_ISyncCommonServiceS_getSyncGroupIdInfoByID> begin_getSyncGroupIdInfoByID(Service.Environment env, long groupID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, System.Object cookie__)
        {
            // Two-way check before the result exists.
            checkAsyncTwowayOnly__(__getSyncGroupIdInfoByID_name);
            // Result bound to getSyncGroupIdInfoByID_completed__.
            IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_getSyncGroupIdInfoByID> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ISyncCommonServiceS_getSyncGroupIdInfoByID>(this, __getSyncGroupIdInfoByID_name, getSyncGroupIdInfoByID_completed__, cookie__);
            if(cb__ != null)
            {
                // Untyped callback only when given.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            
            try
            {
                // Normal mode and explicit-context flag.
                result__.prepare__(__getSyncGroupIdInfoByID_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // env first, then groupID.
                EnvironmentHelper.write(os__, env);
                // groupID written as a long.
                os__.writeLong(groupID);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failure deferred.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Completion hook for getSyncGroupIdInfoByID.
        /// </summary>
        private void getSyncGroupIdInfoByID_completed__(Ice.AsyncResult r__, Callback_ISyncCommonServiceS_getSyncGroupIdInfoByID cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.DbModel.SyncGroupInfo ret__;
            try
            {
                // Ice exceptions routed to excb__.
                ret__ = end_getSyncGroupIdInfoByID(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // No success callback after failure.
                return;
            }
            if(cb__ != null)
            {
                // Delivers the SyncGroupInfo.
                cb__(ret__);
            }
        }
        
        /// <summary>
        /// Typed cast that checks the remote type. It returns null for null input, returns b itself
        /// when it is already an ISyncCommonServiceSPrx, and otherwise asks the server through
        /// ice_isA before wrapping it.
        /// </summary>
        public static ISyncCommonServiceSPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b is null)
            {
                return null;
            }
            ISyncCommonServiceSPrx r = b as ISyncCommonServiceSPrx;
            // Thanks to short-circuit evaluation, the remote ice_isA call is made only when the
            // local type test failed. A false answer leaves r null, so the method returns null
            // rather than throwing.
            if(r == null && b.ice_isA(ice_staticId()))
            {
                // The new helper is filled from b through copyFrom__, so the caller gets a
                // separate instance with this class's typed methods.
                ISyncCommonServiceSPrxHelper h = new ISyncCommonServiceSPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }
        
        /// <summary>
        /// Same as the previous overload, except that ctx is sent with the ice_isA request; it is
        /// used only for that check and is not applied to the returned proxy.
        /// </summary>
        public static ISyncCommonServiceSPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b is null)
            {
                return null;
            }
            ISyncCommonServiceSPrx r = b as ISyncCommonServiceSPrx;
            if(r == null && b.ice_isA(ice_staticId(), ctx))
            {
                ISyncCommonServiceSPrxHelper h = new ISyncCommonServiceSPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }
        
        /// <summary>
        /// Facet form: switches b to facet f first and has no local-type shortcut, so for any
        /// non-null b an ice_isA request is sent.
        /// </summary>
        public static ISyncCommonServiceSPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b is null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                // The check runs against the facet proxy, and the returned helper is copied from
                // that facet proxy, not from b.
                if(bb.ice_isA(ice_staticId()))
                {
                    ISyncCommonServiceSPrxHelper h = new ISyncCommonServiceSPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached both when ice_isA answers false and when the facet is missing; other
            // exceptions from ice_isA propagate to the caller.
            return null;
        }
        
        /// <summary>
        /// Facet form whose ice_isA request carries ctx; a missing facet again yields null.
        /// </summary>
        public static ISyncCommonServiceSPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if(b is null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId(), ctx))
                {
                    ISyncCommonServiceSPrxHelper h = new ISyncCommonServiceSPrxHelper();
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
        /// Cast with no remote check: a proxy to an object of another type is only found out when
        /// an operation is invoked on it.
        /// </summary>
        public static ISyncCommonServiceSPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b is null)
            {
                return null;
            }
            // Reuses b unchanged when it already has the typed interface.
            ISyncCommonServiceSPrx r = b as ISyncCommonServiceSPrx;
            if(r is null)
            {
                ISyncCommonServiceSPrxHelper h = new ISyncCommonServiceSPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }
        
        /// <summary>
        /// Always builds a new helper for facet f, even when b is already typed, because the facet
        /// changes the target.
        /// </summary>
        public static ISyncCommonServiceSPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b is null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ISyncCommonServiceSPrxHelper h = new ISyncCommonServiceSPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        
        /// <summary>
        /// Type ids of this interface's hierarchy. The order matters: ice_staticId reads index 1,
        /// which is the id checkedCast sends to ice_isA.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::ServerMgr::ISyncCommonServiceS"
        };
        
        public static string ice_staticId()
        {
            return ids__[1];
        }
        
        /// <summary>
        /// The synchronous methods cast whatever getDelegate__ returns to ISyncCommonServiceSDel_,
        /// so both delegate factories must return types implementing that interface.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ISyncCommonServiceSDelM_();
        }
        
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ISyncCommonServiceSDelD_();
        }
        
        /// <summary>
        /// Writes the proxy into a stream as an Ice proxy reference; read__ below is its
        /// counterpart.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, ISyncCommonServiceSPrx v__)
        {
            os__.writeProxy(v__);
        }
        
        /// <summary>
        /// Reads a proxy back from a stream. A null proxy yields null; otherwise it is wrapped
        /// without any ice_isA check, as uncheckedCast does.
        /// </summary>
        public static ISyncCommonServiceSPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ISyncCommonServiceSPrxHelper result = new ISyncCommonServiceSPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Operation names used for the two-way checks, observer lookups, prepare__ and end_
        /// validation. Each must match the server's operation name exactly, including the
        /// lower-case first letter of getSyncGroupIdInfoByID.
        /// </summary>
        private readonly static string __GetAllSyncGroup_name = "GetAllSyncGroup";
        private readonly static string __GetMaxCommoditySyncTimeMark_name = "GetMaxCommoditySyncTimeMark";
        private readonly static string __GetMaxRefundSyncTimeMark_name = "GetMaxRefundSyncTimeMark";
        private readonly static string __GetMaxTradeSyncTimeMark_name = "GetMaxTradeSyncTimeMark";
        private readonly static string __GetStoreInfoById_name = "GetStoreInfoById";
        private readonly static string __GetStoreInfoBySellerNick_name = "GetStoreInfoBySellerNick";
        private readonly static string __GetSyncGroupBySellerNick_name = "GetSyncGroupBySellerNick";
        private readonly static string __GetSyncGroupByStoreId_name = "GetSyncGroupByStoreId";
        private readonly static string __SyncGroup_name = "SyncGroup";
        private readonly static string __UpdateMaxCommoditySyncTimeMark_name = "UpdateMaxCommoditySyncTimeMark";
        private readonly static string __UpdateMaxRefundSyncTimeMark_name = "UpdateMaxRefundSyncTimeMark";
        private readonly static string __UpdateMaxTradeSyncTimeMark_name = "UpdateMaxTradeSyncTimeMark";
        private readonly static string __getSyncGroupIdInfoByID_name = "getSyncGroupIdInfoByID";
    }
}
