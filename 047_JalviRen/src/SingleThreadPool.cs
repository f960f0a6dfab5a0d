/*
 * Runs submitted ThreadItem jobs one at a time, in submission order, on a single background
 * thread. submitItem queues work under a lock; the worker loop dequeues and runs items, and sleeps
 * a second whenever the queue is empty. An exception from an item is printed to the console and
 * the loop moves on. stop() only clears the flag the loop checks between items, so the current
 * item finishes and any queued items stay unrun.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace JalviRen
{
    public class SingleThreadPool
    {
        private Object itemLock = new Object();
        private bool isStarted = false;
        private bool isRun = false;

        Thread _thread = null;
        public SingleThreadPool()
        {
            _thread = new Thread(threadProc);      
            // As a background thread, it does not keep the process alive at exit.
            _thread.IsBackground = true;
        }

        public void start()
        {
             // A Thread can be started only once; calling start() again throws.
             _thread.Start();
        }

        public void submitItem(ThreadItem item)
        {
            enqueue(item);
        }

        /// <summary>
        /// 线程运行函数
        /// </summary>
        private void threadProc()
        {
            isStarted = true;
            isRun = true;
            while (isStarted)
            {
                if (!isQueueEmpty())
                {
                    ThreadItem item = dequeue();
                    try
                    {
                        item.threadProc();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Cauth Exception : " + e.Message);
                        Console.WriteLine("~~~~~~~~~~~ : " + e.StackTrace);
                    }
                }
                else
                {
                    // Polling means new work can wait up to about a second before it starts.
                    Thread.Sleep(1000);
                }
            }
            // Cleared only after the loop exits, so isRunning() stays true until any item in
            // progress returns.
            isRun = false;
        }

        public void stop()
        {
            isStarted = false;
        }

        public bool isRunning()
        {
            return isRun;
        }

        public int getWaitingTaskNum()
        {
            lock (itemLock)
            {
                return itemQueen.Count;
            }
        }

        private void enqueue(ThreadItem item)
        {
            lock (itemLock)
            {
                itemQueen.Enqueue(item);
            }
        }

        private ThreadItem dequeue()
        {
            lock (itemLock)
            {
                return itemQueen.Dequeue();
            }
        }

        private bool isQueueEmpty()
        {
            lock (itemLock)
            {
                return 0 == itemQueen.Count;
            }
        }

        Queue<ThreadItem> itemQueen = new Queue<ThreadItem>();
    }

    public interface ThreadItem
    {
        void threadProc();
    }
}
