/*
 * Polls each server database for pending trade delivery requests, splits them into batches and
 * hands each batch to a thread pool worker that calls the delivery service. TaskDispatcher runs
 * the polling loop, and RunDispatcherTask does one pass over the databases. A per-database list
 * records the requests that are queued but not yet finished, and SendOrder clears them when its
 * batch ends. A database with entries still in its list is skipped, so a new batch is fetched for
 * it only after the previous one has fully drained. Batch size, threads per database and the poll
 * interval come from app settings, are read on first use and then cached.
 */
#region
using System;
using System.Collections.Generic;
using System.Threading;
using Model.Adapter;
using Model.Adapter.Taobao;
using Service;
using IServer;
#endregion

namespace CommonTaskMgrS
{
    public class TradeDeliveryTaskMgrS : ICommonTaskMgrSI
    {
        private static readonly string TAG = "TradeDeliveryTaskMgrS";

        /// <summary>
        /// Both services are looked up by name when the instance is built. The as casts leave a
        /// field null if the registered service has a different type.
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        private ITradeDeliveryServiceS iTradeDeliveryServiceS = ServiceMgr.Instance.GetServerService("ITradeDeliveryServiceS") as ITradeDeliveryServiceS;

        private Object lockObject = new Object();

        /// <summary>
        /// Keyed by server database index. Each list holds the orders handed to workers and not yet
        /// finished, and is locked on itself. Keys are created in TaskDispatcher for the database
        /// count seen at startup, and by RunDispatcherTask for databases added later.
        /// </summary>
        private IDictionary<int, List<TaobaoTradeDeliveryRequest>> syncControlInfoList = new Dictionary<int, List<TaobaoTradeDeliveryRequest>>();

        /// <summary>
        /// The value -1 marks a setting as not loaded yet. The getter that owns it replaces it with
        /// the configured value the first time it is called.
        /// </summary>
        private int sendIntervalSecond = -1;
        //单次批量发送订单数量
        private int sendOnceCount = -1;
        //单个数据库发单线程数量
        private int sendOneDbThreadCount = -1;

        public override string GetName(Service.Environment env, Ice.Current current__)
        {
            return "TradeDeliveryTaskMgrS";
        }

        protected override void TaskDispatcher()
        {
            try
            {
                // Waits 50 seconds before the first pass.
                Thread.Sleep(50 * 1000);
            }
            catch (Exception e)
            {
                Log.TradeDelivery.E(e, "{0} TaskDispatcher Thread.Sleep", TAG);
            }

            //初始化服务环境信息
            var serverEnv = new Service.Environment();
            serverEnv.BossID = -1;
            serverEnv.EmployeeID = 0;
            // Sets the server environment with BossID -1 and EmployeeID 0 before any service call.
            // SendOrder sets the same values at the start of each work item.
            ServiceUtil.Instance.ServerEnv = serverEnv;

            //获取服务器数据库数量
            int serverDbCount = getServerDbCount();
            // Creates the tracking lists for the database count seen now. RunDispatcherTask adds
            // lists for any indexes beyond it.
            for (int index = 0; index < serverDbCount; index++)
            {
                syncControlInfoList[index] = new List<TaobaoTradeDeliveryRequest>();
            }

            while (IsRuning)
            {
                try
                {
                    RunDispatcherTask();
                }
                catch (Exception e)
                {
                    Log.TradeDelivery.E(e, "{0} TaskDispatcher RunDispatcherTask", TAG);
                }
                finally
                {
                    try
                    {
                        int tInterval = GetTaskInterval();
                        // If the interval is 0 or less, 5000 ms is used. For example, an
                        // OrderSendInterval of 1 gives 1 / 2 = 0 in GetTaskInterval, so the loop
                        // waits 5 seconds instead.
                        if (tInterval <= 0)
                        {
                            tInterval = 5000;
                        }

                        Thread.Sleep(tInterval);
                    }
                    catch (Exception e)
                    {
                        Log.TradeDelivery.E(e, "{0} TaskDispatcher Thread.Sleep", TAG);
                    }
                }
            }
        }

        private int getServerDbCount()
        {
            return iCommonDao.GetServerDbCount();
        }

        private void RunDispatcherTask()
        {
            //单台服务器总发单线程数
            int dbThreadCount = getOnceSendCount() * getOneDbSendOrderThreadCount();

            //获取服务器数据库数量
            int serverDbCount = getServerDbCount();
            for (int index = 0; index < serverDbCount; index++)
            {
                if (!syncControlInfoList.ContainsKey(index)) syncControlInfoList[index] = new List<TaobaoTradeDeliveryRequest>();
                // A non-empty list means workers still hold requests from an earlier pass, so this
                // database is left alone until SendOrder has removed them all.
                lock (syncControlInfoList[index])
                {
                    //判断上一批订单是否已经全部执行完成
                    if (syncControlInfoList[index].Count > 0)
                    {
                        continue;
                    }
                }

                //获取订单列表
                List<TaobaoTradeDeliveryRequest> requestList = iTradeDeliveryServiceS.GetTaobaoOrderSenderRequest(dbThreadCount, index);
                // A null or empty list means nothing to send for this database on this pass.
                if ((requestList == null) || (requestList.Count < 1))
                {
                    continue;
                }

                List<TaobaoTradeDeliveryRequest> subRequestList = new List<TaobaoTradeDeliveryRequest>();
                for (int requestIndex = 0; requestIndex < requestList.Count; requestIndex++)
                {
                    // Items go into the current batch until it reaches getOnceSendCount(). Each
                    // item is also recorded in the tracking list under the same lock, so workers
                    // that finish early cannot race the additions.
                    if (subRequestList.Count < getOnceSendCount())
                    {
                        lock (syncControlInfoList[index])
                        {
                            // A request already in the tracking list, as judged by Contains and so
                            // by the request type's equality, is not added or sent a second time.
                            if (!syncControlInfoList[index].Contains(requestList[requestIndex]))
                            {
                                syncControlInfoList[index].Add(requestList[requestIndex]);
                                subRequestList.Add(requestList[requestIndex]);
                            }
                        }
                    }
                    else
                    {
                        Tuple<List<TaobaoTradeDeliveryRequest>, int> param = new Tuple<List<TaobaoTradeDeliveryRequest>, int>(subRequestList, index);
                        ThreadPool.QueueUserWorkItem(SendOrder, param);

                        subRequestList = new List<TaobaoTradeDeliveryRequest>();
                        // The item that met a full batch has not been placed yet. Stepping the
                        // index back makes the next iteration put it into the new empty batch. For
                        // example, 25 requests with a batch size of 10 are queued as 10, 10 and
                        // then 5.
                        requestIndex--;
                    }
                }

                // Sends the last, partly filled batch, if it has anything in it.
                if (subRequestList.Count > 0)
                {
                    Tuple<List<TaobaoTradeDeliveryRequest>, int> param = new Tuple<List<TaobaoTradeDeliveryRequest>, int>(subRequestList, index);
                    ThreadPool.QueueUserWorkItem(SendOrder, param);
                }
            }
        }

