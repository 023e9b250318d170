/*
 * Event handler type taking an untyped sender and a CallbackEventArgs from the subscriptions
 * namespace.
 */
using TorveRia.Proxies.ChangeManagement.Subscriptions;

namespace TorveRia.Proxies.IppbxServer
{
    public delegate void ChangeReceivedEventHandler(object sender, CallbackEventArgs e);
}
