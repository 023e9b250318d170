/*
 * Runs one web-service call on a pool thread while the caller blocks with a timeout. Enqueue hands
 * ThreadProc to the .NET ThreadPool or to ManagedThreadPool, depending on a setting. On the pool
 * thread, SendRequest calls the OnSendingRequest hook, runs the subclass's _SendRequest unless the
 * item was stopped, and keeps any exception. It then always calls OnSentRequest and signals
 * m_EndEvent. Wait blocks on that event for the proxy's timeout. If the timeout passes, Wait stops
 * the item, aborts the proxy and throws STimeoutException; otherwise it can rethrow the kept
 * exception. Subclasses store their results in fields that callers read after Wait returns.
 */
using System;
using System.Threading;

using Microsoft.Web.Services3;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies
{
   /// <summary>
   /// Base class for CDS async transmission requests
   /// </summary>
   internal abstract class CDSClientWorkItem
   {
      /// <summary>
      /// Set once by SendRequest's finally block; Wait blocks on it.
      /// </summary>
      protected AutoResetEvent m_EndEvent;
      /// <summary>
      /// The exception caught on the pool thread; it stays null when the request succeeds.
      /// </summary>
      protected Exception m_ex;
      /// <summary>
      /// Wait timeout in milliseconds, copied from the proxy when the item is constructed.
      /// </summary>
      protected int m_Timeout;
      protected int m_FlowTimeout;
      protected WebServicesClientProtocol m_WebServicesClient;
      /// <summary>
      /// Set by OnStopRequest, which Wait calls on the caller's thread; SendRequest reads it so a
      /// timed-out item does not start its call.
      /// </summary>
      protected bool m_bRequestStopped;

      /// <summary>
      /// Method with concrete request handling
      /// </summary>
      protected abstract void _SendRequest ();

      /// <summary>
      /// Initializes the workitem with the timeout of the given proxy.
      /// </summary>
      public CDSClientWorkItem ( WebServicesClientProtocol proxy )
      {
         m_EndEvent = new AutoResetEvent ( false );
         m_Timeout = proxy.Timeout;
         m_FlowTimeout = 0;
         m_WebServicesClient = proxy;
         m_bRequestStopped = false;
      }

      /// <summary>
      /// Obtain flowcontrol ticket.
      /// </summary>
      public virtual void OnSendingRequest ()
      {

      }

      /// <summary>
      /// Release flowcontrol ticket.
      /// </summary>
      public virtual void OnSentRequest ()
      {
      }

      /// <summary>
      /// Ends a request when stopping.
      /// </summary>
      public virtual void OnStopRequest ()
      {
         m_bRequestStopped = true;
         // Stopping also runs the release hook, so a subclass's flow-control ticket is released
         // when Wait times out.
         OnSentRequest ();
      }

      /// <summary>
      /// Calls _SendRequest.
      /// </summary>
      private void SendRequest ()
      {
         try
         {
            ClassTrace.TraceInfo ( "SendRequest", "WorkItem: {0} getting flow control ticket.", GetType ().Name );
            OnSendingRequest ();

            ClassTrace.TraceInfo ( "SendRequest", "WorkItem: {0} start()", GetType ().Name );
            // Skipping the call here covers a timeout that happened while the item was still
            // queued or waiting for a ticket.
            if(!m_bRequestStopped)
            {
               _SendRequest ();
            }
            else
            {
               ClassTrace.TraceInfo ( "SendRequest", "WorkItem: {0} already stopped before starting request.", GetType ().Name );
            }
         }
         catch(Exception ex)
         {
            // The exception is kept, not rethrown, so the pool thread ends normally and Wait can
            // pass the exception to the caller's thread.
            m_ex = ex;
         }
         finally
         {
            // The finally block releases the ticket and signals the waiter even when _SendRequest
            // throws, so Wait does not run into its timeout.
            OnSentRequest ();
            m_EndEvent.Set ();
            ClassTrace.TraceInfo ( "SendRequest", "WorkItem: {0} done()", GetType ().Name );
         }
      }

      /// <summary>
      /// Enqueus the workitem within the thread pool.
      /// </summary>
      public void Enqueue ()
      {
         if (!LibManager.Settings.UserCustomThreadPool)
         {
            ThreadPool.QueueUserWorkItem ( new WaitCallback ( ThreadProc ), this );
            if (ClassTrace.TraceSwitch.TraceVerbose)
            {
               // The empty catch lets a failure while reading pool diagnostics pass without
               // stopping the enqueue, which has already happened.
               try
               { 
                  int workerThreads;
                  int completionPortThreads;
                  ThreadPool.GetMinThreads(out workerThreads, out completionPortThreads);
                  ClassTrace.TraceInfo ( "Enqueue", "MinWorkerThreads: {0}, CompletionPortThreads {1}", workerThreads, completionPortThreads );
                  ThreadPool.GetMaxThreads(out workerThreads, out completionPortThreads);
                  ClassTrace.TraceInfo ( "Enqueue", "MaxWorkerThreads: {0}, CompletionPortThreads {1}", workerThreads, completionPortThreads );
                  ThreadPool.GetAvailableThreads(out workerThreads, out completionPortThreads);
                  ClassTrace.TraceInfo ( "Enqueue", "AvaiableThreads: {0}, CompletionPortThreads {1}", workerThreads, completionPortThreads );
               }
               catch
               {
               }
            }
         }
         else
         {
            ManagedThreadPool.QueueUserWorkItem(new WaitCallback ( ThreadProc ), this );
            ManagedThreadPool.TraceStatus();
         }
         ClassTrace.TraceVerbose ( "Enqueue", "{0} enqueued", GetType ().Name );
      }

      /// <summary>
      /// Waits for the end of the transmission within the timeout.
      /// </summary>
      public void Wait ( bool rethrowAsyncExceptions )
      {
         // With a proxy timeout of 100000, Wait gives up after 100 seconds if the event has not
         // been set.
         if(!m_EndEvent.WaitOne ( m_Timeout, false ))
         {
            // The stop flag is set first so an item that has not started skips its call; Abort
            // then ends a call that is already running.
            OnStopRequest ();
            m_WebServicesClient.Abort ();
            ClassTrace.TraceInfo ( "SendRequest", "WorkItem: {0} timed out()", GetType ().Name );
            throw new STimeoutException ( true, SMessageResources.SENT_BUT_NOT_RESP );
         }

         if(ExceptionThrown)
         {
            // With rethrowAsyncExceptions false the exception is not thrown, and callers must
            // check ExceptionThrown or Exception themselves.
            if(rethrowAsyncExceptions)
            {
               // Throwing the stored object again resets its stack trace to this point.
               throw m_ex;
            }
         }

      }

      /// <summary>
      /// Enqueue and wait synchronously for the end of async thread.
      /// </summary>
      public void EnqueueAndWait ( bool rethrowAsyncExceptions )
      {
         // Enqueue must come first: Wait only blocks on the event that the queued SendRequest
         // sets.
         Enqueue ();
         Wait ( rethrowAsyncExceptions );
      }

      /// <summary>
      /// Exception was thrown by async request.
      /// </summary>
      public bool ExceptionThrown
      {
         get
         {
            return m_ex != null;
         }
      }

      public Exception Exception
      {
         get
         {
            return m_ex;
         }
      }

      /// <summary>
      /// Has the WaitOrTimerCallback signature; it ignores timedOut and sends the request just as
      /// ThreadProc does.
      /// </summary>
      public static void ThreadProc2 ( object _item, bool timedOut )
      {
         CDSClientWorkItem item = (CDSClientWorkItem) _item;

         item.SendRequest ();
      }

      public static void ThreadProc ( object _item )
      {
         CDSClientWorkItem item = (CDSClientWorkItem) _item;

         item.SendRequest ();
      }
      /// <summary>
      /// Trace output for all work items, under a switch named "MTP".
      /// </summary>
      private static STraceInfo ClassTrace = new STraceInfo ( new System.Diagnostics.TraceSwitch ( "MTP", "MTP", "1" ), typeof ( CDSClientWorkItem ) );

   }
}
