/*
 * Handler signature receiving a CallbackSubscription and its CallbackEventArgs.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallback(CallbackSubscription sender, CallbackEventArgs args);
}
