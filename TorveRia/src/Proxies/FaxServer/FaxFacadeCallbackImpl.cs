/*
 * Receives fax server callbacks and hands them to a subscription on one background thread. Each
 * incoming callback wraps its arguments in a FaxServerCallbackEventArgs subtype and passes it to
 * enqueue. Enqueue starts the worker thread on first use, adds the event to a concurrent queue and
 * signals a wait event. The worker waits on that event while the queue is empty, then drains the
 * queue in order, passing each event to the subscription's NotifyFaxServerCallback. The callback
 * methods therefore return without waiting for the subscription to handle the event.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;

using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.FaxServer;
using TorveRia.Proxies.FaxServerConfig;
using TorveRia.WSCDS;
using TorveRia.WSFaxServerFacade;

using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxServer
{
	/// <summary>
	/// Summary description for FaxFacadeCallbackImpl.
	/// </summary>
    internal class FaxFacadeCallbackImpl : IFaxServerFacadeCallback
	{
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.FaxServer, typeof(FaxFacadeCallbackImpl));

        private LibManager libManager;
        private object m_Lock = new object();
        private bool m_Stop;
        protected AutoResetEvent m_WaitEvent;
        /// <summary>
        /// Created by _Start, so it is null until the first callback arrives; enqueue relies on
        /// _Start having run before it adds to it.
        /// </summary>
        private ConcurrentQueue<FaxServerCallbackEventArgs> m_Queue = null;
        private Thread m_WorkerThread;
        /// <summary>
        /// Read by the worker thread for every event; while it is null, dequeued events are
        /// discarded without any notification.
        /// </summary>
        private FaxServerCallbackSubscription subscription;
        
        public FaxFacadeCallbackImpl( LibManager libManager )
        {
            this.libManager = libManager;
		}

		#region IFaxServerFacadeCallback Members

        internal void SetSubscription(FaxServerCallbackSubscription subscription)
        {
            this.subscription = subscription;
        }

        /// <summary>
        /// Has an empty body: unlike the other callbacks it queues no event.
        /// </summary>
        public void PingCallback()
		{
		}

		// ControlFaxJob event
        public void ControlFaxJob(int dwJobID, uint dwAction, string strReason)
		{
			enqueue( new ControlFaxJobCallbackEventArgs( dwJobID, dwAction, strReason ) );
		}

        public void ControlFaxChannel(int dwChannelID, uint dwAction, string strReason)
		{
            enqueue(new ControlFaxChannelCallbackEventArgs( dwChannelID, dwAction, strReason) );
		}

        public void SettingChangeNotification( int dwItemID, uint dwSettingId)
		{
            enqueue(new FaxServerConfigCallbackEventArgs( dwItemID, dwSettingId) );
		}

		public void OnFaxServerReconnect()
		{
            enqueue(new FaxServerReconnectCallbackEventArgs());
		}

		#endregion


        private void _Start()
        {
            m_Queue = new ConcurrentQueue<FaxServerCallbackEventArgs>();
            m_Stop = false;
            m_WaitEvent = new AutoResetEvent( false );
            m_WorkerThread = new Thread( new ThreadStart( worker ) );
            m_WorkerThread.Name = "FaxNotifyQueue.Worker";
            m_WorkerThread.Start();

        }
        
        private void enqueue(FaxServerCallbackEventArgs action)
        {
            lock (this)
            {
                // Starts the worker lazily; the lock keeps two simultaneous first callbacks from
                // each creating a queue and a thread.
                if (m_WorkerThread == null || m_Stop)
                {
                    this._Start();
                }
            }

            m_Queue.Enqueue( action );

            // Wakes the worker if it is waiting; the event resets itself once it releases a
            // waiting thread.
            m_WaitEvent.Set();

        }

        private void worker()
        {
            do
            {
                try
                {


                    ClassTrace.TraceVerbose("callbackLoop", "outer loop");

                    // Waits only when nothing is queued, for at most 100000 ms (100 seconds) or
                    // until enqueue signals, then falls through to drain whatever has arrived.
                    if ((m_Queue.Count == 0) && !m_Stop)
                    {
                        ClassTrace.TraceVerbose("callbackLoop", "Start Waiting");
                        m_WaitEvent.Reset();
                        m_WaitEvent.WaitOne(100000, false);
                        ClassTrace.TraceVerbose("callbackLoop", "Stop Waiting");

                    }

                    FaxServerCallbackEventArgs args = null;
                    // Drains every queued event in arrival order before waiting again.
                    while (m_Queue.TryDequeue(out args) && !m_Stop)
                    {
                        ClassTrace.TraceVerbose("callbackLoop", "innerloop: Queue size {0}", m_Queue.Count);
                        try
                        {
                            if (subscription != null)
                            {
                                subscription.NotifyFaxServerCallback(args);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing subscriber is logged and the loop moves on to the next
                            // event, so one bad event does not stop delivery of the rest.
                            ClassTrace.TraceError("callbackLoop", "action failed: {0}, {1}", args.ToString(), ex.Message);
                            ClassTrace.TraceException(ex, true);
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Exception details are traced only when the trace switch is verbose; the
                    // outer loop then continues.
                    ClassTrace.TraceError("callbackLoop", "Error in Queue management: {0}", ex.Message);
                    if (ClassTrace.TraceSwitch.TraceVerbose)
                        ClassTrace.TraceException(ex, true);
                }
            } while (!m_Stop);

            ClassTrace.TraceInfo("callbackLoop", "stopped");
        }
    }
}
