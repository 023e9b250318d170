/*
 * Handler signature receiving the MobileIdentificationNumberSubscription and its event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnMINChanged(MobileIdentificationNumberSubscription sender, MobileIdentificationNumberEventArgs args);
}
