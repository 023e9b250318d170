/*
 * Handler signature receiving the public access prefix subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnPublicAccessPrefixChanged(PublicAccessPrefixSubscription sender, PublicAccessPrefixEventArgs args);
}
