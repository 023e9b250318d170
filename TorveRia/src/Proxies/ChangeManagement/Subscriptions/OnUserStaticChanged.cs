/*
 * Handler signature receiving the user static subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnUserStaticChanged(UserStaticSubscription sender, UserStaticEventArgs args);
}
