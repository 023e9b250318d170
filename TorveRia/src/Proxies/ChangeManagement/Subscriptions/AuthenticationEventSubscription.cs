/*
 * Raises authentication events to subscribers without blocking the caller.
 * NotifyAuthenticationEvent logs the event, then starts the attached handlers and the base Notify
 * each on its own thread-pool task, and then traces the notification. AuthenticationEventArgs
 * carries the type, result, required action and message.
 */
using System.Threading.Tasks;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	public class AuthenticationEventArgs : CallbackEventArgs
	{
		public AuthenticationEventType Type { get; set; }

		public AuthenticationEventResult Result { get; set; }

		public RequiredAction RequiredAction { get; set; }

		public string Message { get; set; }

		/// <summary>
		/// The args can only be created inside this assembly, and they pass 0 as the base
		/// constructor's second argument.
		/// </summary>
		internal AuthenticationEventArgs()
			: base(SubscriptionType.AuthenticationEvent, 0)
		{
		}

		public override string ToString()
		{
			return $"Type: {Type}, Result: {Result}, Next Action {RequiredAction}, Message: {Message}";
		}
	}

	public class AuthenticationEventSubscription : CallbackSubscription
	{
		public event OnAuthenticationEvent AuthenticationEvent;

		public AuthenticationEventSubscription()
			: base(SubscriptionType.AuthenticationEvent)
		{
		}

		internal void NotifyAuthenticationEvent(AuthenticationEventArgs args)
		{
			try
			{
				ClassTrace.Trace("NotifyAuthenticationEvent", $"On {args.Type} Result: {args.Result}, RequiredAction {args.RequiredAction}, Message: {args.Message}");
				if (AuthenticationEvent != null)
				{
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed. 
					// This task is not awaited, so the handlers run on the thread pool and their
					// exceptions stay on the returned task; they never reach the catch below.
					Task.Run(() => AuthenticationEvent(this, args));
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed.
				}

#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed. 
				// This task is also started without waiting, so the order of the handlers, Notify
				// and the following TraceNotify call is not fixed.
				Task.Run(() => Notify(args));
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed.
				TraceNotify(args);
			}
			catch (System.Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}
	}
}
