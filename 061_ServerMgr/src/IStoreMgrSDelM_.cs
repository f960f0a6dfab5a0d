/*
 * Client-side calls to a remote store-management service that pack arguments into a request, send
 * it, and unpack the reply. Each public method follows the same order: it takes an outgoing
 * request from the inherited handler__, writes the Environment argument followed by the
 * operation's own arguments, and calls invoke. It then either reads the results or turns a
 * server-reported error into a local exception. Finally it hands the request back to handler__ on
 * every exit path. The handler__ inherited from the base class is the only state the methods
 * share, and the reply layout each method reads must match what the server writes for that
 * operation.
 */
namespace ServerMgr
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sealed delegate for IStoreMgrSDel_ built on Ice.ObjectDelM_, which supplies the handler__
    /// every method uses to obtain and return its outgoing request; the class keeps no fields of
    /// its own.
    /// </summary>
    [ComVisible(false), GeneratedCode("slice2cs", "3.5.1")]
    public sealed class IStoreMgrSDelM_ : Ice.ObjectDelM_, IStoreMgrSDel_
    {
        /// <summary>
        /// Sends env, store and seller in that order and expects a reply holding two longs; the
        /// first fills the out parameter sellerID and the second is returned. If the call throws,
        /// sellerID is left unassigned, which C# permits only because every such path ends in an
        /// exception.
        /// </summary>
        public long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // The operation name string selects the server-side method, so it must match the
            // server's name exactly; OperationMode.Normal marks the call as not idempotent, and
            // context__ and observer__ are passed through unchanged.
            IceInternal.Outgoing @out = base.handler__.getOutgoing("AddStoreSellerInfo", Ice.OperationMode.Normal, context__, observer__);
            // The outer try exists only for the finally below, so the request goes back to the
            // handler whether the call returns or throws.
            try
            {
                try
                {
                    // Parameters must be written between startWriteParams and endWriteParams, and
                    // in the same order the server reads them; swapping store and seller would
                    // send each one in the other's slot.
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    StoreInfoHelper.write(stream, store);
                    SellerInfoHelper.write(stream, seller);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    // A local failure while writing parameters is handed to abort while the
                    // request is still unsent, so invoke is not meant to run on a half-written
                    // request.
                    @out.abort(exception);
                }
                // invoke returns true for a normal reply and false when the server answered with a
                // user exception; failures raised by invoke itself are not caught by the wrapping
                // block below.
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            // Raises whatever user exception the server sent, so the two handlers
                            // below can sort it.
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            // ServiceException is the one user exception this operation lets
                            // through unchanged to the caller.
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            // Any other user exception is reported as UnknownUserException
                            // carrying its type name from ice_name() and the original as the inner
                            // exception, so callers see only ServiceException or this wrapper.
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // Out parameters precede the return value in the reply, so for a reply
                    // carrying the longs 17 then 1, sellerID becomes 17 and the method returns 1.
                    sellerID = stream2.readLong();
                    long num = stream2.readLong();
                    @out.endReadParams();
                    return num;
                }
                catch (Ice.LocalException ex)
                {
                    // A local failure while reading the reply is wrapped with false because the
                    // server may already have run the operation, and a non-idempotent call must
                    // not be silently resent.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Returns the request object to the handler on every exit, including the exception
                // paths above.
                base.handler__.reclaimOutgoing(@out);
            }
        }

        /// <summary>
        /// Sends only env and reads back a list of EmployeeStore entries; unlike
        /// GetEmployeeStoreConfig it writes no employee id, so the server gets no filter from this
        /// call.
        /// </summary>
        public List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("GetAllEmployeeStoreConfig", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    // With env as the sole argument the request body is just the Environment
                    // encoding.
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                // A false result means the reply body is an encoded user exception rather than the
                // list, so it must not be read as data.
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // EmployeeStoreListHelper reads the sequence count and then each element; the
                    // list it returns is what the caller receives, with no further checks here.
                    List<PriteLio.DbModel.EmployeeStore> list = EmployeeStoreListHelper.read(stream2);
                    @out.endReadParams();
                    return list;
                }
                catch (Ice.LocalException ex)
                {
                    // Same no-retry wrapping as the other operations, since the request may
                    // already have reached the server.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Runs even when reading the list throws, so the request is never left checked out
                // of handler__.
                base.handler__.reclaimOutgoing(@out);
            }
        }

        /// <summary>
        /// Fetches MallInfo records with env as the only argument, following the same send, check
        /// and read steps as the other list queries.
        /// </summary>
        public List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("GetAllMallInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    // Marshaling errors for env end up here before anything is sent.
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            // Keeps the server's exception type name visible through ice_name()
                            // even though the specific type is not declared for this call.
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // The element type read here must match what the server writes for
                    // GetAllMallInfo, or decoding fails with a local exception that is then
                    // wrapped below.
                    List<PriteLio.DbModel.MallInfo> list = MallInfoListHelper.read(stream2);
                    @out.endReadParams();
                    return list;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }

        /// <summary>
        /// Like GetAllStoreInfo but with an extra bool written after env; the server receives
        /// isBoss as a single encoded boolean and the reply is decoded by the same
        /// StoreInfoListHelper.
        /// </summary>
        public List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("GetAllOperableStoreInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    // isBoss must follow env because the server reads the two parameters in that
                    // order.
                    stream.writeBool(isBoss);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // Reuses the StoreInfo list reader, so both store queries produce the same
                    // element type.
                    List<PriteLio.DbModel.StoreInfo> list = StoreInfoListHelper.read(stream2);
                    @out.endReadParams();
                    return list;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Reclaims the request object whether or not the list was decoded.
                base.handler__.reclaimOutgoing(@out);
            }
        }


        /// <summary>
        /// Requests all SellerInfo records; only env is sent and a SellerInfo list is read from the
        /// reply.
        /// </summary>
        public List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("GetAllSellerInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        // Reached only when invoke reported a user-exception reply.
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // The decoded list is returned to the caller as is, with no filtering or
                    // copying in this method.
                    List<PriteLio.DbModel.SellerInfo> list = SellerInfoListHelper.read(stream2);
                    @out.endReadParams();
                    return list;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }

        /// <summary>
        /// Plain store query: env only, no isBoss flag, and a StoreInfo list in reply.
        /// </summary>
        public List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("GetAllStoreInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        // Same exception mapping as every other method: ServiceException passes
                        // through and any other user exception is wrapped.
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // Decoding must consume the whole reply before endReadParams, which closes the
                    // reply body.
                    List<PriteLio.DbModel.StoreInfo> list = StoreInfoListHelper.read(stream2);
                    @out.endReadParams();
                    return list;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }

        /// <summary>
        /// Returns the StoreType list from the server for the given env.
        /// </summary>
        public List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("GetAllStoreType", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // StoreTypeListHelper decodes the element count first and then each StoreType
                    // in turn.
                    List<PriteLio.DbModel.StoreType> list = StoreTypeListHelper.read(stream2);
                    @out.endReadParams();
                    return list;
                }
                catch (Ice.LocalException ex)
                {
                    // Wrapping with false keeps the caller from resending this call transparently
                    // after a failure on the reply side.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }

        /// <summary>
        /// Fetches EmployeeStore entries for one employee; the id goes out as an 8-byte long right
        /// after env.
        /// </summary>
        public List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("GetEmployeeStoreConfig", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    // employeeID is written as a 64-bit value, so ids above the int range are sent
                    // without loss.
                    stream.writeLong(employeeID);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // Same reader as GetAllEmployeeStoreConfig, so both calls return the same
                    // element type.
                    List<PriteLio.DbModel.EmployeeStore> list = EmployeeStoreListHelper.read(stream2);
                    @out.endReadParams();
                    return list;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }


        /// <summary>
        /// Sends env and a store id and returns a single long read from the reply.
        /// </summary>
        public long GetStoreTerraceType(Service.Environment env, long storeId, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("GetStoreTerraceType", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    // storeId travels as a long; its meaning on the server side is not visible
                    // here.
                    stream.writeLong(storeId);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    IceInternal.BasicStream stream2 = @out.startReadParams();
                    // The reply holds just this one long, read immediately after startReadParams.
                    long num = stream2.readLong();
                    @out.endReadParams();
                    return num;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }

        /// <summary>
        /// Sends env, employeeID and a full EmployeeStore list; the reply carries no values, so
        /// success shows only as the method returning without an exception.
        /// </summary>
        public void SetEmployeeStoreConfig(Service.Environment env, long employeeID, List<PriteLio.DbModel.EmployeeStore> list, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("SetEmployeeStoreConfig", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    stream.writeLong(employeeID);
                    // The list is written after employeeID; the server reads the id first and then
                    // the sequence.
                    EmployeeStoreListHelper.write(stream, list);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    // readEmptyParams checks that the successful reply carries no results, which
                    // is the expected shape for a void operation.
                    @out.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }


        /// <summary>
        /// Sends env, a store id, an int state code and a MyDataTime value, in that order, and
        /// expects an empty reply.
        /// </summary>
        public void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("UpdateStoreAuthState", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    stream.writeLong(storeID);
                    // authState is written as a 32-bit int, unlike the 64-bit ids written
                    // elsewhere.
                    stream.writeInt(authState);
                    // DateTimeHelper encodes the MyDataTime value in whatever form the server's
                    // matching reader expects.
                    DateTimeHelper.write(stream, authOutOfDate);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    // An empty successful reply completes the call; any data in its place would be
                    // a mismatch with the server's reply layout.
                    @out.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }

        /// <summary>
        /// Sends env and a StoreInfo and expects an empty reply; it is marshaled the same way as
        /// UpdateStoreRemark and differs only in the operation name sent.
        /// </summary>
        public void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("UpdateStoreInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    // The whole StoreInfo is encoded, so the server receives every field the
                    // helper writes, not only the changed ones.
                    StoreInfoHelper.write(stream, store);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            // Non-ServiceException user errors from the update surface as
                            // UnknownUserException.
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    // Void reply: nothing is decoded beyond confirming the body is empty.
                    @out.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                base.handler__.reclaimOutgoing(@out);
            }
        }


        /// <summary>
        /// Same argument layout as UpdateStoreInfo, a full StoreInfo after env, but sent as
        /// UpdateStoreRemark, so the server picks which fields to use.
        /// </summary>
        public void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing @out = base.handler__.getOutgoing("UpdateStoreRemark", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream stream = @out.startWriteParams(Ice.FormatType.DefaultFormat);
                    EnvironmentHelper.write(stream, env);
                    // The full StoreInfo is sent even though the operation name points to a
                    // narrower update.
                    StoreInfoHelper.write(stream, store);
                    @out.endWriteParams();
                }
                catch (Ice.LocalException exception)
                {
                    @out.abort(exception);
                }
                bool flag = @out.invoke();
                try
                {
                    if (!flag)
                    {
                        try
                        {
                            @out.throwUserException();
                        }
                        catch (ServiceException)
                        {
                            throw;
                        }
                        catch (Ice.UserException exception2)
                        {
                            throw new Ice.UnknownUserException(exception2.ice_name(), exception2);
                        }
                    }
                    // Success is signalled only by the empty reply being read without error.
                    @out.readEmptyParams();
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Releases the request to handler__ on every exit, as in the other methods.
                base.handler__.reclaimOutgoing(@out);
            }
        }

    }
}
