/*
 * Accepts server write requests from any thread and runs them one at a time, in arrival order, on
 * a single worker thread against the server facade fetched from LibManager at construction. Each
 * public Add, Forward or Update method wraps its arguments in a private action object, enqueues it
 * and sets _waitEvent; the worker drains the queue and calls each action's Write with the shared
 * facade. The worker starts in the constructor, and Stop or WaitStop sets _stop and wakes it; it
 * then drains the queue once more and sets _stoppedEvent. Voice message, voice notice and forward
 * actions catch their own exceptions and report the outcome through an optional subscription,
 * while exceptions from the other actions reach the worker loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.Proxies.Files;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
	public class AsyncRequestQueue
	{
		private readonly LibManager _libManager;
		/// <summary>
		/// Fetched once here, so every queued action writes through this same facade instance.
		/// </summary>
		private readonly IppbxServerFacade _serverFacade;
		/// <summary>
		/// Set to true only by Stop and WaitStop; the worker checks it to decide whether to wait
		/// and whether to loop again.
		/// </summary>
		private bool _stop;

		internal static readonly STraceInfo ClassTrace =
			new STraceInfo(TraceModules.IppbxServerSoapClient, typeof (AsyncRequestQueue));

		/// <summary>
		/// Created in _Start, which the constructor calls, so the queue exists before any Add
		/// method can be reached.
		/// </summary>
		private ConcurrentQueue<AsyncRequestAction> _queue;
		/// <summary>
		/// Set by every enqueue and by Stop; the worker resets it and waits on it only when the
		/// queue is empty.
		/// </summary>
		protected AutoResetEvent _waitEvent;
		/// <summary>
		/// Set once by the worker after its final drain; WaitStop blocks on it.
		/// </summary>
		protected AutoResetEvent _stoppedEvent;
		private Thread _workerThread;

		internal AsyncRequestQueue(LibManager libManager)
		{
			_libManager = libManager;
			_serverFacade = _libManager.GetIppbxServerFacade();
			_stop = false;
			_waitEvent = new AutoResetEvent(false);
			_stoppedEvent = new AutoResetEvent(false);
			_workerThread = null;
			_Start();
		}

		private void _Start()
		{
			ClassTrace.TraceInfo("_Start", "()");
			_queue = new ConcurrentQueue<AsyncRequestAction>();
			_stop = false;
			// IsBackground keeps its default of false, so this thread keeps the process running
			// until Stop lets the loop end.
			_workerThread = new Thread(worker);
			_workerThread.Name = "PhoneCallWriter.Worker";
			_workerThread.Start();
		}

		internal void Stop()
		{
			ClassTrace.TraceInfo("Stop", "()");
			// Does not wait for the worker; pending actions are still written by the worker's
			// final drain.
			_stop = true;
			_waitEvent.Set();
		}

		internal bool WaitStop(Int32 millseconds)
		{
			ClassTrace.TraceInfo("Stop", "()");
			_stop = true;
			_waitEvent.Set();
			// Returns false if the worker has not finished within the timeout, for example while a
			// long upload is still running. Because _stoppedEvent auto-resets, a signal nobody has
			// waited on yet still returns true here, but a second successful WaitStop on the same
			// signal would time out.
			return _stoppedEvent.WaitOne(millseconds, false);
		}

		private void worker()
		{
			try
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
							// An enqueue whose item was already drained in the previous pass
							// leaves the event set; clearing it keeps the wait from returning at
							// once.
							_waitEvent.Reset();
							// Waits at most 100000 ms (100 s); after a timeout the drain below
							// simply finds nothing and the loop comes round again.
							_waitEvent.WaitOne(100000, false);
							ClassTrace.TraceVerbose("worker", "Stop Waiting");
						}
						// Runs whether the wait ended by an enqueue, by Stop or by the timeout,
						// and also directly when items were already queued.
						WritePhoneCallsToCds();
					}
					catch (Exception ex)
					{
						// The action that threw has already been dequeued and is not run again;
						// the items still queued are handled on the next pass.
						ClassTrace.TraceError("worker", "Error in Queue management: {0}", ex.Message);
					}
				} while (!_stop);
				// Writes anything enqueued before the loop ended, so Stop does not drop requests
				// already accepted.
				WritePhoneCallsToCds();
				_stoppedEvent.Set();
				ClassTrace.TraceInfo("worker", "stopped");
			}
			catch (Exception ex)
			{
				// Reached only when an exception escapes outside the inner try, for example from
				// the final drain; _stoppedEvent is then never set, so WaitStop returns false.
				ClassTrace.TraceError("worker", "worker failed with " + ex.Message + ". PhoneCallWriter is inoperable!");
				ClassTrace.TraceException(ex, true);
			}
		}

		private void WritePhoneCallsToCds()
		{
			AsyncRequestAction requestAction;
			// Keeps dequeuing until the queue is empty, including actions added while this drain
			// runs.
			while (_queue.TryDequeue(out requestAction))
			{
				requestAction.Write(_serverFacade);
			}
		}

		/// <summary>
		/// startDateTime becomes the action's DateTime; the other values are carried unchanged to
		/// facade.AddPhoneCall on the worker thread.
		/// </summary>
		internal void AddPhoneCall(Int32 callId, Int32 userId, CallParty callingParty, SPCState state, SDateTime startDateTime, CallParty calledParty, CallParty connectedParty, SDateTime connectedDateTime, SDateTime endDateTime)
		{
			WriteIncommingPhoneCallAction action = new WriteIncommingPhoneCallAction()
			{
				CallingParty = callingParty,
				CalledParty = calledParty,
				ConnectedParty = connectedParty,
				IpPbxPhoneCallID = callId,
				UserId = userId,
				DateTime = startDateTime,
				ConnectedDate = connectedDateTime,
				EndDate = endDateTime,
				State = state
			};
			_queue.Enqueue(action);
			ClassTrace.TraceInfo("AddPhoneCall", String.Format("CallId: {0}", callId));
			_waitEvent.Set();
		}

		internal void AddRedialItem(Int32 userId, RedialItemEntry entry)
		{
			WriteRedialPhoneCallAction action = new WriteRedialPhoneCallAction()
			{
				UserId = userId,
				RedialItemEntry = entry
			};
			_queue.Enqueue(action);
			_waitEvent.Set();
		}

		internal void AddVoiceMessage(NewVoiceMessageParameters newVoiceMessageParameters, FileInfo messageFile, Boolean deleteFileAfterUpload, CallActionProcessedSubscription subscription)
		{
			// Validation runs on the caller's thread, so if it throws, the caller sees the
			// exception and nothing is queued.
			newVoiceMessageParameters.Validate();
			WriteVoiceMessageCallAction action = new WriteVoiceMessageCallAction()
			{
				Parameters = newVoiceMessageParameters,
				MessageFile = messageFile,
				DeleteFileAfterUpload = deleteFileAfterUpload,
				Subscription = subscription
			};
			_queue.Enqueue(action);
			// The file name and its existence are traced as they are at enqueue time; the upload
			// itself happens later on the worker thread.
			ClassTrace.TraceInfo("AddVoiceMessage", String.Format("CallId: {0} File: {1} File Exists: {2}", newVoiceMessageParameters.CallId, messageFile.FullName, messageFile.Exists));
			_waitEvent.Set();
		}

		internal void AddVoiceNotice(NewVoiceNoticeParameters newVoiceNoticeParameters, FileInfo messageFile, Boolean deleteFileAfterUpload, CallActionProcessedSubscription subscription)
		{
			// As in AddVoiceMessage, invalid parameters fail here before anything is queued.
			newVoiceNoticeParameters.Validate();
			WriteVoiceNoticeCallAction action = new WriteVoiceNoticeCallAction()
			{
				Parameters = newVoiceNoticeParameters,
				MessageFile = messageFile,
				DeleteFileAfterUpload = deleteFileAfterUpload,
				Subscription = subscription
			};
			_queue.Enqueue(action);
			ClassTrace.TraceInfo("AddVoiceMessage", String.Format("CallId: {0} File: {1} File Exists: {2}", newVoiceNoticeParameters.CallId, messageFile.FullName, messageFile.Exists));
			_waitEvent.Set();
		}

		internal void ForwardVoiceMessageToUser(Int32 callId, Int32 forwardToUserId, Int32 newCallId, String newCallingName, CallActionProcessedSubscription subscription)
		{
			// UserId and TargetUserId both get the target user, while TargetGroupId stays 0; the
			// action's checks test whether each target is greater than 0.
			ForwardVoiceMessageCallAction action = new ForwardVoiceMessageCallAction()
			{
				UserId = forwardToUserId,
				OrigCallId = callId,
				TargetUserId = forwardToUserId,
				NewCallId = newCallId,
				NewCallingName = newCallingName,
				Subscription = subscription
			};
			_queue.Enqueue(action);
			_waitEvent.Set();
		}

		internal void ForwardVoiceMessageToGroup(Int32 callId, Int32 forwardToGroupId, Int32 newCallId, String newCallingName, CallActionProcessedSubscription subscription)
		{
			// Here UserId is 0 and TargetUserId keeps its default of 0, so only the group target
			// is positive.
			ForwardVoiceMessageCallAction action = new ForwardVoiceMessageCallAction()
			{
				UserId = 0,
				OrigCallId = callId,
				TargetGroupId = forwardToGroupId,
				NewCallId = newCallId,
				NewCallingName = newCallingName,
				Subscription = subscription
			};
			_queue.Enqueue(action);
			_waitEvent.Set();
		}

		internal void AddTrunkRecording(NewTrunkRecordingParam param)
		{
			// A recording without a file name is dropped with a warning and never queued.
			if (String.IsNullOrEmpty(param.FileFullName))
			{
				ClassTrace.TraceWarning("AddTrunkRecording", "Adding trunk recording without filename not possible. Hint: Integrated handling of trunk recordings from ISDN Gateway is not supported");
				return;
			}
			WriteTrunkRecordingAction action = new WriteTrunkRecordingAction()
			{
				NewTrunkRecordingParam = param
			};
			_queue.Enqueue(action);
			_waitEvent.Set();
		}

		internal void AddUserSoftwareDevice(UserSoftwareDevice device)
		{
			WriteUserSoftwareDeviceAction action = new WriteUserSoftwareDeviceAction()
			{
				UserId = device.UserId,
				Device = device
			};
			_queue.Enqueue(action);
			_waitEvent.Set();
		}

		internal void UpdateDcfDeviceFromSipUserAgentInfo(String hardwareId, SipUserAgentInfo info)
		{
			UpdateDcfDeviceFromSipUserAgentAction action = new UpdateDcfDeviceFromSipUserAgentAction()
			{
				HardwareId = hardwareId,
				Info = info
			};
			_queue.Enqueue(action);
			_waitEvent.Set();
		}

		/// <summary>
		/// Base of all queued requests: Write runs on the worker thread with the shared facade.
		/// UserId is set by several subclasses but read only by the redial and phone call actions.
		/// </summary>
		private abstract class AsyncRequestAction
		{
			public abstract void Write(IppbxServerFacade facade);
			public Int32 UserId { get; set; }
		}

		private class WriteRedialPhoneCallAction : AsyncRequestAction
		{
			public RedialItemEntry RedialItemEntry
			{
				// The private getter lets the outer class set values in object initializers while
				// only the action itself reads them; every action property follows this pattern.
				private get; set;
			}

			public override void Write(IppbxServerFacade facade)
			{
				facade.AddRedialItem(UserId, RedialItemEntry);
			}
		}

		private class WriteTrunkRecordingAction : AsyncRequestAction
		{
			public NewTrunkRecordingParam NewTrunkRecordingParam
			{
				private get; set;
			}

			public override void Write(IppbxServerFacade facade)
			{
				facade.AddTrunkRecording(NewTrunkRecordingParam);
			}
		}

		private class WriteIncommingPhoneCallAction : AsyncRequestAction
		{
			public Int32 IpPbxPhoneCallID
			{
				private get;
				set;
			}

			public CallParty CallingParty
			{
				private get;
				set;
			}

			public SPCState State
			{
				private get;
				set;
			}

			public SDateTime DateTime
			{
				private get;
				set;
			}

			public CallParty CalledParty
			{
				private get;
				set;
			}

			public CallParty ConnectedParty
			{
				private get;
				set;
			}

			public SDateTime ConnectedDate
			{
				private get;
				set;
			}

			public SDateTime EndDate
			{
				private get;
				set;
			}

			public override void Write(IppbxServerFacade facade)
			{
				facade.AddPhoneCall(IpPbxPhoneCallID, UserId, CallingParty, State, DateTime, CalledParty, ConnectedParty, ConnectedDate, EndDate);
			}
		}

		private class WriteVoiceMessageCallAction : AsyncRequestAction
		{
			public NewVoiceMessageParameters Parameters
			{
				private get; set;
			}

			public FileInfo MessageFile
			{
				private get; set;
			}

			public Boolean DeleteFileAfterUpload
			{
				private get; set;
			}

			public CallActionProcessedSubscription Subscription
			{
				private get; set;
			}

			public override void Write(IppbxServerFacade facade)
			{
				try
				{
					ClassTrace.TraceInfo("WriteVoiceMessageCallAction", string.Format("Start: CallId : {0}, File:  {1}, Exists {2}", Parameters.CallId, MessageFile.FullName, MessageFile.Exists));
					FilesFacade filesFacade = facade.LibManager.GetFilesFacade();
					// Scope follows the first id present: UserId gives User, otherwise GroupId
					// gives Group, otherwise Global. With UserId null and GroupId 7, the file is
					// stored as Group with user 0 and group 7, because GetValueOrDefault turns a
					// missing id into 0.
					FileScope fileScope = Parameters.UserId.HasValue ? FileScope.User : Parameters.GroupId.HasValue ? FileScope.Group : FileScope.Global;
					FileListEntry entry = filesFacade.AddIpPbxFile(string.Format("VM{0}_{1}.{2}", Parameters.CallId, Parameters.UserId, Path.GetExtension(MessageFile.FullName)), fileScope, PreDefinedFileCategory.VoiceMessage.ToString(),
						Parameters.UserId.GetValueOrDefault(), Parameters.GroupId.GetValueOrDefault(), true,
						false, "", false, false, "", MessageFile.FullName, true, true);
					// The stored file's id goes into Parameters before AddVoiceMessage, so the
					// voice message record refers to the uploaded file.
					Parameters.FileId = entry.FileID;
					filesFacade.RemoveFileFromCache(entry.FileID);
					// The local file is deleted only after the upload succeeded, but before
					// AddVoiceMessage runs; if that call throws, the file is already gone and
					// failure is reported.
					if (DeleteFileAfterUpload)
					{
						ClassTrace.TraceInfo("WriteVoiceMessageCallAction", "Delete: " + MessageFile.FullName);
						MessageFile.Delete();
					}
					facade.AddVoiceMessage(Parameters);
					// With no subscription nothing is notified; otherwise success is reported
					// under the call id.
					Subscription?.NotifyActionProcessed(Parameters.CallId, CallActionType.VoiceMessageUploaded, true);
					ClassTrace.TraceInfo("WriteVoiceMessageCallAction", String.Format("Done: CallId: {0} File: {1}", Parameters.CallId, MessageFile.FullName));
				}
				catch (Exception ex)
				{
					ClassTrace.TraceError("WriteVoiceMessageCallAction", String.Format("Failed: {0} CallId: {1} File: {2} File exists {3}", ex.Message, Parameters.CallId, MessageFile.FullName, MessageFile.Exists));
					ClassTrace.TraceException(ex, true);
					// The exception is caught here, so the worker keeps processing the rest of the
					// queue; the subscriber receives false for the same call id and action type.
					Subscription?.NotifyActionProcessed(Parameters.CallId, CallActionType.VoiceMessageUploaded, false);
				}
			}
		}

		private class WriteVoiceNoticeCallAction : AsyncRequestAction
		{
			public NewVoiceNoticeParameters Parameters
			{
				private get; set;
			}

			public FileInfo MessageFile
			{
				private get; set;
			}

			public Boolean DeleteFileAfterUpload
			{
				private get; set;
			}

			public CallActionProcessedSubscription Subscription
			{
				private get; set;
			}

			/// <summary>
			/// Follows the same upload, FileId, delete and notify sequence as
			/// WriteVoiceMessageCallAction, but registers the result through facade.AddVoiceNotice.
			/// It reports the same VoiceMessageUploaded action type.
			/// </summary>
			public override void Write(IppbxServerFacade facade)
			{
				try
				{
					ClassTrace.TraceInfo("WriteVoiceNoticeCallAction", String.Format("Start: CallId : {0}, File:  {1}, Exists {2}", Parameters.CallId, MessageFile.FullName, MessageFile.Exists));
					FilesFacade filesFacade = facade.LibManager.GetFilesFacade();
					FileScope fileScope = Parameters.UserId.HasValue ? FileScope.User : Parameters.GroupId.HasValue ? FileScope.Group : FileScope.Global;
					FileListEntry entry = filesFacade.AddIpPbxFile(string.Format("VM{0}_{1}.{2}", Parameters.CallId, Parameters.UserId, Path.GetExtension(MessageFile.FullName)), fileScope,
						PreDefinedFileCategory.VoiceMessage.ToString(), Parameters.UserId.GetValueOrDefault(),
						Parameters.GroupId.GetValueOrDefault(), true,
						false, "", false, false, "", MessageFile.FullName, true, true);
					Parameters.FileId = entry.FileID;
					filesFacade.RemoveFileFromCache(entry.FileID);
					if (DeleteFileAfterUpload)
					{
						ClassTrace.TraceInfo("WriteVoiceMessageCallAction", "Delete: " + MessageFile.FullName);
						MessageFile.Delete();
					}
					facade.AddVoiceNotice(Parameters);
					Subscription?.NotifyActionProcessed(Parameters.CallId, CallActionType.VoiceMessageUploaded, true);
					ClassTrace.TraceInfo("WriteVoiceNoticeCallAction", String.Format("Done: CallId: {0} File: {1}", Parameters.CallId, MessageFile.FullName));
				}
				catch (Exception ex)
				{
					ClassTrace.TraceError("WriteVoiceNoticeCallAction", String.Format("Failed: {0} CallId: {1} File: {2} File exists {3}", ex.Message, Parameters.CallId, MessageFile.FullName, MessageFile.Exists));
					ClassTrace.TraceException(ex, true);
					Subscription?.NotifyActionProcessed(Parameters.CallId, CallActionType.VoiceMessageUploaded, false);
				}
			}
		}

		private class ForwardVoiceMessageCallAction : AsyncRequestAction
		{
			public Int32 OrigCallId
			{
				private get; set;
			}

			public Int32 NewCallId
			{
				private get; set;
			}

			public Int32 TargetUserId
			{
				private get; set;
			}

			public Int32 TargetGroupId
			{
				private get; set;
			}

			public String NewCallingName
			{
				private get; set;
			}

			public CallActionProcessedSubscription Subscription
			{
				private get; set;
			}

			public override void Write(IppbxServerFacade facade)
			{
				try
				{
					ClassTrace.TraceInfo("ForwardVoiceMessageCallAction", $"Start: CallId : {OrigCallId}, TargetUserId: {TargetUserId}, TargetGroupId: {TargetGroupId}, NewCallId {NewCallId}");

					// Looks up the stored file of the original call, then copies it to the target
					// and registers the forward with the copy's id.
					Guid sourceFileId = facade.GetVoiceMessageFileId(OrigCallId);
					FilesFacade filesFacade = facade.LibManager.GetFilesFacade();
					filesFacade.Timeout = 60000;
					FileListEntry sourceEntry = filesFacade.GetFileListEntryByFileID(sourceFileId);

					// Forwarding to the user or group that already owns the file throws; the catch
					// below turns this into a failure notification. With a group forward
					// TargetUserId is 0, so this check is skipped.
					if (TargetUserId > 0 && sourceEntry.m_TFileListEntry.m_UserID == TargetUserId)
					{
						throw new ArgumentException($"ForwardVoiceMessageCallAction: Target and source user are identical {TargetUserId}");
					}

					if (TargetGroupId > 0 && sourceEntry.m_TFileListEntry.m_GroupID == TargetGroupId)
					{
						throw new ArgumentException($"ForwardVoiceMessageCallAction: Target and source group are identical {TargetGroupId}");
					}

					// The copy keeps the source file's name, scope, category and flags; only the
					// owner ids change to the target's.
					FileListEntry entry = filesFacade.CopyIpPbxFile(sourceFileId, sourceEntry.Name, sourceEntry.Scope, TargetUserId,
						TargetGroupId, sourceEntry.Category, sourceEntry.Hidden, sourceEntry.Private, sourceEntry.Description, sourceEntry.SystemFile,
						sourceEntry.Culture,
						sourceEntry.ReadOnly,
						false);

					facade.ForwardVoiceMessage(OrigCallId, TargetUserId, TargetGroupId, NewCallId, entry.FileID, NewCallingName);
					// Notifications use NewCallId, not OrigCallId, so subscribers match them to
					// the forwarded call.
					Subscription?.NotifyActionProcessed(NewCallId, CallActionType.VoiceMessageCopied, true);
					ClassTrace.TraceInfo("ForwardVoiceMessageCallAction", $"Done: CallId: {OrigCallId} targetUser: {TargetUserId}");
				}
				catch (Exception ex)
				{
					Subscription?.NotifyActionProcessed(NewCallId, CallActionType.VoiceMessageCopied, false);
					ClassTrace.TraceError("ForwardVoiceMessageCallAction", $"Failed: {ex.Message} CallId: {OrigCallId} targetUser: {TargetUserId}");
					ClassTrace.TraceException(ex, true);
				}
			}
		}

		class WriteUserSoftwareDeviceAction : AsyncRequestAction
		{
			internal UserSoftwareDevice Device
			{
				private get; set;
			}

			public override void Write(IppbxServerFacade facade)
			{
				// Exceptions from this call are not caught here and end the worker's current
				// drain.
				facade.PutUserSoftwareDevice(Device);
			}
		}

		class UpdateDcfDeviceFromSipUserAgentAction : AsyncRequestAction
		{
			internal String HardwareId
			{
				private get; set;
			}
			internal SipUserAgentInfo Info
			{
				private get; set;
			}

			public override void Write(IppbxServerFacade facade)
			{
				// Like the device action, any exception reaches the worker loop.
				facade.UpdateDcfDeviceFromSipUserAgentInfo(HardwareId, Info);
			}
		}
	}
}
