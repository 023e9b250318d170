/*
 * Raises remote connector configuration notifications. NotifyRemoteConnectorConfig builds a
 * RemoteConnectorEventArgs and passes it first to the event handlers, then to the overridable
 * hook, and then to the inherited Notify. Exceptions are logged and swallowed.
 */
using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class RemoteConnectorSubscription : CallbackSubscription
    {
        public event OnCallbackRemoteConnectorConfig ConfigChanged;

        public RemoteConnectorSubscription()
            : base(SubscriptionType.RemoteConnector)
        {
        }

        internal void NotifyRemoteConnectorConfig(TChangeInfo Info, TRemoteConnectorConfig config)
        {
            try
            {
                // Reads Info.EntityID before the args are built, so a null Info ends in the catch
                // with nothing raised.
                ClassTrace.TraceInfo("NotifyRemoteConnectorConfig", "id: {0}", Info.EntityID);
                RemoteConnectorEventArgs args = new RemoteConnectorEventArgs(Info, config);

                if (ConfigChanged != null)
                {
                    ConfigChanged(this, args);
                }
                // The hook receives the built args rather than the raw config, so overrides read
                // it through args.Config.
                OnRemoteConnectorConfigChanged(Info, args);
                Notify(args);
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
        public virtual void OnRemoteConnectorConfigChanged(TChangeInfo Info, RemoteConnectorEventArgs args)
        { }
    }
}
