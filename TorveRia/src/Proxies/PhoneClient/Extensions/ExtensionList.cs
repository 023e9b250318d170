using System.Collections.Concurrent;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.PhoneClient.Extensions
{
    /// <summary>
    /// The internal numbers of one owner (or of the whole tenant), keyed by InternalNumberID.
    /// </summary>
    internal class ExtensionList : ConcurrentDictionary<int, InternalNumber>
    {
    }
}
