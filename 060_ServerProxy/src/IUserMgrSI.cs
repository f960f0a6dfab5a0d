/*
 * Exposes user registration, login, server key, employee and role operations to remote callers by
 * forwarding each dispatched call to an IUserMgrS implementation resolved by name on first use.
 * Each method writes a debug line with BossID and EmployeeID, calls PrepareCallService, delegates,
 * then writes an operation log; any exception is converted and rethrown, and OperFinish always
 * runs last. GetServerKey, RegisterUser, Login and GetAllRole pass an extra argument of 1 to
 * PrepareCallService, while the other five pass the environment alone. The optional log companion
 * receives the inputs plus the result, null or the exception, and its boolean reply decides
 * whether an entry is written.
 */
using System;
using System.Collections.Generic;
using IServer;
using PriteLio.Service;
using Service;
using InterfaceLog;
using CommonModule;
using ServerMgr;

namespace ServerProxy
{
    public sealed class IUserMgrSI : IUserMgrSDisp_
    {
        /// <summary>
        /// Cached implementation shared by all nine methods. It is null until proxObject first
        /// resolves it, and the lookup runs again on each read while it stays null.
        /// </summary>
        private IServer.IUserMgrS _proxObject;
        public IServer.IUserMgrS proxObject
        {
            get 
            {
                if (_proxObject == null)
                {
                    // The as cast yields null instead of throwing when the object registered under
                    // IUserMgrS does not implement the interface.
                    _proxObject = ServerUtil.Instance.GetObject("IUserMgrS") as IServer.IUserMgrS;
                    // Assigned only alongside _proxObject, so methods must read proxObject before
                    // testing _proxObjectLog, as each of them does.
                    _proxObjectLog = _proxObject as InterfaceLog.IUserMgrSLog;
                }

                return _proxObject;
            }
        }

		/// <summary>
		/// Null when the implementation lacks the log interface; every method then writes its
		/// operation log with a null remark and failure reason.
		/// </summary>
		private InterfaceLog.IUserMgrSLog _proxObjectLog;
		    
	    #region IUserMgrS 成员
	
	    public override ClientInitData GetClientInitData(Service.Environment env, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.GetClientInitData,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           // Plain PrepareCallService form, unlike GetServerKey and the three other methods
	           // that pass 1.
	           ServerUtil.Instance.PrepareCallService(env);
	          
               // The first read of proxObject in any of these methods fills both cached fields.
               ClientInitData ret = proxObject.GetClientInitData();
                        
                if (_proxObjectLog != null)
                {
                    // Methods without inputs log only the result here and only the exception in
                    // the catch block, so the two overloads differ by that single argument.
                    if (_proxObjectLog.GetClientInitDataLog(ret, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetClientInitData", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetClientInitData", true, null, null);
                }

                return ret;
	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    // ret is out of scope here, so only the exception reaches the log method.
                    if (_proxObjectLog.GetClientInitDataLog(e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetClientInitData", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetClientInitData", false, null, null);
                }
                
                // The caller sees the result of ConvertException; the original exception stays
                // with the log call above.
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IUserMgrS.GetClientInitData");
            }
	    }	
	
	    public override string GetServerKey(Service.Environment env, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.GetServerKey,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           // The second argument 1 is shared with RegisterUser, Login and GetAllRole, so
	           // whatever PrepareCallService does with it applies to these four calls and not to
	           // the others.
	           ServerUtil.Instance.PrepareCallService(env, 1);
	          
               string ret = proxObject.GetServerKey();
                        
                if (_proxObjectLog != null)
                {
                    // The key is handed to the log method before it is returned to the caller.
                    if (_proxObjectLog.GetServerKeyLog(ret, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetServerKey", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetServerKey", true, null, null);
                }

                // Reached only after logging succeeds; an exception from WriteOperLog sends the
                // call into the catch path, and the key is not returned.
                return ret;
	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetServerKeyLog(e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetServerKey", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetServerKey", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IUserMgrS.GetServerKey");
            }
	    }
	
	    public override void RegisterUser(Service.Environment env, RegisterInfo user, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.RegisterUser,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           // Uses the overload with 1, like Login, whereas AddEmployee takes the same
	           // RegisterInfo type with the plain overload.
	           ServerUtil.Instance.PrepareCallService(env, 1);
	          
               proxObject.RegisterUser(user);
                        
                if (_proxObjectLog != null)
                {
                    // A void call has no result to log, so null fills the exception slot on
                    // success and e fills it on failure.
                    if (_proxObjectLog.RegisterUserLog(user, null, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "RegisterUser", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "RegisterUser", true, null, null);
                }

	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.RegisterUserLog(user, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "RegisterUser", false, operRemark, failReason);
                }
                else
                {
                    // Without a log companion the failure entry is still written with a null
                    // remark and reason. On the companion path, a false reply suppresses the
                    // entry.
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "RegisterUser", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                // Runs after success and after the rethrow alike.
                ServerUtil.Instance.OperFinish("IUserMgrS.RegisterUser");
            }
	    }
	
	    public override LoginResultInfo Login(Service.Environment env, string name, string password, LoginEndpointInfo endPoint, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.Login,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           // Same PrepareCallService form as RegisterUser and GetServerKey.
	           ServerUtil.Instance.PrepareCallService(env, 1);
	          
               LoginResultInfo ret = proxObject.Login(name, password, endPoint);
                        
                if (_proxObjectLog != null)
                {
                    // Receives name, password and endPoint exactly as they were passed to Login,
                    // together with the result; the failure path passes the same three values with
                    // the exception.
                    if (_proxObjectLog.LoginLog(name, password, endPoint, ret, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "Login", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "Login", true, null, null);
                }

                // Returned after the operation log entry is written; a throw from the logging step
                // discards the result and takes the failure path.
                return ret;
	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.LoginLog(name, password, endPoint, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "Login", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "Login", false, null, null);
                }
                
                // Any exception from Login reaches the caller only as the converted exception,
                // after the failure entry has been attempted.
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IUserMgrS.Login");
            }
	    }
	
