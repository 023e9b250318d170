/*
 * Handler signature receiving the DCF device configuration subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnDcfDeviceConfigurationChanged(DcfDeviceConfigurationSubscription sender, DcfDeviceConfigurationEventArgs args);
}
