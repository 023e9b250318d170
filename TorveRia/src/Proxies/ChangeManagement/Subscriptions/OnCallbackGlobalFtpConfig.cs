/*
 * Handler signature receiving the global FTP config subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackGlobalFtpConfig(GlobalFtpConfigSubscription sender, GlobalFtpConfigEventArgs args);
}