	    /// <summary>
	    /// Delegates with the same RegisterInfo type as RegisterUser, but uses the plain
	    /// PrepareCallService form and returns a long from the implementation.
	    /// </summary>
	    public override long AddEmployee(Service.Environment env, RegisterInfo user, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.AddEmployee,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           ServerUtil.Instance.PrepareCallService(env);
	          
               // The long from the implementation goes to the log method on success and is then
               // returned unchanged.
               long ret = proxObject.AddEmployee(user);
                        
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.AddEmployeeLog(user, ret, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "AddEmployee", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "AddEmployee", true, null, null);
                }

                return ret;
	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    // On failure the log method gets the same user object, with the exception in
                    // place of the result.
                    if (_proxObjectLog.AddEmployeeLog(user, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "AddEmployee", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "AddEmployee", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IUserMgrS.AddEmployee");
            }
	    }
	
	    public override void RemoveEmployee(Service.Environment env, List<long> dataList, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.RemoveEmployee,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           ServerUtil.Instance.PrepareCallService(env);
	          
               // The list of long values is forwarded as is; the log method receives the same list
               // on both paths.
               proxObject.RemoveEmployee(dataList);
                        
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.RemoveEmployeeLog(dataList, null, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "RemoveEmployee", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "RemoveEmployee", true, null, null);
                }

	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.RemoveEmployeeLog(dataList, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "RemoveEmployee", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "RemoveEmployee", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                // Called from finally, so it runs even while the result of ConvertException is
                // being thrown.
                ServerUtil.Instance.OperFinish("IUserMgrS.RemoveEmployee");
            }
	    }
	
	    public override void ModifyEmployee(Service.Environment env, List<RegisterInfo> dataList, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.ModifyEmployee,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           ServerUtil.Instance.PrepareCallService(env);
	          
               // The whole list goes to the implementation in one call; it is not split or checked
               // here.
               proxObject.ModifyEmployee(dataList);
                        
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.ModifyEmployeeLog(dataList, null, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "ModifyEmployee", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "ModifyEmployee", true, null, null);
                }

	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    // Receives the same list as the success path, with e instead of null.
                    if (_proxObjectLog.ModifyEmployeeLog(dataList, e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "ModifyEmployee", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "ModifyEmployee", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IUserMgrS.ModifyEmployee");
            }
	    }
	
	    public override List<EmployeeData> GetAllEmployee(Service.Environment env, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.GetAllEmployee,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           ServerUtil.Instance.PrepareCallService(env);
	          
               // The list from the implementation is returned as the same reference, without
               // filtering.
               List<EmployeeData> ret = proxObject.GetAllEmployee();
                        
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllEmployeeLog(ret, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetAllEmployee", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetAllEmployee", true, null, null);
                }

                return ret;
	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    // Exception-only overload, since this path has no input and no result.
                    if (_proxObjectLog.GetAllEmployeeLog(e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetAllEmployee", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetAllEmployee", false, null, null);
                }
                
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IUserMgrS.GetAllEmployee");
            }
	    }
	
	    public override List<RoleData> GetAllRole(Service.Environment env, Ice.Current current__)
	    {	    	
			string operRemark = default(string);
			string failReason = default(string);
			
	        try
	        {
	           Service.Log.Instance.DebugLog("Call IUserMgr.GetAllRole,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
	           // One of the four methods that pass 1 to PrepareCallService; the employee listing
	           // above uses the plain form.
	           ServerUtil.Instance.PrepareCallService(env, 1);
	          
               List<RoleData> ret = proxObject.GetAllRole();
                        
                if (_proxObjectLog != null)
                {
                    // The role list is logged before it is returned, as in GetAllEmployee.
                    if (_proxObjectLog.GetAllRoleLog(ret, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetAllRole", true, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetAllRole", true, null, null);
                }

                return ret;
	        }
            catch (System.Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllRoleLog(e, out operRemark, out failReason))
                        ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetAllRole", false, operRemark, failReason);
                }
                else
                {
                    ServerUtil.Instance.WriteOperLog("IUserMgrS", "GetAllRole", false, null, null);
                }
                
                // Thrown after the failure entry; OperFinish below still runs before the exception
                // leaves.
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                // Last step of every path, named in the Interface.Method form that each method's
                // OperFinish uses.
                ServerUtil.Instance.OperFinish("IUserMgrS.GetAllRole");
            }
	    }	
	    #endregion
    }
}
