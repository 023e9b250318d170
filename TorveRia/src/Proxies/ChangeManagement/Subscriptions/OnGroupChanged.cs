/*
 * Handler signature receiving the group subscription and its group event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnGroupChanged(GroupSubscription sender, GroupEventArgs args);
}
