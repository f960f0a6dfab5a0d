/*
 * Exposes commodity and SKU operations to remote callers by forwarding each dispatched call to a
 * server-side implementation found by name, with debug logging, operation logging and exception
 * conversion around it. Every method follows the same order: write a debug line with the caller's
 * BossID and EmployeeID, call PrepareCallService with the environment, invoke the implementation,
 * then write an operation log for success or failure. The implementation and its optional logging
 * companion are resolved together on first use of proxObject and kept in two fields that all
 * methods share. Failures are logged, converted by ServerUtil and rethrown, and OperFinish runs on
 * every path.
 */
using System;
using System.Collections.Generic;
using IServer;
using PriteLio.Service;
using Service;
using PriteLio.Service.Commodity;
using InterfaceLog;
using CommonModule;
using ServerMgr;

namespace ServerProxy
{
    public sealed class ICommodityMgrSI : ICommodityMgrSDisp_
    {
        /// <summary>
        /// Stays null until the proxObject getter resolves it; while the lookup keeps yielding
        /// null, every read of proxObject repeats the lookup.
        /// </summary>
        private IServer.ICommodityMgrS _proxObject;
        public IServer.ICommodityMgrS proxObject
        {
            get 
            {
                if (_proxObject == null)
                {
                    // GetObject is keyed by the interface name string, and the as cast gives null
                    // instead of throwing when the returned object is not an ICommodityMgrS.
                    _proxObject = ServerUtil.Instance.GetObject("ICommodityMgrS") as IServer.ICommodityMgrS;
                    // The logging companion is the same object seen through its log interface. It
                    // is assigned only here, so it stays null until proxObject has been read,
                    // which each method does before testing it.
                    _proxObjectLog = _proxObject as InterfaceLog.ICommodityMgrSLog;
                }

                return _proxObject;
            }
        }

		/// <summary>
		/// When this is null, methods write the operation log with a null remark and failure reason
		/// instead of asking the object to build them.
		/// </summary>
		private InterfaceLog.ICommodityMgrSLog _proxObjectLog;
		    
	    #region ICommodityMgrS 成员
	
	    public override void SynCommodity(Service.Environment env, MyDataTime cStartTime, MyDataTime skuStartTime, out CommodityAndSKUDatas datas, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call ICommodityMgr.SynCommodity,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           ServerUtil.Instance.PrepareCallService(env);
	          
               // The first read of proxObject in any method resolves both fields, so the
               // _proxObjectLog check below sees the companion.
               proxObject.SynCommodity(cStartTime, skuStartTime, out datas);
               
                if (_proxObjectLog != null)
                {
                    // The log method returns whether an entry should be written; on false no
                    // operation log is recorded and the out strings are ignored.
                    if (_proxObjectLog.SynCommodityLog(cStartTime, skuStartTime, datas, null, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "SynCommodity", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "SynCommodity", true, null, null);
                }

	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    // datas is an out parameter that is not definitely assigned once the call has
                    // thrown, so null is passed in its place beside the exception.
                    if (_proxObjectLog.SynCommodityLog(cStartTime, skuStartTime, null, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "SynCommodity", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "SynCommodity", false, null, null);
                }
                
                // Callers receive whatever ConvertException returns, not e itself; the original
                // exception reaches only the log method.
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                // Runs after both the success path and the rethrow, keyed as Interface.Method.
                ServerUtil.Instance.OperFinish("ICommodityMgrS.SynCommodity");
            }
	    }
	
	    public override void ModifyCommodityData(Service.Environment env, List<CommodityModifyData> datas, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call ICommodityMgr.ModifyCommodityData,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           ServerUtil.Instance.PrepareCallService(env);
	          
               proxObject.ModifyCommodityData(datas);
                        
                if (_proxObjectLog != null)
                {
                    // Null in the exception slot marks success; the catch block calls the same
                    // method with e.
                    if (_proxObjectLog.ModifyCommodityDataLog(datas, null, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "ModifyCommodityData", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "ModifyCommodityData", true, null, null);
                }

	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.ModifyCommodityDataLog(datas, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "ModifyCommodityData", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "ModifyCommodityData", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ICommodityMgrS.ModifyCommodityData");
            }
	    }
	
	    public override void ModifySKUData(Service.Environment env, List<SKUModifyData> datas, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call ICommodityMgr.ModifySKUData,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           ServerUtil.Instance.PrepareCallService(env);
	          
               // The SKU list is passed unchanged, and the same list is what ModifySKUDataLog
               // receives on both paths.
               proxObject.ModifySKUData(datas);
                        
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.ModifySKUDataLog(datas, null, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "ModifySKUData", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "ModifySKUData", true, null, null);
                }

	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.ModifySKUDataLog(datas, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "ModifySKUData", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("ICommodityMgrS", "ModifySKUData", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ICommodityMgrS.ModifySKUData");
            }
	    }	
	    #endregion
    }
}
