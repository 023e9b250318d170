/*
 * Raises feature-configuration change notifications. Notify builds a FeatureEventArgs and passes
 * it first to the event handlers, then to the overridable hook, and then to the inherited Notify.
 * Any exception is logged and swallowed, so a failing handler stops the later steps without
 * reaching the caller.
 */
using System;

using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class FeatureSubscription : CallbackSubscription
	{
        public event OnFeatureConfigChanged FeatureConfigurationChanged;

		public FeatureSubscription() : base(SubscriptionType.FeatureChanged)
		{
		}

        internal void Notify(TChangeInfo info, FeatureChanges config)
        {				
			try
			{
                ClassTrace.TraceInfo("Notify", "()");
				FeatureEventArgs args = new  FeatureEventArgs(info, config);

                if (FeatureConfigurationChanged != null)
                {
                    FeatureConfigurationChanged(this, args);
                }
                OnFeatureConfigurationChanged(info, config);
				// The call resolves to the inherited one-argument Notify taking the event args,
				// not back into this two-argument overload.
				this.Notify(args);
			}
			catch (Exception ex)
			{
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
			}
		}
        /// <summary>
        /// Empty hook for subclasses; it runs after the event handlers and receives the raw
        /// FeatureChanges.
        /// </summary>
        public virtual void OnFeatureConfigurationChanged(TChangeInfo info, FeatureChanges config)
        { }
	}
}
