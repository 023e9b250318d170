/*
 * Handler signature receiving the signal relation subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnSignalRelationChanged(SignalRelationSubscription sender, SignalRelationEventArgs args);
}
