/*
 * Handler signature receiving the own presence info subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnOwnRichPresenceChanged(OwnPresenceInfoSubscription sender, OwnPresenceInfoEventArgs args);
}