        private int getRequestGroupCount(List<TaobaoTradeDeliveryRequest> requestList)
        {
            if ((requestList == null) || (requestList.Count < 1))
            {
                return 0;
            }

            // Rounds up to whole batches. For example, 25 requests with a batch size of 10 give
            // (25 + 9) / 10 = 3.
            return (requestList.Count + getOnceSendCount() - 1) / getOnceSendCount();
        }

        /// <summary>
        /// Runs on a thread pool thread with a tuple holding the batch and its database index.
        /// </summary>
        private void SendOrder(object param)
        {
            //初始化服务环境信息
            var serverEnv = new Service.Environment();
            serverEnv.BossID = -1;
            serverEnv.EmployeeID = 0;
            ServiceUtil.Instance.ServerEnv = serverEnv;

            Tuple<List<TaobaoTradeDeliveryRequest>, int> tParam = null;
            try
            {
                tParam = (Tuple<List<TaobaoTradeDeliveryRequest>, int>)param;
                iTradeDeliveryServiceS.DeliveryTrade(tParam.Item1, tParam.Item2);

                // Removes the batch from the tracking list once delivery returns, which lets the
                // next pass fetch again for this database.
                foreach (TaobaoTradeDeliveryRequest request in tParam.Item1)
                {
                    lock (syncControlInfoList[tParam.Item2])
                    {
                        syncControlInfoList[tParam.Item2].Remove(request);
                    }
                }
            }
            catch (Exception e)
            {
                Log.TradeDelivery.E(e, "{0} SendOrder", TAG);
            }
            finally
            {
                // Removes the batch again even if DeliveryTrade threw, so a failed batch cannot
                // block its database for good. After a normal run these removals find nothing left
                // to remove.
                try
                {
                    foreach (TaobaoTradeDeliveryRequest request in tParam.Item1)
                    {
                        lock (syncControlInfoList[tParam.Item2])
                        {
                            syncControlInfoList[tParam.Item2].Remove(request);
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.TradeDelivery.E(e, "{0} SendOrder", TAG);
                }
            }
        }

        /// <summary>
        /// Returns half the configured seconds, in milliseconds, using integer division. A setting
        /// of 10 gives 5000, 3 gives 1000, and 1 gives 0, which TaskDispatcher replaces with 5000.
        /// </summary>
        public override int GetTaskInterval()
        {
            if (sendIntervalSecond < 1)
            {
                sendIntervalSecond = ServiceUtil.Instance.GetAppSettingIntValue("OrderSendInterval", 10);
                if (sendIntervalSecond < 1)
                {
                    sendIntervalSecond = 10;
                }
            }

            //返回毫秒数
            return sendIntervalSecond / 2 * 1000;
        }

        /// <summary>
        /// Returns twice the task interval, in ticks. The default gives 2 × 5000 ms × 10,000 ticks
        /// per ms = 100,000,000 ticks, which is 10 seconds. An odd setting such as 3 seconds gives
        /// 2 seconds, because of the rounding in GetTaskInterval.
        /// </summary>
        public long getSyncIntervalTicks()
        {
            //实际间隔时间为任务间隔时间的两倍
            return 2L * GetTaskInterval() * TimeSpan.TicksPerMillisecond;
        }

        /// <summary>
        /// Batch size comes from OrderSendOnceCount, defaulting to 10. Any value below 1 becomes
        /// 10.
        /// </summary>
        private int getOnceSendCount()
        {
            if (sendOnceCount < 1)
            {
                sendOnceCount = ServiceUtil.Instance.GetAppSettingIntValue("OrderSendOnceCount", 10);
                if (sendOnceCount < 1)
                {
                    sendOnceCount = 10;
                }
            }

            return sendOnceCount;
        }

        /// <summary>
        /// Sets the multiplier for the fetch count in RunDispatcherTask. It is read from
        /// OrderSendOneDbThreadCount with a default of 1, and any value below 1 becomes 1.
        /// </summary>
        private int getOneDbSendOrderThreadCount()
        {
            if (sendOneDbThreadCount < 1)
            {
                sendOneDbThreadCount = ServiceUtil.Instance.GetAppSettingIntValue("OrderSendOneDbThreadCount", 1);
                if (sendOneDbThreadCount < 1)
                {
                    sendOneDbThreadCount = 1;
                }
            }

            return sendOneDbThreadCount;
        }
    }
}
