/*
 * Handler signature receiving the user media subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnCallbackUserMedia(UserMediaSubscription sender, UserMediaEventArgs args);
}
