/*
 * Handler signature receiving the internal number subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnInternalNumberChanged(InternalNumberSubscription sender, InternalNumberEventArgs args);
}
