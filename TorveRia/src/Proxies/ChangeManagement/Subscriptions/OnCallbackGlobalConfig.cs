/*
 * Handler signature receiving the global config subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackGlobalConfig(GlobalConfigSubscription sender, GlobalConfigEventArgs args);
}
