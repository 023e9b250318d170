/*
 * Handler signature receiving an OfficeUCSubscription and its OfficeUCEventArgs.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnRichPresenceChanged(OfficeUCSubscription sender, OfficeUCEventArgs args);
}
