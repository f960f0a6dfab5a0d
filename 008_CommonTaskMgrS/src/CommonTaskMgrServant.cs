/*
 * Runs background jobs behind an Ice task-manager interface. Start stores the platform ID list,
 * sets the shared running flag and starts a thread on TaskDispatcher. Stop only clears that flag,
 * and the loop checks it between rounds. The refund, order and commodity sync tasks each keep a
 * list of per-group control entries: a dispatcher thread polls at half the configured interval and
 * queues each due, idle group onto the thread pool. The worker then writes back its finish time,
 * its next interval and whether group info must be reloaded. A separate backup task works through
 * every server database during early-morning hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using KDGJTools;
using Ice;
using Exception = System.Exception;
using Service;
using ServerMgr;
using PriteLio.DbModel;
using IServer;
using PriteLio.Service;
using IAdapter;
using ISyncCommonServiceS = IServer.ISyncCommonServiceS;
using ITradeServiceS = IServer.ITradeServiceS;

namespace CommonTaskMgrS
{
  /// <summary>
  /// Base servant whose default loop calls RunTask and then sleeps GetTaskInterval milliseconds;
  /// subclasses either override those hooks or replace TaskDispatcher entirely.
  /// </summary>
  public class ICommonTaskMgrSI : ICommonTaskMgrSDisp_, ITask
  {
    /// <summary>
    /// Guards only isRuning; the sync subclasses lock their own objects.
    /// </summary>
    private object lockObj = new object();

    /// <summary>
    /// 线程是否正在运行
    /// </summary>
    private bool isRuning = false;

    /// <summary>
    /// 线程是否正在运行
    /// </summary>
    public bool IsRuning
    {
      get
      {
        // Locked because Start and Stop write the flag on Ice request threads while the dispatcher
        // thread reads it once per round.
        lock (lockObj)
        {
          return isRuning;
        }
      }
      set
      {
        lock (lockObj)
        {
          isRuning = value;
        }
      }
    }

    /// <summary>
    /// 所在平台的ID列表
    /// </summary>
    protected long[] terraceList;
    #region ICommonTaskMgrSDisp_ 成员

    /// <summary>
    /// 获取任务名称
    /// </summary>
    /// <param name="env"></param>
    /// <param name="current__"></param>
    /// <returns></returns>
    public override string GetName(Service.Environment env, Ice.Current current__)
    {
      // The subclasses that override GetName return their own names; TradeBackupTaskMgrS overrides
      // neither method, so it reports "CommonTask".
      return GetTaskName();
    }

    /// <summary>
    /// 获取任务状态
    /// </summary>
    /// <param name="env"></param>
    /// <param name="current__"></param>
    /// <returns></returns>
    public override ServerMgr.TaskInfo GetStatus(Service.Environment env, Ice.Current current__)
    {
      // isActive is the flag, not whether the thread has exited, and terraceList is the array last
      // passed to Start, which stays null until the first Start.
      ServerMgr.TaskInfo taskInfo = new ServerMgr.TaskInfo()
      {
        isActive = IsRuning,
        terraceList = this.terraceList
      };

      return taskInfo;
    }

    public override void Start(Service.Environment env, long[] terraceList, Ice.Current current__)
    {
      this.terraceList = terraceList;

      // The flag is set before the thread starts so the loop's first check passes; each Start call
      // starts a separate dispatcher thread.
      IsRuning = true;
      MyThread thread = new MyThread(TaskDispatcher);
      thread.Start();
    }

    public override void Stop(Service.Environment env, Ice.Current current__)
    {
      // The dispatcher sees this only at its next loop check, after its current run and sleep
      // finish.
      IsRuning = false;
    }

    #endregion

    #region ITask 成员
    protected virtual void TaskDispatcher()
    {
      Log.Instance.InfoLog("CommonTask[{0} started]", GetTaskName());

      // BossID -1 and EmployeeID 0 form the server-side environment for calls made from this
      // thread; each pool worker below sets it again before its own calls.
      Service.Environment env = new Service.Environment();
      env.BossID = -1;
      env.EmployeeID = 0;

      ServiceUtil.Instance.ServerEnv = env;

      while (IsRuning)
      {
        RunTask();

        int waitingTime = GetTaskInterval();
        // A non-positive interval from an override would otherwise make Thread.Sleep return at
        // once or throw, so it falls back to 60 s.
        if (waitingTime <= 0)
        {
          waitingTime = 60 * 1000;
        }

        Thread.Sleep(waitingTime);
      }
    }

    /// <summary>
    /// 获取任务的时间间隔，通过毫秒
    /// 
    /// 默认 1分钟 = 60秒 = 60 * 1000 毫秒
    /// </summary>
    /// <returns></returns>
    public virtual int GetTaskInterval()
    {
      return 60 * 1000;
    }

    /// <summary>
    /// 获取任务名称
    /// </summary>
    /// <returns></returns>
    public virtual string GetTaskName()
    {
      return "CommonTask";
    }

    /// <summary>
    /// 执行任务
    /// </summary>
    public virtual void RunTask()
    {
    }
    #endregion
  }

  /// <summary>
  /// 分单相关任务 - 退款
  /// </summary>
  public class RefundSyncTaskMgrS : ICommonTaskMgrSI
  {
    /// <summary>
    /// lockObject is used only to read needSyncGroup; entry fields are otherwise written under a
    /// lock on the entry itself.
    /// </summary>
    private object lockObject = new object();
    List<IceSyncControlInfo> syncControlInfoList = new List<IceSyncControlInfo>();
    ISyncCommonServiceS iSyncCommonServiceS = ServiceMgr.Instance.GetServerService("ISyncCommonServiceS") as ISyncCommonServiceS;
    /// <summary>
    /// -1 means not yet read; GetTaskInterval caches the setting here on first use.
    /// </summary>
    private int syncIntervalSecond = -1;

    #region ICommonTaskMgrSDisp_ 成员

    /// <summary> 获取任务名称 </summary>
    public override string GetName(Service.Environment env, Ice.Current current__) { return "RefundSyncTaskMgrS"; }

    #endregion

    protected override void TaskDispatcher()
    {
      // The first round waits 30 s. The loop below ends after Stop() clears IsRuning.
      try { Thread.Sleep(30 * 1000); }
      catch (Exception ex) { Log.Instance.LogException(ex); }
      // The sleep above is wrapped separately so a failure there still lets the loop start.
      Service.Environment env = new Service.Environment() { BossID = -1, EmployeeID = 0, };
      ServiceUtil.Instance.ServerEnv = env;
      while (IsRuning)
      {
        try
        {
          RunDispatcherTask();
        }
        catch (Exception ex)
        {
          Log.Instance.LogException(ex);
        }
        finally
        {
          try
          {
            int interval = GetTaskInterval();
            // GetTaskInterval returns 0 when the setting is 1 (1 / 2 * 1000 = 0), so 10 s is used
            // instead.
            if (interval <= 0) interval = 10000;
            Thread.Sleep(interval);
          }
          catch (Exception ex) { Log.Instance.LogException(ex); }
        }
      }
    }

    private void RunDispatcherTask()
    {
      // On an empty list the groups are loaded; if the service returns none, the loop below does
      // nothing this round.
      if (syncControlInfoList.Count < 1)
      {
        SyncGroup();
      }
      bool result = false;
      foreach (IceSyncControlInfo controlInfo in syncControlInfoList)
      {
        result = false;
        lock (lockObject)
        {
          result = controlInfo.needSyncGroup;
        }
        if (result)
        {
          SyncGroup();
          return;
        }

        lock (controlInfo)
        {
          // interval is in ticks, not milliseconds: an entry is due once more than interval ticks
          // have passed since lastSyncTime, and 0 makes it due on the next poll.
          if (!controlInfo.isRunning && DateTime.Now.Ticks - controlInfo.lastSyncTime.Ticks > controlInfo.interval)
          {
            lock (controlInfo)
            {
              // Marking isRunning before queuing keeps the next poll from queuing the same group
              // while the worker is pending.
              controlInfo.isRunning = true;
            }
            ThreadPool.QueueUserWorkItem(SyncRefund, controlInfo);
          }
        }
      }
    }

    /// <summary>
    /// 同步分组信息
    /// </summary>
    private void SyncGroup()
    {
      List<SyncGroupInfo> groups = iSyncCommonServiceS.SyncGroup();
      if (groups != null && groups.Count > 0)
      {
        lock (syncControlInfoList)
        {
          // The list is rebuilt only when groups were returned, so a failed or empty fetch keeps
          // the old entries; entries still held by a running worker drop out of the list and the
          // new ones start idle.
          syncControlInfoList.Clear();
          foreach (SyncGroupInfo groupInfo in groups)
          {
            IceSyncControlInfo controlInfo = new IceSyncControlInfo();
            controlInfo.GroupInfo = groupInfo;
            controlInfo.isRunning = false;
            controlInfo.lastSyncTime = DateTime.Now;
            // With interval 0 and lastSyncTime set to now, every new entry is due on the first
            // poll after this.
            controlInfo.interval = 0;
            syncControlInfoList.Add(controlInfo);
          }
        }
      }
    }

    /// <summary> 线程同步退款信息 </summary>
    private void SyncRefund(object controlInfo)
    {
      Service.Environment env = new Service.Environment() { BossID = -1, EmployeeID = 0, };
      ServiceUtil.Instance.ServerEnv = env;

      IceSyncControlInfo infoTemp = null;
      bool needSyncGroup = false;
      bool isEmpty = false;

      try
      {
        infoTemp = (IceSyncControlInfo)controlInfo;
      }
      catch (Exception ex)
      {
        Log.Instance.LogException(ex);
      }
      finally
      {
        try
        {
          lock (infoTemp)
          {
            // needSyncGroup and isEmpty are still false here, so a finished run clears any reload
            // request and waits a full sync interval; isRunning is cleared last, inside the lock,
            // together with the new time and interval.
            infoTemp.needSyncGroup = needSyncGroup;
            infoTemp.lastSyncTime = DateTime.Now;

            if (isEmpty)
            {
              infoTemp.interval = 0;
            }
            else
            {
              infoTemp.interval = getSyncIntervalTicks();
            }
            infoTemp.isRunning = false;
          }
        }
        catch (Exception ex)
        {
          Log.Instance.LogException(ex);
        }
      }
    }

    /// <summary> 获取任务的时间间隔，通过毫秒 </summary>
    public override int GetTaskInterval()
    {
      // The setting is read once and cached. A configured value below 1 becomes 10.
      if (syncIntervalSecond < 1)
      {
        syncIntervalSecond = ServiceUtil.Instance.GetAppSettingIntValue("RefundSyncInterval", 10);
        if (syncIntervalSecond < 1)
        {
          syncIntervalSecond = 10;
        }
      }
      // Poll period in ms is half the setting, using integer division: 10 gives 5000, 7 gives
      // 3000, 1 gives 0.
      return syncIntervalSecond / 2 * 1000;
    }

    public long getSyncIntervalTicks()
    {
      // Converts the poll period into the per-group interval in ticks: for setting 10, 2 × 5000 ms
      // × 10,000 ticks/ms = 100,000,000 ticks = 10 s. So a group reruns roughly 10 to 15 s after
      // finishing, depending on when the next 5 s poll lands.
      return 2L * GetTaskInterval() * TimeSpan.TicksPerMillisecond;
    }
  }

  /// <summary>
  /// 同步平台订单
  /// </summary>
  public class TradeSyncTaskMgrS : ICommonTaskMgrSI
  {
    private static readonly string TAG = "TradeSyncTaskMgrS";
    private object lockObject = new object();
    List<IceSyncControlInfo> syncControlInfoList = new List<IceSyncControlInfo>();
    ISyncCommonServiceS iSyncCommonServiceS = ServiceMgr.Instance.GetServerService("ISyncCommonServiceS") as ISyncCommonServiceS;
    /// <summary>
    /// Order service whose SynOrder runs one sync pass for a group and reports hasMore and
    /// versionError.
    /// </summary>
    ITradeServiceS iTradeServiceS = ServiceMgr.Instance.GetServerService("ITradeServiceS") as ITradeServiceS;
    private int syncIntervalSecond = -1;

    #region ICommonTaskMgrSDisp_ 成员

    /// <summary>
    /// 获取任务名称
    /// </summary>
    /// <param name="env"></param>
    /// <param name="current__"></param>
    /// <returns></returns>
    public override string GetName(Service.Environment env, Ice.Current current__)
    {
      return "TradeSyncTaskMgrS";
    }

    #endregion

    protected override void TaskDispatcher()
    {
      try
      {
        // A short delay before the first round, followed by a loop that ends after Stop() clears
        // IsRuning.
        Thread.Sleep(1 * 1000);
      }
      catch (Exception ex)
      {
        Log.TradeSync.E(ex, "{0} TaskDispatcher Thread.Sleep", TAG);
      }
      Service.Environment env = new Service.Environment() { BossID = -1, EmployeeID = 0, };
      ServiceUtil.Instance.ServerEnv = env;
      while (IsRuning)
      {
        try
        {
          RunDispatcherTask();
        }
        catch (Exception ex)
        {
          Log.TradeSync.E(ex, "{0} 订单同步 发生异常  TaskDispatcher", TAG);
        }
        finally
        {
          try
          {
            int interval = GetTaskInterval();
            // Used only when the setting is 1, since GetTaskInterval then returns 0.
            if (interval <= 0) interval = 4 * 1000;
            Thread.Sleep(interval);
          }
          catch (Exception ex)
          {
            Log.TradeSync.E(ex, "{0} 订单同步线程Sleep 发生异常  TaskDispatcher", TAG);
          }
        }
      }
    }

    private void RunDispatcherTask()
    {
      // Groups are reloaded when the list is empty or any worker reported a version error. If the
      // reload fails, nothing is queued this round.
      if (syncControlInfoList.Count < 1 || syncControlInfoList.Exists(t => t.needSyncGroup))
      {
        if (!SyncGroup())
        {
          return;
        }
      }

      // Holding the list lock while queuing keeps SyncGroup from adding entries during the
      // iteration.
      lock (syncControlInfoList)
      {
        foreach (IceSyncControlInfo controlInfo in syncControlInfoList)
        {
          lock (controlInfo)
          {
            // A group is queued only when no worker holds it and its interval has passed since
            // lastSyncTime. Interval 0 means it is due on the next poll. lastSyncTime is set by
            // the worker when it finishes.
            if (!controlInfo.isRunning && DateTime.Now.Ticks - controlInfo.lastSyncTime.Ticks > controlInfo.interval)
            {
              controlInfo.isRunning = true;
              ThreadPool.QueueUserWorkItem(SyncTrade, controlInfo);
            }
          }
        }
      }
    }

    /// <summary>
    /// 同步分组信息
    /// </summary>
    /// <returns></returns>
    private bool SyncGroup()
    {
      List<SyncGroupInfo> groups = null;
      groups = iSyncCommonServiceS.SyncGroup();
      if (groups != null && groups.Count > 0)
      {
        lock (syncControlInfoList)
        {
          foreach (SyncGroupInfo groupInfo in groups)
          {
            // Groups are merged by GroupID, so existing entries keep their isRunning, lastSyncTime
            // and needSyncGroup, and groups no longer returned stay in the list.
            IceSyncControlInfo controlInfo = syncControlInfoList.FirstOrDefault(t => t.GroupInfo.GroupID == groupInfo.GroupID);
            if (controlInfo == null)
            {
              controlInfo = new IceSyncControlInfo();
              syncControlInfoList.Add(controlInfo);
            }
            controlInfo.GroupInfo = groupInfo;
            // Resetting interval makes each returned group due on the next poll. needSyncGroup is
            // not cleared here, so the reload repeats each poll until that group's worker finishes
            // again.
            controlInfo.interval = 0;
          }
        }
        Log.TradeSync.I("{0} 订单同步同步分组信息成功,分组详情{1}", TAG, Tools.ToString<SyncGroupInfo>(groups));
        return true;
      }
      else
      {
        Log.TradeSync.E("{0} 订单同步同步分组信息失败", TAG);
      }
      return false;
    }

    /// <summary>
    /// 同步平台订单
    /// </summary>
    /// <param name="controlInfo"></param>
    private void SyncTrade(object controlInfo)
    {
      Service.Environment env = new Service.Environment() { BossID = -1, EmployeeID = 0, };
      ServiceUtil.Instance.ServerEnv = env;
      IceSyncControlInfo infoTemp = null;
      SyncResult result = null;
      try
      {
        infoTemp = (IceSyncControlInfo)controlInfo;
        // Any failure here, including a failed cast, is logged and the finally block still updates
        // the entry.
        result = iTradeServiceS.SynOrder(infoTemp.GroupInfo);
      }
      catch (Exception ex)
      {
        Log.TradeSync.E(ex, "{0} 同步订单发生异常 SyncTrade", TAG);
      }
      finally
      {
        try
        {
          lock (infoTemp)
          {
            infoTemp.lastSyncTime = DateTime.Now;
            // A version error asks the dispatcher to reload group info before its next queuing
            // round.
            infoTemp.needSyncGroup = result.versionError;

            // hasMore sets interval to 0 so the group is queued again on the very next poll
            // instead of waiting the full interval.
            if (result.hasMore)
            {
              infoTemp.interval = 0;
            }
            else
            {
              infoTemp.interval = getSyncIntervalTicks();
            }
          }
        }
        catch (Exception ex)
        {
          Log.TradeSync.E(ex, "{0} 订单同步发送异常", TAG);
        }
        // Cleared outside the lock and after the try, so it runs even when updating the entry's
        // fields failed.
        infoTemp.isRunning = false;
      }
    }

    /// <summary>
    /// 获取任务的时间间隔，通过毫秒
    /// 
    /// 默认 10秒的一半 = 5 * 1000 毫秒
    /// </summary>
    /// <returns></returns>
    public override int GetTaskInterval()
    {
      if (syncIntervalSecond < 1)
      {
        // Same caching and fallback as the refund task, but read from OrderSyncInterval.
        syncIntervalSecond = ServiceUtil.Instance.GetAppSettingIntValue("OrderSyncInterval", 10);
        if (syncIntervalSecond < 1)
        {
          syncIntervalSecond = 10;
        }
      }
      return syncIntervalSecond / 2 * 1000;
    }

    public long getSyncIntervalTicks()
    {
      // Same conversion as the refund task: setting 10 gives 10 s in ticks, and setting 1 gives 0,
      // making a group due on every poll.
      return 2L * GetTaskInterval() * TimeSpan.TicksPerMillisecond;
    }
  }

  /// <summary>
  /// 备份平台订单
  /// </summary>
  public class TradeBackupTaskMgrS : ICommonTaskMgrSI
  {
    protected override void TaskDispatcher()
    {
      Log.Instance.InfoLog("TradeBackupTaskMgrS started");

      // Both DAOs are looked up once when the thread starts and reused for every backup pass.
      ITradeCommonDao iTradeDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
      ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
      Thread.Sleep(10 * 1000);

      // Like the sync tasks, this loop ends after Stop() clears IsRuning. That can take up to a
      // minute, or longer during a backup.
      while (this.IsRuning)
      {
        DateTime now = DateTime.Now;
        // Local hours 2, 3 and 4, that is 02:00 to 04:59; at other times the loop only sleeps.
        if (now.Hour == 2 || now.Hour == 3 || now.Hour == 4)
        {
          // The database count is fetched again on every qualifying minute.
          int dbCount = iCommonDao.GetServerDbCount();
          for (int dbIndex = 0; dbIndex < dbCount; dbIndex++)
          {
            try
            {
              // Starting at 1 makes the loop call TradeBackup at least once. It keeps calling
              // while a positive count comes back and stops on 0 or less, pausing 1 s between
              // calls.
              int count = 1;
              while (count > 0)
              {
                count = iTradeDao.TradeBackup(dbIndex);

                Log.Instance.DebugLog("TradeBackup DB:{0} count:{1}", dbIndex, count);
                Thread.Sleep(1000);
              }
            }
            catch (Exception ex)
            {
              // A failure ends work on this database only; the loop goes on to the next index.
              Log.Instance.LogException(ex);
            }
          }
        }

        // One-minute pause, so within the window the per-database passes start again every minute.
        Thread.Sleep(60 * 1000);
      }
    }
  }

  /// <summary>
  /// 商品同步信息任务管理逻辑读服务
  /// </summary>
  public class CommoditySyncTaskMgrS : ICommonTaskMgrSI
  {
    /// <summary>
    /// Adaptor whose SynCommodity runs one commodity sync pass for a group and reports hasMore and
    /// versionError through out parameters.
    /// </summary>
    private IAdapter.ITaobaoCommoditySynAdaptor iCommoditySynAdaptor = ServiceMgr.Instance.GetAdapterService("ITaobaoCommoditySynAdaptor") as ITaobaoCommoditySynAdaptor;
    private static readonly string TAG = "CommoditySyncTaskMgrS";
    private object lockObject = new object();
    List<IceSyncControlInfo> syncControlInfoList = new List<IceSyncControlInfo>();
    ISyncCommonServiceS iSyncCommonServiceS = ServiceMgr.Instance.GetServerService("ISyncCommonServiceS") as ISyncCommonServiceS;
    private int syncIntervalSecond = -1;

    #region ICommonTaskMgrSDisp_ 成员

    /// <summary>
    /// 获取任务名称
    /// </summary>
    /// <param name="env"></param>
    /// <param name="current__"></param>
    /// <returns></returns>
    public override string GetName(Service.Environment env, Ice.Current current__)
    {
      return "CommoditySyncTaskMgrS";
    }

    #endregion

    protected override void TaskDispatcher()
    {
      try
      {
        // Shorter start-up delay than the other sync tasks; a failure here is logged and the loop
        // still starts.
        Thread.Sleep(3000);
      }
      catch (Exception ex)
      {
        Log.CommoditySync.E(ex, "{0} 商品同步 TaskDispatcher Thread.Sleep 异常", TAG);
      }
      Service.Environment env = new Service.Environment() { BossID = -1, EmployeeID = 0, };
      ServiceUtil.Instance.ServerEnv = env;
      while (IsRuning)
      {
        try
        {
          RunDispatcherTask();
        }
        catch (Exception ex)
        {
          Log.CommoditySync.E(ex, "{0} 商品同步 发生异常  TaskDispatcher", TAG);
        }
        finally
        {
          try
          {
            int interval = GetTaskInterval();
            // Used only when the setting is 1, since GetTaskInterval then returns 0.
            if (interval <= 0) interval = 4 * 1000;
            Thread.Sleep(interval);
          }
          catch (Exception ex)
          {
            Log.CommoditySync.E(ex, "{0} 商品同步线程Sleep 发生异常  TaskDispatcher", TAG);
          }
        }
      }
    }

    private void RunDispatcherTask()
    {
      // Same reload rule as the order task: an empty list or any entry flagged by a version error
      // triggers a reload, and a failed reload skips queuing.
      if (syncControlInfoList.Count < 1 || syncControlInfoList.Exists(t => t.needSyncGroup))
      {
        if (!SyncGroup())
        {
          return;
        }
      }

      lock (syncControlInfoList)
      {
        foreach (IceSyncControlInfo controlInfo in syncControlInfoList)
        {
          lock (controlInfo)
          {
            if (!controlInfo.isRunning && DateTime.Now.Ticks - controlInfo.lastSyncTime.Ticks > controlInfo.interval)
            {
              controlInfo.isRunning = true;
              ThreadPool.QueueUserWorkItem(SynCommodity, controlInfo);
            }
          }
        }
      }
    }

    /// <summary>
    /// 同步分组信息
    /// </summary>
    /// <returns></returns>
    private bool SyncGroup()
    {
      List<SyncGroupInfo> groups = null;
      groups = iSyncCommonServiceS.SyncGroup();
      if (groups != null && groups.Count > 0)
      {
        lock (syncControlInfoList)
        {
          foreach (SyncGroupInfo groupInfo in groups)
          {
            // Merged by GroupID as in the order task, keeping existing entries' run state and
            // leaving groups that are no longer returned in place.
            IceSyncControlInfo controlInfo = syncControlInfoList.FirstOrDefault(t => t.GroupInfo.GroupID == groupInfo.GroupID);
            if (controlInfo == null)
            {
              controlInfo = new IceSyncControlInfo();
              syncControlInfoList.Add(controlInfo);
            }
            controlInfo.GroupInfo = groupInfo;
            controlInfo.interval = 0;
          }
        }
        Log.CommoditySync.I("{0} 商品同步同步分组信息成功,分组详情{1}", TAG, Tools.ToString<SyncGroupInfo>(groups));
        return true;
      }
      else
      {
        Log.CommoditySync.E("{0} 商品同步同步分组信息失败", TAG);
      }
      return false;
    }


    /// <summary>
    /// 同步平台商品
    /// </summary>
    /// <param name="controlInfo"></param>
    private void SynCommodity(object controlInfo)
    {
      Service.Environment env = new Service.Environment() { BossID = -1, EmployeeID = 0, };
      ServiceUtil.Instance.ServerEnv = env;
      IceSyncControlInfo infoTemp = null;
      bool versionError = false;
      bool hasMore = false;
      try
      {
        infoTemp = (IceSyncControlInfo)controlInfo;
        // If this throws before setting the out values, hasMore and versionError stay false, so
        // the group waits a full interval and no reload is requested.
        iCommoditySynAdaptor.SynCommodity(infoTemp.GroupInfo, out hasMore, out versionError);
      }
      catch (Exception ex)
      {
        Log.CommoditySync.E(ex, "{0} 商品同步发生异常 SyncTrade", TAG);
      }
      finally
      {
        try
        {
          lock (infoTemp)
          {
            infoTemp.needSyncGroup = versionError;
            infoTemp.lastSyncTime = DateTime.Now;

            // Another page to fetch makes the group due again on the next poll; otherwise it waits
            // the full interval in ticks.
            if (hasMore)
            {
              infoTemp.interval = 0;
            }
            else
            {
              infoTemp.interval = getSyncIntervalTicks();
            }
            // Cleared inside the lock after the new time and interval are set, so the dispatcher
            // never sees an idle entry with stale timing.
            infoTemp.isRunning = false;
          }
        }
        catch (Exception ex)
        {
          Log.CommoditySync.E(ex, "{0} 商品同步发送异常", TAG);
        }
      }
    }

    /// <summary>
    /// 获取任务的时间间隔，通过毫秒
    /// 
    /// 默认 10秒的一半 = 5 * 1000 毫秒
    /// </summary>
    /// <returns></returns>
    public override int GetTaskInterval()
    {
      if (syncIntervalSecond < 1)
      {
        // Same caching and fallback as the other sync tasks, read from CommoditySyncInterval.
        syncIntervalSecond = ServiceUtil.Instance.GetAppSettingIntValue("CommoditySyncInterval", 10);
        if (syncIntervalSecond < 1)
        {
          syncIntervalSecond = 10;
        }
      }
      return syncIntervalSecond / 2 * 1000;
    }

    public long getSyncIntervalTicks()
    {
      // Setting 10 gives 2 × 5000 × 10,000 = 100,000,000 ticks, which is 10 s.
      return 2L * GetTaskInterval() * TimeSpan.TicksPerMillisecond;
    }
  }
}
