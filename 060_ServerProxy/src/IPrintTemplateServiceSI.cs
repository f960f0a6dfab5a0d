/*
 * Server-side Ice servant for the print-template operations. It derives from the dispatch base
 * class and hands each call to a service object that is looked up on first use. Every method runs
 * the same sequence. It writes a debug line with the caller's BossID and EmployeeID, then calls
 * PrepareCallService with the environment, then forwards the remaining arguments. On success or
 * failure it writes an operation log entry, on failure it rethrows a converted exception, and it
 * always ends with OperFinish. The two private fields are filled together by the proxObject getter
 * and shared by every method.
 */
using System;
using System.Collections.Generic;
using Model;
using Service;
using Ice;
using Exception = System.Exception;
using NHibernate;
using NHibernate.Criterion;
using CommonModule;

namespace ServerProxy
{
    /// <summary>
    /// 延迟代理对象
    /// </summary>
    public sealed class IPrintTemplateServiceSI : ServerMgr.IPrintTemplateServiceSDisp_
    {
        /// <summary>
        /// Filled on the first read of proxObject by looking up "IPrintTemplateServiceS" through
        /// ServerUtil.Instance.GetObject. Because of the `as` cast, a lookup result of another type
        /// leaves this null, so the next read looks it up again.
        /// </summary>
        private IServer.IPrintTemplateServiceS _proxObject;
        /// <summary>
        /// Set in the same step as _proxObject, from the same object. It is null when that object
        /// does not also implement the log interface, and the methods then write a plain entry with
        /// null code and text. It is filled only once proxObject has been read, so on the first
        /// call it is still null if an exception is thrown before the service call.
        /// </summary>
        private InterfaceLog.IPrintTemplateServiceSLog _proxObjectLog;

        /// <summary>
        /// 服务对象接口
        /// </summary>
        public IServer.IPrintTemplateServiceS proxObject { get { if (_proxObject == null) { _proxObject = ServerUtil.Instance.GetObject("IPrintTemplateServiceS") as IServer.IPrintTemplateServiceS; _proxObjectLog = _proxObject as InterfaceLog.IPrintTemplateServiceSLog; } return _proxObject; } }

