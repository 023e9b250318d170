/*
 * Handler signature receiving the global media config subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackGlobalMediaConfig(GlobalMediaConfigSubscription sender, GlobalMediaConfigEventArgs args);
}
