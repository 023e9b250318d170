/*
 * Handler signature receiving the call-action-processed subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallActionProcessed(CallActionProcessedSubscription sender, CallActionProcessedEventArgs args);
}
