/*
 * Handler signature receiving the DCF firmware subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnDcfFirmwareChanged(DcfFirmwareSubscription sender, DcfFirmwareEventArgs args);
}