        /// <summary>
        /// Forwards the stream and both template IDs unchanged. Nothing is returned, so the caller
        /// learns of failure only through an exception.
        /// </summary>
        public override void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Ice.Current current__)
        {
            // Filled through the log method's out parameters and passed to WriteOperLog. Both stay
            // null when the service has no log interface.
            string logCode = null;
            string logText = null;
            try
            {
                // env is dereferenced here before anything else, so a null env throws at this line
                // and takes the catch path like any other failure.
                Service.Log.Instance.DebugLog("Call IPrintTemplateService.SaveReportToDB,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Must run before the service call, because env reaches the service only through
                // this call; the service method itself takes no environment argument.
                ServerUtil.Instance.PrepareCallService(env);
                // The first read of proxObject also fills _proxObjectLog, which the next line
                // checks.
                this.proxObject.SaveReportToDB(stream, templateID, deftemplateID);
				// With a log interface, an entry is written only when its Log method returns true;
				// without one, a success entry with null code and text is always written. This
				// runs inside the try, so an exception from logging also reaches the catch block.
				if(_proxObjectLog != null ) { if (_proxObjectLog.SaveReportToDBLog(stream, templateID, deftemplateID,null,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "SaveReportToDB", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "SaveReportToDB", true,null,null); }
            }
            catch (Exception ex)
            {
                // Same rule as the success path, except the failure overload gets the caught
                // exception where the success call passed null, and WriteOperLog gets false.
                if (_proxObjectLog != null) { if (_proxObjectLog.SaveReportToDBLog(stream, templateID, deftemplateID,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "SaveReportToDB", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "SaveReportToDB", false, null, null); }
                // The caller receives whatever ConvertException returns, not ex itself.
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                // Runs on success and on failure. The key is the interface name and method name
                // joined by a dot.
                ServerUtil.Instance.OperFinish("IPrintTemplateServiceS.SaveReportToDB");
            }
        }

        /// <summary>
        /// Same sequence as SaveReportToDB, passing the single info object through unchanged.
        /// </summary>
        public override void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Ice.Current current__)
        {
            string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call IPrintTemplateService.UpdateTemplateInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                this.proxObject.UpdateTemplateInfo(info);
				if(_proxObjectLog != null ) { if (_proxObjectLog.UpdateTemplateInfoLog(info,null,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "UpdateTemplateInfo", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "UpdateTemplateInfo", true,null,null); }
            }
            catch (Exception ex)
            {
                if (_proxObjectLog != null) { if (_proxObjectLog.UpdateTemplateInfoLog(info,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "UpdateTemplateInfo", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "UpdateTemplateInfo", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IPrintTemplateServiceS.UpdateTemplateInfo");
            }
        }

        /// <summary>
        /// Returns the service's TemplateInfo and hands back its msg out value unchanged. If an
        /// exception is thrown instead, nothing is returned and msg only matters to the generated
        /// dispatch code.
        /// </summary>
        public override PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, Ice.Current current__)
        {
			PriteLio.DbModel.TemplateInfo ret;
			string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call IPrintTemplateService.AddTemplateInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                 // ret is assigned only when the service call returns, so the success log below
                 // always sees the real result and message.
                 ret = this.proxObject.AddTemplateInfo(defTemplateinfoID, expressID, temName, type, out msg);
				// Unlike the void methods, the success log receives both the out message and the
				// returned object, which lets the log text depend on the outcome.
				if(_proxObjectLog != null ) { if (_proxObjectLog.AddTemplateInfoLog(defTemplateinfoID, expressID, temName, type,msg,ret,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "AddTemplateInfo", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "AddTemplateInfo", true,null,null); }
				return ret;
            }
            catch (Exception ex)
            {
                // No result exists here, so null takes the place of msg and the exception takes
                // the place of ret.
                if (_proxObjectLog != null) { if (_proxObjectLog.AddTemplateInfoLog(defTemplateinfoID, expressID, temName, type,null,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "AddTemplateInfo", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "AddTemplateInfo", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IPrintTemplateServiceS.AddTemplateInfo");
            }
        }

        /// <summary>
        /// Same sequence as SaveReportToDB, passing def through unchanged.
        /// </summary>
        public override void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Ice.Current current__)
        {
            string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call IPrintTemplateService.AddDefTemplateInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                this.proxObject.AddDefTemplateInfo(def);
				if(_proxObjectLog != null ) { if (_proxObjectLog.AddDefTemplateInfoLog(def,null,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "AddDefTemplateInfo", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "AddDefTemplateInfo", true,null,null); }
            }
            catch (Exception ex)
            {
                if (_proxObjectLog != null) { if (_proxObjectLog.AddDefTemplateInfoLog(def,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "AddDefTemplateInfo", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "AddDefTemplateInfo", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IPrintTemplateServiceS.AddDefTemplateInfo");
            }
        }

        /// <summary>
        /// Same sequence as SaveReportToDB. Its only business argument is the int type, which is
        /// forwarded to the service and to both log calls.
        /// </summary>
        public override void CopyDefDataToTemplateInfo(Service.Environment env, int type, Ice.Current current__)
        {
            string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call IPrintTemplateService.CopyDefDataToTemplateInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                this.proxObject.CopyDefDataToTemplateInfo(type);
				if(_proxObjectLog != null ) { if (_proxObjectLog.CopyDefDataToTemplateInfoLog(type,null,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "CopyDefDataToTemplateInfo", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "CopyDefDataToTemplateInfo", true,null,null); }
            }
            catch (Exception ex)
            {
                if (_proxObjectLog != null) { if (_proxObjectLog.CopyDefDataToTemplateInfoLog(type,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "CopyDefDataToTemplateInfo", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "CopyDefDataToTemplateInfo", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IPrintTemplateServiceS.CopyDefDataToTemplateInfo");
            }
        }

        /// <summary>
        /// Takes a list of strings and returns the service's PrinterInfo list as is. A null or
        /// empty input list is forwarded without any check here.
        /// </summary>
        public override List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, List<string> listLocalPrinter, Ice.Current current__)
        {
			List<PriteLio.DbModel.PrinterInfo> ret;
			string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call IPrintTemplateService.UpdateLoaclPrinterToDB,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                 ret = this.proxObject.UpdateLoaclPrinterToDB(listLocalPrinter);
				// The success log receives both the input list and the returned list.
				if(_proxObjectLog != null ) { if (_proxObjectLog.UpdateLoaclPrinterToDBLog(listLocalPrinter,ret,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "UpdateLoaclPrinterToDB", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "UpdateLoaclPrinterToDB", true,null,null); }
				return ret;
            }
            catch (Exception ex)
            {
                if (_proxObjectLog != null) { if (_proxObjectLog.UpdateLoaclPrinterToDBLog(listLocalPrinter,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "UpdateLoaclPrinterToDB", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "UpdateLoaclPrinterToDB", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IPrintTemplateServiceS.UpdateLoaclPrinterToDB");
            }
        }

        /// <summary>
        /// Returns the service's DefTemplateInfo list for the given startTime. Both values are
        /// passed to the success log.
        /// </summary>
        public override List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Ice.Current current__)
        {
			List<PriteLio.DbModel.DefTemplateInfo> ret;
			string logCode = null;
            string logText = null;
            try
            {
                Service.Log.Instance.DebugLog("Call IPrintTemplateService.GetDefTemplate,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env);
                 // startTime is forwarded without conversion, so any checking of it happens in the
                 // service.
                 ret = this.proxObject.GetDefTemplate(startTime);
				if(_proxObjectLog != null ) { if (_proxObjectLog.GetDefTemplateLog(startTime,ret,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "GetDefTemplate", true,logCode,logText); }else{ ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "GetDefTemplate", true,null,null); }
				return ret;
            }
            catch (Exception ex)
            {
                if (_proxObjectLog != null) { if (_proxObjectLog.GetDefTemplateLog(startTime,ex,out logCode,out logText)) ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "GetDefTemplate", false, logCode, logText); } else { ServerUtil.Instance.WriteOperLog("IPrintTemplateServiceS", "GetDefTemplate", false, null, null); }
                throw ServerUtil.Instance.ConvertException(ex);
            }
            finally
            {
                // Runs after either return ret or the rethrow has been set up, so the operation is
                // always closed.
                ServerUtil.Instance.OperFinish("IPrintTemplateServiceS.GetDefTemplate");
            }
        }

    }
}
