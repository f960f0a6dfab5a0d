/*
 * Client-side asynchronous Ice calls for an express-management service's remote operations: Taobao
 * and YTO electronic waybill distribution, waybill account and waybill code lookups, and express
 * info queries. For each operation, the public begin_ overloads funnel into a private begin_ that
 * marshals the arguments in a fixed order and sends a two-way request. The end_ method then blocks
 * on that same AsyncResult, maps failures to exceptions and unmarshals the reply. The private
 * *_completed__ methods connect the typed-callback style to end_, sending either the results or
 * the Ice.Exception to the registered delegates. A caller must pass each begin_ result to the
 * matching end_ of the same operation on this proxy.
 */
namespace ServerMgr
{
	using System.Collections.Generic;

	public sealed partial class IExpressMgrSPrxHelper : Ice.ObjectPrxHelperBase, IExpressMgrSPrx
	{
		/// <summary>
		/// Simplest overload: passes explicitContext false with a null context, so the request uses
		/// the proxy's own context, and registers no callback.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_DistributeTaoBaoElectronicExpress> begin_DistributeTaoBaoElectronicExpress(global::Service.Environment env, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.List<global::PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic)
		{
			return begin_DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, null, false, null, null);
		}

		/// <summary>
		/// Passes explicitContext true, so the supplied ctx__ dictionary is used as the request
		/// context instead of the proxy's own.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_DistributeTaoBaoElectronicExpress> begin_DistributeTaoBaoElectronicExpress(global::Service.Environment env, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.List<global::PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, global::System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, ctx__, true, null, null);
		}

		/// <summary>
		/// Callback variant returning the untyped AsyncResult: cb__ runs when the call completes,
		/// and cookie__ travels with the result so the callback can identify the call.
		/// </summary>
		public global::Ice.AsyncResult begin_DistributeTaoBaoElectronicExpress(global::Service.Environment env, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.List<global::PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, null, false, cb__, cookie__);
		}

		/// <summary>
		/// Combines an explicit context with a completion callback and cookie.
		/// </summary>
		public global::Ice.AsyncResult begin_DistributeTaoBaoElectronicExpress(global::Service.Environment env, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.List<global::PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_DistributeTaoBaoElectronicExpress(env, expressInfo, tradeDic, ctx__, true, cb__, cookie__);
		}

		/// <summary>
		/// Must receive the AsyncResult from a begin_DistributeTaoBaoElectronicExpress call on this
		/// proxy. It blocks until the reply arrives, so calling it from the thread that must
		/// process the reply would wait forever.
		/// </summary>
		public global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoWayBillGetReturn> end_DistributeTaoBaoElectronicExpress(out global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut, global::Ice.AsyncResult r__)
		{
			Ice.AsyncResult __result = r__;
			// The public signature takes the interface type, so the double cast through object
			// reaches the concrete outgoing-call object that holds the reply stream.
			IceInternal.OutgoingAsync __og = (IceInternal.OutgoingAsync)(object)__result;
			// Rejects a result that came from another proxy or from a different operation before
			// anything is read.
			IceInternal.OutgoingAsyncBase.check__(__og, this, __DistributeTaoBaoElectronicExpress_name);
			// wait__ blocks until the call completes. false means the server answered with a user
			// exception, not with normal out-parameters.
			bool ok__ = __og.wait__();
			try
			{
				// Only ServiceException passes through unchanged. Any other user exception the
				// server raises becomes UnknownUserException, with the exception's type name kept,
				// because this operation's contract does not declare it.
				if(!ok__)
				{
					try
					{
						__og.throwUserException__();
					}
					catch(ServiceException)
					{
						throw;
					}
					catch(Ice.UserException __ex)
					{
						throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
					}
				}
				global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoWayBillGetReturn> __ret;
				// The reply stream is read strictly in order: the out-parameter list comes first
				// and the return list second. Swapping these two reads would decode the bytes as
				// the wrong types.
				IceInternal.BasicStream __is__ = __og.startReadParams__();
				taobaoWayBillOut = TaobaoWayBillGetListHelper.read(__is__);
				__ret = TaobaoWayBillGetReturnListHelper.read(__is__);
				// Closes the parameter encapsulation. Work after this point must not read from
				// __is__.
				__og.endReadParams__();
				return __ret;
			}
			catch(Ice.LocalException ex)
			{
				// Local failures, such as connection loss or timeouts, are reported to the
				// instrumentation observer when one is attached, and then rethrown unchanged. The
				// observer is null when no instrumentation is configured.
				Ice.Instrumentation.InvocationObserver observer__ = __og.getObserver__();
				if(observer__ != null)
				{
					observer__.failed(ex.ice_name());
				}
				throw;
			}
		}

		/// <summary>
		/// Core begin path shared by all four public overloads. checkAsyncTwowayOnly__ runs first
		/// because the call returns data, so a oneway or datagram proxy cannot carry it.
		/// </summary>
		private global::Ice.AsyncResult<Callback_IExpressMgrS_DistributeTaoBaoElectronicExpress> begin_DistributeTaoBaoElectronicExpress(global::Service.Environment env, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.List<global::PriteLio.Service.Express.TaoBaoWayBillDistribute> tradeDic, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			checkAsyncTwowayOnly__(__DistributeTaoBaoElectronicExpress_name);
			// The result object is bound to this operation's name and to
			// DistributeTaoBaoElectronicExpress_completed__, which is what the typed callback API
			// later runs.
			IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DistributeTaoBaoElectronicExpress> __result = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DistributeTaoBaoElectronicExpress>(this, __DistributeTaoBaoElectronicExpress_name, DistributeTaoBaoElectronicExpress_completed__, cookie__);
			if(cb__ != null)
			{
				// Registered before the request is sent, so the callback is attached even if the
				// reply arrives immediately.
				__result.whenCompletedWithAsyncCallback(cb__);
			}
			try
			{
				// OperationMode.Normal marks the call as non-idempotent for Ice's retry handling,
				// since distributing waybills may change state on the server.
				__result.prepare__(__DistributeTaoBaoElectronicExpress_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream __os__ = __result.startWriteParams__(Ice.FormatType.DefaultFormat);
				// Arguments are written in the order the server reads them: env, expressInfo, then
				// the tradeDic list. Changing this order breaks the wire format.
				EnvironmentHelper.write(__os__, env);
				TradeExpressInfoHelper.write(__os__, expressInfo);
				TaoBaoWayBillDistributeListHelper.write(__os__, tradeDic);
				__result.endWriteParams__();
				// Sends the request. If marshalling or sending fails locally, the catch below
				// stores the exception on the result instead of throwing, so the caller sees it
				// from end_ or the exception callback.
				__result.send__(true);
			}
			catch(Ice.LocalException __ex)
			{
				__result.exceptionAsync__(__ex);
			}
			return __result;
		}

		/// <summary>
		/// Completion handler for the typed callback API. It calls end_ to collect both results,
		/// sends any Ice.Exception to excb__ and returns without touching cb__. Otherwise it calls
		/// cb__ with the return list first and the out list second.
		/// </summary>
		private void DistributeTaoBaoElectronicExpress_completed__(Ice.AsyncResult r__, global::ServerMgr.Callback_IExpressMgrS_DistributeTaoBaoElectronicExpress cb__, global::Ice.ExceptionCallback excb__)
		{
			global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoWayBillGet> taobaoWayBillOut;
			global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoWayBillGetReturn> ret__;
			try
			{
				ret__ = end_DistributeTaoBaoElectronicExpress(out taobaoWayBillOut, r__);
			}
			catch(Ice.Exception ex)
			{
				// The exception is delivered only if an exception callback was registered. Either
				// delegate may be null.
				if(excb__ != null)
				{
					excb__(ex);
				}
				return;
			}
			if(cb__ != null)
			{
				cb__(ret__, taobaoWayBillOut);
			}
		}

		/// <summary>
		/// YTO waybill request without context or callback. The overload set works the same way as
		/// the Taobao one above.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_DistributeYTOElectronicExpress> begin_DistributeYTOElectronicExpress(global::Service.Environment env, global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, global::PriteLio.Service.TradeExpressInfo expressInfo)
		{
			return begin_DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, null, false, null, null);
		}

		/// <summary>
		/// An explicit request context replaces the proxy's default one.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_DistributeYTOElectronicExpress> begin_DistributeYTOElectronicExpress(global::Service.Environment env, global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, ctx__, true, null, null);
		}

		/// <summary>
		/// Registers a completion callback and a cookie, with no explicit context.
		/// </summary>
		public global::Ice.AsyncResult begin_DistributeYTOElectronicExpress(global::Service.Environment env, global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, global::PriteLio.Service.TradeExpressInfo expressInfo, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, null, false, cb__, cookie__);
		}

		/// <summary>
		/// Explicit context together with a completion callback and cookie.
		/// </summary>
		public global::Ice.AsyncResult begin_DistributeYTOElectronicExpress(global::Service.Environment env, global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_DistributeYTOElectronicExpress(env, ytoRequest, expressInfo, ctx__, true, cb__, cookie__);
		}

		/// <summary>
		/// Has no out-parameters: after the same result and user-exception checks, the reply
		/// carries only the YTO response object.
		/// </summary>
		public global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse end_DistributeYTOElectronicExpress(global::Ice.AsyncResult r__)
		{
			Ice.AsyncResult __result = r__;
			IceInternal.OutgoingAsync __og = (IceInternal.OutgoingAsync)(object)__result;
			IceInternal.OutgoingAsyncBase.check__(__og, this, __DistributeYTOElectronicExpress_name);
			bool ok__ = __og.wait__();
			try
			{
				// On failure, ServiceException is rethrown as-is, and any other user exception is
				// wrapped as UnknownUserException with its name kept.
				if(!ok__)
				{
					try
					{
						__og.throwUserException__();
					}
					catch(ServiceException)
					{
						throw;
					}
					catch(Ice.UserException __ex)
					{
						throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
					}
				}
				global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse __ret;
				IceInternal.BasicStream __is__ = __og.startReadParams__();
				// The response is the only value in the reply stream.
				__ret = EWaybillYtoModeBApplyResponseHelper.read(__is__);
				__og.endReadParams__();
				return __ret;
			}
			catch(Ice.LocalException ex)
			{
				// The observer is told of the local failure before the exception is rethrown.
				Ice.Instrumentation.InvocationObserver observer__ = __og.getObserver__();
				if(observer__ != null)
				{
					observer__.failed(ex.ice_name());
				}
				throw;
			}
		}

		/// <summary>
		/// Shared core for the YTO overloads. The argument order here is env, ytoRequest, then
		/// expressInfo, unlike the Taobao call, where expressInfo comes second.
		/// </summary>
		private global::Ice.AsyncResult<Callback_IExpressMgrS_DistributeYTOElectronicExpress> begin_DistributeYTOElectronicExpress(global::Service.Environment env, global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest ytoRequest, global::PriteLio.Service.TradeExpressInfo expressInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			checkAsyncTwowayOnly__(__DistributeYTOElectronicExpress_name);
			IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DistributeYTOElectronicExpress> __result = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_DistributeYTOElectronicExpress>(this, __DistributeYTOElectronicExpress_name, DistributeYTOElectronicExpress_completed__, cookie__);
			if(cb__ != null)
			{
				__result.whenCompletedWithAsyncCallback(cb__);
			}
			try
			{
				// Prepared as a Normal, non-idempotent operation, using the caller's context only
				// when explicitContext__ is true.
				__result.prepare__(__DistributeYTOElectronicExpress_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream __os__ = __result.startWriteParams__(Ice.FormatType.DefaultFormat);
				EnvironmentHelper.write(__os__, env);
				EWaybillYtoModeBApplyRequestHelper.write(__os__, ytoRequest);
				TradeExpressInfoHelper.write(__os__, expressInfo);
				__result.endWriteParams__();
				// If the send fails locally, the failure is stored on __result by the catch below,
				// so this method still returns the result.
				__result.send__(true);
			}
			catch(Ice.LocalException __ex)
			{
				__result.exceptionAsync__(__ex);
			}
			return __result;
		}

		/// <summary>
		/// Typed-callback bridge: a single response argument goes to cb__, and failures go to
		/// excb__ when one is set.
		/// </summary>
		private void DistributeYTOElectronicExpress_completed__(Ice.AsyncResult r__, global::ServerMgr.Callback_IExpressMgrS_DistributeYTOElectronicExpress cb__, global::Ice.ExceptionCallback excb__)
		{
			global::PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse ret__;
			try
			{
				ret__ = end_DistributeYTOElectronicExpress(r__);
			}
			catch(Ice.Exception ex)
			{
				if(excb__ != null)
				{
					excb__(ex);
				}
				return;
			}
			if(cb__ != null)
			{
				cb__(ret__);
			}
		}

		/// <summary>
		/// Account lookup that takes only env. Its overloads follow the same context and callback
		/// pattern as the operations above.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEWayBillAccount> begin_GetAllEWayBillAccount(global::Service.Environment env)
		{
			return begin_GetAllEWayBillAccount(env, null, false, null, null);
		}

		/// <summary>
		/// The supplied ctx__ is sent as the request context.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEWayBillAccount> begin_GetAllEWayBillAccount(global::Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_GetAllEWayBillAccount(env, ctx__, true, null, null);
		}

		/// <summary>
		/// Completion callback and cookie, with no explicit context.
		/// </summary>
		public global::Ice.AsyncResult begin_GetAllEWayBillAccount(global::Service.Environment env, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_GetAllEWayBillAccount(env, null, false, cb__, cookie__);
		}

		/// <summary>
		/// Explicit context, callback and cookie.
		/// </summary>
		public global::Ice.AsyncResult begin_GetAllEWayBillAccount(global::Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_GetAllEWayBillAccount(env, ctx__, true, cb__, cookie__);
		}

		/// <summary>
		/// Blocks for the reply and returns the decoded account list. Only ServiceException passes
		/// through unwrapped.
		/// </summary>
		public global::System.Collections.Generic.List<global::PriteLio.DbModel.EWayBillAccount> end_GetAllEWayBillAccount(global::Ice.AsyncResult r__)
		{
			Ice.AsyncResult __result = r__;
			IceInternal.OutgoingAsync __og = (IceInternal.OutgoingAsync)(object)__result;
			IceInternal.OutgoingAsyncBase.check__(__og, this, __GetAllEWayBillAccount_name);
			bool ok__ = __og.wait__();
			try
			{
				// A false ok__ means the server raised a user exception. Undeclared ones are
				// wrapped as UnknownUserException.
				if(!ok__)
				{
					try
					{
						__og.throwUserException__();
					}
					catch(ServiceException)
					{
						throw;
					}
					catch(Ice.UserException __ex)
					{
						throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
					}
				}
				global::System.Collections.Generic.List<global::PriteLio.DbModel.EWayBillAccount> __ret;
				IceInternal.BasicStream __is__ = __og.startReadParams__();
				// The reply holds just the account list.
				__ret = EWayBillAccountListHelper.read(__is__);
				__og.endReadParams__();
				return __ret;
			}
			catch(Ice.LocalException ex)
			{
				// Local failures are reported to the observer, if one exists, before being
				// rethrown.
				Ice.Instrumentation.InvocationObserver observer__ = __og.getObserver__();
				if(observer__ != null)
				{
					observer__.failed(ex.ice_name());
				}
				throw;
			}
		}

		/// <summary>
		/// Core begin for the account lookup. The request body holds only the marshalled env.
		/// </summary>
		private global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEWayBillAccount> begin_GetAllEWayBillAccount(global::Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			checkAsyncTwowayOnly__(__GetAllEWayBillAccount_name);
			IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_GetAllEWayBillAccount> __result = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_GetAllEWayBillAccount>(this, __GetAllEWayBillAccount_name, GetAllEWayBillAccount_completed__, cookie__);
			if(cb__ != null)
			{
				__result.whenCompletedWithAsyncCallback(cb__);
			}
			try
			{
				// Normal mode: the call is not marked idempotent.
				__result.prepare__(__GetAllEWayBillAccount_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream __os__ = __result.startWriteParams__(Ice.FormatType.DefaultFormat);
				EnvironmentHelper.write(__os__, env);
				__result.endWriteParams__();
				// Local send failures are stored on the result by the catch below, so they surface
				// from end_.
				__result.send__(true);
			}
			catch(Ice.LocalException __ex)
			{
				__result.exceptionAsync__(__ex);
			}
			return __result;
		}

		/// <summary>
		/// Passes the decoded list to cb__, or the Ice.Exception to excb__. Each delegate is used
		/// only when it is not null.
		/// </summary>
		private void GetAllEWayBillAccount_completed__(Ice.AsyncResult r__, global::ServerMgr.Callback_IExpressMgrS_GetAllEWayBillAccount cb__, global::Ice.ExceptionCallback excb__)
		{
			global::System.Collections.Generic.List<global::PriteLio.DbModel.EWayBillAccount> ret__;
			try
			{
				ret__ = end_GetAllEWayBillAccount(r__);
			}
			catch(Ice.Exception ex)
			{
				if(excb__ != null)
				{
					excb__(ex);
				}
				return;
			}
			if(cb__ != null)
			{
				cb__(ret__);
			}
		}

		/// <summary>
		/// Waybill-code query by express id and time range, without context or callback.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEWayBillByExpressID> begin_GetAllEWayBillByExpressID(global::Service.Environment env, long expressId, global::Service.MyDataTime startTime, global::Service.MyDataTime endTime)
		{
			return begin_GetAllEWayBillByExpressID(env, expressId, startTime, endTime, null, false, null, null);
		}

		/// <summary>
		/// Explicit context variant.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEWayBillByExpressID> begin_GetAllEWayBillByExpressID(global::Service.Environment env, long expressId, global::Service.MyDataTime startTime, global::Service.MyDataTime endTime, global::System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_GetAllEWayBillByExpressID(env, expressId, startTime, endTime, ctx__, true, null, null);
		}

		/// <summary>
		/// Callback and cookie variant.
		/// </summary>
		public global::Ice.AsyncResult begin_GetAllEWayBillByExpressID(global::Service.Environment env, long expressId, global::Service.MyDataTime startTime, global::Service.MyDataTime endTime, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_GetAllEWayBillByExpressID(env, expressId, startTime, endTime, null, false, cb__, cookie__);
		}

		/// <summary>
		/// Explicit context plus callback and cookie.
		/// </summary>
		public global::Ice.AsyncResult begin_GetAllEWayBillByExpressID(global::Service.Environment env, long expressId, global::Service.MyDataTime startTime, global::Service.MyDataTime endTime, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_GetAllEWayBillByExpressID(env, expressId, startTime, endTime, ctx__, true, cb__, cookie__);
		}

		/// <summary>
		/// Must receive a result from begin_GetAllEWayBillByExpressID on this proxy. It blocks,
		/// maps user exceptions, then reads the code list.
		/// </summary>
		public global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWayBillCodeData> end_GetAllEWayBillByExpressID(global::Ice.AsyncResult r__)
		{
			Ice.AsyncResult __result = r__;
			IceInternal.OutgoingAsync __og = (IceInternal.OutgoingAsync)(object)__result;
			IceInternal.OutgoingAsyncBase.check__(__og, this, __GetAllEWayBillByExpressID_name);
			bool ok__ = __og.wait__();
			try
			{
				// ServiceException is rethrown directly, and other user exceptions become
				// UnknownUserException.
				if(!ok__)
				{
					try
					{
						__og.throwUserException__();
					}
					catch(ServiceException)
					{
						throw;
					}
					catch(Ice.UserException __ex)
					{
						throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
					}
				}
				global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWayBillCodeData> __ret;
				IceInternal.BasicStream __is__ = __og.startReadParams__();
				// A single list is the whole reply payload.
				__ret = EWayBillCodeDataListHelper.read(__is__);
				__og.endReadParams__();
				return __ret;
			}
			catch(Ice.LocalException ex)
			{
				// Local exceptions are reported to the observer, if present, and then rethrown.
				Ice.Instrumentation.InvocationObserver observer__ = __og.getObserver__();
				if(observer__ != null)
				{
					observer__.failed(ex.ice_name());
				}
				throw;
			}
		}

		/// <summary>
		/// Shared core for the four public overloads of this query.
		/// </summary>
		private global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEWayBillByExpressID> begin_GetAllEWayBillByExpressID(global::Service.Environment env, long expressId, global::Service.MyDataTime startTime, global::Service.MyDataTime endTime, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			checkAsyncTwowayOnly__(__GetAllEWayBillByExpressID_name);
			IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_GetAllEWayBillByExpressID> __result = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_GetAllEWayBillByExpressID>(this, __GetAllEWayBillByExpressID_name, GetAllEWayBillByExpressID_completed__, cookie__);
			if(cb__ != null)
			{
				__result.whenCompletedWithAsyncCallback(cb__);
			}
			try
			{
				__result.prepare__(__GetAllEWayBillByExpressID_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream __os__ = __result.startWriteParams__(Ice.FormatType.DefaultFormat);
				EnvironmentHelper.write(__os__, env);
				// expressId goes on the wire as a 64-bit long, after env and before the two time
				// values.
				__os__.writeLong(expressId);
				// Start time is written before end time. The server reads the range in this same
				// order, so swapping these two lines would swap the bounds.
				DateTimeHelper.write(__os__, startTime);
				DateTimeHelper.write(__os__, endTime);
				__result.endWriteParams__();
				__result.send__(true);
			}
			catch(Ice.LocalException __ex)
			{
				// Failures while marshalling or sending are stored on the result by the catch
				// below, not thrown to the caller here.
				__result.exceptionAsync__(__ex);
			}
			return __result;
		}

		/// <summary>
		/// Sends the decoded list to cb__ on success. Any Ice.Exception goes to excb__ when one is
		/// set, and cb__ is then skipped.
		/// </summary>
		private void GetAllEWayBillByExpressID_completed__(Ice.AsyncResult r__, global::ServerMgr.Callback_IExpressMgrS_GetAllEWayBillByExpressID cb__, global::Ice.ExceptionCallback excb__)
		{
			global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWayBillCodeData> ret__;
			try
			{
				ret__ = end_GetAllEWayBillByExpressID(r__);
			}
			catch(Ice.Exception ex)
			{
				if(excb__ != null)
				{
					excb__(ex);
				}
				return;
			}
			if(cb__ != null)
			{
				cb__(ret__);
			}
		}

		/// <summary>
		/// Query for the enabled express entries, with env as the only argument.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEnableExpressInfo> begin_GetAllEnableExpressInfo(global::Service.Environment env)
		{
			return begin_GetAllEnableExpressInfo(env, null, false, null, null);
		}

		/// <summary>
		/// Explicit context variant.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEnableExpressInfo> begin_GetAllEnableExpressInfo(global::Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_GetAllEnableExpressInfo(env, ctx__, true, null, null);
		}

		/// <summary>
		/// Callback and cookie variant.
		/// </summary>
		public global::Ice.AsyncResult begin_GetAllEnableExpressInfo(global::Service.Environment env, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_GetAllEnableExpressInfo(env, null, false, cb__, cookie__);
		}

		/// <summary>
		/// Explicit context plus callback and cookie.
		/// </summary>
		public global::Ice.AsyncResult begin_GetAllEnableExpressInfo(global::Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_GetAllEnableExpressInfo(env, ctx__, true, cb__, cookie__);
		}

		/// <summary>
		/// Blocks on the result from the matching begin_, checks its origin, maps user exceptions
		/// and decodes the list.
		/// </summary>
		public global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressEnableInfo> end_GetAllEnableExpressInfo(global::Ice.AsyncResult r__)
		{
			Ice.AsyncResult __result = r__;
			IceInternal.OutgoingAsync __og = (IceInternal.OutgoingAsync)(object)__result;
			IceInternal.OutgoingAsyncBase.check__(__og, this, __GetAllEnableExpressInfo_name);
			bool ok__ = __og.wait__();
			try
			{
				// Only ServiceException keeps its type. Other user exceptions are wrapped with
				// their name.
				if(!ok__)
				{
					try
					{
						__og.throwUserException__();
					}
					catch(ServiceException)
					{
						throw;
					}
					catch(Ice.UserException __ex)
					{
						throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
					}
				}
				global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressEnableInfo> __ret;
				IceInternal.BasicStream __is__ = __og.startReadParams__();
				// The reply contains just the enabled-info list.
				__ret = ExpressEnableInfoListHelper.read(__is__);
				__og.endReadParams__();
				return __ret;
			}
			catch(Ice.LocalException ex)
			{
				// The observer, when attached, records the local failure before it is rethrown.
				Ice.Instrumentation.InvocationObserver observer__ = __og.getObserver__();
				if(observer__ != null)
				{
					observer__.failed(ex.ice_name());
				}
				throw;
			}
		}

		/// <summary>
		/// Core begin: rejects oneway proxies, attaches the optional callback and sends env as the
		/// only argument.
		/// </summary>
		private global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllEnableExpressInfo> begin_GetAllEnableExpressInfo(global::Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			checkAsyncTwowayOnly__(__GetAllEnableExpressInfo_name);
			IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_GetAllEnableExpressInfo> __result = new IceInternal.TwowayOutgoingAsync<Callback_IExpressMgrS_GetAllEnableExpressInfo>(this, __GetAllEnableExpressInfo_name, GetAllEnableExpressInfo_completed__, cookie__);
			if(cb__ != null)
			{
				__result.whenCompletedWithAsyncCallback(cb__);
			}
			try
			{
				// Normal mode: the call is not marked idempotent.
				__result.prepare__(__GetAllEnableExpressInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream __os__ = __result.startWriteParams__(Ice.FormatType.DefaultFormat);
				EnvironmentHelper.write(__os__, env);
				__result.endWriteParams__();
				// If the send fails locally, the catch below stores the exception on the result,
				// so end_ or the exception callback reports it.
				__result.send__(true);
			}
			catch(Ice.LocalException __ex)
			{
				__result.exceptionAsync__(__ex);
			}
			return __result;
		}

		/// <summary>
		/// Bridge for typed callbacks: the decoded list goes to cb__, and the exception goes to
		/// excb__, each only when non-null.
		/// </summary>
		private void GetAllEnableExpressInfo_completed__(Ice.AsyncResult r__, global::ServerMgr.Callback_IExpressMgrS_GetAllEnableExpressInfo cb__, global::Ice.ExceptionCallback excb__)
		{
			global::System.Collections.Generic.List<global::PriteLio.Service.Express.ExpressEnableInfo> ret__;
			try
			{
				ret__ = end_GetAllEnableExpressInfo(r__);
			}
			catch(Ice.Exception ex)
			{
				if(excb__ != null)
				{
					excb__(ex);
				}
				return;
			}
			if(cb__ != null)
			{
				cb__(ret__);
			}
		}

		/// <summary>
		/// Query for all express entries, without context or callback. The overload set works the
		/// same way as the queries above.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllExpressInfo> begin_GetAllExpressInfo(global::Service.Environment env)
		{
			return begin_GetAllExpressInfo(env, null, false, null, null);
		}

		/// <summary>
		/// Explicit context variant.
		/// </summary>
		public global::Ice.AsyncResult<Callback_IExpressMgrS_GetAllExpressInfo> begin_GetAllExpressInfo(global::Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_GetAllExpressInfo(env, ctx__, true, null, null);
		}

		/// <summary>
		/// Callback and cookie variant.
		/// </summary>
		public global::Ice.AsyncResult begin_GetAllExpressInfo(global::Service.Environment env, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_GetAllExpressInfo(env, null, false, cb__, cookie__);
		}

		/// <summary>
		/// Explicit context plus callback and cookie.
		/// </summary>
		public global::Ice.AsyncResult begin_GetAllExpressInfo(global::Service.Environment env, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_GetAllExpressInfo(env, ctx__, true, cb__, cookie__);
		}

		/// <summary>
		/// Blocks until the reply for this operation arrives, after checking the result came from
		/// this proxy and this operation.
		/// </summary>
		public global::System.Collections.Generic.List<global::PriteLio.DbModel.ExpressInfo> end_GetAllExpressInfo(global::Ice.AsyncResult r__)
		{
			Ice.AsyncResult __result = r__;
			IceInternal.OutgoingAsync __og = (IceInternal.OutgoingAsync)(object)__result;
			IceInternal.OutgoingAsyncBase.check__(__og, this, __GetAllExpressInfo_name);
			bool ok__ = __og.wait__();
			try
			{
				// ServiceException is rethrown unchanged, and any other user exception becomes
				// UnknownUserException.
				if(!ok__)
				{
					try
					{
						__og.throwUserException__();
					}
					catch(ServiceException)
					{
						throw;
					}
					catch(Ice.UserException __ex)
					{
						throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
					}
				}
				global::System.Collections.Generic.List<global::PriteLio.DbModel.ExpressInfo> __ret;
				IceInternal.BasicStream __is__ = __og.startReadParams__();
				// The whole reply is one list of express records, read between startReadParams__
				// and endReadParams__.
				__ret = ExpressInfoListHelper.read(__is__);
				__og.endReadParams__();
				return __ret;
			}
			catch(Ice.LocalException ex)
			{
				// Local failures are passed to the observer, when there is one, and rethrown to
				// the caller.
				Ice.Instrumentation.InvocationObserver observer__ = __og.getObserver__();
				if(observer__ != null)
				{
					observer__.failed(ex.ice_name());
				}
				throw;
			}
		}
	}
}
