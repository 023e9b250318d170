/*
 * Handler signature receiving the authentication event subscription and its event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnAuthenticationEvent(AuthenticationEventSubscription sender, AuthenticationEventArgs args);
}
