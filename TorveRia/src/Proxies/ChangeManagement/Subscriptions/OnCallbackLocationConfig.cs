/*
 * Handler signature receiving the location subscription and its location event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackLocationConfig(LocationSubscription sender, LocationEventArgs args);
}
