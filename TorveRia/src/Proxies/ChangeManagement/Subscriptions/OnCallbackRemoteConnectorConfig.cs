/*
 * Handler signature receiving the remote connector subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackRemoteConnectorConfig(RemoteConnectorSubscription sender, RemoteConnectorEventArgs args);
}
