using System;
using System.Collections.Generic;
using System.Threading;
using TorroTia.Tracing;

namespace TorveRia.Proxies
{
    /// <summary>
    /// The library's own thread pool for work items, used instead of the framework pool when the
    /// setting UserCustomThreadPool is on: a fixed number of background threads that take the
    /// queued callbacks in order.
    /// </summary>
    internal static class ManagedThreadPool
    {
        private static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.LibraryTrace, typeof(CDSClientWorkItem));
        private const int ThreadCount = 25;
        private static readonly Queue<KeyValuePair<WaitCallback, object>> s_Queue = new Queue<KeyValuePair<WaitCallback, object>>();
        private static int s_Started;
        private static int s_Busy;

        internal static void QueueUserWorkItem(WaitCallback callback, object state)
        {
            if (Interlocked.Exchange(ref s_Started, 1) == 0)
            {
                for (int i = 0; i < ThreadCount; i++)
                    new Thread(Work) { IsBackground = true, Name = "ManagedThreadPool" + i }.Start();
            }
            lock (s_Queue)
            {
                s_Queue.Enqueue(new KeyValuePair<WaitCallback, object>(callback, state));
                Monitor.Pulse(s_Queue);
            }
        }

        /// <summary>Traces how many items wait and how many threads are busy.</summary>
        internal static void TraceStatus()
        {
            int waiting;
            lock (s_Queue) { waiting = s_Queue.Count; }
            ClassTrace.TraceVerbose("TraceStatus", "Waiting: {0}, busy threads: {1} of {2}", waiting, s_Busy, ThreadCount);
        }

        private static void Work()
        {
            while (true)
            {
                KeyValuePair<WaitCallback, object> item;
                lock (s_Queue)
                {
                    while (s_Queue.Count == 0)
                        Monitor.Wait(s_Queue);
                    item = s_Queue.Dequeue();
                }
                Interlocked.Increment(ref s_Busy);
                try
                {
                    item.Key(item.Value);
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceError("Work", "Work item failed: {0}", ex.Message);
                }
                finally
                {
                    Interlocked.Decrement(ref s_Busy);
                }
            }
        }
    }
}
