/*
 * Ice servant for store, mall, seller and employee-store permission operations. Every override
 * repeats one pattern: it debug-logs the caller's BossID and EmployeeID, prepares the call
 * environment, forwards the remaining arguments to a lazily resolved service object, and writes an
 * operation log entry. Logging goes through an optional companion interface on the same object;
 * when that interface is present it decides whether an entry is written and supplies its text,
 * otherwise an entry without text is written. Failures are logged with the success flag false and
 * rethrown as the exception ConvertException returns, and OperFinish closes every call whether it
 * returned or threw.
 */
using System;
using System.Collections.Generic;

using CommonModule;
using Service;
using PriteLio.DbModel;
using IServer;
using InterfaceLog;


namespace ServerProxy
{
    #region 类IStoreMgrS的客户端存根

    /// <summary>
    /// Each override receives an extra Service.Environment and an Ice.Current, and neither is
    /// passed on to the service object.
    /// </summary>
    public sealed class IStoreMgrSI : ServerMgr.IStoreMgrSDisp_
    {
        /// <summary>
        /// Cached service object; stays null until the property first resolves it, and is looked up
        /// again on each read while the lookup returns null or an object of another type.
        /// </summary>
        private IStoreMgrS _proxObject = null;   // 服务端代理对象
        /// <summary>
        /// The same object viewed as the logging interface; null when the service does not
        /// implement it, and also null before proxObject is first read, since only the property
        /// getter assigns it.
        /// </summary>
        private IStoreMgrSLog _proxObjectLog = null;   // 服务端代理对象的日志接口

