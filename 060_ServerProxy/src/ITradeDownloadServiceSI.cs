/*
 * Forwards trade-download queries to an ITradeDownloadServiceS implementation resolved by name on
 * first use. Each call writes a debug line with BossID and EmployeeID, calls PrepareCallService,
 * delegates, then writes an operation log. Any exception is logged, converted through ServerUtil
 * and rethrown, and OperFinish runs on every path.
 */
using System;
using IServer;
using PriteLio.Service;
using Service;
using PriteLio.Service.Trade;
using InterfaceLog;
using CommonModule;
using ServerMgr;

namespace ServerProxy
{
    public sealed class ITradeDownloadServiceSI : ITradeDownloadServiceSDisp_
    {
        private IServer.ITradeDownloadServiceS _proxObject;
        public IServer.ITradeDownloadServiceS proxObject
        {
            get 
            {
                if (_proxObject == null)
                {
                    // On a null or non-matching lookup the field stays null, and the next read
                    // tries the lookup again.
                    _proxObject = ServerUtil.Instance.GetObject("ITradeDownloadServiceS") as IServer.ITradeDownloadServiceS;
                    _proxObjectLog = _proxObject as InterfaceLog.ITradeDownloadServiceSLog;
                }

                return _proxObject;
            }
        }

		/// <summary>
		/// Set together with _proxObject in the getter. It is null when the implementation lacks
		/// the log interface, and the plain WriteOperLog fallbacks then run.
		/// </summary>
		private InterfaceLog.ITradeDownloadServiceSLog _proxObjectLog;
		    
	    #region ITradeDownloadServiceS 成员
	
	    public override TradeDownloadResponse QueryTradeInfo(Service.Environment env, TradeDownloadRequest request, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call ITradeDownloadService.QueryTradeInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           ServerUtil.Instance.PrepareCallService(env);
	          
               TradeDownloadResponse ret = proxObject.QueryTradeInfo(request);
                        
                if (_proxObjectLog != null)
                {
                    // This overload takes the response; the catch block calls the overload that
                    // takes the exception, since ret is never assigned there.
                    if (_proxObjectLog.QueryTradeInfoLog(request, ret, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("ITradeDownloadServiceS", "QueryTradeInfo", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("ITradeDownloadServiceS", "QueryTradeInfo", true, null, null);
                }

                // The response is returned only after the operation log is written, so an
                // exception from logging takes the catch path instead.
                return ret;
	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.QueryTradeInfoLog(request, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("ITradeDownloadServiceS", "QueryTradeInfo", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("ITradeDownloadServiceS", "QueryTradeInfo", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                // Runs whether QueryTradeInfo succeeded or threw.
                ServerUtil.Instance.OperFinish("ITradeDownloadServiceS.QueryTradeInfo");
            }
	    }	
	    #endregion
    }
}
