/*
 * Handler signature receiving the global user config subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackGlobalUserConfig(GlobalUserConfigSubscription sender, GlobalUserConfigEventArgs args);
}
