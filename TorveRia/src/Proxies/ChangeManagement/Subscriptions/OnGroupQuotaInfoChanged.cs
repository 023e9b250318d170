/*
 * Handler signature receiving the group quota subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnGroupQuotaInfoChanged(GroupQuotaSubscription sender, GroupQuotaEventArgs args);
}
