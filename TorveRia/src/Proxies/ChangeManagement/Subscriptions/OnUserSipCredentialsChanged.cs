/*
 * Handler signature receiving the user SIP credentials subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnUserSipCredentialsChanged(UserSipCredentialsSubscription sender, UserSipCredentialsEventArgs args);
}
