/*
 * Turns each call on the trade-handling service interface into a synchronous two-way Ice request,
 * one operation name per method. Every method takes an Outgoing from the inherited handler__ and
 * writes the Service.Environment first, then the remaining arguments in parameter order. It then
 * blocks in invoke and, depending on the reply, either raises the server's user exception or
 * decodes the return value. ServiceException reaches the caller with its own type, other user
 * exceptions arrive as Ice.UnknownUserException, and local failures while decoding the reply are
 * wrapped in LocalExceptionWrapper. The Outgoing goes back to handler__ in a finally block on
 * every path, so no call leaves state behind in the delegate.
 */
#pragma warning disable 1591

namespace ServerMgr
{
    using System.Collections.Generic;
    using System;
    using Object = Ice.Object;
    using Ice.Instrumentation;

    /// <summary>
    /// Tags the class as produced by the Slice-to-C# translator and keeps it out of COM. Its
    /// operation-name literals and the order of its writes and reads are the wire contract with the
    /// server, so they have to stay in step with the server's Slice definition. The class is
    /// sealed, derives from Ice.ObjectDelM_, which supplies the handler__ field used by every
    /// method, and implements the ITradeHandleServiceSDel_ delegate interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ITradeHandleServiceSDelM_ : Ice.ObjectDelM_, ITradeHandleServiceSDel_
    {
        /// <summary>
        /// Sends "AllotTradeExpressCode" with env and one TradeExpressInfo and returns the single
        /// string in the reply. context__ travels with the request as the Ice request context, and
        /// observer__ receives instrumentation events for this one invocation.
        /// </summary>
        public string AllotTradeExpressCode(Service.Environment env,
                                            PriteLio.Service.TradeExpressInfo expressInfo,
                                            System.Collections.Generic.Dictionary<string, string> context__,
                                            Ice.Instrumentation.InvocationObserver observer__)
        {
            // The server dispatches on this string literal, not on the C# method name. Renaming
            // the method is harmless, but changing the literal makes the call target a different,
            // or nonexistent, operation. OperationMode.Normal declares the operation
            // non-idempotent, which limits what the Ice runtime may retry on its own.
            IceInternal.Outgoing outgoing = handler__.getOutgoing("AllotTradeExpressCode", Ice.OperationMode.Normal, context__, observer__);
            // This outer try exists so that the finally can return the Outgoing on every path: a
            // normal return, a rethrown user exception, or a wrapped local failure.
            try
            {
                // Marshaling has its own try so that an Ice.LocalException raised while encoding
                // the arguments is routed to outgoing.abort before anything is sent. Failures
                // after the send are handled separately.
                try
                {
                    // startWriteParams opens the request's parameter encapsulation using the
                    // default class format. Every write between this line and endWriteParams
                    // becomes part of the request body, in exactly this order.
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    // env is written first by every operation in this class, so the server always
                    // reads it before any operation-specific argument.
                    EnvironmentHelper.write(os__, env);
                    // TradeExpressInfo follows env. The server reads parameters by position, so
                    // swapping these two writes would not be caught at compile time; the server
                    // would decode the bytes as the wrong types.
                    TradeExpressInfoHelper.write(os__, expressInfo);
                    // endWriteParams closes the encapsulation and records its size; nothing more
                    // can be added to the request after this.
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    // The encoding failure is handed to the Outgoing so the request that was never
                    // sent is abandoned by the runtime instead of being left half-built.
                    outgoing.abort(ex);
                }
                // invoke sends the request and blocks until the reply arrives. It returns true for
                // a normal reply and false when the server answered with a user exception, which
                // then waits unread in the reply stream.
                bool ok = outgoing.invoke();
                // Covers every step after the send that can raise an Ice.LocalException, namely
                // decoding either the user exception or the return value, so those failures can be
                // wrapped below.
                try
                {
                    // A false result means the reply body holds an exception instead of results,
                    // so the return-value decoding below must not run.
                    if (!ok)
                    {
                        try
                        {
                            // throwUserException decodes the exception carried in the reply and
                            // throws it; the two catch clauses that follow decide which type the
                            // caller finally sees.
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            // ServiceException is the one user exception this operation lets
                            // through with its own type, so callers can catch it directly and read
                            // its members.
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            // Any other user exception is not part of this operation's declared
                            // contract, so it is replaced by UnknownUserException. The replacement
                            // keeps the exception's Slice type name from ice_name and carries the
                            // original as its inner exception.
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // startReadParams positions the stream at the start of the result
                    // encapsulation; the string return value is the only thing in it.
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    string ret__;
                    // A built-in string needs no helper class; readString decodes it straight from
                    // the reply stream.
                    ret__ = is__.readString();
                    // endReadParams closes the result encapsulation. If the reply held more or
                    // fewer bytes than were read, it can raise a local exception, and the catch
                    // below then wraps that exception.
                    outgoing.endReadParams();
                    // The return sits inside the try, so the finally still returns the Outgoing to
                    // handler__ after the value has been taken from its stream.
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    // Decoding failed after the server had already received the request, so the
                    // wrapper is built with its retry flag set to false. This marks the call as
                    // not safely repeatable, which matters because the operation is Normal, not
                    // idempotent.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Hands the Outgoing back to handler__ for reuse. This must happen after the last
                // read from is__, which is why it lives in the finally and not earlier.
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "AutoMerge" with env as its only argument and returns a TradeMergeResult.
        /// CancelMerge and MergeOrder decode their replies with the same TradeMergeResultHelper, so
        /// all three operations share one result shape.
        /// </summary>
        public PriteLio.Service.TradeMergeResult AutoMerge(Service.Environment env,
                                                          System.Collections.Generic.Dictionary<string, string> context__,
                                                          Ice.Instrumentation.InvocationObserver observer__)
        {
            // The request context from context__ is attached from this point on. A caller that
            // passes different context dictionaries on two calls sends different request headers
            // even though the body is identical.
            IceInternal.Outgoing outgoing = handler__.getOutgoing("AutoMerge", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    // env is the whole request body here. Adding a parameter to the server
                    // operation would mean adding its write after this line, in the server's
                    // parameter order.
                    EnvironmentHelper.write(os__, env);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    // The same abort route as the other methods, so an encoding error never
                    // reaches invoke.
                    outgoing.abort(ex);
                }
                // Connection or timeout failures surface from invoke itself. Because this line
                // sits outside the try below, those exceptions leave the method without being
                // wrapped here.
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            // Decoding the exception from the reply can itself fail with a local
                            // exception if the reply is malformed. Such a failure skips both
                            // user-exception catches and lands in the LocalExceptionWrapper catch
                            // below.
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            // A bare throw rethrows the same ServiceException object, keeping the
                            // stack trace that started inside throwUserException.
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            // Because the type name from ice_name is kept, a caller catching
                            // UnknownUserException can still tell which undeclared exception the
                            // server raised.
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    PriteLio.Service.TradeMergeResult ret__;
                    // TradeMergeResultHelper.read builds the result from the stream. It must
                    // consume exactly what the server's side wrote, or the endReadParams call that
                    // follows can fail.
                    ret__ = global::ServerMgr.TradeMergeResultHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // The Outgoing is returned here even when throwUserException has thrown, so a
                // ServiceException never leaves an Outgoing checked out.
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "AutoUpdateMergeTradeStatus" with only env and returns a list of longs. The
        /// request body is identical to AutoMerge's, so on the caller's side only the operation
        /// name and the reply decoder distinguish the two.
        /// </summary>
        public System.Collections.Generic.List<long> AutoUpdateMergeTradeStatus(Service.Environment env,
                                                                                System.Collections.Generic.Dictionary<string, string> context__,
                                                                                Ice.Instrumentation.InvocationObserver observer__)
        {
            // Two operations with identical parameters differ on the wire only by this literal. A
            // method copied from AutoMerge without changing the string would silently call
            // AutoMerge.
            IceInternal.Outgoing outgoing = handler__.getOutgoing("AutoUpdateMergeTradeStatus", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                // The calling thread waits here until the server has finished and replied; this
                // class offers no asynchronous path.
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<long> ret__;
                    // The reply sequence is encoded as a size followed by that many 8-byte longs.
                    // For example, 3 ids take one size byte plus 3 × 8 = 24 bytes, so the
                    // encapsulation body is 25 bytes.
                    ret__ = global::ServerMgr.longListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    // Same wrapping as the other operations. A truncated list in the reply raises
                    // the local exception that is wrapped here.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchAddTradeItem" with env and a list of TradeItemInfo and returns nothing, so a
        /// call that comes back without an exception is the only sign of success.
        /// </summary>
        public void BatchAddTradeItem(Service.Environment env,
                                      System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> addItemList,
                                      System.Collections.Generic.Dictionary<string, string> context__,
                                      Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchAddTradeItem", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The whole addItemList is encoded into this one request. A large batch
                    // therefore becomes one large message, and the runtime's configured message
                    // size limit applies to the whole list.
                    TradeItemInfoListHelper.write(os__, addItemList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            // With no return value declared, ServiceException is the only way this
                            // operation reports a domain failure to its caller.
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // readEmptyParams consumes the empty result encapsulation of a void operation.
                    // It is still needed so the reply is checked before the Outgoing is reclaimed.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    // Even a void reply can fail to decode, for example if its encapsulation is
                    // not empty, and that failure is wrapped here like any other.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchCancelHangUp" with env and a list of trade ids; void. The same request shape
        /// is used by several other methods in this class, including ExpressBatchMarkPrinted,
        /// PickingBatchMarkPrinted and BatchMarkDelivered.
        /// </summary>
        public void BatchCancelHangUp(Service.Environment env,
                                      System.Collections.Generic.List<long> tradeIdList,
                                      System.Collections.Generic.Dictionary<string, string> context__,
                                      Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchCancelHangUp", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The ids are sent as given, in list order and including any duplicates. This
                    // delegate neither filters nor validates them before sending.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                // invoke sends the request once. Since the operation mode is Normal, a failure
                // after sending is not silently repeated by this code.
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // The operation returns nothing, so the caller cannot learn here which of the
                    // ids were acted on; only an exception reports a failure.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchDeleteTradeInfo" with env and a trade id list and returns a
        /// TradeDeleteResult. Its arguments match BatchCancelHangUp's, but this operation reads a
        /// structured result from the reply.
        /// </summary>
        public PriteLio.Service.Trade.TradeDeleteResult BatchDeleteTradeInfo(Service.Environment env,
                                                                            System.Collections.Generic.List<long> tradeIdList,
                                                                            System.Collections.Generic.Dictionary<string, string> context__,
                                                                            Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchDeleteTradeInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The list is the second and last parameter. The server receives the ids
                    // inside one encapsulation together with env, so the two always arrive
                    // together.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    PriteLio.Service.Trade.TradeDeleteResult ret__;
                    // TradeDeleteResultHelper is the only reader of this result type in the class;
                    // any change to the result's fields on the server side needs a matching change
                    // in this helper.
                    ret__ = global::ServerMgr.TradeDeleteResultHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    // A reply that decodes only partly is not returned; the caller gets the
                    // wrapped exception instead of a half-filled TradeDeleteResult.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchDeleteTradeItem" with env and a list of DeleteTradeItemInfo; void. Item
        /// deletions are described by their own record type rather than plain ids, so the list is
        /// written by DeleteTradeItemInfoListHelper.
        /// </summary>
        public void BatchDeleteTradeItem(Service.Environment env,
                                         System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> deleteList,
                                         System.Collections.Generic.Dictionary<string, string> context__,
                                         Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchDeleteTradeItem", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Each DeleteTradeItemInfo is encoded in sequence order, so the server
                    // receives the items in the order they appear in deleteList.
                    DeleteTradeItemInfoListHelper.write(os__, deleteList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            // Any undeclared user exception raised by the delete arrives as
                            // UnknownUserException from the catch below, not as its original type.
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // Nothing is read apart from the empty result; the items are not echoed back.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchMarkDelivered" with env and a trade id list and returns a list of longs read
        /// from the reply.
        /// </summary>
        public System.Collections.Generic.List<long> BatchMarkDelivered(Service.Environment env,
                                                                        System.Collections.Generic.List<long> tradeIdList,
                                                                        System.Collections.Generic.Dictionary<string, string> context__,
                                                                        Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchMarkDelivered", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The ids travel in the second position, after env, just as in the other
                    // id-list operations. The request body therefore differs from
                    // BatchCancelHangUp's only in the header's operation name.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<long> ret__;
                    // The returned ids are decoded from the reply, separately from the tradeIdList
                    // the caller passed in, and they are returned in the order the server wrote
                    // them.
                    ret__ = global::ServerMgr.longListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Returning the Outgoing happens after the returned list has been fully decoded,
                // so the list does not depend on the Outgoing's buffer.
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchMarkHangUp" with env, a trade id list and one TradeHangUpInfo; void. It is
        /// the only operation here that pairs the id list with a hang-up record.
        /// </summary>
        public void BatchMarkHangUp(Service.Environment env,
                                    System.Collections.Generic.List<long> tradeIdList,
                                    PriteLio.Service.TradeHangUpInfo hangUpInfo,
                                    System.Collections.Generic.Dictionary<string, string> context__,
                                    Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchMarkHangUp", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The id list must be written before hangUpInfo, because the server reads the
                    // parameters in this order.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    // One TradeHangUpInfo value is written once, after the whole list, rather than
                    // once for each id.
                    TradeHangUpInfoHelper.write(os__, hangUpInfo);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // The empty reply is read so a malformed response still raises an exception
                    // instead of passing as success.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchModifyReceiverAddress" with env, a trade id list and one ShippingAddress,
        /// and returns a list of TradeOperateCommonResponse. BatchModifySellerMemo decodes its
        /// reply with the same list helper.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifyReceiverAddress(Service.Environment env,
                                                                                                                            System.Collections.Generic.List<long> tradeIdList,
                                                                                                                            PriteLio.Service.ShippingAddress address,
                                                                                                                            System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                            Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchModifyReceiverAddress", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    // The address struct is encoded after the ids by ShippingAddressHelper, as a
                    // single value following the list.
                    ShippingAddressHelper.write(os__, address);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            // A user exception means no response list is produced for any of the
                            // ids; the caller gets the exception only.
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> ret__;
                    // The responses are decoded as one sequence of TradeOperateCommonResponse and
                    // returned in the order the server wrote them.
                    ret__ = global::ServerMgr.TradeOperateCommonResponseListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchModifySellerMemo" with env, a trade id list, a memo string and an int flag,
        /// and returns a list of TradeOperateCommonResponse.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> BatchModifySellerMemo(Service.Environment env,
                                                                                                                       System.Collections.Generic.List<long> tradeIdList,
                                                                                                                       string memo,
                                                                                                                       int memoFlag,
                                                                                                                       System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                       Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchModifySellerMemo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    // writeString encodes the memo as a size followed by its UTF-8 bytes. For
                    // example, a four-letter ASCII memo takes 1 + 4 = 5 bytes.
                    os__.writeString(memo);
                    // memoFlag goes on the wire as a 4-byte little-endian int. For example, 3 is
                    // written as 03 00 00 00. Its meaning is left entirely to the server.
                    os__.writeInt(memoFlag);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            // The same undeclared-exception handling as the other batch modifiers:
                            // only ServiceException keeps its type.
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> ret__;
                    ret__ = global::ServerMgr.TradeOperateCommonResponseListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Reclaimed here on every path, including when endReadParams rejects the response
                // list.
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "BatchModifyTradeItem" with env and a list of TradeItemInfo; void. The request
        /// shape equals BatchAddTradeItem's, so only the operation name tells the server whether to
        /// add or modify.
        /// </summary>
        public void BatchModifyTradeItem(Service.Environment env,
                                         System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> newItemList,
                                         System.Collections.Generic.Dictionary<string, string> context__,
                                         Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("BatchModifyTradeItem", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The same TradeItemInfoListHelper used by BatchAddTradeItem writes
                    // newItemList, so both operations send identical bytes for identical lists.
                    TradeItemInfoListHelper.write(os__, newItemList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // No result comes back, so the caller has no per-item outcome to inspect.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "CancelMerge" with env and a single trade id, and returns a TradeMergeResult.
        /// </summary>
        public PriteLio.Service.TradeMergeResult CancelMerge(Service.Environment env,
                                                            long tradeId,
                                                            System.Collections.Generic.Dictionary<string, string> context__,
                                                            Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("CancelMerge", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // writeLong puts tradeId on the wire as 8 little-endian bytes. For example,
                    // 258 becomes 02 01 00 00 00 00 00 00.
                    os__.writeLong(tradeId);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            // ServiceException from the cancel reaches the caller unchanged; any
                            // other user exception becomes UnknownUserException.
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    PriteLio.Service.TradeMergeResult ret__;
                    // This is the same result decoder as AutoMerge and MergeOrder, so a change to
                    // TradeMergeResult affects all three replies.
                    ret__ = global::ServerMgr.TradeMergeResultHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "ClientDeliveryToServer" with env and a list of TradeOperationInfo; void.
        /// </summary>
        public void ClientDeliveryToServer(Service.Environment env,
                                           System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> dataList,
                                           System.Collections.Generic.Dictionary<string, string> context__,
                                           Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("ClientDeliveryToServer", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // TradeOperationInfoListHelper writes every entry of dataList in order into
                    // the one request.
                    TradeOperationInfoListHelper.write(os__, dataList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            // The void signature means an exception from here is the only failure
                            // signal the caller receives.
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // The empty result is consumed before the Outgoing is reclaimed in the
                    // finally.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "ConfigDefaultExpressInfo" with env, one TradeInfo and one TradeOperationInfo;
        /// void.
        /// </summary>
        public void ConfigDefaultExpressInfo(Service.Environment env,
                                             PriteLio.DbModel.TradeInfo tradeInfoParam,
                                             PriteLio.DbModel.TradeOperationInfo tradeOperationInfoParam,
                                             System.Collections.Generic.Dictionary<string, string> context__,
                                             Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("ConfigDefaultExpressInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // TradeInfo is written before TradeOperationInfo. The two structs are separate
                    // parameters, so their order must match the server's declaration.
                    TradeInfoHelper.write(os__, tradeInfoParam);
                    // TradeOperationInfoHelper here writes a single record, whereas
                    // ClientDeliveryToServer sends a list of the same type.
                    TradeOperationInfoHelper.write(os__, tradeOperationInfoParam);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // No result is returned; any change the server makes to its own data is not
                    // visible in this reply.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "DeliveryTrade" with env and a trade id list, and returns a list of
        /// TradeSyncMarkedDelieryStatusResult. SyncMarkedDeliveryStatusFromServer sends the same
        /// arguments and decodes its reply with the same helper.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> DeliveryTrade(Service.Environment env,
                                                                                                                       System.Collections.Generic.List<long> tradeIdList,
                                                                                                                       System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                       Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("DeliveryTrade", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Ids are written in list order after env; the server receives them as a
                    // single sequence.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ret__;
                    // The status results are decoded from the reply as one sequence, in the order
                    // the server wrote them.
                    ret__ = global::ServerMgr.TradeSyncMarkedDelieryStatusResultListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // The Outgoing is returned even when decoding the status list fails and the
                // wrapped exception leaves the method.
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "EditExpressCompanyInfo" with env, one expressCompanyId and a trade id list; void.
        /// </summary>
        public void EditExpressCompanyInfo(Service.Environment env,
                                           long expressCompanyId,
                                           System.Collections.Generic.List<long> tradeIdList,
                                           System.Collections.Generic.Dictionary<string, string> context__,
                                           Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("EditExpressCompanyInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The company id precedes the list here, the opposite of MergeOrder, where the
                    // list comes first. Each operation's write order follows its own parameter
                    // order.
                    os__.writeLong(expressCompanyId);
                    // The ids come after the company id, so the request body is env, 8 bytes of
                    // id, then the sequence.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // The empty reply is read and checked before the method returns normally.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "ExpressBatchMarkPrinted" with env and a trade id list; void.
        /// </summary>
        public void ExpressBatchMarkPrinted(Service.Environment env,
                                            System.Collections.Generic.List<long> tradeIdList,
                                            System.Collections.Generic.Dictionary<string, string> context__,
                                            Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("ExpressBatchMarkPrinted", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The request body matches ExpressBatchMarkUnPrinted's exactly, so the
                    // operation name alone decides which of the two the server runs.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // Success is only the absence of an exception; no per-id status comes back.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "ExpressBatchMarkUnPrinted" with env and a trade id list; void. It is the
        /// counterpart of ExpressBatchMarkPrinted.
        /// </summary>
        public void ExpressBatchMarkUnPrinted(Service.Environment env,
                                              System.Collections.Generic.List<long> tradeIdList,
                                              System.Collections.Generic.Dictionary<string, string> context__,
                                              Ice.Instrumentation.InvocationObserver observer__)
        {
            // Confusing this literal with "ExpressBatchMarkPrinted" would send a valid request for
            // the opposite operation, with no error raised.
            IceInternal.Outgoing outgoing = handler__.getOutgoing("ExpressBatchMarkUnPrinted", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // The empty result is consumed; nothing about the affected trades is returned.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "GetExpressAirArrivalStatus" with env and a list of ExpressArrivalCheckCond, and
        /// returns a list of ExpressArrivalCheckResult. GetExpressArrivalStatus has the same
        /// argument and result types.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressAirArrivalStatus(Service.Environment env,
                                                                                                                             System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList,
                                                                                                                             System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                             Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("GetExpressAirArrivalStatus", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // epressList is written by ExpressArrivalCheckCondListHelper, the same helper
                    // GetExpressArrivalStatus uses.
                    ExpressArrivalCheckCondListHelper.write(os__, epressList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                // The call blocks here until every condition in the list has been answered in one
                // reply.
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__;
                    // Results arrive as one sequence, in the order the server wrote them.
                    ret__ = global::ServerMgr.ExpressArrivalCheckResultListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "GetExpressAirReachStatus" with env and a list of DefExpressQueryCond, and returns
        /// a list of DefExpressQueryResult. It uses a different condition type and result type from
        /// the two arrival-status queries.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> GetExpressAirReachStatus(Service.Environment env,
                                                                                                                        System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> epressList,
                                                                                                                        System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                        Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("GetExpressAirReachStatus", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // DefExpressQueryCondListHelper writes every condition in epressList into this
                    // one request.
                    DefExpressQueryCondListHelper.write(os__, epressList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> ret__;
                    // DefExpressQueryResultListHelper is used only by this operation in the class.
                    ret__ = global::ServerMgr.DefExpressQueryResultListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "GetExpressArrivalStatus" with env and a list of ExpressArrivalCheckCond, and
        /// returns a list of ExpressArrivalCheckResult.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> GetExpressArrivalStatus(Service.Environment env,
                                                                                                                           System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> epressList,
                                                                                                                           System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                           Ice.Instrumentation.InvocationObserver observer__)
        {
            // This method and GetExpressAirArrivalStatus differ on the wire only by this string,
            // since the arguments and the reply decoder are shared.
            IceInternal.Outgoing outgoing = handler__.getOutgoing("GetExpressArrivalStatus", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    ExpressArrivalCheckCondListHelper.write(os__, epressList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__;
                    // The reply is decoded by the same helper as GetExpressAirArrivalStatus, so
                    // both return the same list type.
                    ret__ = global::ServerMgr.ExpressArrivalCheckResultListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "GetExpressGenerateInfo" with env and one expressCompanyId, and returns a list of
        /// ExpressCodeGenerateType.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> GetExpressGenerateInfo(Service.Environment env,
                                                                                                                long expressCompanyId,
                                                                                                                System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("GetExpressGenerateInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The company id is the only argument after env, written as 8 little-endian
                    // bytes.
                    os__.writeLong(expressCompanyId);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.DbModel.ExpressCodeGenerateType> ret__;
                    // ExpressCodeGenerateTypeListHelper decodes the reply sequence, which may have
                    // any length the server chose.
                    ret__ = global::ServerMgr.ExpressCodeGenerateTypeListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "MergeOrder" with env, a list of ids and one mainID, and returns a
        /// TradeMergeResult.
        /// </summary>
        public PriteLio.Service.TradeMergeResult MergeOrder(Service.Environment env,
                                                           System.Collections.Generic.List<long> idList,
                                                           long mainID,
                                                           System.Collections.Generic.Dictionary<string, string> context__,
                                                           Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("MergeOrder", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The id list is written before mainID; the server's parameter order fixes
                    // this, and reversing the two writes would misalign every byte that follows.
                    global::ServerMgr.longListHelper.write(os__, idList);
                    // mainID is sent separately from idList. This code neither requires nor checks
                    // that mainID also appears in the list.
                    os__.writeLong(mainID);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    PriteLio.Service.TradeMergeResult ret__;
                    // Decoded by the same TradeMergeResultHelper as AutoMerge and CancelMerge.
                    ret__ = global::ServerMgr.TradeMergeResultHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "ModifyTradeExpressCode" with env and a list of TradeEditExpressInfo; void.
        /// </summary>
        public void ModifyTradeExpressCode(Service.Environment env,
                                           System.Collections.Generic.List<PriteLio.Service.TradeEditExpressInfo> expressList,
                                           System.Collections.Generic.Dictionary<string, string> context__,
                                           Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("ModifyTradeExpressCode", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Every TradeEditExpressInfo in expressList is encoded into the single
                    // request, in list order.
                    TradeEditExpressInfoListHelper.write(os__, expressList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // No result is read apart from the empty encapsulation.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "PickingBatchMarkPrinted" with env and a trade id list; void.
        /// </summary>
        public void PickingBatchMarkPrinted(Service.Environment env,
                                            System.Collections.Generic.List<long> tradeIdList,
                                            System.Collections.Generic.Dictionary<string, string> context__,
                                            Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("PickingBatchMarkPrinted", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The body is identical to ExpressBatchMarkPrinted's, so the operation name is
                    // the only thing that separates the picking and express variants.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // Success is reported only by returning without an exception.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "PickingBatchMarkUnPrinted" with env and a trade id list; void. It is the
        /// counterpart of PickingBatchMarkPrinted.
        /// </summary>
        public void PickingBatchMarkUnPrinted(Service.Environment env,
                                              System.Collections.Generic.List<long> tradeIdList,
                                              System.Collections.Generic.Dictionary<string, string> context__,
                                              Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("PickingBatchMarkUnPrinted", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The ids are written exactly as in the other id-list operations; no check
                    // ties them to an earlier PickingBatchMarkPrinted call.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // The empty reply is read so a malformed response still surfaces as an
                    // exception.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "PreHandleModifyThirdPlatformTrade" with env, a trade id list and two lists of
        /// TradeFullInfo; void.
        /// </summary>
        public void PreHandleModifyThirdPlatformTrade(Service.Environment env,
                                                      System.Collections.Generic.List<long> tradeIdList,
                                                      System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyLocalList,
                                                      System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> modifyThirdList,
                                                      System.Collections.Generic.Dictionary<string, string> context__,
                                                      Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("PreHandleModifyThirdPlatformTrade", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    // modifyLocalList is written before modifyThirdList. Both use
                    // TradeFullInfoListHelper, so swapping them would still type-check and decode,
                    // yet hand each list to the other's parameter on the server.
                    TradeFullInfoListHelper.write(os__, modifyLocalList);
                    // The third-platform list is the last argument in the request body.
                    TradeFullInfoListHelper.write(os__, modifyThirdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    // Nothing is returned, so the caller cannot see how the server handled either
                    // list.
                    outgoing.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "RecycleTradeExpressCodeInterface" with env, a list of RecycleEWayBillCodeParam
        /// and two bools, and returns a list of TradeFullInfo.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> RecycleTradeExpressCodeInterface(Service.Environment env,
                                                                                                                System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> recycleWayBllCodeList,
                                                                                                                bool background,
                                                                                                                bool backTradeFullInfo,
                                                                                                                System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("RecycleTradeExpressCodeInterface", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The recycle parameters are written first by
                    // RecycleEWayBillCodeParamListHelper, ahead of both flags.
                    RecycleEWayBillCodeParamListHelper.write(os__, recycleWayBllCodeList);
                    // Each bool takes one byte on the wire, 1 for true and 0 for false. background
                    // is written before backTradeFullInfo, and swapping the two writes would
                    // silently swap their meaning.
                    os__.writeBool(background);
                    os__.writeBool(backTradeFullInfo);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> ret__;
                    // The reply is read as a list of TradeFullInfo whatever value
                    // backTradeFullInfo had; this code does not branch on the flag.
                    ret__ = global::ServerMgr.TradeFullInfoListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "RemoveExpressCode" with env, one expressCompanyId and one expressCode string, and
        /// returns a list of longs.
        /// </summary>
        public System.Collections.Generic.List<long> RemoveExpressCode(Service.Environment env,
                                                                       long expressCompanyId,
                                                                       string expressCode,
                                                                       System.Collections.Generic.Dictionary<string, string> context__,
                                                                       Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("RemoveExpressCode", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The company id is written before the code string, following the server's
                    // parameter order.
                    os__.writeLong(expressCompanyId);
                    // The code string is encoded as a size plus UTF-8 bytes and sent as given,
                    // without trimming or any format check.
                    os__.writeString(expressCode);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<long> ret__;
                    // The returned ids are decoded by longListHelper, the same reader used by
                    // BatchMarkDelivered and AutoUpdateMergeTradeStatus.
                    ret__ = global::ServerMgr.longListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "SyncMarkedDeliveryStatusFromServer" with env and a trade id list, and returns a
        /// list of TradeSyncMarkedDelieryStatusResult.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> SyncMarkedDeliveryStatusFromServer(Service.Environment env,
                                                                                                                                                 System.Collections.Generic.List<long> tradeIdList,
                                                                                                                                                 System.Collections.Generic.Dictionary<string, string> context__,
                                                                                                                                                 Ice.Instrumentation.InvocationObserver observer__)
        {
            // The request body and reply decoder equal DeliveryTrade's, so only this literal
            // selects between them.
            IceInternal.Outgoing outgoing = handler__.getOutgoing("SyncMarkedDeliveryStatusFromServer", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ret__;
                    // The same result helper as DeliveryTrade is used, so both return the same
                    // list type.
                    ret__ = global::ServerMgr.TradeSyncMarkedDelieryStatusResultListHelper.read(is__);
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends "ValidateExpressCodeContinuity" with env, an ExpressCompanyId and a list of code
        /// strings, and returns the single bool in the reply.
        /// </summary>
        public bool ValidateExpressCodeContinuity(Service.Environment env,
                                                  long ExpressCompanyId,
                                                  System.Collections.Generic.List<string> expressCodeList,
                                                  System.Collections.Generic.Dictionary<string, string> context__,
                                                  Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("ValidateExpressCodeContinuity", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The parameter name ExpressCompanyId is capitalised, unlike the others, but
                    // it is written the same way, as 8 little-endian bytes after env.
                    os__.writeLong(ExpressCompanyId);
                    // stringListHelper writes the codes as a sequence size followed by each
                    // string. The list order is kept, since the server receives the codes exactly
                    // as ordered here.
                    global::ServerMgr.stringListHelper.write(os__, expressCodeList);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex)
                {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outgoing.startReadParams();
                    bool ret__;
                    // The result is a single byte: 1 decodes to true and 0 to false.
                    ret__ = is__.readBool();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Reclaimed here as in every other method, after the bool has been read.
                handler__.reclaimOutgoing(outgoing);
            }
        }
    }
}

#pragma warning restore 1591
