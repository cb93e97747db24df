using System;
using System.Collections.Generic;
using System.Threading;

namespace Torvoza.Eip
{
    /// <summary>
    /// 线程池的用法: the pool's bounds, a work item that signals its event when done, and the wait
    /// for all of them (one by one, so that more than 64 and an STA caller are fine).
    /// </summary>
    public static class Extensions
    {
        public static void SetThreadPoolConfig(int minWorkerThreads, int minCompletionPortThreads, int maxWorkerThreads, int maxCompletionPortThreads)
        {
            ThreadPool.SetMaxThreads(maxWorkerThreads, maxCompletionPortThreads);
            ThreadPool.SetMinThreads(minWorkerThreads, minCompletionPortThreads);
        }

        public static void ThreadPoolQueueUserWorkItem(Action<object> method, ref List<ManualResetEvent> eventList)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            eventList.Add(done);
            ThreadPool.QueueUserWorkItem(state =>
            {
                try { method(state); }
                finally { done.Set(); }
            });
        }

        public static bool ThreadPoolWaitAll(List<ManualResetEvent> eventList)
        {
            foreach (ManualResetEvent done in eventList)
                done.WaitOne();
            return true;
        }
    }
}
