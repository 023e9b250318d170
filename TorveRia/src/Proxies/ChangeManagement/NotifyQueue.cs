/*
 * Serializes change notifications onto one background worker thread: each static On... method
 * wraps its arguments in a NotifyAction subclass, enqueues it on one shared instance, and returns
 * without waiting. The first Enqueue starts the worker lazily, and a later Enqueue starts it again
 * after Stop. The worker sleeps on m_WaitEvent while the queue is empty, then drains actions in
 * arrival order, calling ProcessAction on each and tracing any exception so later actions still
 * run. After each drain it sets m_EmptyQueueEvent, which WaitForEmptyQueue blocks on, and m_Stop,
 * shared between callers and the worker, ends the worker loop.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using TorroTia.Tracing;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement
{
    using Firmware = TorveRia.WSCDS.Firmware;
	/// <summary>
	/// Holds the queue, the worker thread and the two events; the static members shown here all act
	/// on sSingleton rather than on a caller's own instance.
	/// </summary>
	internal class NotifyQueue
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(NotifyQueue));

		/// <summary>
		/// Base of every queued item: a subclass captures the notification payload in its
		/// constructor and delivers it later in ProcessAction, which the worker thread calls.
		/// </summary>
		internal abstract class NotifyAction
		{
			/// <summary>
			/// Subclasses use this in ProcessAction to look up the subscription that should receive
			/// the payload.
			/// </summary>
			protected CallbackFacade callbackFacade;

			/// <summary>
			/// Called by the worker thread for each dequeued action, in queue order.
			/// </summary>
			public abstract void ProcessAction();

			public NotifyAction (CallbackFacade callbackFacade)
			{
				this.callbackFacade = callbackFacade;
			}
		}

		/// <summary>
		/// Guards Enqueue so that checking m_WorkerThread and m_Stop and then starting or
		/// signalling the worker happen as one step; two concurrent first calls therefore start
		/// only one worker.
		/// </summary>
		private object m_Lock = new object();
		/// <summary>
		/// Set by Stop and cleared by _Start. The worker checks it before waiting, after each
		/// dequeue and at the end of every pass, and Enqueue starts a new worker while it is set.
		/// </summary>
		private bool m_Stop;
		/// <summary>
		/// Concurrent, so callers can enqueue while the worker dequeues without taking m_Lock;
		/// items come out in the order they went in.
		/// </summary>
		private ConcurrentQueue<NotifyAction> m_Queue;
		/// <summary>
		/// Enqueue and Stop set this to wake the worker; because it is auto-reset, one Set releases
		/// one wait.
		/// </summary>
		protected AutoResetEvent m_WaitEvent;
		/// <summary>
		/// The worker sets this at the end of each drain pass, and WaitForEmptyQueue waits on it.
		/// </summary>
		protected AutoResetEvent m_EmptyQueueEvent;
		/// <summary>
		/// Null until the first Enqueue; _Start replaces it each time a worker is started.
		/// </summary>
		private Thread m_WorkerThread;

		/// <summary>
		/// Creates the queue and both events unsignalled; no thread runs until something is
		/// enqueued.
		/// </summary>
		public NotifyQueue()
		{
			this.m_Queue = new ConcurrentQueue<NotifyAction>();
			this.m_WaitEvent = new AutoResetEvent(false);
			this.m_EmptyQueueEvent = new AutoResetEvent(false);
		}

		/// <summary>
		/// Created when the type is initialized. Every static method below goes through this one
		/// instance, so all notifications share one queue and one worker.
		/// </summary>
		private static NotifyQueue sSingleton = new NotifyQueue();

		/// <summary>
		/// Requests shutdown without waiting for the worker. Actions still in m_Queue stay there,
		/// and the next Enqueue starts a fresh worker that processes them.
		/// </summary>
		public static void Stop()
		{
			ClassTrace.TraceInfo("Stop", "()");

			if (sSingleton != null)
			{
				sSingleton.m_Stop = true;
				// Wakes the worker if it is blocked in its 100-second wait, so it sees m_Stop at
				// once instead of at the timeout.
				sSingleton.m_WaitEvent.Set();
			}
		}

		/// <summary>
		/// Waits until the queue is empty. This is useful for unit tests.
		/// </summary>
		/// <returns>Approximate time that was needed to empty the queue.</returns>
		public static TimeSpan WaitForEmptyQueue()
		{
			TimeSpan deltaTime = new TimeSpan(0);
			if (sSingleton == null)
				return deltaTime;

			// Clears any signal left from an earlier drain, so the wait below returns only for a
			// drain that ends after this call.
			sSingleton.m_EmptyQueueEvent.Reset();

			// If nothing is queued, returns zero without waiting.
			if (sSingleton.m_Queue.Count == 0)
				return deltaTime;

			DateTimeOffset startTime = DateTimeOffset.Now;
			// Has no timeout: blocks until the worker finishes its next drain pass and sets the
			// event.
			sSingleton.m_EmptyQueueEvent.WaitOne();
			sSingleton.m_EmptyQueueEvent.Reset();

			DateTimeOffset endTime = DateTimeOffset.Now;
			return endTime.Subtract(startTime);
		}

		private void _Start()
		{
			ClassTrace.TraceInfo("_Start", "()");

			// Cleared before the thread starts, so after a previous Stop the new worker's loop
			// does not exit at once.
			this.m_Stop = false;
			// Created with default settings, so it is a foreground thread and keeps the process
			// alive until Stop ends its loop.
			this.m_WorkerThread = new Thread(this.worker);
			this.m_WorkerThread.Name = "NotifyQueue.Worker";
			this.m_WorkerThread.Start();
		}

		/// <summary>
		/// Each pass waits for work if the queue is empty, drains it, then signals
		/// m_EmptyQueueEvent. The outer try keeps one failing pass from ending the thread.
		/// </summary>
		private void worker()
		{
			ClassTrace.TraceInfo("worker", "starting");

			do
			{
				try
				{
					ClassTrace.TraceVerbose("worker", "outer loop");

					// Waits only when there is nothing to do; items that arrived while the
					// previous pass was finishing go straight to the drain.
					if (this.m_Queue.Count == 0  &&  !m_Stop)
					{
						ClassTrace.TraceVerbose("worker", "Start Waiting");

						this.m_WaitEvent.Reset();
						// Times out after 100000 ms (100 seconds), so even without a Set the
						// worker rechecks the queue and m_Stop at least that often.
						this.m_WaitEvent.WaitOne(100000, false);

						ClassTrace.TraceVerbose("worker", "Stop Waiting");
					}

					NotifyAction action = null;
					// Drains until TryDequeue finds the queue empty or m_Stop is set. Items
					// enqueued during the drain are picked up in the same pass.
					while (this.m_Queue.TryDequeue(out action)  &&  !m_Stop)
					{
						ClassTrace.TraceVerbose("worker", "innerloop: Queue size {0}", this.m_Queue.Count);

						try
						{
							// Isolates each action: an exception is traced with the action's
							// ToString() text and message, and the loop moves on to the next item.
							action.ProcessAction();
						}
						catch (Exception ex)
						{
							ClassTrace.TraceError("worker", "action failed: {0}, {1}", action.ToString(), ex.Message);
							ClassTrace.TraceException(ex, true);
						}
					}

					// Set after every pass, including one that found nothing after a wait timeout;
					// this is what releases WaitForEmptyQueue.
					this.m_EmptyQueueEvent.Set();
				}
				catch (Exception x)
				{
					ClassTrace.TraceError("worker", "Error in Queue management: {0}", x.Message);

					// The full exception is traced only at verbose level; the message alone is
					// traced at every level.
					if (ClassTrace.TraceSwitch.TraceVerbose)
					{
						ClassTrace.TraceException(x, true);
					}
				}
			} while (!this.m_Stop);

			ClassTrace.TraceInfo("worker", "stopped");
		}

		/// <summary>
		/// Every On... method calls this. The item is queued before the worker check, so a newly
		/// started worker finds it on its first pass and skips the wait.
		/// </summary>
		private void Enqueue(NotifyAction action)
		{
			lock(this.m_Lock)
			{
				this.m_Queue.Enqueue(action);

				// If there is no worker yet or Stop was requested, starts a new worker, which
				// resets m_Stop; otherwise only wakes the running worker.
				if (this.m_WorkerThread == null || this.m_Stop == true)
				{
					this._Start();
				}
				else
				{
					this.m_WaitEvent.Set();
				}
			}
		}

		/// <summary>
		/// Entry point for generic entity changes; it carries the names of the modified properties
		/// through to the action.
		/// </summary>
		public static void OnNotifyChanged(CallbackFacade callbackFacade, TChangeInfo info, string[] ModifiedProperties)
		{
			// An empty SubscriptionID marks a housekeeping event, which is traced and dropped
			// rather than queued. None of the other On... methods below apply this filter.
			if (info.SubscriptionID == Guid.Empty)
			{
				ClassTrace.Trace("OnNotifyChanged", "Housekeeping event received.");
				return;
			}
			sSingleton.Enqueue(
				new GenericNotifyAction(callbackFacade, info, ModifiedProperties)
			);
		}

		public static void OnNotifyUserForwardingChanged(CallbackFacade callbackFacade, TChangeInfo info, TForwardingConfig forwardingConfig)
		{
			sSingleton.Enqueue(
				new ForwardingNotifyAction(callbackFacade, info, forwardingConfig)
			);
		}

		public static void OnNotifyUserCertificateChanged(CallbackFacade callbackFacade, TChangeInfo info, string thumbprint)
		{
			sSingleton.Enqueue(
				new UserCertificateNotifyAction(callbackFacade, info, thumbprint)
			);
		}

		public static void OnNotifyUserMediaChanged(CallbackFacade callbackFacade, TChangeInfo info, TUserMediaConfig userMediaConfig)
		{
			sSingleton.Enqueue(
				new UserMediaNotifyAction(callbackFacade, info, userMediaConfig)
			);
		}

		public static void OnNotifyVoicemailCounterChanged(CallbackFacade callbackFacade, TChangeInfo info, TVoicemailCounter config)
		{
			sSingleton.Enqueue(
				new VoicemailCounterNotifyAction(callbackFacade, info, config)
			);
		}

		public static void OnNotifyUserStaticChanged(CallbackFacade callbackFacade, TChangeInfo info, TUserStatic config)
		{
			sSingleton.Enqueue(
				new UserStaticConfigNotifyAction(callbackFacade, info, config)
			);
		}

		public static void OnNotifyUserRemoteInquiryChanged(CallbackFacade callbackFacade, TChangeInfo info, TRemoteInquiry config)
		{
			sSingleton.Enqueue(
				new UserRemoteInquiryNotifyAction(callbackFacade, info, config)
				);
		}

		/// <summary>
		/// Unlike the others, takes the subscription ID directly instead of a TChangeInfo; the
		/// action uses gSubsID for its lookup.
		/// </summary>
		public static void OnAcitvatePortLed(CallbackFacade callbackFacade, Guid gSubsID, string strHostname, int iCardID, int iCardPortID)
		{
			sSingleton.Enqueue(
				new PortLedNotifyAction(callbackFacade, gSubsID, strHostname, iCardID, iCardPortID)
				);
		}

		public static void OnNotifyGlobalConfigChanged(CallbackFacade callbackFacade, TChangeInfo info, TGlobalConfig config, string[] modifiedProperties)
		{
			sSingleton.Enqueue(new GlobalConfigNotifyAction(callbackFacade, info, config, modifiedProperties));
		}

		public static void OnNotifyGlobalMediaConfigChanged(CallbackFacade callbackFacade, TChangeInfo info, TGlobalMediaConfig config, string[] ModifiedProperties)
		{
			sSingleton.Enqueue(new GlobalMediaConfigNotifyAction(callbackFacade, info, config, ModifiedProperties));
		}

		public static void OnNotifyGlobalFirmwareConfigChanged(CallbackFacade callbackFacade, TChangeInfo info, TGlobalFirmware config, string[] ModifiedProperties)
		{
			sSingleton.Enqueue(new GlobalFirmwareConfigNotifyAction(callbackFacade, info, config, ModifiedProperties));
		}

		public static void OnNotifyGlobalRecordingConfigChanged(CallbackFacade callbackFacade, TChangeInfo info, TRecordingConfig config, string[] ModifiedProperties)
		{
			sSingleton.Enqueue(new GlobalRecordingConfigNotifyAction(callbackFacade, info, config, ModifiedProperties));
		}

		public static void OnNotifyGlobalUserConfigChanged(CallbackFacade callbackFacade, TChangeInfo info, TGlobalUserConfig config, string[] ModifiedProperties)
		{
			sSingleton.Enqueue(new GlobalUserConfigNotifyAction(callbackFacade, info, config, ModifiedProperties));
		}

		public static void OnNotifyPortHostEnabledChanged(CallbackFacade callbackFacade, TChangeInfo info, TPortHostEnabled config)
		{
			sSingleton.Enqueue(new PortHostEnabledNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyInternalNumberChanged(CallbackFacade callbackFacade, TChangeInfo info, TInternalNumber config)
		{
			sSingleton.Enqueue(new InternalNumberNotifyAction(callbackFacade, info, config));
		}

		/// <summary>
		/// The three flags travel unchanged with the membership payload to the action.
		/// </summary>
		public static void OnNotifyMembershipChanged(CallbackFacade callbackFacade, TChangeInfo info, TMembership config, bool groupOwner, bool userOwner, bool ownerDeleted)
		{
			sSingleton.Enqueue(new MembershipNotifyAction(callbackFacade, info, config, groupOwner, userOwner, ownerDeleted));
		}

		public static void OnSignalRelationChanged(CallbackFacade callbackFacade, TChangeInfo info, TSignalRelation config)
		{
			sSingleton.Enqueue(new SingalRelationNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifySubstituteNumberChanged(CallbackFacade callbackFacade, TChangeInfo info, TSubstitutedNumber config)
		{
			sSingleton.Enqueue(new SubstituteNumberNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyMobileIndentificationNumberChanged(CallbackFacade callbackFacade, TChangeInfo info, TMobileIdentificationNumber config)
		{
			sSingleton.Enqueue(new MobileIdentificationNumberNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyParallelCallChanged(CallbackFacade callbackFacade, TChangeInfo info, TParallelCall config)
		{
			sSingleton.Enqueue(new ParallelCallNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyUserStaticPSKChanged(CallbackFacade callbackFacade, TChangeInfo info, byte[] config)
		{
			sSingleton.Enqueue(new UserStaticPSKNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyCtiChanged(CallbackFacade callbackFacade, TChangeInfo info, TCtiSetting config)
		{
			sSingleton.Enqueue(new CtiNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyUserNTAccountChanged(CallbackFacade callbackFacade, TChangeInfo info, TUserNTAccount config)
		{
			sSingleton.Enqueue(new UserNTAccountNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyGroupChanged(CallbackFacade callbackFacade, TChangeInfo info, TGroup config)
		{
			sSingleton.Enqueue(new GroupNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyLocationEntryChanged(CallbackFacade callbackFacade, TChangeInfo info, TLocation config)
		{
			sSingleton.Enqueue(new LocationEntryNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyPublicAccessPrefixChanged(CallbackFacade callbackFacade, TChangeInfo info, TPublicAccessPrefix config)
		{
			sSingleton.Enqueue(new PublicAccessPrefixNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyUserMeuChanged(CallbackFacade callbackFacade, TChangeInfo info, TUserMeuConfig config)
		{
			sSingleton.Enqueue(new UserMeuConfigNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyUserMeuClientChanged(CallbackFacade callbackFacade, TChangeInfo info, TUserMeuClientConfig config)
		{
			sSingleton.Enqueue(new UserMeuClientConfigNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyPublicNumberChanged(CallbackFacade callbackFacade, TChangeInfo info, TPublicNumber config)
		{
			sSingleton.Enqueue(new PublicNumberNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyUserPhoneChanged(CallbackFacade callbackFacade, TChangeInfo info, TPhoneUser config)
		{
			sSingleton.Enqueue(new UserPhoneNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyUserPhoneClientChanged(CallbackFacade callbackFacade, TChangeInfo info, TPhoneUserClient config)
		{
			sSingleton.Enqueue(new UserPhoneNotifyClientAction(callbackFacade, info, config));
		}

		public static void OnNotifyPhoneBookStatusChanged(CallbackFacade callbackFacade, TChangeInfo info, TPBXPhonebookStatusEntry2 config)
		{
			sSingleton.Enqueue(new PhonebookNotifyStatusAction(callbackFacade, info, config));
		}

		public static void OnNotifyPhoneBookRichStatusChanged(CallbackFacade callbackFacade, TChangeInfo info, TPBXPhonebookRichStatusEntry config)
		{
			sSingleton.Enqueue(new PhonebookNotifyRichStatusAction(callbackFacade, info, config));
		}

		public static void OnNotifyPhoneBookUserEmailAddressChanged(CallbackFacade callbackFacade, TChangeInfo info, TPBXPhonebookUserEmailAddressData config)
		{
			sSingleton.Enqueue(new PhonebookNotifyUserEmailAddressAction(callbackFacade, info, config));
		}

		public static void OnNotifyPhoneBookChatUserIdChanged(CallbackFacade callbackFacade, TChangeInfo info, TPBXPhonebookUserData config)
		{
			sSingleton.Enqueue(new PhonebookNotifyChatUserIdAction(callbackFacade, info, config));
		}

		public static void OnNotifyPhoneBookReload(CallbackFacade callbackFacade, TChangeInfo info)
		{
			sSingleton.Enqueue(new NotifyPhoneBookReloadAction(callbackFacade, info));
		}

		public static void OnNotifyPersonalPhoneBookReload(CallbackFacade callbackFacade, TChangeInfo info)
		{
			sSingleton.Enqueue(new NotifyPersonalPhoneBookReloadAction(callbackFacade, info));
		}

		public static void OnNotifyUserSipCredentialsChanged(CallbackFacade callbackFacade, TChangeInfo info, SipCredentials sipCredentials)
		{
			sSingleton.Enqueue(new UserSipCredentialsNotifyAction(callbackFacade, info, sipCredentials));
		}

		public static void OnNotifyDcfDeviceConfigurationChanged(CallbackFacade callbackFacade, TChangeInfo info, DcfDeviceInfo config)
		{
			sSingleton.Enqueue(new DcfDeviceConfigurationNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyProvisioningSettingsChanged(CallbackFacade callbackFacade, TChangeInfo info, ProvisioningSettings provisioningSettings)
		{
			sSingleton.Enqueue(new ProvisioningSettingsNotifyAction(callbackFacade, info, provisioningSettings));
		}

		public static void OnNotifyUserSystemPhoneChanged(CallbackFacade callbackFacade, TChangeInfo info, TUserSystemPhone config)
		{
			sSingleton.Enqueue(new UserSystemPhoneNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyRemoteConnectorConfigChnaged(CallbackFacade callbackFacade, TChangeInfo info, TRemoteConnectorConfig config)
		{
			sSingleton.Enqueue(new RemoteConnectorNotifyAction(callbackFacade, info, config));
		}

		public static void OnNotifyMessageCountChanged(CallbackFacade callbackFacade, TChangeInfo info, TMessageCount config)
		{
			sSingleton.Enqueue(new MessageCountNotifyAction(callbackFacade, info, config));
		}

		public static void OnDcfFirmwareChanged(CallbackFacade callbackFacade, TChangeInfo info, Firmware config)
		{
			sSingleton.Enqueue(new DcfFirmwareChangedAction(callbackFacade, info, config));
		}

		/// <summary>
		/// Has no change info; the queued action carries only the facade.
		/// </summary>
		public static void OnReconnect(CallbackFacade callbackFacade)
		{
			sSingleton.Enqueue(new ReconnectNotifyAction(callbackFacade));
		}

		public static void OnNotifyFeatureChange(CallbackFacade callbackFacade, TChangeInfo info, FeatureChanges config)
		{
			sSingleton.Enqueue(new FeatureNotifyAction(callbackFacade, info, config));
		}

		public static void OnServiceSettingChanged(CallbackFacade callbackFacade, TChangeInfo info, ServiceSetting config)
		{
			// This action and the three quota actions below come from the Notifies namespace but
			// are queued the same way as the rest.
			sSingleton.Enqueue(new Notifies.ServiceSettingChangedAction(callbackFacade, info, config));
		}

		public static void OnTenantQuotaInfoChanged(CallbackFacade callbackFacade, TChangeInfo info, TenantFileQuotaInfo quotaInfo)
		{
			sSingleton.Enqueue(new Notifies.TenantQuotaInfoChangedAction(callbackFacade, info, quotaInfo));
		}

		public static void OnUserQuotaInfoChanged(CallbackFacade callbackFacade, TChangeInfo info, UserFileQuotaInfo quotaInfo)
		{
			sSingleton.Enqueue(new Notifies.UserQuotaInfoChangedAction(callbackFacade, info, quotaInfo));
		}

		public static void OnGroupQuotaInfoChanged(CallbackFacade callbackFacade, TChangeInfo info, GroupFileQuotaInfo quotaInfo)
		{
			sSingleton.Enqueue(new Notifies.GroupQuotaInfoChangedAction(callbackFacade, info, quotaInfo));
		}

		public static void OnCallJournalUpdate(CallbackFacade callbackFacade, TChangeInfo info, CallJournalUpdate callJournalUpdate)
		{
			sSingleton.Enqueue(new NotifyCallJournalUpdateAction(callbackFacade, info, callJournalUpdate));
		}

		public static void OnVoiceMessageUpdate(CallbackFacade callbackFacade, TChangeInfo info, VoiceMessageEventInfo voiceMessageEventInfo)
		{
			sSingleton.Enqueue(new NotifyVoiceMessageAction(callbackFacade, info, voiceMessageEventInfo));
		}

		public static void OnUserClientDataUpdate(CallbackFacade callbackFacade, TChangeInfo info, UserClientDataUpdate userClientDataUpdate)
		{
			sSingleton.Enqueue(new NotifyUserClientDataUpdateAction(callbackFacade, info, userClientDataUpdate));
		}

		public static void OnPhoneSettingsUpdate(CallbackFacade callbackFacade, TChangeInfo info, PhoneSettingDto phoneSetting)
		{
			sSingleton.Enqueue(new NotifyPhoneSettingUpdateAction(callbackFacade, info, phoneSetting));
		}

		public static void OnMSTeamsDirectRoutingUserUpdate(CallbackFacade callbackFacade, TChangeInfo info, TeamsDirectRoutingUserInfo teamsDirectRoutingUserInfo)
		{
			// Like every On... method, returns as soon as the action is queued; delivery happens
			// later on the worker thread, in arrival order.
			sSingleton.Enqueue(new MsTeamsDirectRoutingUserUpdateAction(callbackFacade, info, teamsDirectRoutingUserInfo));
		}
	}
}
