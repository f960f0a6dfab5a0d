/*
 * Sends asynchronous two-way requests to a remote express-management service over Ice and turns
 * the replies into typed results. For each operation, the public begin_ overloads differ only in
 * whether they take a request context and an untyped callback with a cookie. They all forward to
 * one private begin_ that writes the Environment and then the arguments into the request and sends
 * it. The matching end_ must later be given that same result object: it waits for the reply,
 * converts user exceptions and reads the return values in the order the server wrote them. Each
 * _completed__ method ties end_ to the typed success and exception callbacks that a caller
 * attaches to the result.
 */
using Ice.Instrumentation;
using IceInternal;
using System;
using System.Collections.Generic;

namespace ServerMgr {
    public sealed partial class IExpressMgrSPrxHelper : Ice.ObjectPrxHelperBase, IExpressMgrSPrx {
        /// <summary>
        /// Completion bridge for GetExpressCompanyCode: it calls end_ to get the string, sends any
        /// Ice failure to the exception callback instead, and runs the success callback only when
        /// no exception occurred.
        /// </summary>
        private void GetExpressCompanyCode_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_GetExpressCompanyCode cb__, Ice.ExceptionCallback excb__) {
            string ret__;
            try {
                // end_ rethrows every failure recorded on the result, including a send failure
                // captured by begin_, so this try covers request errors as well as reply errors.
                ret__ = end_GetExpressCompanyCode(r__);
            } catch (Ice.Exception ex) {
                if (excb__ != null) {
                    excb__.Invoke(ex);
                }
                // Returning here is what keeps the success callback from running with an
                // unassigned result after a failure.
                return;
            }
            if (cb__ != null) {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// No context is passed, so explicitContext is false and the proxy's own context is used;
        /// with no untyped callback or cookie, completion is observed only through the returned
        /// typed result.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_GetExpressIDByAssistCode> begin_GetExpressIDByAssistCode(Service.Environment env, string AssistCode) {
            return begin_GetExpressIDByAssistCode(env, AssistCode, null, false, null, null);
        }

        /// <summary>
        /// Supplying a dictionary sets explicitContext to true, so this context is sent in place of
        /// the proxy's default for this one call.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_GetExpressIDByAssistCode> begin_GetExpressIDByAssistCode(Service.Environment env, string AssistCode, Dictionary<string, string> ctx__) {
            return begin_GetExpressIDByAssistCode(env, AssistCode, ctx__, true, null, null);
        }

