/*
 * Carries out the two ITradeDeliveryServiceS operations, DeliveryTrade and
 * GetTaobaoOrderSenderRequest, for a proxy in two ways. ITradeDeliveryServiceSDelM_ marshals the
 * arguments into an Ice request, sends it through handler__ and unmarshals the reply.
 * ITradeDeliveryServiceSDelD_ dispatches straight to a servant in the same process through
 * IceInternal.Direct. Both let ServiceException and system exceptions reach the caller unchanged.
 * Local failures leave as LocalExceptionWrapper, which the proxy's retry loop catches in its own
 * handler.
 */
namespace ServerMgr
{

using System = global::System;
using System.Diagnostics;

/// <summary>
/// Remote delegate: each call takes a pooled Outgoing from handler__, writes the arguments,
/// invokes, and decodes the reply or the exception.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public sealed class ITradeDeliveryServiceSDelM_ : Ice.ObjectDelM_, ITradeDeliveryServiceSDel_
{
    /// <summary>
    /// The arguments go on the wire as env, then the request list, then dbIndex. The server reads
    /// them in this order, so reordering these writes breaks the call.
    /// </summary>
    public void DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        // The Outgoing borrowed here must go back through reclaimOutgoing in the finally block on
        // every path, including exceptions. Otherwise it is lost to later calls.
        IceInternal.Outgoing outAsync__ = handler__.getOutgoing("DeliveryTrade", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                TaobaoTradeDeliveryRequestListHelper.write(os__, orderSenderParamslist);
                os__.writeInt(dbIndex);
                outAsync__.endWriteParams();
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure while marshalling is handed to the Outgoing through abort
                // instead of being thrown from this block.
                outAsync__.abort(ex__);
            }
            // invoke returns false when the server answered with a user exception instead of a
            // normal reply.
            bool ok__ = outAsync__.invoke();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        // This rethrows the user exception that the server sent back.
                        outAsync__.throwUserException();
                    }
                    catch(ServiceException)
                    {
                        // ServiceException is the one user exception passed to the caller as
                        // itself.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        // Any other user exception becomes UnknownUserException, keeping its Ice
                        // name and the original as the inner exception.
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // DeliveryTrade returns nothing, so the reply body is read as empty.
                outAsync__.readEmptyParams();
            }
            catch(Ice.LocalException ex__)
            {
                // Wrapping the local error sends it to the proxy's handleExceptionWrapper__ branch
                // instead of its handleException__ branch.
                throw new IceInternal.LocalExceptionWrapper(ex__, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(outAsync__);
        }
    }

    /// <summary>
    /// The request is written as env, limitedCount, dbIndex. The reply body is one list of delivery
    /// requests.
    /// </summary>
    public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing outAsync__ = handler__.getOutgoing("GetTaobaoOrderSenderRequest", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = outAsync__.startWriteParams(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeInt(limitedCount);
                os__.writeInt(dbIndex);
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
                    catch(ServiceException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                // The list is decoded between startReadParams and endReadParams. It is returned
                // only after the read has been closed.
                IceInternal.BasicStream is__ = outAsync__.startReadParams();
                System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> ret__;
                ret__ = TaobaoTradeDeliveryRequestListHelper.read(is__);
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
}

/// <summary>
/// Collocated delegate: calls the servant object directly with the caller's arguments instead of
/// encoding a request.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public sealed class ITradeDeliveryServiceSDelD_ : Ice.ObjectDelD_, ITradeDeliveryServiceSDel_
{
    public void DeliveryTrade(Service.Environment env, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        // A Current is filled with the operation name, mode and context, so the servant receives
        // the same call details a remote dispatch would give it.
        var current__ = new Ice.Current();
        initCurrent__(ref current__, "DeliveryTrade", Ice.OperationMode.Normal, context__);
        // The dispatch delegate can only return a status, so a user exception from the servant is
        // stored here and rethrown once dispatch returns.
        Ice.UserException userEx__ = null;
        var direct__ = new IceInternal.Direct.RunDelegate(
            delegate(Ice.Object obj__)
            {
                ITradeDeliveryServiceS servant__ = null;
                try
                {
                    servant__ = (ITradeDeliveryServiceS)obj__;
                }
                catch(System.InvalidCastException)
                {
                    // A servant that does not implement ITradeDeliveryServiceS is reported as a
                    // missing operation for this identity and facet.
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    servant__.DeliveryTrade(env, orderSenderParamslist, dbIndex, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            });
        IceInternal.Direct direct_prx__ = null;
        try
        {
            direct_prx__ = new IceInternal.Direct(current__, direct__);
            try
            {
                // collocDispatch__ runs the delegate above against the servant that the Direct
                // object located.
                var status__ = direct_prx__.getServant().collocDispatch__(direct_prx__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    // This rethrows the servant's stored user exception on the caller's thread.
                    throw userEx__;
                }
                Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // The Direct object is destroyed whether the dispatch succeeded or threw.
                direct_prx__.destroy();
            }
        }
        catch(ServiceException)
        {
            // ServiceException passes to the caller unchanged, the same as in the remote delegate.
            throw;
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex__)
        {
            // Every other exception, including user exceptions other than ServiceException, goes
            // to LocalExceptionWrapper.throwWrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
        }
    }

    public System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        var current__ = new Ice.Current();
        initCurrent__(ref current__, "GetTaobaoOrderSenderRequest", Ice.OperationMode.Normal, context__);
        // result__ stays null until the servant returns. The delegate closure assigns it.
        System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> result__ = default(System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest>);
        Ice.UserException userEx__ = null;
        var direct__ = new IceInternal.Direct.RunDelegate(
            delegate(Ice.Object obj__)
            {
                ITradeDeliveryServiceS servant__ = null;
                try
                {
                    servant__ = (ITradeDeliveryServiceS)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant's list is captured through the closure, because the delegate's
                    // own return value carries only the dispatch status.
                    result__ = servant__.GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            });
        IceInternal.Direct direct_prx__ = null;
        try
        {
            direct_prx__ = new IceInternal.Direct(current__, direct__);
            try
            {
                var status__ = direct_prx__.getServant().collocDispatch__(direct_prx__);
                if(status__ == Ice.DispatchStatus.DispatchUserException)
                {
                    throw userEx__;
                }
                Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct_prx__.destroy();
            }
        }
        catch(ServiceException)
        {
            throw;
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex__)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
        }
        // This is reached only when dispatch finished without an exception.
        return result__;
    }
}

}
