/*
 * Hands out IppbxServerFacade proxies in turn. Add appends to a queue, and Next takes the head and
 * puts it back at the tail, so repeated calls cycle through the items in the order they were
 * added. Next holds the queue's monitor for each step, so concurrent callers each get a separate
 * rotation step.
 */
namespace TorveRia.Proxies.IppbxServer
{
    using TorroTia.Tracing;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// SIppbxServerFacadeRoundRobinList -
    /// round robin implementation of IppbxServerFacade
    /// </summary>
    public class SIppbxServerFacadeRoundRobinList
    {
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.MOD_IPPBXSERVERFACADE, typeof(SIppbxServerFacadeRoundRobinList));
        private Queue<IppbxServerFacade> queue;
        public SIppbxServerFacadeRoundRobinList()
        {
            this.queue = new Queue<IppbxServerFacade>();
        }

        /// <summary>
        /// Add ()
        /// </summary>
        /// <param name="item"></param>
        public void Add(IppbxServerFacade item)
        {
            queue.Enqueue(item);
        }

        /// <summary>
        /// Next()
        /// </summary>
        /// <returns>The next item in the round robin</returns>
        public IppbxServerFacade Next()
        {
            // Load balance
            Monitor.Enter(queue);
            try
            {
                // With A, B, C queued, Dequeue yields A and Enqueue leaves B, C, A, so the next
                // call returns B. On an empty queue, Dequeue throws InvalidOperationException, and
                // the monitor is still exited in finally.
                IppbxServerFacade item = queue.Dequeue();
                queue.Enqueue(item);
                ClassTrace.TraceVerbose(String.Format("Next() returning proxy {0}", item.ProxyNumber));
                return item;
            }
            finally
            {
                Monitor.Exit(queue);
            }
        }
    }
}
