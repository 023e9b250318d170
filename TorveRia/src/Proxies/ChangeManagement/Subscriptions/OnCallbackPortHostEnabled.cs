/*
 * Handler signature receiving the port-host-enabled subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackPortHostEnabled(PortHostEnabledSubscription sender, PortHostEnabledEventArgs args);
}
