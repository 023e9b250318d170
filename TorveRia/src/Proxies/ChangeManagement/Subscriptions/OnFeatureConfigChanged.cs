/*
 * Handler signature receiving the feature subscription and its feature event arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnFeatureConfigChanged(FeatureSubscription sender, FeatureEventArgs args);
}
