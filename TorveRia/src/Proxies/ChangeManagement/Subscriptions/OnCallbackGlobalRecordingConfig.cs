/*
 * Handler signature receiving the global recording config subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackGlobalRecordingConfig(GlobalRecordingConfigSubscription sender, GlobalRecordingConfigEventArgs args);
}
