/*
 * Collects call detail records from any thread in a ConcurrentQueue and writes them to the server
 * in batches on one worker thread started by the constructor. WriteCallDetailRecord enqueues a
 * record and wakes the worker, which waits up to 100 s when idle and then writes one batch per
 * pass. Stop or WaitStop ends the loop; a final drain then sends everything still queued as one
 * batch, and _stoppedEvent is set even if that write fails.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using IpPbx.Configuration.Model.Entities;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
	public class CallDetailRecordWriter
	{
		private readonly LibManager _libManager;
		private bool _stop;

		internal static readonly STraceInfo ClassTrace =
			new STraceInfo(TraceModules.AsyncCallDetailRecordWriter, typeof (CallDetailRecordWriter));

		private ConcurrentQueue<CallDetailRecord> _queue;
		protected AutoResetEvent _waitEvent;
		protected AutoResetEvent _stoppedEvent;
		private Thread _workerThread;

		internal CallDetailRecordWriter(LibManager libManager)
		{
			_libManager = libManager;
			_stop = false;
			_waitEvent = new AutoResetEvent(false);
			_stoppedEvent = new AutoResetEvent(false);
			_workerThread = null;
			_Start();
		}

		private void _Start()
		{
			ClassTrace.TraceInfo("_Start", "()");
			_queue = new ConcurrentQueue<CallDetailRecord>();
			_stop = false;
			_workerThread = new Thread(worker);
			_workerThread.Name = "CallDetailRecordWriter.Worker";
			_workerThread.Start();
		}

		internal void Stop()
		{
			ClassTrace.TraceInfo("Stop", "()");
			_stop = true;
			_waitEvent.Set();
		}

		internal bool WaitStop(Int32 millseconds)
		{
			ClassTrace.TraceInfo("Stop", "()");
			_stop = true;
			_waitEvent.Set();
			return _stoppedEvent.WaitOne(millseconds, false);
		}

		private void worker()
		{
			ClassTrace.TraceInfo("worker", "starting");
			do
			{
				try
				{
					ClassTrace.TraceVerbose("worker", "outer loop");
					if (_queue.IsEmpty && !_stop)
					{
						ClassTrace.TraceVerbose("worker", "Start Waiting");
						_waitEvent.Reset();
						_waitEvent.WaitOne(100000, false);
						ClassTrace.TraceVerbose("worker", "Stop Waiting");
					}
					WriteCallDetailRecordsToCds();
				}
				catch (Exception ex)
				{
					ClassTrace.TraceError("worker", "Error in Queue management: {0}", ex.Message);
					if (ClassTrace.TraceSwitch.TraceVerbose)
					{
						ClassTrace.TraceException(ex, true);
					}
					// The failed batch is queued again; it is retried on the next record, on Stop
					// or after the same 100 second timeout, not at once.
					if (!_stop)
					{
						_waitEvent.WaitOne(100000, false);
					}
				}
			} while (!_stop);
			try
			{
				// With _stop set, the batch size limit is lifted, so all remaining records go in
				// one call; if that write fails, they are put back on the queue but nothing drains
				// it again.
				WriteCallDetailRecordsToCds();
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("worker", "Error in Queue management: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceVerbose)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
			_stoppedEvent.Set();
			ClassTrace.TraceInfo("worker", "stopped");
		}

		private void WriteCallDetailRecordsToCds()
		{
			List<CallDetailRecord> records = new List<CallDetailRecord>();
			do
			{
				CallDetailRecord record;
				if (!_queue.TryDequeue(out record))
				{
					break;
				}
				records.Add(record);
			} while (records.Count <= 20 || _stop);

			if (records.Count > 0)
			{
				try
				{
					// The facade is fetched on every write, not cached as a field.
					_libManager.GetIppbxServerFacade().WriteCallDetailRecords(records);
				}
				catch
				{
					// On a failure the batch goes back on the queue (at its end), so it is not lost.
					foreach (CallDetailRecord record in records)
					{
						_queue.Enqueue(record);
					}
					// Rethrowing lets the worker's catch log the error and apply its wait before
					// retrying.
					throw;
				}
			}
		}

		public void WriteCallDetailRecord(CallDetailRecord record)
		{
			// Safe to call from any thread; the record is written by a later worker pass, not
			// here.
			_queue.Enqueue(record);
			_waitEvent.Set();
		}
	}
}
