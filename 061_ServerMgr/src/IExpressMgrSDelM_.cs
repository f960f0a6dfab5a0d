/*
 * Carries out a set of remote operations as blocking Ice requests, one method per operation. Each
 * method borrows an Outgoing from the inherited request handler and writes an Environment value
 * followed by the operation's own arguments in a fixed order. It then waits in invoke for the
 * reply and decodes any out parameters before the return value. Every method shares one error
 * path: ServiceException reaches the caller unchanged, any other user exception becomes
 * Ice.UnknownUserException, and local failures after sending are wrapped so the proxy does not
 * resend them. The borrowed Outgoing goes back to the handler in a finally block on every path,
 * and no method relies on an earlier call having been made.
 */
namespace ServerMgr
{
    /// <summary>
    /// Sealed delegate that implements IExpressMgrSDel_ on top of Ice.ObjectDelM_. The proxy layer
    /// calls these methods with the caller's context and an instrumentation observer. Each method
    /// owns its Outgoing only between getOutgoing and reclaimOutgoing, and keeps no other state
    /// between calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public sealed class IExpressMgrSDelM_ : Ice.ObjectDelM_, IExpressMgrSDel_
    {
        /// <summary>
        /// Sends one EWayBillAccount and returns the long the server answers with. The steps here
        /// are the pattern every later method follows: write the arguments, invoke, check ok, read
        /// the results, wrap late local failures, then reclaim. The later comments focus on what
        /// differs.
        /// </summary>
        public long
        AddEWayBillAccount(global::Service.Environment env, PriteLio.DbModel.EWayBillAccount data, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // The operation name travels as a literal string and must match the server's operation
            // name exactly, including case. Normal mode marks the call as not idempotent, and that
            // choice is why the later wrapper passes false.
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("AddEWayBillAccount", Ice.OperationMode.Normal, context__, observer__);
            // This outer try exists so the finally block can hand the Outgoing back on every path,
            // including exceptions from abort, invoke, throwUserException and the stream readers.
            try
            {
                try
                {
                    // startWriteParams opens the request's parameter encapsulation. DefaultFormat
                    // leaves the encoding of any class-typed values to the communicator's
                    // configured default rather than fixing it per call.
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    // env is always the first value in the request. The receiving side reads
                    // values in declaration order, so env must stay first and data second;
                    // swapping the two writes would make the server decode one type's bytes as the
                    // other.
                    EnvironmentHelper.write(os__, env);
                    EWayBillAccountHelper.write(os__, data);
                    // endWriteParams closes the encapsulation and records its final size. It has
                    // to run after the last write and before invoke, or the request would go out
                    // with an open or wrongly sized parameter block.
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    // Reached only when marshaling fails locally, while the request is still
                    // unsent. Because this catch sits outside the later try block, a failure here
                    // is never turned into a LocalExceptionWrapper, unlike a failure while reading
                    // the reply.
                    outAsync__.abort(ex__);
                }

                // Blocks until the reply arrives. true means a normal reply with results; false
                // means the server answered with a user exception that is still encoded, unread,
                // in the reply stream.
                bool ok__ = outAsync__.invoke();
                try
                {
                    // Only the false case needs extra work. throwUserException decodes the
                    // exception from the reply and throws it, so control never leaves this block
                    // normally and the result reading below runs only for successful replies.
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            // ServiceException is the one user exception callers are meant to
                            // receive, so it is rethrown as is. This clause must stay ahead of the
                            // general Ice.UserException clause; otherwise a ServiceException would
                            // be converted like any other.
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            // Any other user exception is outside the operation's declared
                            // contract. It is reported as UnknownUserException, which keeps the
                            // original type id from ice_name() and the original exception as the
                            // inner one, so the detail is not lost.
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    // startReadParams opens the reply's result encapsulation. Out parameters, when
                    // an operation has them, are decoded right after this and before the return
                    // value; this one has none.
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    long ret__;
                    // The result is an 8-byte Ice long. The read must match the width the server
                    // wrote: a 4-byte read here would leave four bytes of the result undecoded.
                    ret__ = is__.readLong();
                    // endReadParams closes the result encapsulation. The value is returned only
                    // after that step completes without an exception.
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // A local failure here happens after invoke, so the request has already
                    // reached the wire. Wrapping with false tells the proxy not to resend
                    // automatically; resending a Normal operation such as adding an account could
                    // make the server act on it twice.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                // Returns the Outgoing to the handler for reuse. Nothing may touch outAsync__
                // after this call, and it runs whether the method returns or throws.
                handler__.reclaimOutgoing(outAsync__);
            }
        }
        /// <summary>
        /// Sends an EWayBillApplyRequest together with a company id and returns the server's 32-bit
        /// int. The call sequence is the same as AddEWayBillAccount; only the argument list and the
        /// result width differ.
        /// </summary>
        public int
        ApplyExpressMailno(global::Service.Environment env, PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // The operation is named by the literal "ApplyExpressMailno", which must match the
            // server side character for character.
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("ApplyExpressMailno", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    EWayBillApplyRequestHelper.write(os__, info);
                    // expressCompanyID is written last, as a raw 8-byte long after the two
                    // structured values. For example, an id of 5 adds exactly eight bytes to the
                    // encapsulation, whatever the value.
                    os__.writeLong(expressCompanyID);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    // The request is still unsent at this point, so the failure goes to abort
                    // directly and is not wrapped.
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    // A false result again means a user exception is waiting in the reply; the two
                    // catch clauses below decide whether the caller sees it by its own type or as
                    // UnknownUserException.
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    int ret__;
                    // The reply carries a 4-byte int here, not a long. The reader has to match the
                    // server's declared result type, or the decoded value would be wrong.
                    ret__ = is__.readInt();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // Wrapped with false for the same reason as the other methods: the apply
                    // request may already have taken effect on the server, so it must not be
                    // resent automatically.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Void operation that sends a list of EWayBillBMode entries together with one
        /// RecycleEWayBillCodeParam. Nothing is decoded on success; the caller learns of failure
        /// only through an exception.
        /// </summary>
        public void
        CancelHtkyElectronicBillCode(global::Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.EWayBillBMode> entityList, PriteLio.Service.Express.RecycleEWayBillCodeParam recycleParam, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("CancelHtkyElectronicBillCode", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The list is encoded as a size followed by each element. The size takes one
                    // byte for counts below 255 and five bytes otherwise, so an empty list costs a
                    // single byte and 300 entries cost five bytes of prefix.
                    EWayBillBModeListHelper.write(os__, entityList);
                    // The single recycle parameter follows the whole list. The server reads it
                    // only after consuming every list element, so a fault in the list encoding
                    // shifts this value as well.
                    RecycleEWayBillCodeParamHelper.write(os__, recycleParam);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                // As in every method here, invoke runs after the parameter block is closed; the
                // Outgoing is not reused for a second invoke.
                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // With no return value and no out parameters, the reply still has to be
                    // consumed. readEmptyParams checks the empty result encapsulation in place of
                    // the startReadParams and endReadParams pair.
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    // Even with nothing to read, a local failure while checking the empty reply is
                    // wrapped with false, because the cancellation may already have been carried
                    // out.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a list of RecycleEWayBillCodeParam and receives two results: a string-to-string
        /// dictionary through the out parameter result, and a list of TradeFullInfo as the return
        /// value.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo>
        CancelTaobaoWayBillCode(global::Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> CancelCodeFullInfoList, out System.Collections.Generic.Dictionary<string, string> result, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("CancelTaobaoWayBillCode", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Only env and the list are sent; result is an out parameter and contributes
                    // nothing to the request.
                    RecycleEWayBillCodeParamListHelper.write(os__, CancelCodeFullInfoList);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // If this throws, result is never assigned, which C# allows because
                            // the method leaves by exception; callers must not read their variable
                            // after a failure.
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    // The reply holds the out parameter first and the return value second.
                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    // The dictionary has to be read before the TradeFullInfo list. Reversing these
                    // two reads would decode the list's bytes as a dictionary and fail or produce
                    // garbage.
                    result = global::ServerMgr.stringstringDictionaryHelper.read(is__);
                    System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> ret__;
                    // The return list is read from the same stream position right after the
                    // dictionary ends, so it is only correct if the dictionary was decoded
                    // completely.
                    ret__ = TradeFullInfoListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // A decoding failure in either result lands here, after the request was sent,
                    // and is wrapped so the cancellation is not repeated automatically.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends one EWayBillBMode and one RecycleEWayBillCodeParam, and returns a single
        /// EWaybillYtoModeBCancelResponse. Unlike CancelHtkyElectronicBillCode, it takes one entity
        /// rather than a list and gets a response object back.
        /// </summary>
        public PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse
        CancelYTOElectronicExpress(global::Service.Environment env, PriteLio.DbModel.EWayBillBMode entity, PriteLio.Service.Express.RecycleEWayBillCodeParam expressInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("CancelYTOElectronicExpress", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The entity is written before expressInfo. Both are structured values whose
                    // helpers write their fields in the same order the server's helpers read them.
                    EWayBillBModeHelper.write(os__, entity);
                    RecycleEWayBillCodeParamHelper.write(os__, expressInfo);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // A server-side refusal to cancel that is declared as a
                            // ServiceException reaches the caller through the rethrow below with
                            // its own type.
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse ret__;
                    // The response object is built entirely by its helper from the reply stream.
                    // This method does not inspect or validate any of its fields.
                    ret__ = EWaybillYtoModeBCancelResponseHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // Wrapped with false, so a cancel request that has already gone out is not
                    // sent a second time automatically.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a list of ExpressArrivalCheckCond and returns a list of ExpressArrivalCheckResult.
        /// The code here does not relate the two lists: the result count is whatever the server
        /// sent, and it is not checked against the input count.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult>
        CheckExpressArrival(global::Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("CheckExpressArrival", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // An empty condition list is still sent, as a single size byte, and the server
                    // decides what to answer.
                    ExpressArrivalCheckCondListHelper.write(os__, list);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // Declared ServiceException failures surface unchanged; anything else
                            // the server throws as a user exception is wrapped as
                            // UnknownUserException.
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> ret__;
                    // The result list is decoded as a size followed by that many elements; a reply
                    // with a size of zero yields an empty list.
                    ret__ = ExpressArrivalCheckResultListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Void operation that sends a list of long ids. The code here does not filter the ids, so
        /// duplicates and an empty list go to the server exactly as given.
        /// </summary>
        public void
        DeleteEWayBillAccount(global::Service.Environment env, System.Collections.Generic.List<long> idList, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("DeleteEWayBillAccount", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // longListHelper writes a size and then 8 bytes per id. For example, three ids
                    // take 1 + 3 × 8 = 25 bytes after env.
                    global::ServerMgr.longListHelper.write(os__, idList);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // A declared ServiceException from the delete is passed through
                            // unchanged; any other user exception is reported as
                            // UnknownUserException.
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // Nothing comes back on success, so the reply is only checked for being an
                    // empty result block.
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    // The delete request was already sent when this failure occurs; wrapping with
                    // false keeps the proxy from running the delete twice.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a company id, a source type, a list of trade ids and a TradeExpressInfo, and
        /// returns a dictionary with long keys and string values. The call sequence is the same as
        /// the other methods; what matters most here is the long argument order.
        /// </summary>
        public System.Collections.Generic.Dictionary<long, string>
        DistributeElectronicExpress(global::Service.Environment env, long expressCompanyID, int sourceType, System.Collections.Generic.List<long> tradeIdList, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("DistributeElectronicExpress", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The fixed-size values come right after env: 8 bytes for the long, then 4 for
                    // the int. With two trade ids, this part of the request is 8 + 4 + (1 + 16) =
                    // 29 bytes before expressInfo begins.
                    os__.writeLong(expressCompanyID);
                    os__.writeInt(sourceType);
                    // The trade ids go in as a sequence, so an empty list is allowed by the
                    // encoding and costs only its size byte.
                    global::ServerMgr.longListHelper.write(os__, tradeIdList);
                    // expressInfo is the last argument. Inserting or reordering arguments here
                    // without the same change on the server side breaks decoding of everything
                    // after the change.
                    TradeExpressInfoHelper.write(os__, expressInfo);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.Dictionary<long, string> ret__;
                    // The dictionary is decoded as a size followed by key/value pairs. Its keys
                    // come from the server, and nothing here checks them against the trade ids
                    // that were sent.
                    ret__ = global::ServerMgr.longstringDictionaryHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // A failure while decoding the dictionary happens after the distribute request
                    // was sent, so it is wrapped with false and not retried.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a list of TradeFullInfo plus a TradeExpressInfo and returns a long-to-string
        /// dictionary, decoded the same way as in DistributeElectronicExpress.
        /// </summary>
        public System.Collections.Generic.Dictionary<long, string>
        DistributeHtkyBillCode(global::Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> tradeFullList, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("DistributeHtkyBillCode", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Here the list is written before expressInfo.
                    // DistributeTaoBaoElectronicExpress uses the opposite order, so the two
                    // methods cannot share a write sequence.
                    TradeFullInfoListHelper.write(os__, tradeFullList);
                    TradeExpressInfoHelper.write(os__, expressInfo);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // A false reply is turned into an exception here, and no dictionary is
                            // decoded in that case.
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.Dictionary<long, string> ret__;
                    // The dictionary reader is the same helper DistributeElectronicExpress uses,
                    // so both methods return the same kind of map.
                    ret__ = global::ServerMgr.longstringDictionaryHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a TradeExpressInfo and a list of TaoBaoWayBillDistribute, and returns two lists.
        /// TaobaoWayBillGet entries come back through the out parameter and TaobaoWayBillGetReturn
        /// entries as the return value.
        /// </summary>
        public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn>
        DistributeTaoBaoElectronicExpress(global::Service.Environment env, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, out System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("DistributeTaoBaoElectronicExpress", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // expressInfo comes before the list in this operation, the reverse of
                    // DistributeHtkyBillCode; each method's order has to match its own server-side
                    // operation.
                    TradeExpressInfoHelper.write(os__, expressInfo);
                    TaoBaoWayBillDistributeListHelper.write(os__, tradeDic);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // On this path taobaoWayBillOut is left unassigned and the method
                            // leaves by exception.
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    // The out list is decoded first, because out parameters precede the return
                    // value in the reply. It is assigned before the return list is read.
                    taobaoWayBillOut = TaobaoWayBillGetListHelper.read(is__);
                    System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> ret__;
                    // The return list starts where the out list ended in the stream. A mismatch in
                    // the out list's decoding would corrupt this read too.
                    ret__ = TaobaoWayBillGetReturnListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // Wrapped with false, so a distribution request that may already have been
                    // processed is not repeated automatically.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends an EWaybillYtoModeBApplyRequest together with a TradeExpressInfo and returns one
        /// EWaybillYtoModeBApplyResponse. It is the single-request counterpart to the list-based
        /// distribute methods.
        /// </summary>
        public PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse
        DistributeYTOElectronicExpress(global::Service.Environment env, PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, PriteLio.Service.TradeExpressInfo expressInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("DistributeYTOElectronicExpress", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The request object goes first and expressInfo second; both are encoded by
                    // their own helpers, field by field.
                    EWaybillYtoModeBApplyRequestHelper.write(os__, ytoRequest);
                    TradeExpressInfoHelper.write(os__, expressInfo);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse ret__;
                    // The whole response comes from one helper read. Any fields the server left
                    // empty arrive as whatever that helper decodes for them.
                    ret__ = EWaybillYtoModeBApplyResponseHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // A late local failure is wrapped with false, so the apply request is not sent
                    // a second time automatically.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends only env and returns every EWayBillAccount the server lists. No filter or paging
        /// argument is sent, so the size of the result is decided entirely by the server.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount>
        GetAllEWayBillAccount(global::Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetAllEWayBillAccount", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    // Even with just env to send, the write still has to be bracketed by
                    // startWriteParams and endWriteParams so the request carries a well-formed
                    // parameter block.
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.DbModel.EWayBillAccount> ret__;
                    // The list is decoded as a size followed by that many accounts. A reply with a
                    // size of zero gives an empty list rather than an exception.
                    ret__ = EWayBillAccountListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a company id and a start and end time, and returns a list of EWayBillCodeData. The
        /// times are encoded by DateTimeHelper as MyDataTime values, not as .NET DateTime.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData>
        GetAllEWayBillByExpressID(global::Service.Environment env, long expressId, global::Service.MyDataTime startTime, global::Service.MyDataTime endTime, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetAllEWayBillByExpressID", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The layout is env, then the 8-byte id, then startTime, then endTime.
                    // Swapping the two times would silently query a different range on the server.
                    os__.writeLong(expressId);
                    DateTimeHelper.write(os__, startTime);
                    // No check here that startTime is not after endTime; the values are sent as
                    // given and the server decides how to treat an inverted range.
                    DateTimeHelper.write(os__, endTime);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> ret__;
                    // The result list may hold any number of entries; nothing here limits or
                    // checks the count.
                    ret__ = EWayBillCodeDataListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends only env and returns a list of ExpressEnableInfo. This is the same element type
        /// that SetExpressEnable sends, so a list read here can be changed and sent back through
        /// that method.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo>
        GetAllEnableExpressInfo(global::Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetAllEnableExpressInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> ret__;
                    // Decoded with ExpressEnableInfoListHelper, the same helper SetExpressEnable
                    // uses for writing, which keeps the two directions compatible.
                    ret__ = ExpressEnableInfoListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends only env and returns a list of ExpressInfo. The decoding is identical to
        /// SynExpressFromTaoBao's; only the operation name differs.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo>
        GetAllExpressInfo(global::Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetAllExpressInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> ret__;
                    // ExpressInfoListHelper reads a size and then each ExpressInfo in turn.
                    ret__ = ExpressInfoListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends only env and returns the list of PrinterSimpleInfo the server reports.
        /// PrinterSimpleInfo is also the type SetDefPrinter sends.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo>
        GetAllPrinter(global::Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetAllPrinter", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> ret__;
                    // An empty printer list comes back as a list with no entries; the caller has
                    // to handle that case itself.
                    ret__ = PrinterSimpleInfoListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a list of DefExpressQueryCond and returns a list of DefExpressQueryResult. As with
        /// CheckExpressArrival, the result count is not compared with the number of conditions
        /// sent.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult>
        GetDefExpress(global::Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetDefExpress", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // An empty condition list is still a valid request on the wire, encoded as a
                    // single size byte.
                    DefExpressQueryCondListHelper.write(os__, list);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> ret__;
                    // The results are taken in the order the server wrote them; no reordering or
                    // matching against the conditions happens here.
                    ret__ = DefExpressQueryResultListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends an int type and returns a list of DefTemplateSimpleInfo. The meaning of the type
        /// values is not defined here; any int is passed through unchanged.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo>
        GetDefTemplateSimpleInfo(global::Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetDefTemplateSimpleInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // type adds a fixed 4 bytes after env, whatever its value, negatives included.
                    os__.writeInt(type);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> ret__;
                    // The list is decoded as a size followed by each template entry.
                    ret__ = DefTemplateSimpleInfoListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends one YtoDestinationCenterRequest and returns one YtoDestinationCenterResponse. Both
        /// objects are handled wholly by their helpers.
        /// </summary>
        public PriteLio.Adpater.Express.YtoDestinationCenterResponse
        GetDestinationCenterInfo(global::Service.Environment env, PriteLio.Adpater.Express.YtoDestinationCenterRequest request, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetDestinationCenterInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The request is written field by field by its helper right after env.
                    YtoDestinationCenterRequestHelper.write(os__, request);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    PriteLio.Adpater.Express.YtoDestinationCenterResponse ret__;
                    // The response helper reads the whole result. This method adds no checks of
                    // its own on the response's contents.
                    ret__ = YtoDestinationCenterResponseHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a company id and returns an ExpressAppKey decoded by its helper. The id is sent as
        /// given, and a zero or negative id is not rejected here.
        /// </summary>
        public PriteLio.Service.Express.ExpressAppKey
        GetExpressAccessAccount(global::Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetExpressAccessAccount", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The id adds 8 bytes after env.
                    os__.writeLong(expressID);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    PriteLio.Service.Express.ExpressAppKey ret__;
                    // A single structured value is the whole result; there are no out parameters
                    // to read before it.
                    ret__ = ExpressAppKeyHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a company id and returns a string. Ice strings travel as a size followed by UTF-8
        /// bytes, so the reply length depends on the code's length.
        /// </summary>
        public string
        GetExpressCompanyCode(global::Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetExpressCompanyCode", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The id is the same 8-byte long as in GetExpressAccessAccount and
                    // GetExpressInfoById; only the operation name and result type differ.
                    os__.writeLong(expressID);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    string ret__;
                    // readString decodes the size prefix and then that many UTF-8 bytes into a
                    // .NET string.
                    ret__ = is__.readString();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends an AssistCode string and returns a long id. It is the reverse direction of
        /// GetExpressCompanyCode: a string goes out and a long comes back.
        /// </summary>
        public long
        GetExpressIDByAssistCode(global::Service.Environment env, string AssistCode, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetExpressIDByAssistCode", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // AssistCode is encoded as a size plus its UTF-8 bytes. For example, a
                    // five-character ASCII code takes 1 + 5 = 6 bytes.
                    os__.writeString(AssistCode);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    long ret__;
                    // The answer is a plain 8-byte long. Whatever value the server chooses for an
                    // unknown code arrives as is, with no special handling here.
                    ret__ = is__.readLong();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a company id and returns one ExpressInfo, the same element type GetAllExpressInfo
        /// returns in a list.
        /// </summary>
        public PriteLio.DbModel.ExpressInfo
        GetExpressInfoById(global::Service.Environment env, long expressID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetExpressInfoById", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    os__.writeLong(expressID);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    PriteLio.DbModel.ExpressInfo ret__;
                    // ExpressInfoHelper decodes a single value; the list methods use
                    // ExpressInfoListHelper, which adds a size prefix.
                    ret__ = ExpressInfoHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends an int type and returns a list of ExpressTemplateConfig, with a printer id
        /// delivered through the out parameter printerID.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig>
        GetExpressTemplateConfig(global::Service.Environment env, int type, out long printerID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetExpressTemplateConfig", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Only env and type are sent; printerID is out-only and adds nothing to the
                    // request.
                    os__.writeInt(type);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    // printerID is read first because out parameters precede the return value. The
                    // reply starts with these 8 bytes, then the list's size prefix.
                    printerID = is__.readLong();
                    System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> ret__;
                    // The list read starts right after the 8-byte printer id, so reading the list
                    // first would misinterpret the id's bytes as a size.
                    ret__ = ExpressTemplateConfigListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends two strings, partnerID and then partnerKey, and returns a long count. Both strings
        /// go in the order shown, and swapping them would send each value in the other's place.
        /// </summary>
        public long
        GetHtkyRemainCount(global::Service.Environment env, string partnerID, string partnerKey, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetHtkyRemainCount", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    os__.writeString(partnerID);
                    // partnerKey is written right after partnerID, each as its own size plus UTF-8
                    // bytes; nothing here checks or trims either string.
                    os__.writeString(partnerKey);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    long ret__;
                    // The count arrives as an 8-byte long, taken as the server sent it.
                    ret__ = is__.readLong();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends only env and returns the list of StoreDefExpress, the same element type that
        /// SetStoreDefExpress sends.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress>
        GetStoreDefExpress(global::Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetStoreDefExpress", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> ret__;
                    // Decoded with StoreDefExpressListHelper, which SetStoreDefExpress also uses
                    // for writing, so a list read here can be sent straight back.
                    ret__ = StoreDefExpressListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a list of EWaybillRecycleParam and a forceRecycle flag, and returns a list of
        /// EWaybillRecycleResult. RecycleEWayBillValidate works on one param and one result of
        /// these same types.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult>
        RecycleEWayBill(global::Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> dataList, bool forceRecycle, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("RecycleEWayBill", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The list comes before the flag. The flag is the last byte of the parameter
                    // block, so writing it first would shift every list element by one byte.
                    EWaybillRecycleParamListHelper.write(os__, dataList);
                    // A bool takes one byte on the wire, so forceRecycle adds exactly one byte
                    // whether it is true or false.
                    os__.writeBool(forceRecycle);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> ret__;
                    // The number of results is whatever the server sent and is not checked against
                    // dataList.Count here.
                    ret__ = EWaybillRecycleResultListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // A recycle request may already have run on the server by the time this
                    // failure occurs, so it is wrapped with false and not repeated automatically.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends one EWaybillRecycleParam and returns one EWaybillRecycleResult, using the
        /// single-value helpers instead of the list helpers RecycleEWayBill uses.
        /// </summary>
        public PriteLio.Service.Express.EWaybillRecycleResult
        RecycleEWayBillValidate(global::Service.Environment env, PriteLio.Service.Express.EWaybillRecycleParam param, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("RecycleEWayBillValidate", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The param is encoded with EWaybillRecycleParamHelper, whose field layout
                    // matches the elements RecycleEWayBill writes inside its list.
                    EWaybillRecycleParamHelper.write(os__, param);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    PriteLio.Service.Express.EWaybillRecycleResult ret__;
                    // The single result is decoded directly, with no size prefix as there would be
                    // for a list.
                    ret__ = EWaybillRecycleResultHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends an int type and a PrinterSimpleInfo, and returns a long. The printer value is the
        /// same type GetAllPrinter returns.
        /// </summary>
        public long
        SetDefPrinter(global::Service.Environment env, int type, PriteLio.Service.Express.PrinterSimpleInfo printer, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SetDefPrinter", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // type comes before printer: 4 bytes of int, then the printer's fields as
                    // written by its helper.
                    os__.writeInt(type);
                    PrinterSimpleInfoHelper.write(os__, printer);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    long ret__;
                    // The long result is returned exactly as read; no value gets special treatment
                    // here.
                    ret__ = is__.readLong();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Takes the same arguments as AddEWayBillAccount, env and one EWayBillAccount, but returns
        /// nothing. Success is shown only by the absence of an exception.
        /// </summary>
        public void
        SetEWayBillAccount(global::Service.Environment env, PriteLio.DbModel.EWayBillAccount data, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SetEWayBillAccount", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Written with the same helper AddEWayBillAccount uses, so both operations
                    // send accounts in one layout.
                    EWayBillAccountHelper.write(os__, data);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // The reply holds no results; readEmptyParams only checks that its result
                    // block is empty.
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    // The update may already have been applied when a late local failure occurs,
                    // so it is wrapped with false and the proxy rethrows instead of resending.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Void operation that sends a list of ExpressDefTemplate. An empty list is sent as a
        /// single size byte, and how the server treats it is not decided here.
        /// </summary>
        public void
        SetExpressDefTemplate(global::Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SetExpressDefTemplate", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Each template is written in list order, and the server receives them in that
                    // same order.
                    ExpressDefTemplateListHelper.write(os__, list);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // No data comes back, so only the empty result block is checked.
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Void operation that sends a list of ExpressEnableInfo, the type GetAllEnableExpressInfo
        /// returns.
        /// </summary>
        public void
        SetExpressEnable(global::Service.Environment env, System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SetExpressEnable", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // Written with the same list helper GetAllEnableExpressInfo reads with, so the
                    // encoding in both directions matches.
                    ExpressEnableInfoListHelper.write(os__, list);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // A successful call returns nothing to decode; readEmptyParams only confirms
                    // the empty reply.
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Void operation that sends a list of StoreDefExpress, the element type GetStoreDefExpress
        /// returns.
        /// </summary>
        public void
        SetStoreDefExpress(global::Service.Environment env, System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SetStoreDefExpress", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // The list is written with the same helper GetStoreDefExpress uses for
                    // reading.
                    StoreDefExpressListHelper.write(os__, list);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // The empty reply is checked here, and a mismatch would surface as a local
                    // exception wrapped below.
                    outAsync__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends a hasMore flag and returns a 32-bit int. The flag takes one byte after env; what
        /// the int counts is not decided here.
        /// </summary>
        public int
        SynArriveFromTaoBao(global::Service.Environment env, bool hasMore, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SynArriveFromTaoBao", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    // hasMore is the only value after env, so the request's parameter block is env
                    // plus one byte.
                    os__.writeBool(hasMore);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    int ret__;
                    // The result is a 4-byte int, read with readInt to match.
                    ret__ = is__.readInt();
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends only env and returns a list of ExpressInfo, decoded exactly as in
        /// GetAllExpressInfo.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo>
        SynExpressFromTaoBao(global::Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SynExpressFromTaoBao", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> ret__;
                    // The same ExpressInfoListHelper as GetAllExpressInfo, so both operations
                    // return lists in the same form.
                    ret__ = ExpressInfoListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outAsync__);
            }
        }

        /// <summary>
        /// Sends only env and returns a list of RegionInfo. The list is decoded as a size followed
        /// by each region, and a reply with a size of zero gives an empty list.
        /// </summary>
        public System.Collections.Generic.List<PriteLio.DbModel.RegionInfo>
        SynRegionFromTaoBao(global::Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outAsync__ = handler__.getOutgoing("SynRegionFromTaoBao", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(os__, env);
                    outAsync__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outAsync__.abort(ex__);
                }

                bool ok__ = outAsync__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outAsync__.throwUserException();
                        }
                        catch(global::ServerMgr.ServiceException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }

                    IceInternal.BasicStream is__ = outAsync__.startReadParams();
                    System.Collections.Generic.List<PriteLio.DbModel.RegionInfo> ret__;
                    // RegionInfoListHelper builds the whole list from the stream; no entries are
                    // filtered or merged here.
                    ret__ = RegionInfoListHelper.read(is__);
                    outAsync__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                // As in every method, the Outgoing is reclaimed last, after the reply has been
                // decoded or an exception has been thrown.
                handler__.reclaimOutgoing(outAsync__);
            }
        }
    }
}
