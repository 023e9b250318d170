/*
 * Handler signature receiving the Teams direct routing user subscription and arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnMsTeamsDirectRoutingUserChanged(MsTeamsDirectRoutingUserSubscription sender, MsTeamsDirectRoutingUserEventArgs args);
}
