/*
 * Handler signature receiving the user remote inquiry subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackRemoteInquiry(UserRemoteInquirySubscription sender, UserRemoteInquiryEventArgs args);
}