        /// <summary>
        /// Returns the untyped AsyncResult; cb__ is registered on it and cookie__ travels with it,
        /// so the callback can tell which call finished.
        /// </summary>
        public Ice.AsyncResult begin_GetExpressIDByAssistCode(Service.Environment env, string AssistCode, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetExpressIDByAssistCode(env, AssistCode, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Combines an explicit per-call context with an untyped callback and cookie; like the
        /// other overloads, it only fixes the flags for the private begin_.
        /// </summary>
        public Ice.AsyncResult begin_GetExpressIDByAssistCode(Service.Environment env, string AssistCode, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetExpressIDByAssistCode(env, AssistCode, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Must receive the result returned by a begin_GetExpressIDByAssistCode call on this proxy:
        /// check__ rejects a result from another proxy or operation. wait__ blocks until the reply
        /// or failure arrives and returns false when the server answered with a user exception.
        /// </summary>
        public long end_GetExpressIDByAssistCode(Ice.AsyncResult r__) {
            OutgoingAsync outAsync__ = (OutgoingAsync)r__;
            OutgoingAsyncBase.check__(outAsync__, this, __GetExpressIDByAssistCode_name);
            bool ok__ = outAsync__.wait__();
            try {
                if (!ok__) {
                    try {
                        // Rethrows the user exception decoded from the reply so the catch clauses
                        // below can sort it by type.
                        outAsync__.throwUserException__();
                    } catch (ServiceException) {
                        // ServiceException is passed through unchanged, so callers can catch it
                        // directly.
                        throw;
                    } catch (Ice.UserException ex) {
                        // Any other user exception is wrapped with its type name kept. After this,
                        // callers see either ServiceException or a local Ice exception.
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                long ret__;
                // The success reply holds only the 64-bit return value; it is read between
                // startReadParams__ and endReadParams__, which bracket the reply's parameter
                // block.
                BasicStream iss__ = outAsync__.startReadParams__();
                ret__ = iss__.readLong();
                outAsync__.endReadParams__();
                return ret__;
            } catch (Ice.LocalException ex) {
                Observer observer__ = outAsync__.getObserver__();
                if (observer__ != null) {
                    observer__.failed(ex.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// All four public overloads end here; explicitContext__ records whether ctx__ came from
        /// the caller or the proxy's default context should apply.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_GetExpressIDByAssistCode> begin_GetExpressIDByAssistCode(Service.Environment env, string AssistCode, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            // Rejects proxies that cannot receive a reply, such as oneway or datagram ones,
            // because the caller needs the returned ID.
            checkAsyncTwowayOnly__(__GetExpressIDByAssistCode_name);
            TwowayOutgoingAsync<Callback_IExpressMgrS_GetExpressIDByAssistCode> result__ =
                new TwowayOutgoingAsync<Callback_IExpressMgrS_GetExpressIDByAssistCode>(this, __GetExpressIDByAssistCode_name, GetExpressIDByAssistCode_completed__, cookie__);
            if (cb__ != null) {
                // The untyped callback is optional; when present it receives the AsyncResult, from
                // which it can read the cookie and call end_.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                // Normal mode marks the operation as not idempotent; the name, context and flag
                // set here make up the request header before any parameters are written.
                result__.prepare__(__GetExpressIDByAssistCode_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The Environment is always written first; the server reads the parameters in the
                // same order, so any reordering would corrupt the request.
                global::ServerMgr.EnvironmentHelper.write(os__, env);
                os__.writeString(AssistCode);
                result__.endWriteParams__();
                // Sends the prepared request; the reply is handled later through end_ or the
                // completion delegate.
                result__.send__(true);
            } catch (Ice.LocalException ex) {
                // A local failure while preparing, writing or sending is not thrown from begin_;
                // it is stored on the result and comes out of end_ or the exception callback.
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Same bridge as for the company code, but the success callback receives the 64-bit ID
        /// returned by end_.
        /// </summary>
        private void GetExpressIDByAssistCode_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_GetExpressIDByAssistCode cb__, Ice.ExceptionCallback excb__) {
            long ret__;
            try {
                ret__ = end_GetExpressIDByAssistCode(r__);
            } catch (Ice.Exception ex) {
                if (excb__ != null) {
                    excb__.Invoke(ex);
                }
                return;
            }
            if (cb__ != null) {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// Starts GetExpressInfoById with the proxy's default context and no untyped callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_GetExpressInfoById> begin_GetExpressInfoById(Service.Environment env, long expressID) {
            return begin_GetExpressInfoById(env, expressID, null, false, null, null);
        }

        /// <summary>
        /// An explicit context, even one given for a single call, replaces the proxy default for
        /// this request.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_GetExpressInfoById> begin_GetExpressInfoById(Service.Environment env, long expressID, Dictionary<string, string> ctx__) {
            return begin_GetExpressInfoById(env, expressID, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped variant: cb__ fires on completion and cookie__ stays available on the result.
        /// </summary>
        public Ice.AsyncResult begin_GetExpressInfoById(Service.Environment env, long expressID, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetExpressInfoById(env, expressID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetExpressInfoById(Service.Environment env, long expressID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetExpressInfoById(env, expressID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same wait and exception handling as the other end_ methods, but the reply holds one
        /// structured ExpressInfo value instead of a number.
        /// </summary>
        public PriteLio.DbModel.ExpressInfo end_GetExpressInfoById(Ice.AsyncResult r__) {
            OutgoingAsync outAsync__ = (OutgoingAsync)r__;
            OutgoingAsyncBase.check__(outAsync__, this, __GetExpressInfoById_name);
            bool ok__ = outAsync__.wait__();
            try {
                if (!ok__) {
                    try {
                        outAsync__.throwUserException__();
                    } catch (ServiceException) {
                        throw;
                    } catch (Ice.UserException ex) {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                PriteLio.DbModel.ExpressInfo ret__;
                BasicStream iss__ = outAsync__.startReadParams__();
                // ExpressInfoHelper reads all of the record's fields from the stream; the server
                // must have written them with the matching layout.
                ret__ = global::ServerMgr.ExpressInfoHelper.read(iss__);
                outAsync__.endReadParams__();
                return ret__;
            } catch (Ice.LocalException ex) {
                Observer observer__ = outAsync__.getObserver__();
                if (observer__ != null) {
                    observer__.failed(ex.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// Writes the Environment and then the 64-bit express ID; otherwise the flow matches the
        /// other private begin_ methods.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_GetExpressInfoById> begin_GetExpressInfoById(Service.Environment env, long expressID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__GetExpressInfoById_name);
            TwowayOutgoingAsync<Callback_IExpressMgrS_GetExpressInfoById> result__ =
                new TwowayOutgoingAsync<Callback_IExpressMgrS_GetExpressInfoById>(this, __GetExpressInfoById_name, GetExpressInfoById_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__GetExpressInfoById_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                global::ServerMgr.EnvironmentHelper.write(os__, env);
                // The ID is written as a 64-bit long, matching the long the server expects after
                // the Environment.
                os__.writeLong(expressID);
                result__.endWriteParams__();
                result__.send__(true);
            } catch (Ice.LocalException ex) {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Passes the decoded ExpressInfo to the typed success callback, or the failure to the
        /// exception callback.
        /// </summary>
        private void GetExpressInfoById_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_GetExpressInfoById cb__, Ice.ExceptionCallback excb__) {
            PriteLio.DbModel.ExpressInfo ret__;
            try {
                ret__ = end_GetExpressInfoById(r__);
            } catch (Ice.Exception ex) {
                if (excb__ != null) {
                    excb__.Invoke(ex);
                }
                return;
            }
            if (cb__ != null) {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// The integer type is the only argument after the Environment; no context or callbacks.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_GetExpressTemplateConfig> begin_GetExpressTemplateConfig(Service.Environment env, int type) {
            return begin_GetExpressTemplateConfig(env, type, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IExpressMgrS_GetExpressTemplateConfig> begin_GetExpressTemplateConfig(Service.Environment env, int type, Dictionary<string, string> ctx__) {
            return begin_GetExpressTemplateConfig(env, type, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetExpressTemplateConfig(Service.Environment env, int type, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetExpressTemplateConfig(env, type, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetExpressTemplateConfig(Service.Environment env, int type, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetExpressTemplateConfig(env, type, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Returns two values: printerID through the out parameter and the template list as the
        /// return value.
        /// </summary>
        public List<PriteLio.Service.Express.ExpressTemplateConfig> end_GetExpressTemplateConfig(out long printerID, Ice.AsyncResult r__) {
            OutgoingAsync outAsync__ = (OutgoingAsync)r__;
            OutgoingAsyncBase.check__(outAsync__, this, __GetExpressTemplateConfig_name);
            bool ok__ = outAsync__.wait__();
            try {
                if (!ok__) {
                    try {
                        outAsync__.throwUserException__();
                    } catch (ServiceException) {
                        throw;
                    } catch (Ice.UserException ex) {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                List<PriteLio.Service.Express.ExpressTemplateConfig> ret__;
                BasicStream iss__ = outAsync__.startReadParams__();
                // The reply carries the out parameter before the return value, so printerID must
                // be read first; swapping these two reads would misread the stream.
                printerID = iss__.readLong();
                // The list helper reads the sequence of template configs that follows printerID.
                ret__ = global::ServerMgr.ExpressTemplateConfigListHelper.read(iss__);
                outAsync__.endReadParams__();
                return ret__;
            } catch (Ice.LocalException ex) {
                Observer observer__ = outAsync__.getObserver__();
                if (observer__ != null) {
                    observer__.failed(ex.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// Sends the Environment followed by the 32-bit type value.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_GetExpressTemplateConfig> begin_GetExpressTemplateConfig(Service.Environment env, int type, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__GetExpressTemplateConfig_name);
            TwowayOutgoingAsync<Callback_IExpressMgrS_GetExpressTemplateConfig> result__ =
                new TwowayOutgoingAsync<Callback_IExpressMgrS_GetExpressTemplateConfig>(this, __GetExpressTemplateConfig_name, GetExpressTemplateConfig_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__GetExpressTemplateConfig_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                global::ServerMgr.EnvironmentHelper.write(os__, env);
                // type is written as a 32-bit int, unlike the 64-bit IDs used by other operations
                // here.
                os__.writeInt(type);
                result__.endWriteParams__();
                result__.send__(true);
            } catch (Ice.LocalException ex) {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// printerID and the list are declared outside the try because both are needed by the
        /// success callback after end_ returns.
        /// </summary>
        private void GetExpressTemplateConfig_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_GetExpressTemplateConfig cb__, Ice.ExceptionCallback excb__) {
            long printerID;
            List<PriteLio.Service.Express.ExpressTemplateConfig> ret__;
            try {
                ret__ = end_GetExpressTemplateConfig(out printerID, r__);
            } catch (Ice.Exception ex) {
                if (excb__ != null) {
                    excb__.Invoke(ex);
                }
                return;
            }
            if (cb__ != null) {
                // The callback receives the list first and printerID second, the reverse of their
                // order in the reply.
                cb__.Invoke(ret__, printerID);
            }
        }

        /// <summary>
        /// Two string arguments follow the Environment; this overload uses the proxy's default
        /// context.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_GetHtkyRemainCount> begin_GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey) {
            return begin_GetHtkyRemainCount(env, partnerID, partnerKey, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IExpressMgrS_GetHtkyRemainCount> begin_GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, Dictionary<string, string> ctx__) {
            return begin_GetHtkyRemainCount(env, partnerID, partnerKey, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetHtkyRemainCount(env, partnerID, partnerKey, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetHtkyRemainCount(env, partnerID, partnerKey, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Reads a single 64-bit count from the reply, with the same exception conversion as the
        /// other end_ methods.
        /// </summary>
        public long end_GetHtkyRemainCount(Ice.AsyncResult r__) {
            OutgoingAsync outAsync__ = (OutgoingAsync)r__;
            OutgoingAsyncBase.check__(outAsync__, this, __GetHtkyRemainCount_name);
            bool ok__ = outAsync__.wait__();
            try {
                if (!ok__) {
                    try {
                        outAsync__.throwUserException__();
                    } catch (ServiceException) {
                        throw;
                    } catch (Ice.UserException ex) {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                long ret__;
                BasicStream iss__ = outAsync__.startReadParams__();
                ret__ = iss__.readLong();
                outAsync__.endReadParams__();
                return ret__;
            } catch (Ice.LocalException ex) {
                Observer observer__ = outAsync__.getObserver__();
                if (observer__ != null) {
                    observer__.failed(ex.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// Writes the Environment, then partnerID, then partnerKey.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_GetHtkyRemainCount> begin_GetHtkyRemainCount(Service.Environment env, string partnerID, string partnerKey, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__GetHtkyRemainCount_name);
            TwowayOutgoingAsync<Callback_IExpressMgrS_GetHtkyRemainCount> result__ =
                new TwowayOutgoingAsync<Callback_IExpressMgrS_GetHtkyRemainCount>(this, __GetHtkyRemainCount_name, GetHtkyRemainCount_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__GetHtkyRemainCount_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                global::ServerMgr.EnvironmentHelper.write(os__, env);
                // partnerID must come before partnerKey; both are strings, so swapping them would
                // still decode but the server would get the values in the wrong places.
                os__.writeString(partnerID);
                os__.writeString(partnerKey);
                result__.endWriteParams__();
                result__.send__(true);
            } catch (Ice.LocalException ex) {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Hands the decoded count to the typed callback, or the failure to the exception callback.
        /// </summary>
        private void GetHtkyRemainCount_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_GetHtkyRemainCount cb__, Ice.ExceptionCallback excb__) {
            long ret__;
            try {
                ret__ = end_GetHtkyRemainCount(r__);
            } catch (Ice.Exception ex) {
                if (excb__ != null) {
                    excb__.Invoke(ex);
                }
                return;
            }
            if (cb__ != null) {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// GetStoreDefExpress takes only the Environment; the overloads below differ only in
        /// context and callback handling.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_GetStoreDefExpress> begin_GetStoreDefExpress(Service.Environment env) {
            return begin_GetStoreDefExpress(env, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IExpressMgrS_GetStoreDefExpress> begin_GetStoreDefExpress(Service.Environment env, Dictionary<string, string> ctx__) {
            return begin_GetStoreDefExpress(env, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetStoreDefExpress(Service.Environment env, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetStoreDefExpress(env, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetStoreDefExpress(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_GetStoreDefExpress(env, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Decodes a list of StoreDefExpress records as the only reply value.
        /// </summary>
        public List<PriteLio.DbModel.StoreDefExpress> end_GetStoreDefExpress(Ice.AsyncResult r__) {
            OutgoingAsync outAsync__ = (OutgoingAsync)r__;
            OutgoingAsyncBase.check__(outAsync__, this, __GetStoreDefExpress_name);
            bool ok__ = outAsync__.wait__();
            try {
                if (!ok__) {
                    try {
                        outAsync__.throwUserException__();
                    } catch (ServiceException) {
                        throw;
                    } catch (Ice.UserException ex) {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                List<PriteLio.DbModel.StoreDefExpress> ret__;
                BasicStream iss__ = outAsync__.startReadParams__();
                // The sequence helper reads the whole list; nothing else follows in the reply.
                ret__ = global::ServerMgr.StoreDefExpressListHelper.read(iss__);
                outAsync__.endReadParams__();
                return ret__;
            } catch (Ice.LocalException ex) {
                Observer observer__ = outAsync__.getObserver__();
                if (observer__ != null) {
                    observer__.failed(ex.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// The request body is just the Environment.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_GetStoreDefExpress> begin_GetStoreDefExpress(Service.Environment env, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__GetStoreDefExpress_name);
            TwowayOutgoingAsync<Callback_IExpressMgrS_GetStoreDefExpress> result__ =
                new TwowayOutgoingAsync<Callback_IExpressMgrS_GetStoreDefExpress>(this, __GetStoreDefExpress_name, GetStoreDefExpress_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__GetStoreDefExpress_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // Nothing is written after the Environment, so the parameter block ends straight
                // after it.
                global::ServerMgr.EnvironmentHelper.write(os__, env);
                result__.endWriteParams__();
                result__.send__(true);
            } catch (Ice.LocalException ex) {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Delivers the decoded list to the typed callback when end_ succeeds.
        /// </summary>
        private void GetStoreDefExpress_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_GetStoreDefExpress cb__, Ice.ExceptionCallback excb__) {
            List<PriteLio.DbModel.StoreDefExpress> ret__;
            try {
                ret__ = end_GetStoreDefExpress(r__);
            } catch (Ice.Exception ex) {
                if (excb__ != null) {
                    excb__.Invoke(ex);
                }
                return;
            }
            if (cb__ != null) {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// Sends a list of recycle parameters and a force flag; this overload uses the proxy's
        /// default context.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_RecycleEWayBill> begin_RecycleEWayBill(Service.Environment env, List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle) {
            return begin_RecycleEWayBill(env, dataList, forceRecycle, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_IExpressMgrS_RecycleEWayBill> begin_RecycleEWayBill(Service.Environment env, List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, Dictionary<string, string> ctx__) {
            return begin_RecycleEWayBill(env, dataList, forceRecycle, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_RecycleEWayBill(Service.Environment env, List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, Ice.AsyncCallback cb__, object cookie__) {
            return begin_RecycleEWayBill(env, dataList, forceRecycle, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_RecycleEWayBill(Service.Environment env, List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_RecycleEWayBill(env, dataList, forceRecycle, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Returns one result entry list for the recycle request, decoded after the usual reply
        /// checks.
        /// </summary>
        public List<PriteLio.Service.Express.EWaybillRecycleResult> end_RecycleEWayBill(Ice.AsyncResult r__) {
            OutgoingAsync outAsync__ = (OutgoingAsync)r__;
            OutgoingAsyncBase.check__(outAsync__, this, __RecycleEWayBill_name);
            bool ok__ = outAsync__.wait__();
            try {
                if (!ok__) {
                    try {
                        outAsync__.throwUserException__();
                    } catch (ServiceException) {
                        throw;
                    } catch (Ice.UserException ex) {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                List<PriteLio.Service.Express.EWaybillRecycleResult> ret__;
                BasicStream iss__ = outAsync__.startReadParams__();
                // The list helper reads the whole result sequence from the reply.
                ret__ = global::ServerMgr.EWaybillRecycleResultListHelper.read(iss__);
                outAsync__.endReadParams__();
                return ret__;
            } catch (Ice.LocalException ex) {
                Observer observer__ = outAsync__.getObserver__();
                if (observer__ != null) {
                    observer__.failed(ex.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// Writes the Environment, then the parameter list, then forceRecycle, in that fixed order.
        /// </summary>
        private Ice.AsyncResult<Callback_IExpressMgrS_RecycleEWayBill> begin_RecycleEWayBill(Service.Environment env, List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__RecycleEWayBill_name);
            TwowayOutgoingAsync<Callback_IExpressMgrS_RecycleEWayBill> result__ =
                new TwowayOutgoingAsync<Callback_IExpressMgrS_RecycleEWayBill>(this, __RecycleEWayBill_name, RecycleEWayBill_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__RecycleEWayBill_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                global::ServerMgr.EnvironmentHelper.write(os__, env);
                // The whole dataList is written here by its sequence helper, before the flag.
                global::ServerMgr.EWaybillRecycleParamListHelper.write(os__, dataList);
                // forceRecycle goes last; the server reads it only after the whole list has been
                // read.
                os__.writeBool(forceRecycle);
                result__.endWriteParams__();
                result__.send__(true);
            } catch (Ice.LocalException ex) {
                result__.exceptionAsync__(ex);
            }
            return result__;
        }

        /// <summary>
        /// Passes the decoded result list to the typed callback, or the failure to the exception
        /// callback.
        /// </summary>
        private void RecycleEWayBill_completed__(Ice.AsyncResult r__, Callback_IExpressMgrS_RecycleEWayBill cb__, Ice.ExceptionCallback excb__) {
            List<PriteLio.Service.Express.EWaybillRecycleResult> ret__;
            try {
                ret__ = end_RecycleEWayBill(r__);
            } catch (Ice.Exception ex) {
                if (excb__ != null) {
                    excb__.Invoke(ex);
                }
                return;
            }
            if (cb__ != null) {
                cb__.Invoke(ret__);
            }
        }

        /// <summary>
        /// Validation takes a single EWaybillRecycleParam instead of a list; this overload uses the
        /// default context and no untyped callback.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_RecycleEWayBillValidate> begin_RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param) {
            return begin_RecycleEWayBillValidate(env, param, null, false, null, null);
        }

        /// <summary>
        /// Sends the given context in place of the proxy default for this validation call.
        /// </summary>
        public Ice.AsyncResult<Callback_IExpressMgrS_RecycleEWayBillValidate> begin_RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, Dictionary<string, string> ctx__) {
            return begin_RecycleEWayBillValidate(env, param, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped variant with callback and cookie, using the proxy's default context.
        /// </summary>
        public Ice.AsyncResult begin_RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, Ice.AsyncCallback cb__, object cookie__) {
            return begin_RecycleEWayBillValidate(env, param, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Explicit context plus untyped callback and cookie; all four overloads forward to the
        /// same private begin_ with the flags set as needed.
        /// </summary>
        public Ice.AsyncResult begin_RecycleEWayBillValidate(Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
            return begin_RecycleEWayBillValidate(env, param, ctx__, true, cb__, cookie__);
        }
    }
}
