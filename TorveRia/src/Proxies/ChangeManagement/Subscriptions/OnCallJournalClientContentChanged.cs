/*
 * Handler signature receiving the call journal client subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallJournalClientContentChanged(CallJournalClientSubscription sender, CallJournalClientEventArgs args);
}
