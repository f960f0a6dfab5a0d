/*
 * Holds the server-side helpers in one lazily created instance. It keeps the communicator that
 * App.run stores, lazily resolves the IBossIDMgrS proxy and checks the caller's session before
 * work. It also turns caught exceptions into the ServiceException form and writes operation log
 * rows. PrepareCallService has to run before code that reads ServiceUtil.ServerEnv, because that
 * is where it stores the caller's environment.
 */
using System;
using Service;
using System.Security.Cryptography;
using IDao;

namespace CommonModule
{
    public class ServerUtil
    {
       
        private static ServerUtil instance = null;
        private static object lockObj = new object();

        /// <summary>
        /// Double-checked locking: the second null test inside the lock keeps two threads that both
        /// saw null from creating two instances.
        /// </summary>
        public static ServerUtil Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                        if (instance == null)
                            instance = new ServerUtil();
                }
                return instance;
            }
        }

        public Ice.Communicator ic = null;
        private ServerUtil() {
        }

        public void Exit()
        {
        	// Shutting down the communicator releases waitForShutdown in App.run, which ends the
        	// server.
        	ic.shutdown();
        }

		private ServerMgr.IBossIDMgrSPrx _iBossIDMgrS = null;
        /// <summary>
        /// The proxy is resolved once from the IBossIDMgrS.Proxy property with checkedCast, which
        /// asks the server to confirm the type. A failed cast throws InvalidProxy and leaves the
        /// field null, so the next read tries again.
        /// </summary>
        public ServerMgr.IBossIDMgrSPrx iBossIDMgrS
        {
            get
            {
                lock (lockObject)
                {
                    if (_iBossIDMgrS == null)
                    {
                        _iBossIDMgrS = ServerMgr.IBossIDMgrSPrxHelper.checkedCast(Instance.ic.propertyToProxy("IBossIDMgrS.Proxy"));
                        if (_iBossIDMgrS == null)
                        {
                            throw new OperException("InvalidProxy");
                        }
                    }
                }
                return _iBossIDMgrS;
            }
        }
        private static object lockObject = new object();

        /// <summary>
        /// Stores env as the current server environment, then verifies the session unless sig is 1.
        /// A session ID already in SessionCache is accepted without a database read. Otherwise the
        /// session DAO must confirm it and the session is then cached, so only the first call per
        /// session ID reaches the database. A session the DAO rejects throws UserHasLogout.
        /// </summary>
        public void PrepareCallService(Service.Environment env, int sig = 0)
        {
            ServiceUtil.Instance.ServerEnv = env;
            if (sig == 1)
            {
                return;
            }
            if (ServiceUtil.Instance.SessionCache.Check(env.SesssionID))
                return;
            IEmployeeSessionDao  dao = ServiceMgr.Instance.GetDAOService("IEmployeeSessionDao") as IEmployeeSessionDao;
            if (!dao.GetByEnv(env))
            {
                Log.Instance.DebugLog("User not login BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                throw new OperException("UserHasLogout");
            }
            ServiceUtil.Instance.SessionCache.Add(env.SesssionID, env);
        }

        /// <summary>
        /// Logs ex and always returns a ServiceException. An OperException is wrapped as it is. Any
        /// other exception becomes an OperException whose message is TransExceptr's translation, or
        /// ex.Message when that is null, with the logged detail and the original type name
        /// attached.
        /// </summary>
        public Exception ConvertException(Exception ex)
        {
            Log.Instance.LogException(ex);
            OperException oe = ex as OperException;
            if (oe == null)
            {
                string msg = OperException.TransExceptr(ex);
                if (msg == null)
                    msg = ex.Message;
                oe = new OperException(msg);
                oe.Detail = Log.Instance.ConvException(ex);
                oe.innerType = ex.GetType().Name;
            }
            return new ServerMgr.ServiceException(oe);
        }
        /// <summary>
        /// Wraps a fixed message in the same ServiceException shape for cases where no exception
        /// object is at hand.
        /// </summary>
        public Exception UnknownException()
        {
            Log.Instance.DebugLog("Unknown Exception");
            OperException oe = new OperException("服务器调用未知异常");
            return new ServerMgr.ServiceException(oe);
        }

        //服务结束后调用
        public void OperFinish(string mth)
        {
            Log.Instance.DebugLog("Finish" + ":" + mth);
        }


        /// <summary>
        /// Writes one OperLog row to the caller's boss database. Runs in the servants' try and catch
        /// paths, so a failure to write (no environment, no boss database yet) is only logged.
        /// </summary>
        public void WriteOperLog(string interfaceName, string method, bool isSuccess, string logDesc = null, string logRemark = null)
        {
            try
            {
                PriteLio.DbModel.OperLog log = new PriteLio.DbModel.OperLog();
                // The row records the current user from ServiceUtil and a module name looked up by
                // the key interfaceName.method, e.g. IFoo.Bar; that key itself is used when no
                // description is stored.
                log.BossID = ServiceUtil.Instance.BossID;
                log.NickName = ServiceUtil.Instance.EmployeeName;
                log.OperTime = DateTime.Now;
                log.ModuleName = DefServerMethodMgr.Instance().GetDescription(interfaceName + "." + method);
                log.Result = isSuccess ? "操作成功" : "操作失败";
                log.Description = logDesc;
                log.Remark = logRemark;
                IOperationLogDao dao = ServiceMgr.Instance.GetDAOService("IOperationLogDao") as IOperationLogDao;
                dao.Add(log);
            }
            catch (Exception ex)
            {
                Log.Instance.LogException(ex);
            }
        }

        //Invoke the service and get the reference of the service
        public IService GetObject(string interfaceName)
        {
            return ServiceMgr.Instance.GetServerService(interfaceName);
        }

    }
}
