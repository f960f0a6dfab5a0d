/*
 * Client-side asynchronous request plumbing for several two-way remote operations on a
 * trade-handling service, built on the Ice runtime. Each operation follows the same path. The
 * public begin_ overloads funnel into one private begin_ that creates a TwowayOutgoingAsync,
 * marshals the Environment first and then the operation's arguments, and sends the request. The
 * matching end_ waits for the reply, turns user exceptions into ServiceException or
 * UnknownUserException, and unmarshals any return value. Each _completed__ method is the
 * per-operation bridge that the private begin_ registers, and it calls end_ to route the outcome
 * to either the typed success callback or the exception callback.
 */
using System.Collections.Generic;

namespace ServerMgr
{
    public sealed partial class ITradeHandleServiceSPrxHelper
    {
        /// <summary>
        /// Full form behind the public BatchModifyTradeItem entry points. explicitContext__ records
        /// whether the caller passed a context dictionary, so prepare__ can tell a deliberately
        /// supplied ctx__ (even null) apart from using the proxy's own default context.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_BatchModifyTradeItem> begin_BatchModifyTradeItem(Service.Environment env, List<PriteLio.DbModel.TradeItemInfo> newItemList, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Runs first, before any async object exists, so a proxy that cannot receive a reply
            // is rejected by the runtime up front. The completion path below depends on reading a
            // reply.
            checkAsyncTwowayOnly__(__BatchModifyTradeItem_name);
            // BatchModifyTradeItem_completed__ is stored as the typed completion bridge, and
            // cookie__ travels with the result so the caller can read it back when the call
            // finishes.
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchModifyTradeItem> outAsync = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_BatchModifyTradeItem>(this, __BatchModifyTradeItem_name, BatchModifyTradeItem_completed__, cookie__);
            if (cb__ != null)
            {
                // A generic AsyncCallback is attached only when one was given. Callers of the
                // typed overloads get their callbacks through the returned result object instead.
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // OperationMode.Normal marks the request as non-idempotent, and ctx__ and
                // explicitContext__ decide which request context is sent with it.
                outAsync.prepare__(__BatchModifyTradeItem_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream writeStream = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                // Argument order on the wire is significant: the Environment goes first, then the
                // item list. The server reads them back in that same order.
                EnvironmentHelper.write(writeStream, env);
                TradeItemInfoListHelper.write(writeStream, newItemList);
                outAsync.endWriteParams__();
                // After this the request belongs to the runtime. Completion, whether reply or
                // failure, is reported through outAsync and not through this method's return.
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                // A local failure while preparing, marshalling or sending is not thrown to the
                // caller here. It is stored in outAsync, so it surfaces later from the end_ call
                // or through the exception callback.
                outAsync.exceptionAsync__(ex);
            }
            // The result object is returned whether or not sending failed, so callers must still
            // call end_ or rely on the callbacks to learn the outcome.
            return outAsync;
        }

