/*
 * Handler signature receiving the location entry subscription and its arguments.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public delegate void OnLocationEntryChanged(LocationEntrySubscription sender, LocationEntryEventArgs args);
}
