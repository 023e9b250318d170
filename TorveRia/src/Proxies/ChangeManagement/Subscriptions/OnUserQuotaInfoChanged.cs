/*
 * Handler signature receiving the user quota subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnUserQuotaInfoChanged(UserQuotaSubscription sender, UserQuotaEventArgs args);
}
