/*
 * Handler signature receiving the user certificate subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackUserCertificate(UserCertificateSubscription sender, UserCertificateEventArgs args);
}
