using TorveRia.Proxies.Callback.Messages;

namespace TorveRia.Proxies.Callback
{
    /// <summary>
    /// Convenient Callbackhandler for device and port, to be passed to registration method.
    /// </summary>
    public delegate void OnCallback(object sender, CallbackEventArgs args);
}
