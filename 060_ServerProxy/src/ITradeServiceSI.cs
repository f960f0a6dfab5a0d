/*
 * Implements an Ice servant whose three trade-sync operations forward to a server object looked up
 * by the name "ITradeServiceS". Each operation follows the same sequence: a debug log of the
 * caller's BossID and EmployeeID, PrepareCallService, the forwarded call, an operation-log write,
 * and OperFinish in a finally block. The looked-up object is cached on first use, together with an
 * optional logging view of the same instance. When that view exists it supplies the log text and
 * reference ID; otherwise the operation log gets nulls. Failures are logged with success false and
 * rethrown through ConvertException.
 */
namespace ServerProxy
{
	using System.Collections.Generic;

	public sealed class ITradeServiceSI : ServerMgr.ITradeServiceSDisp_
	{
		/// <summary>
		/// Cached target; stays null until the first read of proxObject and after any lookup that
		/// yields null or a non-matching type.
		/// </summary>
		private IServer.ITradeServiceS _proxObject;
		/// <summary>
		/// Assigned only inside the proxObject getter, so it is meaningful only after proxObject
		/// has been read at least once.
		/// </summary>
		private InterfaceLog.ITradeServiceSLog _proxObjectLog;

		public IServer.ITradeServiceS proxObject
		{
			get
			{
				// Lazy lookup: if GetObject returns null or an object of another type, "as" yields
				// null and the lookup is retried on the next read.
				if (_proxObject == null)
				{
					_proxObject = CommonModule.ServerUtil.Instance.GetObject("ITradeServiceS") as IServer.ITradeServiceS;
					// Derived from the same instance, and null when the target lacks the logging
					// interface.
					_proxObjectLog = _proxObject as InterfaceLog.ITradeServiceSLog;
				}

				return _proxObject;
			}
		}

		public override PriteLio.Service.SyncResult SyncTradeByID(Service.Environment env, List<string> tidList, long storeID, Ice.Current current__)
		{
			try
			{
                Service.Log.Instance.DebugLog("Call ITradeService.SyncTradeByID,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Must run before the forwarded call, so the target executes in the caller's
                // prepared context.
                CommonModule.ServerUtil.Instance.PrepareCallService(env, 0);								
				PriteLio.Service.SyncResult result = proxObject.SyncTradeByID(tidList, storeID);

                // Safe to test here because the proxObject read on the previous statement has
                // already filled the cache.
                if (_proxObjectLog != null)
                {
                    string logInfo = null;
                    string refID = null;
                    bool isSuccess = _proxObjectLog.SyncTradeByIDLog(tidList, storeID, result, out logInfo, out refID);
                    // If the log builder returns false, no operation log is written for this
                    // successful call.
                    if (isSuccess)
                        CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SyncTradeByID", true, logInfo, refID);
                }
                else
                {
                    CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SyncTradeByID", true, null, null);
                }

				return result;
			}
			catch (System.Exception ex)
			{
                // If the exception was raised before proxObject was first read, for example inside
                // PrepareCallService, this field is still null and the plain null-argument entry
                // is written instead.
                if (_proxObjectLog != null)
                {
                    string logInfo = null;
                    string refID = null;
                    // Uses the builder overload that takes the exception in place of a result.
                    bool isSuccess = _proxObjectLog.SyncTradeByIDLog(tidList, storeID, ex, out logInfo, out refID);
                    if (isSuccess)
                        CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SyncTradeByID", false, logInfo, refID);
                }
                else
                {
                    CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SyncTradeByID", false, null, null);
                }

				// The caller receives whatever ConvertException returns, not the original
				// exception object.
				throw CommonModule.ServerUtil.Instance.ConvertException(ex); 
			}
			finally
			{
                // Runs after both the return and the rethrow, keyed as
                // "ITradeServiceS.SyncTradeByID".
                CommonModule.ServerUtil.Instance.OperFinish("ITradeServiceS.SyncTradeByID");
			}
		}

		/// <summary>
		/// Same sequence as SyncTradeByID, forwarding the group info unchanged.
		/// </summary>
		public override PriteLio.Service.SyncResult SynOrder(Service.Environment env, PriteLio.DbModel.SyncGroupInfo groupInfo, Ice.Current current__)
		{
			try
			{
                Service.Log.Instance.DebugLog("Call ITradeService.SynOrder,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                CommonModule.ServerUtil.Instance.PrepareCallService(env, 0);									
				PriteLio.Service.SyncResult result = proxObject.SynOrder(groupInfo);

                if (_proxObjectLog != null)
                {
                    string logInfo = null;
                    string refID = null;
                    bool isSuccess = _proxObjectLog.SynOrderLog(groupInfo, result, out logInfo, out refID);
                    if (isSuccess)
                        CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SynOrder", true, logInfo, refID);
                }
                else
                {
                    CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SynOrder", true, null, null);
                }
				
				return result;                
			}
			catch (System.Exception ex)
			{
                if (_proxObjectLog != null)
                {
                    string logInfo = null;
                    string refID = null;
                    bool isSuccess = _proxObjectLog.SynOrderLog(groupInfo, ex, out logInfo, out refID);
                    if (isSuccess)
                        CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SynOrder", false, logInfo, refID);
                }
                else
                {
                    CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SynOrder", false, null, null);
                }

                throw CommonModule.ServerUtil.Instance.ConvertException(ex);               
			}
			finally
			{
                CommonModule.ServerUtil.Instance.OperFinish("ITradeServiceS.SynOrder");
			}
		}

        /// <summary>
        /// The start and end strings are passed unparsed to both the target and the log builder, so
        /// any format rules are theirs.
        /// </summary>
        public override PriteLio.Service.SyncResult SyncOrderByModifyTime(Service.Environment env, string startTime, string endTime, long storeID, Ice.Current current__)
		{
			try
			{
                Service.Log.Instance.DebugLog("Call ITradeService.SyncOrderByModifyTime,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                CommonModule.ServerUtil.Instance.PrepareCallService(env, 0);
                PriteLio.Service.SyncResult result = proxObject.SyncOrderByModifyTime(startTime, endTime, storeID);

                if (_proxObjectLog != null)
                {
                    string logInfo = null;
                    string refID = null;
                    bool isSuccess = _proxObjectLog.SyncOrderByModifyTimeLog(startTime, endTime, storeID, result, out logInfo, out refID);
                    if (isSuccess)
                        CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SyncOrderByModifyTime", true, logInfo, refID);
                }
                else
                {
                    CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SyncOrderByModifyTime", true, null, null);
                }

                return result;                
			}
			catch (System.Exception ex)
			{
                if (_proxObjectLog != null)
                {
                    string logInfo = null;
                    string refID = null;
                    // Receives the same time range and store ID as the success path, plus the
                    // caught exception.
                    bool isSuccess = _proxObjectLog.SyncOrderByModifyTimeLog(startTime, endTime, storeID, ex, out logInfo, out refID);
                    if (isSuccess)
                        CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SyncOrderByModifyTime", false, logInfo, refID);
                }
                else
                {
                    CommonModule.ServerUtil.Instance.WriteOperLog("ITradeServiceS", "SyncOrderByModifyTime", false, null, null);
                }

                throw CommonModule.ServerUtil.Instance.ConvertException(ex); 
			}
			finally
			{
                // Closes the operation on every exit path, matching the PrepareCallService at the
                // start.
                CommonModule.ServerUtil.Instance.OperFinish("ITradeServiceS.SyncOrderByModifyTime");
			}
		}		
	}
}
