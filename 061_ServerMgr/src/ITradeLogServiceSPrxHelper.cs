/*
 * Provides the client-side proxy for the trade log service, both blocking and asynchronous. The
 * blocking calls take an invocation observer and then loop. Each pass asks the base proxy for a
 * delegate (one made by createDelegateM__ or createDelegateD__) and calls the matching method on
 * it. Failures go to the base class's handlers, which either let the loop try again or throw. The
 * begin_ methods marshal the same arguments into a TwowayOutgoingAsync, and their end_ methods
 * wait for it and unpack the reply. Static checkedCast, uncheckedCast, read__ and write__ turn
 * generic proxies and stream data into proxies of this type.
 */
namespace ServerMgr{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class ITradeLogServiceSPrxHelper : Ice.ObjectPrxHelperBase , ITradeLogServiceSPrx
	{
		/// <summary>
		/// Overloads without a context pass explicitContext__ false, so the shared body leaves a
		/// null context unchanged.
		/// </summary>
		public void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark)
		{
			AddTradeOperLog(env, tradeId, operation, operSuccss, remark, null, false);
		}
		
		public void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> context__)
		{
			AddTradeOperLog(env, tradeId, operation, operSuccss, remark, context__, true);
		}

	    private const string __AddTradeOperLog_name = "AddTradeOperLog";
	    
		/// <summary>
		/// Shared blocking body. A null context that was passed explicitly is replaced by
		/// emptyContext_ before the observer is looked up.
		/// </summary>
		private void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> context__, bool explicitContext__)
		{
		    if(explicitContext__ && context__ == null)
		    {
		        context__ = emptyContext_;
		    }
		    Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __AddTradeOperLog_name, context__);
            // Counter passed by reference to handleException__, which updates it on each failed
            // attempt.
            int cnt__ = 0;
            try
            {
		    // The loop ends only through the return after a successful delegate call or through an
		    // exception thrown by one of the handlers.
		    while(true)
		    {
                Ice.ObjectDel_ del__ = null;
		        try
		        {
		            checkTwowayOnly__(__AddTradeOperLog_name);
		            del__ = getDelegate__(false);
		            // Whichever kind of delegate is returned, it implements ITradeLogServiceSDel_,
		            // so the same call works for remote and collocated targets.
		            ITradeLogServiceSDel_ del__2 = (ITradeLogServiceSDel_)del__;
		            del__2.AddTradeOperLog(env, tradeId, operation, operSuccss, remark, context__, obsv__);
		            return;
		        }
		        catch(IceInternal.LocalExceptionWrapper ex__)
		        {
		            // Wrapped exceptions come from the delegates after a request was sent or
		            // dispatched, and get their own handler separate from plain local exceptions.
		            handleExceptionWrapper__(del__, ex__, obsv__);
		        }
		        catch(Ice.LocalException ex__)
		        {
		            handleException__(del__, ex__, true, ref cnt__, obsv__);
		        }
		    }
            }
            finally
            {
                // The observer is detached however the loop ends, whether by return or by
                // exception.
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
		}
		
		public void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log)
		{
			AddTradeOperationLog(env, log, null, false);
		}
		
		public void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> context__)
		{
			AddTradeOperationLog(env, log, context__, true);
		}

	    private const string __AddTradeOperationLog_name = "AddTradeOperationLog";
	    
		/// <summary>
		/// Same retry loop as AddTradeOperLog, carrying the environment and one TradeOperLog
		/// record.
		/// </summary>
		private void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> context__, bool explicitContext__)
		{
		    if(explicitContext__ && context__ == null)
		    {
		        context__ = emptyContext_;
		    }
		    Ice.Instrumentation.InvocationObserver obsv__ = IceInternal.ObserverHelper.get(this, __AddTradeOperationLog_name, context__);
            int cnt__ = 0;
            try
            {
		    while(true)
		    {
                Ice.ObjectDel_ del__ = null;
		        try
		        {
		            checkTwowayOnly__(__AddTradeOperationLog_name);
		            del__ = getDelegate__(false);
		            ITradeLogServiceSDel_ del__2 = (ITradeLogServiceSDel_)del__;
		            del__2.AddTradeOperationLog(env, log, context__, obsv__);
		            return;
		        }
		        catch(IceInternal.LocalExceptionWrapper ex__)
		        {
		            handleExceptionWrapper__(del__, ex__, obsv__);
		        }
		        catch(Ice.LocalException ex__)
		        {
		            handleException__(del__, ex__, true, ref cnt__, obsv__);
		        }
		    }
            }
            finally
            {
                if(obsv__ != null)
                {
                    obsv__.detach();
                }
            }
		}

        
		///////////////////////////////////////////////
		/// Begin/End AddTradeOperLog 异步调用方法
		///////////////////////////////////////////////
		public Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperLog> begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark)
		{
			return begin_AddTradeOperLog(env, tradeId, operation, operSuccss, remark, null, false, null, null);
		}
		
		public Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperLog> begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> ctx__)
		{
			return begin_AddTradeOperLog(env, tradeId, operation, operSuccss, remark, ctx__, true, null, null);
		}
		
		/// <summary>
		/// Callback overloads return the non-generic AsyncResult; cb__ and cookie__ are passed to
		/// the private begin method unchanged.
		/// </summary>
		public Ice.AsyncResult begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_AddTradeOperLog(env, tradeId, operation, operSuccss, remark, null, false, cb__, cookie__);
		}
		
		public Ice.AsyncResult begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_AddTradeOperLog(env, tradeId, operation, operSuccss, remark, ctx__, true, cb__, cookie__);
		}
		
		/// <summary>
		/// Must be given a result produced by begin_AddTradeOperLog on this proxy; check__ tests
		/// the result against this proxy and the operation name before waiting.
		/// </summary>
		public void end_AddTradeOperLog(Ice.AsyncResult r__)
		{
			IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
			IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AddTradeOperLog_name);
			
			// Blocks until the reply arrives; false means the reply carries a user exception.
			bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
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
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure is reported to the invocation observer, if one is present,
                // before being rethrown to the caller.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
		}

        /// <summary>
        /// Marshalling or send failures are recorded on the result with exceptionAsync__ instead of
        /// being thrown, so the caller always gets a result object back.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperLog> begin_AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
		{
		    checkAsyncTwowayOnly__(__AddTradeOperLog_name);
            // AddTradeOperLog_completed__ is registered as the completion handler for typed
            // callbacks, and the cookie is stored with the result.
            IceInternal.TwowayOutgoingAsync<Callback_ITradeLogServiceS_AddTradeOperLog> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeLogServiceS_AddTradeOperLog>(this, __AddTradeOperLog_name, AddTradeOperLog_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // The arguments are written in the same order as the blocking path and the
                // server's unmarshaller: env, tradeId, operation, operSuccss, remark.
                result__.prepare__(__AddTradeOperLog_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                os__.writeLong(tradeId);
                os__.writeString(operation);
                os__.writeBool(operSuccss);
                os__.writeString(remark);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
		}
		
		/// <summary>
		/// Converts end_AddTradeOperLog into callbacks: an Ice exception goes to excb__ if one is
		/// set and is otherwise dropped; cb__ runs only on success.
		/// </summary>
		private void AddTradeOperLog_completed__(Ice.AsyncResult r__, Callback_ITradeLogServiceS_AddTradeOperLog cb__, Ice.ExceptionCallback excb__)
		{
		    try
		    {
                end_AddTradeOperLog(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
		}

        ///////////////////////////////////////////////
		/// Begin/End AddTradeOperationLog 异步调用方法
		///////////////////////////////////////////////
		public Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperationLog> begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log)
		{
			return begin_AddTradeOperationLog(env, log, null, false, null, null);
		}
		
		public Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperationLog> begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> ctx__)
		{
			return begin_AddTradeOperationLog(env, log, ctx__, true, null, null);
		}
		
		public Ice.AsyncResult begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_AddTradeOperationLog(env, log, null, false, cb__, cookie__);
		}
		
		public Ice.AsyncResult begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_AddTradeOperationLog(env, log, ctx__, true, cb__, cookie__);
		}
		
		/// <summary>
		/// Waits for and unpacks the AddTradeOperationLog reply, following the same exception rules
		/// as end_AddTradeOperLog.
		/// </summary>
		public void end_AddTradeOperationLog(Ice.AsyncResult r__)
		{
			IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
			IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __AddTradeOperationLog_name);
			
			bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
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
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
		}

        /// <summary>
        /// Asynchronous counterpart of AddTradeOperationLog that writes the environment and then
        /// the log record.
        /// </summary>
        private Ice.AsyncResult<Callback_ITradeLogServiceS_AddTradeOperationLog> begin_AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
		{
		    checkAsyncTwowayOnly__(__AddTradeOperationLog_name);
            IceInternal.TwowayOutgoingAsync<Callback_ITradeLogServiceS_AddTradeOperationLog> result__ = new IceInternal.TwowayOutgoingAsync<Callback_ITradeLogServiceS_AddTradeOperationLog>(this, __AddTradeOperationLog_name, AddTradeOperationLog_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__AddTradeOperationLog_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EnvironmentHelper.write(os__, env);
                TradeOperLogHelper.write(os__, log);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
		}
		
		/// <summary>
		/// Completion handler for AddTradeOperationLog: the exception callback runs on failure and
		/// the success callback runs only when end_ returns normally.
		/// </summary>
		private void AddTradeOperationLog_completed__(Ice.AsyncResult r__, Callback_ITradeLogServiceS_AddTradeOperationLog cb__, Ice.ExceptionCallback excb__)
		{
		    try
		    {
                end_AddTradeOperationLog(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
		}


        /// <summary>
        /// Returns null for a null proxy. A proxy that is already of this type is returned without
        /// a check; otherwise an ice_isA query decides between a new helper copied from b and null.
        /// </summary>
        public static ITradeLogServiceSPrx checkedCast(Ice.ObjectPrx b)
		{
			if(b == null)
			{
				return null;
			}
			ITradeLogServiceSPrx result = b as ITradeLogServiceSPrx;
			if(result == null && b.ice_isA(ice_staticId()))
			{
				ITradeLogServiceSPrxHelper h = new ITradeLogServiceSPrxHelper();
				h.copyFrom__(b);
				result = h;
			}
			return result;
		}

		public static ITradeLogServiceSPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
		{
			if(b == null)
			{
				return null;
			}
			ITradeLogServiceSPrx result = b as ITradeLogServiceSPrx;
			if(result == null && b.ice_isA(ice_staticId(), ctx))
			{
				ITradeLogServiceSPrxHelper h = new ITradeLogServiceSPrxHelper();
				h.copyFrom__(b);
				result = h;
			}
			return result;
		}

		/// <summary>
		/// The facet forms always query the facet proxy made by ice_facet, even if b already has
		/// this type, and a missing facet gives null instead of an exception.
		/// </summary>
		public static ITradeLogServiceSPrx checkedCast(Ice.ObjectPrx b, string f)
		{
			if(b == null)
			{
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			try
			{
				if(bb.ice_isA(ice_staticId()))
				{
					ITradeLogServiceSPrxHelper h = new ITradeLogServiceSPrxHelper();
					h.copyFrom__(bb);
					return h;
				}
			}
			catch(Ice.FacetNotExistException)
			{
			}
			return null;
		}

		public static ITradeLogServiceSPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
		{
			if(b == null)
			{
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			try
			{
				if(bb.ice_isA(ice_staticId(), ctx))
				{
					ITradeLogServiceSPrxHelper h = new ITradeLogServiceSPrxHelper();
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
		/// Performs no type check: any non-null proxy is either returned as is or copied into a new
		/// helper.
		/// </summary>
		public static ITradeLogServiceSPrx uncheckedCast(Ice.ObjectPrx b)
		{
			if(b == null)
			{
				return null;
			}
			ITradeLogServiceSPrx result = b as ITradeLogServiceSPrx;
			if(result == null)
			{
				ITradeLogServiceSPrxHelper h = new ITradeLogServiceSPrxHelper();
				h.copyFrom__(b);
				result = h;
			}
			return result;
		}

		/// <summary>
		/// Always builds a new helper for the facet proxy, without contacting the object.
		/// </summary>
		public static ITradeLogServiceSPrx uncheckedCast(Ice.ObjectPrx b, string f)
		{
			if(b == null)
			{
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			ITradeLogServiceSPrxHelper h = new ITradeLogServiceSPrxHelper();
			h.copyFrom__(bb);
			return h;
		}

		/// <summary>
		/// Holds the same type ids as ITradeLogServiceSDisp_.ids__; index 1 is the id that
		/// checkedCast tests for.
		/// </summary>
		public static readonly string[] ids__ =
		{
			"::Ice::Object",
			"::ServerMgr::ITradeLogServiceS"
		};

		public static string ice_staticId()
		{
			return ids__[1];
		}

		/// <summary>
		/// Supplies the marshalling delegate for remote calls; createDelegateD__ below supplies the
		/// one for servants in the same process.
		/// </summary>
		protected override Ice.ObjectDelM_ createDelegateM__()
		{
			return new ITradeLogServiceSDelM_();
		}
		
		protected override Ice.ObjectDelD_ createDelegateD__()
		{
			return new ITradeLogServiceSDelD_();
		}

		public static void write__(IceInternal.BasicStream os__, ITradeLogServiceSPrx v__)
		{
			os__.writeProxy(v__);
		}

		public static ITradeLogServiceSPrx read__(IceInternal.BasicStream is__)
		{
			// A null proxy read from the stream gives null; otherwise the proxy is copied into a
			// new helper without a type check.
			Ice.ObjectPrx proxy = is__.readProxy();
			if(proxy != null)
			{
				ITradeLogServiceSPrxHelper result = new ITradeLogServiceSPrxHelper();
				result.copyFrom__(proxy);
				return result;
			}
			return null;
		}
	}
}
