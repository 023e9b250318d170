/*
 * Handler signature receiving the membership subscription and its event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnMembershipChanged(MembershipSubscription sender, MembershipEventArgs args);
}