        /// <summary>
        /// Completion bridge: calling end_ rethrows any stored failure. An Ice.Exception goes only
        /// to excb__, and the early return keeps the success callback from also running; exceptions
        /// that are not Ice exceptions are not caught here.
        /// </summary>
        private void BatchModifyTradeItem_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_BatchModifyTradeItem cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_BatchModifyTradeItem(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Shortest form with no context and no callback. For example, begin_CancelMerge(env, 42)
        /// becomes begin_CancelMerge(env, 42, null, false, null, null), so the proxy's default
        /// context applies.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_CancelMerge> begin_CancelMerge(Service.Environment env, long tradeId)
        {
            return begin_CancelMerge(env, tradeId, null, false, null, null);
        }

        /// <summary>
        /// Supplying a context sets explicitContext__ to true even if ctx__ is null, so a null
        /// dictionary here is still treated as caller-supplied and not as "use the default".
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_CancelMerge> begin_CancelMerge(Service.Environment env, long tradeId, Dictionary<string, string> ctx__)
        {
            return begin_CancelMerge(env, tradeId, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overloads return plain Ice.AsyncResult. Completion is observed through cb__, and
        /// cookie__ is handed back with the result.
        /// </summary>
        public Ice.AsyncResult begin_CancelMerge(Service.Environment env, long tradeId, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CancelMerge(env, tradeId, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_CancelMerge(Service.Environment env, long tradeId, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_CancelMerge(env, tradeId, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks until the CancelMerge reply arrives and returns the decoded TradeMergeResult. r__
        /// must be the object returned by a begin_CancelMerge call on this proxy; the cast and
        /// check__ reject results from another proxy or operation.
        /// </summary>
        public PriteLio.Service.TradeMergeResult end_CancelMerge(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __CancelMerge_name);
            // wait__ blocks the calling thread until the reply or a failure arrives. A false value
            // means the server answered with a user exception instead of a normal result.
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        // Re-raises the server's user exception as its concrete type so the catch
                        // clauses below can sort it.
                        outAsync.throwUserException__();
                    }
                    catch (ServiceException)
                    {
                        // ServiceException is the one declared user exception and reaches the
                        // caller unchanged.
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        // Any other user exception is wrapped, keeping its Ice type name and the
                        // original as inner exception, so callers only need to handle
                        // ServiceException or an Ice runtime exception.
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                PriteLio.Service.TradeMergeResult result;
                // Reading happens only after the user-exception check, because a failed reply
                // carries an exception and not a TradeMergeResult.
                IceInternal.BasicStream readStream = outAsync.startReadParams__();
                result = TradeMergeResultHelper.read(readStream);
                // Closes the reply encapsulation after the single return value has been read.
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                // A local failure while decoding the reply is reported to the instrumentation
                // observer, when one is attached, before being rethrown to the caller.
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Marshals the Environment and then tradeId as a 64-bit integer. The same ordering and
        /// error-deferral rules as the other private begin_ methods apply here.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_CancelMerge> begin_CancelMerge(Service.Environment env, long tradeId, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__CancelMerge_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_CancelMerge> outAsync = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_CancelMerge>(this, __CancelMerge_name, CancelMerge_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__CancelMerge_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream writeStream = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(writeStream, env);
                // The trade id is written raw with writeLong and no helper, because it is a
                // primitive 64-bit value.
                writeStream.writeLong(tradeId);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        /// <summary>
        /// On success the TradeMergeResult decoded by end_CancelMerge is passed to cb__. If end_
        /// throws, result is never used and only excb__ runs.
        /// </summary>
        private void CancelMerge_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_CancelMerge cb__, Ice.ExceptionCallback excb__)
        {
            PriteLio.Service.TradeMergeResult result;
            try
            {
                result = end_CancelMerge(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        /// <summary>
        /// Public ClientDeliveryToServer overloads. They differ only in whether a context and a
        /// generic callback are supplied, and all of them forward to the private six-argument form.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_ClientDeliveryToServer> begin_ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList)
        {
            return begin_ClientDeliveryToServer(env, dataList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_ClientDeliveryToServer> begin_ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList, Dictionary<string, string> ctx__)
        {
            return begin_ClientDeliveryToServer(env, dataList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ClientDeliveryToServer(env, dataList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ClientDeliveryToServer(env, dataList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes a ClientDeliveryToServer call. It has no return value but still blocks for the
        /// reply and raises any stored failure or server exception.
        /// </summary>
        public void end_ClientDeliveryToServer(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __ClientDeliveryToServer_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ServiceException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                // Even with nothing to return, the reply must be consumed. readEmptyParams__ reads
                // the empty reply encapsulation so that a malformed reply raises a local exception
                // here.
                outAsync.readEmptyParams__();
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Sends the Environment followed by the list of TradeOperationInfo records. Failures
        /// before or during sending are stored in the returned result, not thrown.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_ClientDeliveryToServer> begin_ClientDeliveryToServer(Service.Environment env, List<PriteLio.DbModel.TradeOperationInfo> dataList, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ClientDeliveryToServer_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_ClientDeliveryToServer> outAsync = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_ClientDeliveryToServer>(this, __ClientDeliveryToServer_name, ClientDeliveryToServer_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__ClientDeliveryToServer_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream writeStream = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(writeStream, env);
                // The list is marshalled by its sequence helper right after the Environment,
                // matching the order the server expects.
                TradeOperationInfoListHelper.write(writeStream, dataList);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        /// <summary>
        /// No value comes back from ClientDeliveryToServer, so the success callback takes no
        /// arguments; an Ice.Exception is routed to excb__ instead.
        /// </summary>
        private void ClientDeliveryToServer_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_ClientDeliveryToServer cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_ClientDeliveryToServer(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Public ConfigDefaultExpressInfo overloads take a trade record and a trade operation
        /// record. The combination of supplied context and callbacks decides which
        /// explicitContext__ flag and callback arguments are forwarded.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo> begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam)
        {
            return begin_ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo> begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Dictionary<string, string> ctx__)
        {
            return begin_ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ConfigDefaultExpressInfo(env, tradeInfoParam, tradeOperationInfoParam, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes ConfigDefaultExpressInfo. Like the other void operations, it waits, converts
        /// user exceptions, and consumes an empty reply.
        /// </summary>
        public void end_ConfigDefaultExpressInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __ConfigDefaultExpressInfo_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ServiceException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                // Consumes the empty reply so that decoding problems still surface as local
                // exceptions and reach the observer below.
                outAsync.readEmptyParams__();
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Marshals three values in order: Environment, TradeInfo, then TradeOperationInfo.
        /// Reordering these writes would break the server's decoding of the request.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo> begin_ConfigDefaultExpressInfo(Service.Environment env, PriteLio.DbModel.TradeInfo tradeInfoParam, PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ConfigDefaultExpressInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo> outAsync = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo>(this, __ConfigDefaultExpressInfo_name, ConfigDefaultExpressInfo_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__ConfigDefaultExpressInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream writeStream = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(writeStream, env);
                // The trade record is written before the operation record. This matches the
                // parameter order of the public overloads and is the order the server reads.
                TradeInfoHelper.write(writeStream, tradeInfoParam);
                TradeOperationInfoHelper.write(writeStream, tradeOperationInfoParam);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        private void ConfigDefaultExpressInfo_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_ConfigDefaultExpressInfo cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // Runs end_ only to surface failures, since the operation returns nothing to pass
                // to cb__.
                end_ConfigDefaultExpressInfo(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// DeliveryTrade takes a list of trade ids. The overloads only choose the context flag and
        /// callbacks, while the id list is passed through unchanged.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, List<long> tradeIdList)
        {
            return begin_DeliveryTrade(env, tradeIdList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> ctx__)
        {
            return begin_DeliveryTrade(env, tradeIdList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_DeliveryTrade(Service.Environment env, List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_DeliveryTrade(env, tradeIdList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_DeliveryTrade(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_DeliveryTrade(env, tradeIdList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the DeliveryTrade reply and returns the decoded list of per-trade status
        /// results. The list is read only after ok confirms a normal reply.
        /// </summary>
        public List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> end_DeliveryTrade(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __DeliveryTrade_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ServiceException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> result;
                IceInternal.BasicStream readStream = outAsync.startReadParams__();
                // The whole result sequence is decoded by its list helper from the reply stream in
                // a single call.
                result = TradeSyncMarkedDelieryStatusResultListHelper.read(readStream);
                outAsync.endReadParams__();
                return result;
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Marshals the Environment and then the trade id list for DeliveryTrade, and hands
        /// DeliveryTrade_completed__ to the runtime as the completion bridge.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_DeliveryTrade> begin_DeliveryTrade(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__DeliveryTrade_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_DeliveryTrade> outAsync = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_DeliveryTrade>(this, __DeliveryTrade_name, DeliveryTrade_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__DeliveryTrade_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream writeStream = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(writeStream, env);
                // The id list is written as a sequence of 64-bit integers through longListHelper,
                // the same helper EditExpressCompanyInfo uses.
                longListHelper.write(writeStream, tradeIdList);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        private void DeliveryTrade_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_DeliveryTrade cb__, Ice.ExceptionCallback excb__)
        {
            List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> result;
            try
            {
                // The decoded status list is held in result and given to cb__ only after
                // end_DeliveryTrade returns without an Ice exception.
                result = end_DeliveryTrade(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(result);
            }
        }

        /// <summary>
        /// EditExpressCompanyInfo takes one express company id and a list of trade ids. The public
        /// overloads forward both unchanged alongside the context flag and callbacks.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_EditExpressCompanyInfo> begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList)
        {
            return begin_EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_EditExpressCompanyInfo> begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList, Dictionary<string, string> ctx__)
        {
            return begin_EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_EditExpressCompanyInfo(env, expressCompanyId, tradeIdList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes EditExpressCompanyInfo: blocks for the reply, maps user exceptions, and reads
        /// the empty reply.
        /// </summary>
        public void end_EditExpressCompanyInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __EditExpressCompanyInfo_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ServiceException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                outAsync.readEmptyParams__();
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }

        /// <summary>
        /// Writes three parameters in order: the Environment, the single company id, then the trade
        /// id list.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeHandleServiceS_EditExpressCompanyInfo> begin_EditExpressCompanyInfo(Service.Environment env, long expressCompanyId, List<long> tradeIdList, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__EditExpressCompanyInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_EditExpressCompanyInfo> outAsync = new IceInternal.TwowayOutgoingAsync<Callback_ITradeHandleServiceS_EditExpressCompanyInfo>(this, __EditExpressCompanyInfo_name, EditExpressCompanyInfo_completed__, cookie__);
            if (cb__ != null)
            {
                outAsync.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                outAsync.prepare__(__EditExpressCompanyInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream writeStream = outAsync.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(writeStream, env);
                // The company id goes before the list. Swapping these two writes would make the
                // server read the id from the list's encoding.
                writeStream.writeLong(expressCompanyId);
                longListHelper.write(writeStream, tradeIdList);
                outAsync.endWriteParams__();
                outAsync.send__(true);
            }
            catch (Ice.LocalException ex)
            {
                outAsync.exceptionAsync__(ex);
            }
            return outAsync;
        }

        private void EditExpressCompanyInfo_completed__(Ice.AsyncResult r__, Callback_ITradeHandleServiceS_EditExpressCompanyInfo cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // end_ is called only for its failure checks; a successful call passes no data to
                // cb__.
                end_EditExpressCompanyInfo(r__);
            }
            catch (Ice.Exception ex)
            {
                if (excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// ExpressBatchMarkPrinted takes a list of trade ids and forwards it, with the context flag
        /// and callbacks, to its six-argument form.
        /// </summary>
        public Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted> begin_ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList)
        {
            return begin_ExpressBatchMarkPrinted(env, tradeIdList, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_ITradeHandleServiceS_ExpressBatchMarkPrinted> begin_ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> ctx__)
        {
            return begin_ExpressBatchMarkPrinted(env, tradeIdList, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ExpressBatchMarkPrinted(env, tradeIdList, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ExpressBatchMarkPrinted(Service.Environment env, List<long> tradeIdList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ExpressBatchMarkPrinted(env, tradeIdList, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes ExpressBatchMarkPrinted. It returns nothing, and server failures appear as
        /// ServiceException or UnknownUserException while runtime failures are rethrown after the
        /// observer is told.
        /// </summary>
        public void end_ExpressBatchMarkPrinted(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __ExpressBatchMarkPrinted_name);
            bool ok = outAsync.wait__();
            try
            {
                if (!ok)
                {
                    try
                    {
                        outAsync.throwUserException__();
                    }
                    catch (ServiceException)
                    {
                        throw;
                    }
                    catch (Ice.UserException ex)
                    {
                        throw new Ice.UnknownUserException(ex.ice_name(), ex);
                    }
                }
                // Consumes the empty reply encapsulation for this void operation so that a
                // decoding failure is raised here and not ignored.
                outAsync.readEmptyParams__();
            }
            catch (Ice.LocalException ex)
            {
                Ice.Instrumentation.InvocationObserver observer = outAsync.getObserver__();
                if (observer != null)
                {
                    observer.failed(ex.ice_name());
                }
                throw ex;
            }
        }
    }
}
