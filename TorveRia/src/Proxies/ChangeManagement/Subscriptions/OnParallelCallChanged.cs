/*
 * Handler signature receiving the parallel call subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnParallelCallChanged(ParallelCallSubscription sender, ParallelCallEventArgs args);
}
