/*
 * Handler signature receiving the tenant quota subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnTenantQuotaInfoChanged(TenantQuotaSubscription sender, TenantQuotaEventArgs args);

}
