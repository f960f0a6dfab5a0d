/*
 * Connects the trade log service's two one-way-result operations to the Ice runtime on the calling
 * side. The two sealed delegates provide the two ways a proxy can carry out a call.
 * ITradeLogServiceSDelM_ marshals the arguments into an outgoing request and sends it through
 * `handler__`. ITradeLogServiceSDelD_ dispatches straight to a servant in the same process through
 * `IceInternal.Direct`. In both, a reply that holds a ServiceException is rethrown as is. Other
 * user exceptions are turned into Ice.UnknownUserException or handed to LocalExceptionWrapper, so
 * the proxy's retry loop can decide what to do.
 */
namespace ServerMgr
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;

	/// <summary>
	/// 生成的远程调用脚本
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class ITradeLogServiceSDelM_ : Ice.ObjectDelM_, ITradeLogServiceSDel_
	{
    	/// <summary>
    	/// Sends AddTradeOperLog as a marshalled request and returns once an empty reply has been
    	/// read.
    	/// </summary>
    	public void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    	{
    	    // The outgoing object is borrowed from the handler and must be given back in the
    	    // finally block, even when writing, sending or reading fails.
    	    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("AddTradeOperLog", Ice.OperationMode.Normal, context__, observer__);
    	    try
    	    {
    	        try
    	        {
    	            // The argument order env, tradeId, operation, operSuccss, remark must match
    	            // the order in which AddTradeOperLog___ reads them on the dispatch side;
    	            // changing one side alone corrupts the request.
    	            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
    	            ServerMgr.EnvironmentHelper.write(os__, env);
    	            os__.writeLong(tradeId);
    	            os__.writeString(operation);
    	            os__.writeBool(operSuccss);
    	            os__.writeString(remark);
    	            outgoing__.endWriteParams();
    	        }
	            catch(Ice.LocalException ex__)
	            {
                    // A failure while marshalling is recorded on the outgoing object instead of
                    // being thrown here, so it surfaces through the invoke call that follows.
                    outgoing__.abort(ex__);
	            }
	            
	            // A false result means the reply carries a user exception rather than a normal
	            // result.
	            bool ok__ = outgoing__.invoke();
    	        try
    	        {
    	            if(!ok__)
    	            {
    	                try
    	                {
    	                    // ServiceException is the only user exception passed through as its
    	                    // own type; any other user exception is wrapped in
    	                    // Ice.UnknownUserException under its Ice name.
    	                    outgoing__.throwUserException();
    	                }
    	                catch(ServiceException)
    	                {
    	                    throw;
    	                }
    	                catch(Ice.UserException ex)
    	                {
    	                    throw new Ice.UnknownUserException(ex.ice_name(), ex);
    	                }
    	            }
    	            // The operation returns nothing, so the reply is expected to hold an empty
    	            // parameter block.
    	            outgoing__.readEmptyParams();
    	        }
	            catch(Ice.LocalException ex__)
	            {
                    // Local errors that happen after the request was sent are wrapped, so the
                    // proxy handles them through handleExceptionWrapper__ rather than
                    // handleException__.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
	            }
    	    }
	        finally
	        {
	            handler__.reclaimOutgoing(outgoing__);
	        }
    	}
    	
    	/// <summary>
    	/// Same request sequence as AddTradeOperLog, but the payload is the environment followed by
    	/// one TradeOperLog record, each written by its helper.
    	/// </summary>
    	public void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    	{
    	    IceInternal.Outgoing outgoing__ = handler__.getOutgoing("AddTradeOperationLog", Ice.OperationMode.Normal, context__, observer__);
    	    try
    	    {
    	        try
    	        {
    	            IceInternal.BasicStream os__ = outgoing__.startWriteParams(Ice.FormatType.DefaultFormat);
    	            ServerMgr.EnvironmentHelper.write(os__, env);
    	            TradeOperLogHelper.write(os__, log);
    	            outgoing__.endWriteParams();
    	        }
	            catch(Ice.LocalException ex__)
	            {
                    outgoing__.abort(ex__);
	            }
	            
	            bool ok__ = outgoing__.invoke();
    	        try
    	        {
    	            if(!ok__)
    	            {
    	                try
    	                {
    	                    outgoing__.throwUserException();
    	                }
    	                catch(ServiceException)
    	                {
    	                    throw;
    	                }
    	                catch(Ice.UserException ex)
    	                {
    	                    throw new Ice.UnknownUserException(ex.ice_name(), ex);
    	                }
    	            }
    	            outgoing__.readEmptyParams();
    	        }
	            catch(Ice.LocalException ex__)
	            {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
	            }
    	    }
	        finally
	        {
	            handler__.reclaimOutgoing(outgoing__);
	        }
    	}
    }
	
	/// <summary>
	/// 生成的远程调用脚本
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class ITradeLogServiceSDelD_ : Ice.ObjectDelD_, ITradeLogServiceSDel_
	{
    	/// <summary>
    	/// Runs AddTradeOperLog on a servant in the same process with no marshalling; the arguments
    	/// are passed by reference to the servant's method.
    	/// </summary>
    	public void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    	{
    	    Ice.Current current__ = new Ice.Current();
    	    initCurrent__(ref current__, "AddTradeOperLog", Ice.OperationMode.Normal, context__);
			Ice.UserException userEx__ = null;
			// The delegate runs inside collocDispatch__ and cannot throw user exceptions out, so
			// it stores the exception in userEx__ and reports DispatchUserException instead.
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				ITradeLogServiceS obj_ = null;
				try
				{
					obj_ = (ITradeLogServiceS)obj__;
				}
				catch(InvalidCastException)
				{
					// A servant that does not implement ITradeLogServiceS is reported as a missing
					// operation rather than as a cast error.
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				
				try
				{
					obj_.AddTradeOperLog(env, tradeId, operation, operSuccss, remark, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException exc__)
				{
					userEx__ = exc__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, del__);
				try
				{
					// After dispatch, userEx__ is set only when the status is
					// DispatchUserException, so rethrowing it here hands the servant's exception
					// to the caller.
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userEx__;
					}
					else
					{
						Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
					}
				}
				finally
				{
					// The direct dispatch object is destroyed whether the servant succeeded or
					// threw.
					direct__.destroy();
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
                // Any other exception, including a user exception that is not a ServiceException,
                // is handed to LocalExceptionWrapper.throwWrapper for the proxy's retry handling.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
    	}
    	
    	/// <summary>
    	/// Collocated counterpart of AddTradeOperationLog, built like AddTradeOperLog above but
    	/// passing the environment and the log record to the servant.
    	/// </summary>
    	public void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    	{
    	    Ice.Current current__ = new Ice.Current();
    	    initCurrent__(ref current__, "AddTradeOperationLog", Ice.OperationMode.Normal, context__);
			Ice.UserException userEx__ = null;
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				ITradeLogServiceS obj_ = null;
				try
				{
					obj_ = (ITradeLogServiceS)obj__;
				}
				catch(InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				
				try
				{
					obj_.AddTradeOperationLog(env, log, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException exc__)
				{
					userEx__ = exc__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, del__);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userEx__;
					}
					else
					{
						Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
					}
				}
				finally
				{
					direct__.destroy();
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
    	}
    }
}
