/*
 * Handler signature receiving the user NT account subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackNTAccount(UserNTAccountSubscription sender, UserNTAccountEventArgs args);
}
