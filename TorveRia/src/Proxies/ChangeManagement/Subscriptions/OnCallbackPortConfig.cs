/*
 * Handler signature receiving the port subscription and its port event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackPortConfig(PortSubscription sender, PortEventArgs args);
}
