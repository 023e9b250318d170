/*
 * Handler signature receiving the CTI subscription and its CTI event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackCti(CtiSubscription sender, CtiEventArgs args);

}
