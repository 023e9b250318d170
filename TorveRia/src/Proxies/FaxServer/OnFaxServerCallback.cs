/*
 * Handler signature receiving the fax server callback subscription and its arguments.
 */
namespace TorveRia.Proxies.FaxServer
{
    public delegate void OnFaxServerCallback(FaxServerCallbackSubscription sender, FaxServerCallbackEventArgs args);
}
