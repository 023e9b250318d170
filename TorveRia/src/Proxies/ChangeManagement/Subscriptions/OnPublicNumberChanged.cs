/*
 * Handler signature receiving the public number subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnPublicNumberChanged(PublicNumberSubscription sender, PublicNumberEventArgs args);
}
