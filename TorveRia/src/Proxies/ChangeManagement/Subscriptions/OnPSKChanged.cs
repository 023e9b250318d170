/*
 * Handler signature receiving the UserStaticPSKSubscription and its event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnPSKChanged(UserStaticPSKSubscription sender, UserStaticPSKEventArgs args);
}
