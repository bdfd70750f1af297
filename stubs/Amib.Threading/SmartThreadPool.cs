// Replacement for the SmartThreadPool library (Amib.Threading), which no package registry serves.
// Only the members that the Core's EventManager calls: a pool that runs queued work items on
// the framework's thread pool, within its maximum of threads, until it is shut down.
using System;
using System.Threading;

namespace Amib.Threading
{
    public delegate object WorkItemCallback(object state);

    public class SmartThreadPool
    {
        private readonly int maxThreads;
        private readonly int minThreads;
        private Semaphore slots;
        private volatile bool shutdown;

        /// <param name="idleTimeout">How long an idle thread waits for work, in milliseconds (the framework's pool decides).</param>
        public SmartThreadPool(int idleTimeout, int maxThreads, int minThreads)
        {
            this.maxThreads = maxThreads;
            this.minThreads = minThreads;
        }

        public void Start()
        {
            int workers, ports;
            ThreadPool.GetMinThreads(out workers, out ports);
            if (workers < minThreads)
                ThreadPool.SetMinThreads(minThreads, ports);
            slots = new Semaphore(maxThreads, maxThreads);
            shutdown = false;
        }

        /// <summary>
        /// Runs <paramref name="callback"/> with <paramref name="state"/> on a pool thread; at most
        /// maxThreads items run at once. After Shutdown, queued items that have not begun are dropped.
        /// An exception of the callback stays with its item, as the caller takes no result.
        /// </summary>
        public void QueueWorkItem(WorkItemCallback callback, object state)
        {
            if (slots == null || shutdown)
                throw new InvalidOperationException("The thread pool is not running.");
            ThreadPool.QueueUserWorkItem(delegate
            {
                slots.WaitOne();
                try
                {
                    if (!shutdown)
                        callback(state);
                }
                catch (Exception)
                {
                }
                finally
                {
                    slots.Release();
                }
            });
        }

        public void Shutdown()
        {
            shutdown = true;
        }
    }
}
