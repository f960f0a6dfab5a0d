/*
 * A blocking queue for handing items between threads. Send enqueues under a lock and signals an
 * AutoResetEvent; Receive dequeues, and when the queue is empty it waits on that event for up to
 * the timeout.
 */
namespace Service
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    [Serializable]
    class MyQueue<T>
    {
        Queue<T> queue = new Queue<T>();
        AutoResetEvent queueEvent = new AutoResetEvent(false);

        object lockObj = new object();
        public T Receive()
        {
            return Receive(-1);
        }

        public T Receive(int millisecondsTimeout)
        {
            int start = System.Environment.TickCount;
            while (true)
            {
                lock (lockObj)
                {
                    if (queue.Count > 0)
                    {
                        T item = queue.Dequeue();
                        // An AutoResetEvent wakes one waiter per Set, so the event is signalled
                        // again while items remain to let the next receiver in.
                        if (queue.Count > 0)
                        {
                            queueEvent.Set();
                        }
                        return item;
                    }
                }
                int wait = millisecondsTimeout;
                if (millisecondsTimeout != Timeout.Infinite)
                {
                    // Remaining time: with a 500 ms timeout and 200 ms gone, wait is 300. A stale
                    // signal on an empty queue just loops again, and a timeout returns default(T).
                    wait = millisecondsTimeout - (System.Environment.TickCount - start);
                    if (wait < 0)
                    {
                        wait = 0;
                    }
                }
                if (!queueEvent.WaitOne(wait))
                {
                    return default(T);
                }
            }
        }

        public void Send(T info)
        {
            lock (lockObj)
            {
                queue.Enqueue(info);
                queueEvent.Set();
            }
        }
    }
}
