/*
 * Forwards plug-in events to SignalR clients through an injected hub context, one method per
 * client-side message name. Each method writes a trace line, then calls SendAsync without awaiting
 * it. The methods therefore return before delivery completes, and the boolean ones return true in
 * every case. User appearance changes go through a queue instead of a direct send. Two
 * notifications build their payload from the client line manager via Helper before sending.
 */
using IpPbx.Client.Plugin.ComSocket.DataMapper;
using IpPbx.Client.Plugin.ComSocket.Exceptions;
using IpPbx.Client.Plugin.ComSocket.HubConnectionData;
using IpPbx.Client.Plugin.ComSocket.Hubs.Interfaces;
using IpPbx.Client.Plugin.ComSocket.Model;
using IpPbx.Client.Plugin.ComSocket.Services.Interfaces;
using IpPbx.Client.Plugin.ComSocket.Services.Model;
using IpPbx.CLMgrLib;
using IpPbx.Services.VoiceRecording.Model;
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using NLog;
using System;
using System.Reflection;

namespace IpPbx.Client.Plugin.ComSocket.Hubs
{
	/// <summary>
	/// Pushes plug-in events to SignalR clients. Apart from Shutdown, every message goes only to
	/// connections in the "ReadyForVelvodexNotification" group, so a client that has not joined
	/// that group receives none of them.
	/// </summary>
	public class VelvodexItHubBack : IVelvodexItHubBack
	{
		private static readonly Logger Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType?.FullName);

		/// <summary>
		/// Lets this class push messages to clients from outside any hub method invocation.
		/// </summary>
		private readonly IHubContext<VelvodexItHub> _hubContext;
		/// <summary>
		/// Receives appearance updates in place of a direct hub send.
		/// </summary>
		private readonly IUserAppearanceUpdateQueue _uaQueue;
		private IServiceProvider _serviceResolver;
		
		public VelvodexItHubBack(IHubContext<VelvodexItHub> velvodexItHubContext, IUserAppearanceUpdateQueue userAppearanceUpdateQueue)
		{
			_hubContext = velvodexItHubContext ?? throw new ArgumentNullException(nameof(velvodexItHubContext));
			_uaQueue = userAppearanceUpdateQueue ?? throw new ArgumentNullException(nameof(userAppearanceUpdateQueue));
		}

		public void SetServiceProvider(IServiceProvider serviceProvider)
		{
			_serviceResolver = serviceProvider;
		}

		#region IVelvodexItHubBack impl.
		/// <summary>
		/// Goes to all connections, so clients outside the notification group also receive it.
		/// </summary>
		public void Shutdown()
		{
			Log.Trace(GetType().Name + ".Shutdown()");
			
			_hubContext.Clients.All.SendAsync("shutdown");
		}

		/// <summary>
		/// Sends "startChatTo" with the given id. ShowChatApp sends the same message with an empty
		/// string, so that argument is the only difference between the two calls.
		/// </summary>
		public bool OpenChatTo(string chatUserId)
		{
			Log.Trace(GetType().Name + ".OpenChatTo(" + chatUserId + ")");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("startChatTo", chatUserId);
			
			return true;
		}
		
		public bool ShowChatApp()
		{
			Log.Trace(GetType().Name + ".ShowChatApp()");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("startChatTo", "");
			
			return true;
		}
		
		/// <summary>
		/// Sends the message with an empty string argument.
		/// </summary>
		public bool PopUpModernApp()
		{
			Log.Trace(GetType().Name + ".PopUpModernApp()");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("popUpApp", "");
			
			return true;
		}

		/// <summary>
		/// Adds the update and then calls SendAll straight away, so the queue controls how and when
		/// clients receive it.
		/// </summary>
		public bool UserAppearanceChanged(VelvodexUserAppearance sua)
		{
			Log.Trace($"{GetType().Name}.UserAppearanceChanged({sua})");

			_uaQueue.AddAppearanceUpdate(sua);
			_uaQueue.SendAll();
			
			return true;
		}

		/// <summary>
		/// isUp is passed through as the message's single boolean argument.
		/// </summary>
		public bool VelvodexServerConnectionStateChanged(bool isUp)
		{
			Log.Trace($"{GetType().Name}.VelvodexServerConnectionStateChanged({isUp})");
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("serverConnectionStateChanged", isUp);
			
			return true;
		}
		
