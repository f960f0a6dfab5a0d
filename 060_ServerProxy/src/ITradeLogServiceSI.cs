/*
 * Server-side Ice servant for recording trade operations. It forwards each call to a service
 * object looked up by name on first use. Both methods follow one sequence: debug log,
 * PrepareCallService with the environment, then the service call. After that comes an operation
 * log entry on success or failure, a converted rethrow on failure, and OperFinish in every case.
 */
using System;
using Service;
using NHibernate;
using NHibernate.Criterion;
using CommonModule;

namespace ServerProxy
{
    /// <summary>
    /// 延迟代理对象
    /// </summary>
    public sealed class ITradeLogServiceSI : ServerMgr.ITradeLogServiceSDisp_
    {
        /// <summary>
        /// Looked up as "ITradeLogServiceS" on the first read of proxObject. If the cast fails it
        /// stays null and the lookup repeats on the next read.
        /// </summary>
        private IServer.ITradeLogServiceS _proxObject;
        /// <summary>
        /// Set at the same time as _proxObject. It is null when the service has no log interface,
        /// and also on a first call that fails before proxObject is read.
        /// </summary>
        private InterfaceLog.ITradeLogServiceSLog _proxObjectLog;

        /// <summary>
        /// 服务对象接口
        /// </summary>
        public IServer.ITradeLogServiceS proxObject { get { if (_proxObject == null) { _proxObject = ServerUtil.Instance.GetObject("ITradeLogServiceS") as IServer.ITradeLogServiceS; _proxObjectLog = _proxObject as InterfaceLog.ITradeLogServiceSLog; } return _proxObject; } }

        /// <summary>
        /// Forwards a prepared TradeOperLog object unchanged. Its success and failure are logged
        /// with AddTradeOperationLogLog.
        /// </summary>
        public override void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Ice.Current current__)
        {
            string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call ITradeLogService.AddTradeOperationLog,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                // Reading proxObject here fills _proxObjectLog for the check on the next line.
                this.proxObject.AddTradeOperationLog(log);
				if(_proxObjectLog != null ) { if (_proxObjectLog.AddTradeOperationLogLog(log,null,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("ITradeLogServiceS", "AddTradeOperationLog", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("ITradeLogServiceS", "AddTradeOperationLog", true,null,null); }
            }
            catch (Exception ex)
            {
                if (_proxObjectLog != null) { if (_proxObjectLog.AddTradeOperationLogLog(log,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("ITradeLogServiceS", "AddTradeOperationLog", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("ITradeLogServiceS", "AddTradeOperationLog", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ITradeLogServiceS.AddTradeOperationLog");
            }
        }

        /// <summary>
        /// Forwards the trade id, operation text, success flag and remark unchanged; no field is
        /// checked here.
        /// </summary>
        public override void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Ice.Current current__)
        {
            string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call ITradeLogService.AddTradeOperLog,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                this.proxObject.AddTradeOperLog(tradeId, operation, operSuccss, remark);
				// All four arguments reach the success log. An entry is written only when the log
				// method returns true, or unconditionally with null code and text when no log
				// interface exists.
				if(_proxObjectLog != null ) { if (_proxObjectLog.AddTradeOperLogLog(tradeId, operation, operSuccss, remark,null,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("ITradeLogServiceS", "AddTradeOperLog", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("ITradeLogServiceS", "AddTradeOperLog", true,null,null); }
            }
            catch (Exception ex)
            {
                // The exception takes the place of the null passed on success, and WriteOperLog
                // gets false.
                if (_proxObjectLog != null) { if (_proxObjectLog.AddTradeOperLogLog(tradeId, operation, operSuccss, remark,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("ITradeLogServiceS", "AddTradeOperLog", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("ITradeLogServiceS", "AddTradeOperLog", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ITradeLogServiceS.AddTradeOperLog");
            }
        }

    }
}
