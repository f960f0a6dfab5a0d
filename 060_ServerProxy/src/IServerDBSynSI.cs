/*
 * Ice servant that handles the remote database sync call: it prepares the caller's environment,
 * forwards the request to a service object it looks up lazily, and writes an operation log entry
 * whether the call succeeds or fails. The service object and its optional logging interface are
 * set together the first time the property is read.
 */
using System;
using System.Collections.Generic;

using CommonModule;
using Service;
using IServer;
using InterfaceLog;
using PriteLio.ServiceModel;

namespace ServerProxy
{
    #region 类IServerDBSynS的客户端存根

    /// <summary>
    /// Ice dispatch servant for the sync interface; current__ is accepted but never used.
    /// </summary>
    public sealed class IServerDBSynSI : ServerMgr.IServerDBSynSDisp_
    {
        /// <summary>
        /// Stays null until proxObject is first read, and is looked up again on each read while the
        /// lookup yields nothing of type IServerDBSynS.
        /// </summary>
        private IServerDBSynS _proxObject = null;   // 服务端代理对象
        private IServerDBSynSLog _proxObjectLog = null;   // 服务端代理对象的日志接口

        public IServerDBSynS proxObject
        {
            get
            {
                if (_proxObject == null)
                {
                    _proxObject = ServerUtil.Instance.GetObject("IServerDBSynS") as IServerDBSynS;
                    _proxObjectLog = _proxObject as IServerDBSynSLog;
                }
                return _proxObject;
            }
        }

        /// <summary>
        /// 数据库版本
        /// </summary>
        /// <param name="dbVersion">当前数据库版本号</param>
        /// <param name="dat">要同步的表</param>
        /// <param name="current__">Ice调用上下文对象</param>
        /// <returns>同步表改变的部分</returns>
        public override List<TableSynOut> GetTable(Service.Environment env, string dbVersion, List<TableSynIn> dat, Ice.Current current__)
        {
            List<TableSynOut> ret;
            string oper = null, param = null;
            try
            {
                Log.Instance.DebugLog("Call IServerDBSyn.GetTable,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Must run before forwarding, because GetTable below receives only dbVersion and
                // dat and no env.
                ServerUtil.Instance.PrepareCallService(env, 0);

                ret = proxObject.GetTable(dbVersion, dat);
                if (_proxObjectLog != null)
                {
                    // An entry is written only when the hook returns true, using the oper and
                    // param text it filled in.
                    if (_proxObjectLog.GetTableLog(dbVersion, dat, ret, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IServerDBSynS", "GetTable", true, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IServerDBSynS", "GetTable", true, null, null);
                return ret;
            }
            catch (Exception e)
            {
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetTableLog(dbVersion, dat, e, ref oper, ref param))
                        ServerUtil.Instance.WriteOperLog("IServerDBSynS", "GetTable", false, oper, param);
                }
                else ServerUtil.Instance.WriteOperLog("IServerDBSynS", "GetTable", false, null, null);
                // The caller receives the converted exception instead of e; OperFinish still runs
                // afterwards in finally.
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("IServerDBSynS.GetTable");
            }
        }
    }

    #endregion
}
