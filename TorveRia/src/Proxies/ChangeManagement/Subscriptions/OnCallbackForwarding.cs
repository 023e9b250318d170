/*
 * Handler signature receiving the forwarding subscription and its event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackForwarding(ForwardingSubscription sender, ForwardingEventArgs args);
}
