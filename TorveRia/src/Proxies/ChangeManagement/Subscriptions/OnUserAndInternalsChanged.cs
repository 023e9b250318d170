/*
 * Handler signature receiving the user-and-internals subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnUserAndInternalsChanged(UserAndInternalsSubscription sender, UserAndInternalsEventArgs args);
}
