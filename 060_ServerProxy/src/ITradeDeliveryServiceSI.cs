/*
 * Server-side Ice servant for trade delivery calls. It forwards each request to a service object
 * looked up by name on first use. Each method writes a debug line, calls PrepareCallService with
 * the caller's environment and forwards the rest of the arguments. It then writes an operation log
 * entry, through the service's optional log interface when there is one. Exceptions are converted
 * before being rethrown, and OperFinish always runs last.
 */
using System;
using System.Collections.Generic;
using Service;
using NHibernate;
using NHibernate.Criterion;
using CommonModule;
using Model.Adapter;
using Ice;
using Exception = System.Exception;

namespace ServerProxy
{
    /// <summary>
    /// 延迟代理对象
    /// </summary>
    public sealed class ITradeDeliveryServiceSI : ServerMgr.ITradeDeliveryServiceSDisp_
    {
        /// <summary>
        /// Resolved on the first read of proxObject from the name "ITradeDeliveryServiceS". It
        /// stays null, and is looked up again, when the object found is not of this type.
        /// </summary>
        private IServer.ITradeDeliveryServiceS _proxObject;
        /// <summary>
        /// Filled together with _proxObject. It is null on the first call when PrepareCallService
        /// throws before the service is read, or when the service lacks the log interface; in both
        /// cases a plain entry is written.
        /// </summary>
        private InterfaceLog.ITradeDeliveryServiceSLog _proxObjectLog;

        /// <summary>
        /// 服务对象接口
        /// </summary>
        public IServer.ITradeDeliveryServiceS proxObject { get { if (_proxObject == null) { _proxObject = ServerUtil.Instance.GetObject("ITradeDeliveryServiceS") as IServer.ITradeDeliveryServiceS; _proxObjectLog = _proxObject as InterfaceLog.ITradeDeliveryServiceSLog; } return _proxObject; } }

        /// <summary>
        /// Forwards the request list and dbIndex unchanged. The list is not checked for null or
        /// emptiness here.
        /// </summary>
        public override void DeliveryTrade(Service.Environment env, List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Ice.Current current__)
        {
            string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call ITradeDeliveryService.DeliveryTrade,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                // Reading proxObject here fills _proxObjectLog for the next line.
                this.proxObject.DeliveryTrade(orderSenderParamslist, dbIndex);
				// An entry is written only when DeliveryTradeLog returns true. Without a log
				// interface, an entry with null code and text is always written.
				if(_proxObjectLog != null ) { if (_proxObjectLog.DeliveryTradeLog(orderSenderParamslist, dbIndex,null,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("ITradeDeliveryServiceS", "DeliveryTrade", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("ITradeDeliveryServiceS", "DeliveryTrade", true,null,null); }
            }
            catch (Exception ex)
            {
                if (_proxObjectLog != null) { if (_proxObjectLog.DeliveryTradeLog(orderSenderParamslist, dbIndex,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("ITradeDeliveryServiceS", "DeliveryTrade", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("ITradeDeliveryServiceS", "DeliveryTrade", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ITradeDeliveryServiceS.DeliveryTrade");
            }
        }

        /// <summary>
        /// Returns the service's request list for the given limitedCount and dbIndex. Neither
        /// number is range-checked here.
        /// </summary>
        public override List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Ice.Current current__)
        {
			List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> ret;
			string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call ITradeDeliveryService.GetTaobaoOrderSenderRequest,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                 ret = this.proxObject.GetTaobaoOrderSenderRequest(limitedCount, dbIndex);
				// Both input numbers and the returned list go to the success log.
				if(_proxObjectLog != null ) { if (_proxObjectLog.GetTaobaoOrderSenderRequestLog(limitedCount, dbIndex,ret,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("ITradeDeliveryServiceS", "GetTaobaoOrderSenderRequest", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("ITradeDeliveryServiceS", "GetTaobaoOrderSenderRequest", true,null,null); }
				return ret;
            }
            catch (Exception ex)
            {
                // The failure overload takes the exception where the success call took the
                // returned list.
                if (_proxObjectLog != null) { if (_proxObjectLog.GetTaobaoOrderSenderRequestLog(limitedCount, dbIndex,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("ITradeDeliveryServiceS", "GetTaobaoOrderSenderRequest", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("ITradeDeliveryServiceS", "GetTaobaoOrderSenderRequest", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ITradeDeliveryServiceS.GetTaobaoOrderSenderRequest");
            }
        }

    }
}
