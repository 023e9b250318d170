/*
 * Handler signature receiving the substitute number subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnSubstituteNumberChanged(SubstituteNumberSubscription sender, SubstituteNumberEventArgs args);
}
