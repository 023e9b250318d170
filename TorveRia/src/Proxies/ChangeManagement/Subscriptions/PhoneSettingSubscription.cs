/*
 * Reports phone setting changes. NotifyChange wraps the change record and the PhoneSettingDto in
 * PhoneSettingEventArgs, calls the ContentChanged handlers, then the base Notify and TraceNotify,
 * and logs any exception. If error tracing is off, the switch is raised to Error first and stays
 * there.
 */
using System;
using System.Diagnostics;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// The PhoneSetting subscription notifies if a phone setting changes.
	/// Directory: PhoneSettings
	/// </summary>
	public class PhoneSettingSubscription : CallbackSubscription
	{
		public event OnPhoneSettingChanged ContentChanged;

		public PhoneSettingSubscription()
			: base(SubscriptionType.PhoneSettings)
		{
		}

		internal void NotifyChange(TChangeInfo info, PhoneSettingDto update)
		{
			try
			{
				PhoneSettingEventArgs args = new PhoneSettingEventArgs(info, update);
				// Handlers run on this thread before Notify; one that throws skips the remaining
				// steps.
				ContentChanged?.Invoke(this, args);
				Notify(args);
				TraceNotify(args);
			}
			catch (Exception ex)
			{
				if (!ClassTrace.TraceSwitch.TraceError)
				{
					ClassTrace.TraceSwitch.Level = TraceLevel.Error;
				}
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}
	}

	public class PhoneSettingEventArgs : CallbackEventArgs
	{
		private PhoneSettingDto _phoneSettings;
		
		public PhoneSettingDto Data => _phoneSettings;
		
		/// <summary>
		/// UserID comes from the setting DTO, so it is only available on args made with the
		/// internal constructor.
		/// </summary>
		public int UserID => _phoneSettings.UserId;

		public PhoneSettingEventArgs()
			: base(SubscriptionType.PhoneSettings, new TChangeInfo())
		{
		}

		internal PhoneSettingEventArgs(TChangeInfo Info, PhoneSettingDto update)
			: base(SubscriptionType.PhoneSettings, Info)
		{
			_phoneSettings = update;
		}

		public override string ToString()
		{
			return $"CallJournalClientEvent UserId {UserID} Update: {_phoneSettings.UserId}, {_phoneSettings.PhoneType}";
		}
	}
}