		/// <summary>
		/// The log shows the flags as eight hex digits (for example, 5 appears as 0x00000005);
		/// clients receive the plain int.
		/// </summary>
		public void NotifyUserDataChanged(int changeFlags)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyUserDataChanged)}(0x{changeFlags:x8})");
			
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("userDataChanged", changeFlags);
		}

		public void NotifyAudioModeChanged(AudioModes audioModes)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyAudioModeChanged)}({audioModes})");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("audioModeChanged", audioModes);
		}

		public void NotifyAudioVolumeChanged(AudioVolumes audioVolumes)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyAudioVolumeChanged)}({audioVolumes})");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("audioVolumeChanged", audioVolumes);
		}

		public void NotifyCtiStateChanged(int newState)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyCtiStateChanged)}({newState})");
			
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("ctiStateChanged", newState);
		}

		public void NotifyNameKeyStateChanged(int keyIndex)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyNameKeyStateChanged)}({keyIndex})");
			
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("nameKeyStateChanged", keyIndex);
		}
		
		/// <summary>
		/// Sends two arguments, line index first and state second.
		/// </summary>
		public void NotifyLineStateChanged(int lineIndex, int lineState)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyLineStateChanged)}({lineIndex}, {lineState})");
			
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("lineStateChanged", lineIndex, lineState);
		}

		/// <summary>
		/// No argument is sent; clients get only the message name.
		/// </summary>
		public void NotifyPhoneBookReloaded()
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyPhoneBookReloaded)}()");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("phoneBookReloaded");
		}

		public void NotifyNumberOfLinesChanged(int numberOfLines)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyNumberOfLinesChanged)}({numberOfLines})");
			
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("numberOfLinesChanged", numberOfLines);
		}

		/// <summary>
		/// Added, removed and changed recordings each use their own message name and send the whole
		/// CallRecording as payload.
		/// </summary>
		public void NotifyCallRecordingAdded(CallRecording callRecording)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyCallRecordingAdded)}({callRecording})");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("callRecordingAdded", callRecording);
		}

		public void NotifyCallRecordingRemoved(CallRecording callRecording)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyCallRecordingRemoved)}({callRecording})");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("callRecordingRemoved", callRecording);
		}

		public void NotifyCallRecordingChanged(CallRecording callRecording)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyCallRecordingChanged)}({callRecording})");
			
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("callRecordingChanged", callRecording);
		}

		public void NotifyCallRecordingPathChanged()
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyCallRecordingPathChanged)}()");
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("callRecordingPathChanged");
		}
		
		/// <summary>
		/// The trace line leaves out the count; only the sent message carries it.
		/// </summary>
		public void UnreadChatMessageCountChanged(int unreadChatMessageCount)
		{
			Log.Trace($"{GetType().Name}.{nameof(UnreadChatMessageCountChanged)}()");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("unreadChatMessageCountChanged", unreadChatMessageCount);
		}

		public void RefreshUnreadChatMessageCount()
		{
			Log.Trace($"{GetType().Name}.{nameof(RefreshUnreadChatMessageCount)}()");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("refreshUnreadChatMessageCount");
		}
		/// <summary>
		/// Sends the newly selected line index.
		/// </summary>
		public void NotifyLineSelectionChanged(int lineIndex)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyLineSelectionChanged)}()");
			
			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("lineSelectionChanged", lineIndex);
		}

		/// <summary>
		/// Reads the current notification calls from clm at call time and sends them as an array.
		/// </summary>
		public void NotifyNotificationCallsChanged(IClientLineMgrDisp clm)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyNotificationCallsChanged)}()");

			NotificationCallDetails[] notificationCalls = IpPbx.Client.Plugin.ComSocket.Services.Helper.GetNotificationCalls(clm);

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("notificationCallsChanged", notificationCalls);
		}

		/// <summary>
		/// Looks up lineId in clm. If no details come back, only an error is logged and nothing is
		/// sent.
		/// </summary>
		public void NotifyLineDetailsChanged(IClientLineMgrDisp clm, int lineId)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyLineDetailsChanged)} - LineId: {lineId}");

			// Get LineDetails with LineId
			LineDetails lineDetails = IpPbx.Client.Plugin.ComSocket.Services.Helper.GetLineDetails(clm, lineId);

			if (lineDetails == null)
			{
				Log.Error($"{GetType().Name}.{nameof(NotifyLineDetailsChanged)} - LineDetails is null > Cannot send notification");
				return;
			}

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("lineDetailsChanged", lineDetails);
		}

		/// <summary>
		/// The state value is forwarded unchanged.
		/// </summary>
		public void NotifyPlaySoundFileStateChanged(int state)
		{
			Log.Trace($"{GetType().Name}.{nameof(NotifyPlaySoundFileStateChanged)} - State: {state}");

			_hubContext.Clients.Group("ReadyForVelvodexNotification").SendAsync("playSoundFileStateChanged", state);
		}
		#endregion IVelvodexItHubBack impl.
	}
}
