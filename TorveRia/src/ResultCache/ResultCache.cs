/*
 * Caches Result objects under their Key for a limited time. Add stores each result in the
 * dictionary and in m_TimeOutList ordered by expiry. Get returns a stored result only while its
 * timeout is still in the future, and a timer sweep each minute deletes expired entries from both.
 * Each path first tries to lock the cache object itself, waiting 50 ms in Add, 20 ms in Get and
 * 500 ms in the sweep, and skips its work with a warning trace if the lock is not obtained.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections; 
using System.Timers;
using TorroTia.Tracing;
using TorveRia.Proxies.IppbxServer;


namespace TorveRia.ResultCache
{
    internal class ResultCache : Dictionary<string, Result>, IDisposable
    {
        #region Private Members
        /// <summary>
        /// Holds the same Result objects as the dictionary, sorted by timeout so the sweep can stop
        /// at the first one still valid; its keys must be unique.
        /// </summary>
        private SortedList<DateTime, Result> m_TimeOutList;
        private System.Timers.Timer m_DeleteTimer = null;

        //Trace instance
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.ResultCache, typeof(ResultCache));
        #endregion
        #region Constructor
        public ResultCache()
        {
            m_TimeOutList = new SortedList<DateTime, Result>();

            m_DeleteTimer = new System.Timers.Timer();
            m_DeleteTimer.Interval = 60000; //one minute
            m_DeleteTimer.Enabled = false; //timer will be started later
            m_DeleteTimer.AutoReset = true;
            m_DeleteTimer.Elapsed += new ElapsedEventHandler(m_DeleteTimer_Elapsed);
            // Start sets Enabled to true, so sweeps begin one minute after construction and then
            // repeat. Elapsed runs on a thread-pool thread, which is why the sweep takes the lock.
            m_DeleteTimer.Start();
        }
        #endregion

        #region Private Methods

        private void m_DeleteTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            DeleteOldResults();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Adds the given result to cache.
        /// </summary>
        /// <param name="result"></param>
        public void Add(Result result)
        {
            ClassTrace.TraceInfo("Add", string.Format("({0})", result.GetType().Name));

            object o = null;
            try
            {
                o = MonitorEnter(50);
                if (o != null)
                {
                    if (this.ContainsKey(result.Key))
                    {
                        this[result.Key] = result;
                    }
                    else
                    {
                        // Resolves to the inherited Dictionary.Add(string, Result), not to this
                        // method.
                        this.Add(result.Key, result);
                    }

                    //Add to Timeout List
                    while (m_TimeOutList.ContainsKey(result.TimeOut))
                    { //Increment in order to generate a new key for the sorted list.
                        // Example: two results created in the same tick with the same lifetime
                        // share timeout T, and the second becomes T + 1 ms. The shifted value also
                        // moves its expiry in Get.
                        result.SetTimeOut(result.TimeOut.AddMilliseconds(1));
                    }

                    m_TimeOutList.Add(result.TimeOut, result);
                }
                else
                {
                    ClassTrace.TraceWarning("Getting Mutex failed.");
                }
            }
            finally
            {
                MonitorExit(o);
            }
        }


        /// <summary>
        /// Returns the result object associated with the given key if it exists.
        /// </summary>
        /// <param name="key">Key of the result to be returned.</param>
        /// <returns>Result with given key or null.</returns>
        public Result Get(string key)
        {
            ClassTrace.TraceInfo("Get", "()");
            object o = null;
            try
            {
                o = MonitorEnter(20);
                if (o != null)
                {
                    if (this.ContainsKey(key))
                    {
                        // An expired entry stays stored until the sweep removes it, but Get
                        // reports it as missing.
                        if (this[key].TimeOut > DateTime.Now)
                        {
                            ClassTrace.TraceInfo("Get", string.Format("Returning cached result {0}", this[key].GetType().Name));
                            // Returning inside try still runs the finally block, so the lock is
                            // released.
                            return this[key];
                        }
                    }
                }
                else
                {
                    ClassTrace.TraceWarning("Getting Mutex failed.");
                }
            }
            finally
            {
                MonitorExit(o);
            }
            return null;
        }

        /// <summary>
        /// Deletes all results from cache whose timeout has passed.
        /// </summary>
        private void DeleteOldResults()
        {
            ClassTrace.TraceInfo("DeleteOldResults", "()");
            object o = null;
            try
            {
                o = MonitorEnter(500);
                if (o != null)
                {
                    int i = 0;
                    DateTime now = DateTime.Now;
                    i = 0;

                    // Example: timeouts 10:00, 10:01 and 10:05 with now at 10:02. i ends at 2,
                    // those two keys leave the dictionary, and the second loop removes index 0
                    // twice.
                    while (i < m_TimeOutList.Values.Count)
                    {
                        if (m_TimeOutList.Values[i].TimeOut >= now)
                        {
                            break;
                        }
                        this.Remove(m_TimeOutList.Values[i].Key);

                        i++;
                    }

                    if (i > 0)
                    {
                        ClassTrace.TraceInfo("DeleteOldResults", string.Format("Deleting {0} results.", i));
                    }

                    // Entries leave the sorted list only after the scan, so indexes don't shift
                    // while i walks it; expired entries always sit at the front.
                    while (i > 0)
                    {
                        m_TimeOutList.RemoveAt(0);
                        i--;
                    }
                }
                else
                {
                    ClassTrace.TraceWarning("Getting Mutex failed.");
                }
            }
            finally
            {
                MonitorExit(o);
            }
        }
        #endregion

        #region Thread Save Methods
        internal virtual object MonitorEnter()
        {
            object mutex = this;
            System.Threading.Monitor.Enter(mutex);
            return mutex;
        }
        internal virtual object MonitorEnter(int timeout)
        {
            object mutex = this;
            // Returns null when the lock is not obtained within timeout milliseconds; callers
            // treat null as failure.
            if (!System.Threading.Monitor.TryEnter(mutex, timeout)) { return null; }
            return mutex;
        }
        internal virtual void MonitorExit(object mutex)
        {
            // Null means no lock is held, so finally blocks can call this even when acquisition
            // failed.
            if (mutex == null) { return; }
            System.Threading.Monitor.Exit(mutex);
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Only the timer is stopped and released; stored results remain in the dictionary.
        /// </summary>
        public void Dispose()
        {
            m_DeleteTimer.Stop();
            m_DeleteTimer.Dispose();
            m_DeleteTimer = null;
        }
        #endregion
    }


}