        public IStoreMgrS proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    // The as cast yields null instead of throwing when the registered object is
                    // not an IStoreMgrS, so a wrong registration surfaces as a
                    // NullReferenceException at the forwarding call, which then takes the failure
                    // path.
                    _proxObject = ServerUtil.Instance.GetObject("IStoreMgrS") as IStoreMgrS;
                    // Derived from the same instance in the same step, so the two fields always
                    // describe one object.
                    _proxObjectLog = _proxObject as IStoreMgrSLog;
                }
                return _proxObject;
            }
        }

        #region 商城、卖家、店铺管理

        /// <summary>
        /// 读取当前用户下所有可操作(连接）店铺的基本信息
        /// </summary>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>所有可操作(连接)店铺的基本信息</returns>
        public override List<StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss, Ice.Current current__)
        {
            List<StoreInfo> ret;
            // Both locals start as null because they are passed by ref to the log hook, and C#
            // allows that only for definitely assigned variables; if the hook leaves them
            // untouched, WriteOperLog receives null text.
            string oper = null, param = null;
            try
            {
                // Reads env before anything else inside the try, so a null env fails here and is
                // reported through the failure path like any service error.
                Log.Instance.DebugLog("Call IStoreMgr.GetAllOperableStoreInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Environment preparation has to precede forwarding, because the service method
                // receives no env of its own.
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Reading proxObject here is also what fills _proxObjectLog on the first call,
                // which is why the hook check comes after this line.
                ret = proxObject.GetAllOperableStoreInfo(isBoss);
                if (_proxObjectLog != null)
                {
                    // The hook receives the input flag and the returned list; only a true result
                    // writes an entry, with whatever oper and param it set.
                    if (_proxObjectLog.GetAllOperableStoreInfoLog(isBoss, ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllOperableStoreInfo", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllOperableStoreInfo", true, null, null);
                return ret;
            }
            catch (Exception e) 
            {
                // If the debug log or PrepareCallService threw on the very first call, proxObject
                // has not been read yet, so this branch finds no hook and writes the plain failure
                // entry.
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllOperableStoreInfoLog(isBoss, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllOperableStoreInfo", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllOperableStoreInfo", false, null, null);
                // The caller sees the exception produced by ConvertException, not e itself.
                throw ServerUtil.Instance.ConvertException(e); 
            }
            finally
            {
                // Runs on both paths, after the operation log entry has been written and after the
                // return value or thrown exception is fixed.
                ServerUtil.Instance.OperFinish("IStoreMgrS.GetAllOperableStoreInfo");
            }
        }


        /// <summary>
        /// 读取当前配置下可操作(连接）店铺的基本信息
        /// </summary>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>可操作(连接)店铺的基本信息</returns>
        public override List<StoreInfo> GetAllStoreInfo(Service.Environment env, Ice.Current current__)
        {
            List<StoreInfo> ret;
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.GetAllStoreInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Forwards with no arguments; unlike GetAllOperableStoreInfo there is no isBoss
                // flag to pass along.
                ret = proxObject.GetAllStoreInfo();
                if (_proxObjectLog != null)
                {
                    // The hook is called with the returned list here and with the caught exception
                    // in the catch block, and the same oper and param locals serve either call.
                    if (_proxObjectLog.GetAllStoreInfoLog(ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllStoreInfo", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllStoreInfo", true, null, null);
                return ret;
            }
            catch (Exception e) 
            {
                if (_proxObjectLog != null)
                {
                    // A hook that returns false suppresses the failure entry entirely; the
                    // exception is still converted and rethrown.
                    if (_proxObjectLog.GetAllStoreInfoLog(e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllStoreInfo", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllStoreInfo", false, null, null);
                throw ServerUtil.Instance.ConvertException(e); 
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.GetAllStoreInfo");
            }
        }



        /// <summary>
        /// 读取所有商城基本信息
        /// </summary>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>商城基本信息</returns>
        public override List<MallInfo> GetAllMallInfo(Service.Environment env, Ice.Current current__)
        {
            List<MallInfo> ret;
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.GetAllMallInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Mall information is read without any per-call argument.
                ret = proxObject.GetAllMallInfo();
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllMallInfoLog(ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllMallInfo", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllMallInfo", true, null, null);
                // The returned value is fixed here; OperFinish in finally runs after this but
                // before the caller receives the list.
                return ret;
            }
            catch (Exception e) 
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllMallInfoLog(e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllMallInfo", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllMallInfo", false, null, null);
                throw ServerUtil.Instance.ConvertException(e); 
            }
            finally
            {
                // The finish label joins interface and method names with a dot, whereas
                // WriteOperLog receives them as two separate strings.
                ServerUtil.Instance.OperFinish("IStoreMgrS.GetAllMallInfo");
            }
        }

        /// <summary>
        /// 读取所有店铺类型
        /// </summary>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>店铺类型</returns>
        public override List<StoreType> GetAllStoreType(Service.Environment env, Ice.Current current__)
        {
            List<StoreType> ret;
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.GetAllStoreType,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                ret = proxObject.GetAllStoreType();
                if (_proxObjectLog != null)
                {
                    // Success and failure entries share the key pair IStoreMgrS and
                    // GetAllStoreType and differ only in the boolean flag.
                    if (_proxObjectLog.GetAllStoreTypeLog(ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllStoreType", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllStoreType", true, null, null);
                return ret;
            }
            catch (Exception e) 
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllStoreTypeLog(e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllStoreType", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllStoreType", false, null, null);
                throw ServerUtil.Instance.ConvertException(e); 
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.GetAllStoreType");
            }
        }

        /// <summary>
        /// 读取所有店铺卖家信息
        /// </summary>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>卖家信息</returns>
        public override List<SellerInfo> GetAllSellerInfo(Service.Environment env, Ice.Current current__)
        {
            List<SellerInfo> ret;
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.GetAllSellerInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Like the other read methods, the service call is made only after the environment
                // is prepared.
                ret = proxObject.GetAllSellerInfo();
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllSellerInfoLog(ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllSellerInfo", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllSellerInfo", true, null, null);
                return ret;
            }
            catch (Exception e) 
            {
                // The failure hook sees only the exception; there is no partial result to log.
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllSellerInfoLog(e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllSellerInfo", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllSellerInfo", false, null, null);
                throw ServerUtil.Instance.ConvertException(e); 
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.GetAllSellerInfo");
            }
        }

        /// <summary>
        /// 更新店铺信息
        /// </summary>
        /// <param name="store">store信息和参数</param>
        /// <param name="current__">Ice调用上下文对象</param>
        public override void UpdateStoreInfo(Service.Environment env, StoreInfo store, Ice.Current current__)
        {
            // No result local here: the service call returns nothing, so the log hook is handed
            // the input store only.
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.UpdateStoreInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                proxObject.UpdateStoreInfo(store);
                if (_proxObjectLog != null)
                {
                    // One hook serves both outcomes: null in the exception position marks success,
                    // and the catch block passes the caught exception in that same position.
                    if (_proxObjectLog.UpdateStoreInfoLog(store, null, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreInfo", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreInfo", true, null, null);
            }
            catch (Exception e) 
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.UpdateStoreInfoLog(store, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreInfo", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreInfo", false, null, null);
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.UpdateStoreInfo");
            }
        }

        /// <summary>
        /// 更新店铺备注信息
        /// </summary>
        /// <param name="store">store信息和参数</param>
        /// <param name="current__">Ice调用上下文对象</param>
        public override void UpdateStoreRemark(Service.Environment env, StoreInfo store, Ice.Current current__)
        {
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.UpdateStoreRemark,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // The whole StoreInfo is forwarded, not a separate remark value.
                proxObject.UpdateStoreRemark(store);
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.UpdateStoreRemarkLog(store, null, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreRemark", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreRemark", true, null, null);
            }
            catch (Exception e) 
            {
                if (_proxObjectLog != null)
                {
                    // Mirrors the success call, with e in place of null.
                    if (_proxObjectLog.UpdateStoreRemarkLog(store, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreRemark", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreRemark", false, null, null);
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.UpdateStoreRemark");
            }
        }

        /// <summary>
        /// 修改店铺授权信息
        /// </summary>
        /// <param name="storeID">店铺id</param>
        /// <param name="authState">店铺授权状态</param>
        /// <param name="authOutOfDate">店铺授权过期时间</param>
        /// <param name="current__">Ice调用上下文对象</param>
        public override void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, Ice.Current current__)
        {
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.UpdateStoreAuthState,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // authOutOfDate arrives as Service.MyDataTime and is explicitly converted to
                // DateTime for the service; the conversion is written out again at each log call
                // instead of being stored once.
                proxObject.UpdateStoreAuthState(storeID, authState, (DateTime)authOutOfDate);
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.UpdateStoreAuthStateLog(storeID, authState, (DateTime)authOutOfDate, null, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreAuthState", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreAuthState", true, null, null);
            }
            catch (Exception e)
            {
                if (_proxObjectLog != null)
                {
                    // storeID and authState are logged alongside the converted date and the caught
                    // exception.
                    if (_proxObjectLog.UpdateStoreAuthStateLog(storeID, authState, (DateTime)authOutOfDate, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreAuthState", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "UpdateStoreAuthState", false, null, null);
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.UpdateStoreAuthState");
            }
        }

		/// <summary>
        /// 添加一店铺和卖家的信息	
        /// </summary>
        /// <param name="store">store信息和参数</param>
        /// <param name="seller">seller的信息</param>
        /// <param name="sellerID">输出参数：新插入数据的店铺卖家信息</param>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>插入的店铺ID</returns>
        public override long AddStoreSellerInfo(Service.Environment env, StoreInfo store, SellerInfo seller, out long sellerID, Ice.Current current__)
        {
            long ret;
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.AddStoreSellerInfo,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // The service fills sellerID through its out parameter; if it throws, this method
                // leaves by the rethrow below, so sellerID never has to be assigned on that path.
                ret = proxObject.AddStoreSellerInfo(store, seller, out sellerID);
                if (_proxObjectLog != null)
                {
                    // The hook receives both new keys: the seller id from the out parameter and
                    // the store id returned in ret.
                    if (_proxObjectLog.AddStoreSellerInfoLog(store, seller, sellerID, ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "AddStoreSellerInfo", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "AddStoreSellerInfo", true, null, null);
                // Returns the store id produced by the service; sellerID reaches the Ice caller
                // through the out parameter.
                return ret;
            }
            catch (Exception e)
            {
                if (_proxObjectLog != null)
                {
                    // sellerID is not definitely assigned once the service call may have thrown,
                    // so the compiler would reject reading it here; 0 is passed in its place.
                    if (_proxObjectLog.AddStoreSellerInfoLog(store, seller, 0, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "AddStoreSellerInfo", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "AddStoreSellerInfo", false, null, null);
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.AddStoreSellerInfo");
            }
        }

        /// <summary>
        /// 读取当前用户店铺操作权限的配置
        /// </summary>
        /// <param name="employeeID">员工ID</param>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>员工店铺配置列表</returns>
        public override List<EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID, Ice.Current current__)
        {
            List<EmployeeStore> ret;
            string oper = null, param = null;
            try
            {
                // The debug line shows the caller's EmployeeID from env, which can differ from the
                // employeeID being queried.
                Log.Instance.DebugLog("Call IStoreMgr.GetEmployeeStoreConfig,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // employeeID is passed through unchanged, and the hook on either path also
                // receives it.
                ret = proxObject.GetEmployeeStoreConfig(employeeID);
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetEmployeeStoreConfigLog(employeeID, ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetEmployeeStoreConfig", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetEmployeeStoreConfig", true, null, null);
                return ret;
            }
            catch (Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetEmployeeStoreConfigLog(employeeID, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetEmployeeStoreConfig", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetEmployeeStoreConfig", false, null, null);
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.GetEmployeeStoreConfig");
            }
        }

        /// <summary>
        /// 读取所有用户店铺操作权限的配置
        /// </summary>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>所有员工店铺配置列表</returns>
        public override List<EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env, Ice.Current current__)
        {
            List<EmployeeStore> ret;
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.GetAllEmployeeStoreConfig,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // Reads the configuration for all employees at once, with no filter argument.
                ret = proxObject.GetAllEmployeeStoreConfig();
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllEmployeeStoreConfigLog(ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllEmployeeStoreConfig", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllEmployeeStoreConfig", true, null, null);
                return ret;
            }
            catch (Exception e)
            {
                if (_proxObjectLog != null)
                {
                    // Failure is logged without a result list, since none was produced.
                    if (_proxObjectLog.GetAllEmployeeStoreConfigLog(e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllEmployeeStoreConfig", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetAllEmployeeStoreConfig", false, null, null);
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.GetAllEmployeeStoreConfig");
            }
        }

        /// <summary>
        /// 设置用户店铺操作权限的配置
        /// </summary>
        /// <param name="employeeID">员工ID</param>
        /// <param name="list">权限配置</param>
        /// <param name="current__">Ice调用上下文对象</param>
        public override void SetEmployeeStoreConfig(Service.Environment env, long employeeID, List<EmployeeStore> list, Ice.Current current__)
        {
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.SetEmployeeStoreConfig,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                // list is forwarded as received, and the same list reference goes to the hook on
                // success and on failure.
                proxObject.SetEmployeeStoreConfig(employeeID, list);
                if (_proxObjectLog != null)
                {
                    // Passing null as the exception argument marks this as the success form of the
                    // hook.
                    if (_proxObjectLog.SetEmployeeStoreConfigLog(employeeID, list, null, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "SetEmployeeStoreConfig", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "SetEmployeeStoreConfig", true, null, null);
            }
            catch (Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.SetEmployeeStoreConfigLog(employeeID, list, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "SetEmployeeStoreConfig", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "SetEmployeeStoreConfig", false, null, null);
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IStoreMgrS.SetEmployeeStoreConfig");
            }
        }

        /// <summary>
        /// Forwards storeId to the service and both logs and returns the long it produces, using
        /// the same prepare, forward, log and finish sequence as the other methods.
        /// </summary>
        public override long GetStoreTerraceType(Service.Environment env, long storeId, Ice.Current current__)
        {
            long ret;
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IStoreMgr.GetStoreTerraceType,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);

                ret = proxObject.GetStoreTerraceType(storeId);
                if (_proxObjectLog != null)
                {
                    // ret is a plain long here; on failure the same hook name is called with the
                    // exception in its place.
                    if (_proxObjectLog.GetStoreTerraceTypeLog(storeId, ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetStoreTerraceType", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetStoreTerraceType", true, null, null);
                return ret;
            }
            catch (Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetStoreTerraceTypeLog(storeId, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetStoreTerraceType", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IStoreMgrS", "GetStoreTerraceType", false, null, null);
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                // Closes the call under IStoreMgrS.GetStoreTerraceType whether the service
                // returned or threw.
                ServerUtil.Instance.OperFinish("IStoreMgrS.GetStoreTerraceType");
            }
        }
        #endregion
    }

    #endregion
}
