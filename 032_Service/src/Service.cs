/*
 * Runtime support for the service layer: background threads, lazy loading of service objects from
 * assemblies, ADO.NET command helpers, and the current login. ServiceMgr looks a module up in
 * ModuleConfig, creates the object by reflection from the module's assembly and class name on
 * first use, and caches it on the module entry. It locks on that entry so each object is created
 * once; the proxy variants derive their assembly path and class name from the module name. DBExt
 * lets SQLCondition objects bind their parameters, maps rows through SqlMapObject, and reports two
 * database error codes as OperException("DataRepeat").
 */
namespace Service
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using PriteLio.Service;
	using System.Reflection;
	using System.Threading;
	using System.Security.Cryptography;

	/// <summary>
	/// Runs one delegate on a background thread. Exactly one of the two delegates is set,
	/// depending on which constructor was used.
	/// </summary>
	[Serializable]
	public class MyThread
	{
		/// <summary>
		/// CallThread checks threadFunc1 first.
		/// </summary>
		private ThreadStart threadFunc1 = null;
		private ParameterizedThreadStart threadFunc2 = null;
		private Thread _thread = null;
		/// <summary>
		/// Shared by every MyThread and used only in debug log lines. Each proxy raises it on entry
		/// and lowers it on exit.
		/// </summary>
		private static int threadCounter = 0;
		public MyThread(ThreadStart start)
		{
			threadFunc1 = start;
			_thread = null;
		}
		public MyThread(ParameterizedThreadStart start)
		{
			threadFunc2 = start;
			_thread = null;
		}
		public void Start()
		{
			// Started with a null parameter, so a ParameterizedThreadStart started through this
			// overload receives null.
			_thread = new Thread(new ParameterizedThreadStart(CallThread));
			_thread.IsBackground = true;
			_thread.Start(null);
		}

		/// <summary>
		/// Same as Start() but forwards parameter to a ParameterizedThreadStart. A ThreadStart
		/// delegate ignores it.
		/// </summary>
		public void Start(object parameter)
		{
            _thread = new Thread(new ParameterizedThreadStart(CallThread));
            _thread.IsBackground = true;
            _thread.Start(parameter);
		}

		private void CallThread(object param)
		{
			if (threadFunc1 != null)
			{
                OnProxy1();
			}
			else if (threadFunc2 != null)
			{
                OnProxy2(param);
			}
		}

		private void OnProxy1()
		{
			threadCounter++;
			// Exceptions from the delegate are logged and swallowed. An unhandled exception on a
			// thread would end the process, and the counter decrement and the manager removal
			// below still need to run.
			try
			{
				Log.Instance.DebugLog("OnThread1: {0} start, {1}", threadFunc1.Method, threadCounter);
				threadFunc1();
				Log.Instance.DebugLog("OnThread1: {0} end", threadFunc1.Method);
			}
			catch (Exception ex)
			{
				Log.Instance.LogException(ex);
			}
			threadCounter--;
			Log.Instance.DebugLog("ThreadCounter={0}", threadCounter);
            // The thread drops itself from MyThreadMgr as its last step, so MyThreadMgr.Exit only
            // aborts threads still listed.
            MyThreadMgr.Remove(this);
		}

		private void OnProxy2(object obj)
		{
			threadCounter++;
			try
			{
				Log.Instance.DebugLog("OnThread2: {0}, {1} start , {2}", threadFunc2.Method, obj, threadCounter);
				threadFunc2(obj);
				Log.Instance.DebugLog("OnThread2: {0}, {1} end", threadFunc2.Method, obj);
			}
			catch (Exception ex)
			{
				Log.Instance.LogException(ex);
			}
			threadCounter--;
			Log.Instance.DebugLog("ThreadCounter={0}", threadCounter);
            MyThreadMgr.Remove(this);
		}

		public void Join()
		{
			// Does nothing if Start was never called.
			if (_thread != null) _thread.Join();
		}

		public void Exit()
		{
			if (_thread != null) _thread.Abort();
		}
	}

    public class MyThreadMgr
    {
        static List<MyThread> list = new List<MyThread>();
        public static void Add(MyThread thread)
        {
            lock (lockObj)
            {
                list.Add(thread);
            }
        }

        static object lockObj = new object();
        public static void Remove(MyThread thread)
        {
            lock (lockObj)
            {
                list.Remove(thread);
            }
        }

        public static void Exit()
        {
            lock (lockObj)
            {
                // Holding the lock stops Add and Remove from changing the list during the foreach,
                // which would make the enumerator throw.
                foreach (MyThread thread in list)
                {
                    thread.Exit();
                }
            }
        }
    }

	public class ServiceMgr
	{
		static ServiceMgr instance = null;
		public static ServiceMgr Instance
		{
			get
			{
				if (instance == null)
				{
					lock (lockObj)
					{
						// Monitor locks are re-entrant, so if the constructor reached Instance
						// again on the same thread it would pass the lock. enter catches that case
						// and throws instead of building a second instance; other threads never
						// see it non-zero because they wait on the lock.
						if (enter != 0)
						{
							throw new OperException("AccessServerMgrFailed");
						}
						enter++;
						if (instance == null)
						{
							instance = new ServiceMgr();
						}
						enter-- ;
					}
				}
				return instance;
			}
		}
		static readonly object lockObj = new object();
		static int enter = 0;	//检查锁定。防止创建ServiceMgr时再次创建。

		public bool PreLoadObject = false;	//是否预加载对象。

		private ServiceMgr()
		{
            try
            {
                // PreLoadObject becomes true only for the exact string "true". A missing key,
                // "True" or any other value leaves it false, and a failure reading the setting is
                // logged and also leaves it false.
                string value = ServiceUtil.Instance.GetAppSetting("PreLoadObject");
                if (value == null)
                    PreLoadObject = false;
                if (value == "true")
                    PreLoadObject = true;
                else
                    PreLoadObject = false;
            }
            catch (Exception ex)
            {
                Log.Instance.LogException(ex);
            }
		}

		/// <param name="name">服务器对象在system.config中的名字</param>
		public IService GetClientService(string name)
		{
			ServiceModule info = ModuleConfig.Instance.GetClientObject(name);
			IService ret = GetIService(info);
			IInit init = ret as IInit;
			// Services that implement IInit are initialised before being handed out. There is a
			// quick check without the lock, then a second check under the module's lock, so two
			// first callers don't both call Init.
			if (init != null)
			{
				if (init.IsInited())
					return ret;
				lock (info.lockObj)
				{
					if (init.IsInited())
						return ret;
                    Log.Instance.DebugLog("service not init:{0}",name);
					init.Init();
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns the same cached object as GetClientService but skips the IInit step.
		/// </summary>
		public IService GetClientServiceNoInit(string name)
		{
			ServiceModule info = ModuleConfig.Instance.GetClientObject(name);
			return GetIService(info);
		}


		public IService GetClientProxyService(string name)
		{
			ServiceModule info = ModuleConfig.Instance.GetClientObject(name);
			return GetClientProxyService(info);
		}

		public IService GetServerService(string name)
		{
			ServiceModule info = ModuleConfig.Instance.GetServerObject(name);
			return GetIService(info);
		}

		public IService GetServerProxy(string name)
		{
			ServiceModule info = ModuleConfig.Instance.GetServerObject(name);
			return GetProxy(info);
		}
		public object GetUIService(string name)
		{
			// Creates a new object on every call, unlike GetUIControl(string), which keeps one per
			// module.
			ServiceModule info = ModuleConfig.Instance.GetUIObject(name);
			return GetUIControl(info);
		}

		public object GetUIControl(string name)
		{
			ServiceModule info = ModuleConfig.Instance.GetUIObject(name);
			// Caches the control on the module entry without a lock. If creation returns null,
			// nothing is cached and the next call tries again.
			if (info.uiObject != null)
				return info.uiObject;
			info.uiObject = GetUIControl(info);
			return info.uiObject;
		}

		public IService GetDAOService(string name)
		{
			ServiceModule info = ModuleConfig.Instance.GetDAOObject(name);
			return GetIService(info);
		}

		public IService GetAdapterService(string name)
		{
			ServiceModule info = ModuleConfig.Instance.GetAdapterObject(name);
			return GetIService(info);
		}

		private IService GetClientProxyService(ServiceModule info)
		{
			if (info.clientProxy != null)
			{
				return info.clientProxy;
			}
			lock (info.lockObj)
			{
				if (info.clientProxy != null)
				{
					return info.clientProxy;
				}
				// Example: a module named Order maps to class MyUICallProxy.OrderC in
				// UI\MyUICallProxy.dll, cached as clientProxy.
				ServiceModule proxyInfo = new ServiceModule();
				proxyInfo.dllName = "UI\\MyUICallProxy.dll";
				proxyInfo.className = "MyUICallProxy." + info.name + "C";
				proxyInfo.name = info.name;
				info.clientProxy = CreateIService(proxyInfo);
				return info.clientProxy;
			}
		}

		private IService GetIService(ServiceModule info)
		{
			// Creates the module's service once and reuses it. The unlocked read is the fast path;
			// the second read under info.lockObj stops two racing callers from both creating it.
			if (info.iService != null)
			{
				return info.iService;
			}
			lock (info.lockObj)
			{
				if (info.iService != null)
				{
					return info.iService;
				}
				info.iService = CreateIService(info);
				return info.iService;
			}
		}
		private IService GetProxy(ServiceModule info)
		{
			if (info.iProxy != null)
			{
				return info.iProxy;
			}
			lock (info.lockObj)
			{
				if (info.iProxy != null)
				{
					return info.iProxy;
				}
				// For a module named Order, this loads ClientProxy.OrderImpl from
				// Common\ClientProxy.dll and caches it as iProxy, separate from iService.
				ServiceModule proxyInfo = new ServiceModule();
				proxyInfo.dllName = "Common\\ClientProxy.dll";
				proxyInfo.className = "ClientProxy." + info.name + "Impl";
				proxyInfo.name = info.name;
				info.iProxy = CreateIService(proxyInfo);
				return info.iProxy;
			}
		}

		private object GetUIControl(ServiceModule info)
		{
			return CreateObject(info);
		}
		private IService CreateIService(ServiceModule info)
		{
			object obj = CreateObject(info);
			IService server = obj as IService;
			// A null from CreateObject and an object of another type both end here as
			// OperException("CreateObjFail").
			if (server == null)
				throw new OperException("CreateObjFail", info.className);
			return server;
		}

		private Object CreateObject(ServiceModule info)
		{
			string dll = info.dllName;
			string className = info.className;
			try
			{
				Log.Instance.DebugLog("CreateObject {0}: {1},{2}", info.name, dll, className);
				Assembly assembly = ServiceUtil.Instance.GetAssembly(dll);
				if (assembly == null)
					throw new OperException("CreateObjFail", className);
				// Assembly.CreateInstance returns null rather than throwing when no class has that
				// name.
				Object obj = assembly.CreateInstance(className);
				if (obj == null)
					throw new OperException("CreateObjFail", className);
				return obj;
			}
			catch (OperException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				Log.Instance.LogException(ex);
				Log.Instance.DebugLog("Load Object failed name={0}, className={1}", dll, className);
				return null;
			}
		}
	}

	[Serializable]
	public class MyDataTime
	{
		/// <summary>
		/// Carries a DateTime as raw ticks. Converting back gives a DateTime with Kind Unspecified,
		/// so UTC or local marking is not kept.
		/// </summary>
		public Int64 ticks;
		public static implicit operator MyDataTime(DateTime val)
		{
			MyDataTime obj = new MyDataTime();
			obj.ticks = val.Ticks;
			return obj;
		}

		public static implicit operator DateTime(MyDataTime val)
		{
			return new DateTime(val.ticks);
		}

	}

	[Serializable]
	public class Environment
	{
		private Int64 d = 0;
		public Int64 BossID
		{
			get
			{
				return d;
			}
			set
			{
				d = value;
			}
		}
		private Int64 e = 0;
		public Int64 EmployeeID
		{
			get
			{
				return e;
			}
			set
			{
				e = value;
			}
		}
		private String f;
		public String SesssionID
		{
			get
			{
				return f;
			}
			set
			{
				f = value;
			}
		}
	}

	public static class DBExt
	{
		/// <summary>
		/// 只要一个字符串，并不考虑是否已添加前缀@
		/// </summary>
        public static void AddParameter(this IDbCommand sqlCmd, String name, Object value)
		{
			IDbDataParameter param = sqlCmd.CreateParameter();
			//如果已经+@，则传入的参数将变少，对后续产生影响。
			param.ParameterName = name;
			param.Value = value;
			sqlCmd.Parameters.Add(param);
		}

        public static void BindSQLCond(this IDbCommand command, SQLCondition cond)
		{
			// A null condition adds nothing. Otherwise each parameter the condition binds is added
			// under its generated name, as given.
			if (cond != null)
			{
				cond.Bind((x, y) => command.AddParameter(x, y));
			}
		}

		/// <summary>
		/// Runs the command once and maps every row through so.GetObject. The cast to T throws
		/// InvalidCastException if the mapping yields another type.
		/// </summary>
		public static List<T> ToList<T>(this IDbCommand sqlCmd, SqlMapObject so)
		{
			List<T> list = new List<T>();
			using (IDataReader reader = sqlCmd.ExecuteReader())
			{
				while (reader.Read())
				{
					T val = (T)reader.ReadSQLObject(so);
					list.Add(val);
				}
			}
			return list;
		}

		/// <summary>
		/// Reads the first column of the first row, or returns 0 when there are no rows. The
		/// unboxing cast only succeeds when the value is exactly Int64; a DBNull or Int32 value
		/// throws InvalidCastException.
		/// </summary>
		public static long ReadLong(this IDbCommand sqlCmd)
		{
			using (IDataReader reader = sqlCmd.ExecuteReader())
			{
				if (reader.Read())
				{
					return (long)reader[0];
				}
			}
			return 0;
		}
		/// <summary>
		/// The caller can tell three outcomes apart: no row gives "", a database NULL gives null,
		/// and otherwise the first column is returned as a string.
		/// </summary>
		public static String ReadString(this IDbCommand sqlCmd)
		{
			using (IDataReader reader = sqlCmd.ExecuteReader())
			{
				if (reader.Read())
				{
					if (reader.IsDBNull(0))
						return null;
					return (String)reader[0];
				}
			}
			return "";
		}

		public static Object ReadSQLObject(this IDataReader reader, SqlMapObject so)
		{
			return so.GetObject(reader, null);
		}

        public static IDataReader MyExeReader(this IDbCommand cmd)
        {
            try
            {
                // Only the SQL text is logged, not the parameter values.
                Log.Instance.SQLLog(cmd.CommandText);
                return cmd.ExecuteReader();
            }
            catch
            {
                throw;
            }
        }


        public static int MyExeNonQuery(this IDbCommand cmd)
        {
            try
            {
                Log.Instance.SQLLog(cmd.CommandText);
                return cmd.ExecuteNonQuery();
            }
            catch (System.Data.SQLite.SQLiteException ex)
            {
                // SQLite error code 19, and error code -2147467259 from other providers, are
                // reported as OperException("DataRepeat"). Any other error is rethrown.
                if (((System.Runtime.InteropServices.ExternalException)ex).ErrorCode == 19)
                {
                    throw new OperException("DataRepeat");
                }
                throw ex;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (ex.ErrorCode == -2147467259)
                {
                    throw new OperException("DataRepeat");
                }
                throw ex;
            }
        }

        public static IDbCommand MyCreateCommand(this IDbConnection conn)
        {
            try
            {
                return conn.CreateCommand();
            }
            catch
            {
                throw;
            }
        }
	}

	public static class UserLoginInfoHelper
	{
		/// <summary>
		/// Login state for the whole process, null until set. Every getter below handles null
		/// except IsBossLogin.
		/// </summary>
		static LoginResultInfo _userinfo = null;
		public static LoginResultInfo userinfo
		{
			get { return _userinfo; }
			set { _userinfo = value; }
		}
		public static String sessionID
		{
			get
			{
				if (userinfo == null)
					return "";
				else
					return _userinfo.SessionID;
			}
		}
		public static Int64 GetBossId()
		{
			// isTest takes precedence over any stored login and returns fixed values.
			if (isTest)
				return 44;
			if (userinfo == null)
				return 44;
			else
				return userinfo.BossID;
		}

		public static Int64 GetEmployeeID()
		{
			if (isTest)
				return 62;
			if (userinfo == null)
				return 0;
			else
				return userinfo.EmployeeID;
		}

		public static String GetEmployeeName()
		{
			if (isTest)
				return "";
			if (userinfo == null)
				return "";
			else
				return userinfo.EmployeeName;
		}

		public static bool IsBossLogin()
		{
			// Requires userinfo to be set; with none, the RoleID access throws
			// NullReferenceException.
			if (userinfo.RoleID == ServiceUtil.Instance.BossRoleID)
				return true;
			else
				return false;
		}

		public static bool isTest = false;
		
	}
}
