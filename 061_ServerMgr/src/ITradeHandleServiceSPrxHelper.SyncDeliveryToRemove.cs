/*
 * Client-side proxy calls for a remote trade and express-handling service, built on ZeroC Ice.
 * Each operation forwards its arguments unchanged to a delegate taken from the proxy base and
 * hands back that delegate's result. Every operation has two public overloads, one without and one
 * with a request context, and both lead into one private overload that carries an
 * explicitContext__ flag. The private overload normalises the context and opens an invocation
 * observer. It then loops: it checks the proxy is two-way, fetches a delegate, casts it to
 * ITradeHandleServiceSDel_ and calls it, passing local failures to base-class handlers that either
 * allow another pass or throw. The observer is detached in a finally block on every way out, and
 * one retry counter lasts for the whole call.
 */
namespace ServerMgr {
    public sealed partial class ITradeHandleServiceSPrxHelper : Ice.ObjectPrxHelperBase, ITradeHandleServiceSPrx {
        /// <summary>
        /// Context-free form. It passes null with explicitContext__ set to false, so the
        /// normalisation step in the private overload does nothing and the delegate receives a null
        /// context.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList) {
            return DeliveryTrade(env, tradeIdList, null, false);
        }

        /// <summary>
        /// Explicit-context form. The true flag marks the context as supplied by the caller, so a
        /// null passed here is swapped for the shared empty context. For example,
        /// DeliveryTrade(env, ids, null) reaches the delegate with emptyContext_, while
        /// DeliveryTrade(env, ids) reaches it with null.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__) {
            return DeliveryTrade(env, tradeIdList, context__, true);
        }

        /// <summary>
        /// Shared body for both DeliveryTrade overloads. It returns the delegate's list of
        /// per-trade results exactly as received. It leaves only through that return or through an
        /// exception thrown out of one of the two handlers.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            // Only a null that came through the explicit-context overload is replaced. A null from
            // the context-free overload stays null, so Ice can still tell "no context given" apart
            // from "empty context given" and apply the proxy's own default context in the first
            // case.
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Retry counter, passed by reference to handleException__. It is declared outside the
            // loop so the count carries over from one attempt to the next. If it were declared
            // inside the loop, it would restart at zero on every pass.
            int cnt = 0;
            // The observer is looked up once for the whole call, not once per attempt, and every
            // retry reports to it. It can be null when no instrumentation is configured, which is
            // why the finally block checks it before detaching.
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __DeliveryTrade_name, context__);
            try {
                // Each pass is one attempt. The loop has no exit condition of its own, so it ends
                // only at the return inside the try or when a handler throws.
                while (true) {
                    // Reset to null on every pass. If getDelegate__ fails, the handler then
                    // receives null instead of the delegate left over from an earlier failed
                    // attempt.
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        // Runs inside the try on every attempt, before a delegate is fetched. A
                        // proxy that cannot carry a reply is rejected before any request is sent.
                        checkTwowayOnly__(__DeliveryTrade_name);
                        delBase__ = getDelegate__(false);
                        // The cast relies on getDelegate__ producing a delegate for this
                        // interface. An InvalidCastException is not an Ice.LocalException, so
                        // neither catch clause would handle it and it would leave the loop at once
                        // without a retry.
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // Returning from inside the try still runs the finally block, so the
                        // observer is detached after a successful reply as well as after a
                        // failure.
                        return del__.DeliveryTrade(env, tradeIdList, context__, observer__);
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        // Wrapped local exceptions go to their own handler. It receives the
                        // delegate and observer of the attempt that failed. If it returns rather
                        // than throws, control falls back into the loop for another pass.
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        // Plain local exceptions go to handleException__ together with true and
                        // the shared counter. The handler can raise the count on each retry. Once
                        // it throws, the exception leaves the method and the finally block still
                        // runs.
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                // This runs on success and when an exception escapes the loop, so the observer
                // opened before the loop is detached once, whichever way the call ends.
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form of EditExpressCompanyInfo. It forwards the company id and the trade id
        /// list with a null context. The operation returns nothing, so the caller sees success only
        /// as the absence of an exception.
        /// </summary>
        public void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList) {
            EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, null, false);
        }

        /// <summary>
        /// Any non-null dictionary, even an empty one, reaches the delegate unchanged. Only a null
        /// is replaced, and only on this path, because explicitContext__ is true here.
        /// </summary>
        public void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__) {
            EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, context__, true);
        }

        /// <summary>
        /// Void version of the same retry pattern. Arguments reach the delegate in the order env,
        /// expressCompanyId, tradeIdList, and the private overload checks none of them. A null or
        /// empty list is passed through as is.
        /// </summary>
        private void EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Same role as in the other operations: one counter for the whole invocation, shared
            // by every retry of EditExpressCompanyInfo.
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __EditExpressCompanyInfo_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        // The operation name given here matches the one used to look up the
                        // observer, so the two-way check and the instrumentation refer to the same
                        // operation.
                        checkTwowayOnly__(__EditExpressCompanyInfo_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        del__.EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, context__, observer__);
                        // For a void operation, this return is the only normal way out of while
                        // (true). Without it, a successful call would loop and send the same
                        // request again.
                        return;
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        // Each retry sends the same argument objects again, because nothing is
                        // rebuilt between passes. The same company id and trade list go out on
                        // every attempt the handler allows.
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free entry for ExpressBatchMarkPrinted. The whole trade id list goes out as one
        /// remote call, not as one call per id.
        /// </summary>
        public void ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList) {
            ExpressBatchMarkPrinted(env, tradeIdList, null, false);
        }

        /// <summary>
        /// Passing an explicit context marks it as caller-supplied. A null here becomes the shared
        /// empty context before the first attempt.
        /// </summary>
        public void ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__) {
            ExpressBatchMarkPrinted(env, tradeIdList, context__, true);
        }

        /// <summary>
        /// Shared body for both ExpressBatchMarkPrinted overloads. Its structure matches
        /// EditExpressCompanyInfo, differing only in the operation name and in forwarding just env
        /// and tradeIdList.
        /// </summary>
        private void ExpressBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __ExpressBatchMarkPrinted_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__ExpressBatchMarkPrinted_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        del__.ExpressBatchMarkPrinted(env, tradeIdList, context__, observer__);
                        // Leaves the loop right after the delegate call succeeds. Any
                        // LocalException from that call instead goes to one of the catch clauses
                        // below.
                        return;
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        // The same counter instance is passed on every pass, so repeated failures
                        // of this batch call accumulate in one count rather than each starting
                        // fresh.
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free entry for ExpressBatchMarkUnPrinted. It takes the same single trade id list
        /// as ExpressBatchMarkPrinted and forwards it with a null context.
        /// </summary>
        public void ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList) {
            ExpressBatchMarkUnPrinted(env, tradeIdList, null, false);
        }

        public void ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__) {
            ExpressBatchMarkUnPrinted(env, tradeIdList, context__, true);
        }

        /// <summary>
        /// This has the same shape as ExpressBatchMarkPrinted. The two differ only in the operation
        /// name used for the check and the observer, and in which delegate method is called.
        /// </summary>
        private void ExpressBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __ExpressBatchMarkUnPrinted_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__ExpressBatchMarkUnPrinted_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        del__.ExpressBatchMarkUnPrinted(env, tradeIdList, context__, observer__);
                        // The explicit return ends the retry loop once the delegate call completes
                        // without throwing.
                        return;
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free query form. The condition list named epressList goes to the delegate
        /// unchanged, and the result list comes back exactly as the delegate returns it.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList) {
            return GetExpressAirArrivalStatus(env, epressList, null, false);
        }

        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> context__) {
            return GetExpressAirArrivalStatus(env, epressList, context__, true);
        }

        /// <summary>
        /// This uses the same condition and result types as GetExpressArrivalStatus, but it runs
        /// under its own operation name and calls a different delegate method.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __GetExpressAirArrivalStatus_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__GetExpressAirArrivalStatus_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // The result comes straight from the delegate with no copying or filtering
                        // here. An empty list from the delegate reaches the caller as an empty
                        // list.
                        return del__.GetExpressAirArrivalStatus(env, epressList, context__, observer__);
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        // A retry re-sends the full condition list. The caller receives only the
                        // result of the attempt that finally succeeds.
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free query form. It takes DefExpressQueryCond items and returns
        /// DefExpressQueryResult items, unlike the arrival-check queries that use the
        /// ExpressArrivalCheck types.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList) {
            return GetExpressAirReachStatus(env, epressList, null, false);
        }

        public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, System.Collections.Generic.Dictionary<string, string> context__) {
            return GetExpressAirReachStatus(env, epressList, context__, true);
        }

        /// <summary>
        /// Shared body for both GetExpressAirReachStatus overloads. Its invocation path matches the
        /// other queries; only the condition and result element types and the operation name
        /// differ.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __GetExpressAirReachStatus_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__GetExpressAirReachStatus_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // The delegate's list is returned as is, and the finally block detaches
                        // the observer after the return value has been produced.
                        return del__.GetExpressAirReachStatus(env, epressList, context__, observer__);
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form. It takes the same ExpressArrivalCheckCond list as
        /// GetExpressAirArrivalStatus but is a separate remote operation.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList) {
            return GetExpressArrivalStatus(env, epressList, null, false);
        }

        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> context__) {
            return GetExpressArrivalStatus(env, epressList, context__, true);
        }

        /// <summary>
        /// Shared body for both GetExpressArrivalStatus overloads. The context is normalised once
        /// before the loop, so every retry sends the same context object.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __GetExpressArrivalStatus_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__GetExpressArrivalStatus_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // The delegate's list is returned as it comes; this method adds no
                        // handling of its own on the result.
                        return del__.GetExpressArrivalStatus(env, epressList, context__, observer__);
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form. It takes a single company id and returns the delegate's list of
        /// ExpressCodeGenerateType entries.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId) {
            return GetExpressGenerateInfo(env, expressCompanyId, null, false);
        }

        public System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.Dictionary<string, string> context__) {
            return GetExpressGenerateInfo(env, expressCompanyId, context__, true);
        }

        /// <summary>
        /// Shared body for both GetExpressGenerateInfo overloads. The long id is sent as given,
        /// with no range or zero check here.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env, long expressCompanyId, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __GetExpressGenerateInfo_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__GetExpressGenerateInfo_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // The list comes straight back from the delegate. The observer is detached
                        // afterwards in the finally block.
                        return del__.GetExpressGenerateInfo(env, expressCompanyId, context__, observer__);
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form. idList and mainID are sent as separate arguments, and this proxy does
        /// not check whether mainID also appears in idList.
        /// </summary>
        public PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID) {
            return MergeOrder(env, idList, mainID, null, false);
        }

        public PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID, System.Collections.Generic.Dictionary<string, string> context__) {
            return MergeOrder(env, idList, mainID, context__, true);
        }

        /// <summary>
        /// Shared body for both MergeOrder overloads. The single TradeMergeResult from the delegate
        /// is returned unchanged, and failures follow the same handler-driven retry path as the
        /// other operations.
        /// </summary>
        private PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env, System.Collections.Generic.List<long> idList, long mainID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __MergeOrder_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__MergeOrder_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // Arguments reach the delegate in the order env, idList, mainID,
                        // context__, observer__, matching the public signature with the context
                        // and observer appended.
                        return del__.MergeOrder(env, idList, mainID, context__, observer__);
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form. It forwards a list of TradeEditExpressInfo records and returns
        /// nothing.
        /// </summary>
        public void ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList) {
            ModifyTradeExpressCode(env, expressList, null, false);
        }

        public void ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList, System.Collections.Generic.Dictionary<string, string> context__) {
            ModifyTradeExpressCode(env, expressList, context__, true);
        }

        /// <summary>
        /// Shared body for both ModifyTradeExpressCode overloads. The record list is handed on
        /// unchanged on each attempt the handlers allow.
        /// </summary>
        private void ModifyTradeExpressCode(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __ModifyTradeExpressCode_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__ModifyTradeExpressCode_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        del__.ModifyTradeExpressCode(env, expressList, context__, observer__);
                        // The explicit return ends the loop once the delegate call has completed.
                        return;
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free entry for PickingBatchMarkPrinted. It takes a trade id list, like the
        /// express batch marks, and forwards it in one call.
        /// </summary>
        public void PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList) {
            PickingBatchMarkPrinted(env, tradeIdList, null, false);
        }

        public void PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__) {
            PickingBatchMarkPrinted(env, tradeIdList, context__, true);
        }

        /// <summary>
        /// Shared body for both PickingBatchMarkPrinted overloads. It is the same void pattern as
        /// ExpressBatchMarkPrinted but uses its own operation name and delegate method.
        /// </summary>
        private void PickingBatchMarkPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __PickingBatchMarkPrinted_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__PickingBatchMarkPrinted_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        del__.PickingBatchMarkPrinted(env, tradeIdList, context__, observer__);
                        // Leaves the loop after a successful call. Without this return, the void
                        // call would be repeated.
                        return;
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free entry for PickingBatchMarkUnPrinted. The trade id list is forwarded with a
        /// null context.
        /// </summary>
        public void PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList) {
            PickingBatchMarkUnPrinted(env, tradeIdList, null, false);
        }

        public void PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__) {
            PickingBatchMarkUnPrinted(env, tradeIdList, context__, true);
        }

        /// <summary>
        /// Shared body for both PickingBatchMarkUnPrinted overloads. It mirrors
        /// PickingBatchMarkPrinted, and only the operation name and the delegate method differ.
        /// </summary>
        private void PickingBatchMarkUnPrinted(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __PickingBatchMarkUnPrinted_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__PickingBatchMarkUnPrinted_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        del__.PickingBatchMarkUnPrinted(env, tradeIdList, context__, observer__);
                        return;
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form. modifyLocalList and modifyThirdList have the same element type, so
        /// only their position in the call tells them apart. Swapping them at a call site would
        /// still compile.
        /// </summary>
        public void PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList) {
            PreHandleModifyThirdPlatformTrade(env, tradeIdList, modifyLocalList, modifyThirdList, null, false);
        }

        public void PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, System.Collections.Generic.Dictionary<string, string> context__) {
            PreHandleModifyThirdPlatformTrade(env, tradeIdList, modifyLocalList, modifyThirdList, context__, true);
        }

        /// <summary>
        /// Shared body for both PreHandleModifyThirdPlatformTrade overloads. The three lists are
        /// forwarded in the order tradeIdList, modifyLocalList, modifyThirdList, and nothing is
        /// returned.
        /// </summary>
        private void PreHandleModifyThirdPlatformTrade(Service.Environment env, System.Collections.Generic.List<long> tradeIdList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __PreHandleModifyThirdPlatformTrade_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__PreHandleModifyThirdPlatformTrade_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // All three lists travel in one delegate call. A retry sends all three
                        // again, not just the part that failed.
                        del__.PreHandleModifyThirdPlatformTrade(env, tradeIdList, modifyLocalList, modifyThirdList, context__, observer__);
                        return;
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form. background and backTradeFullInfo are both bool and are forwarded by
        /// position, so swapping them at a call site would compile unnoticed.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo) {
            return RecycleTradeExpressCodeInterface(env, recycleWayBllCodeList, background, backTradeFullInfo, null, false);
        }

        public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, System.Collections.Generic.Dictionary<string, string> context__) {
            return RecycleTradeExpressCodeInterface(env, recycleWayBllCodeList, background, backTradeFullInfo, context__, true);
        }

        /// <summary>
        /// Shared body for both RecycleTradeExpressCodeInterface overloads. It returns the
        /// delegate's TradeFullInfo list unchanged, and the two flags keep their order through to
        /// the delegate.
        /// </summary>
        private System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList, bool background, bool backTradeFullInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __RecycleTradeExpressCodeInterface_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__RecycleTradeExpressCodeInterface_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // The delegate receives recycleWayBllCodeList, background and
                        // backTradeFullInfo in the public order, followed by the normalised
                        // context and the observer.
                        return del__.RecycleTradeExpressCodeInterface(env, recycleWayBllCodeList, background, backTradeFullInfo, context__, observer__);
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form. It sends a company id together with one expressCode string and
        /// returns the delegate's list of long values.
        /// </summary>
        public System.Collections.Generic.List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode) {
            return RemoveExpressCode(env, expressCompanyId, expressCode, null, false);
        }

        public System.Collections.Generic.List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, System.Collections.Generic.Dictionary<string, string> context__) {
            return RemoveExpressCode(env, expressCompanyId, expressCode, context__, true);
        }

        /// <summary>
        /// Shared body for both RemoveExpressCode overloads. The string is forwarded as given, with
        /// no null or empty check in this proxy.
        /// </summary>
        private System.Collections.Generic.List<long> RemoveExpressCode(Service.Environment env, long expressCompanyId, string expressCode, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get((Ice.ObjectPrx)this, __RemoveExpressCode_name, context__);
            try {
                while (true) {
                    Ice.ObjectDel_ delBase__ = null;
                    try {
                        checkTwowayOnly__(__RemoveExpressCode_name);
                        delBase__ = getDelegate__(false);
                        ITradeHandleServiceSDel_ del__ = (ITradeHandleServiceSDel_)delBase__;
                        // The list of longs comes straight back from the delegate. The finally
                        // block then detaches the observer.
                        return del__.RemoveExpressCode(env, expressCompanyId, expressCode, context__, observer__);
                    } catch(IceInternal.LocalExceptionWrapper ex__) {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    } catch(Ice.LocalException ex__) {
                        handleException__(delBase__, ex__, true, ref cnt, observer__);
                    }
                }
            } finally {
                if (observer__ != null) {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Context-free form of SyncMarkedDeliveryStatusFromServer. Like every other context-free
        /// overload, it passes a null context and a false flag, so the context reaches the delegate
        /// as null.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env, System.Collections.Generic.List<long> tradeIdList) {
            return SyncMarkedDeliveryStatusFromServer(env, tradeIdList, null, false);
        }
    }
}
