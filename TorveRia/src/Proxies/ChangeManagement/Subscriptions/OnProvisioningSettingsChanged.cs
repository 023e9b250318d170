/*
 * Handler signature receiving the provisioning settings subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnProvisioningSettingsChanged(ProvisioningSettingsSubscription sender, ProvisioningSettingsEventArgs args);
}
