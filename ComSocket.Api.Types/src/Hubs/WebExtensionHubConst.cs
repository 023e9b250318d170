/*
 * Pairs the web extension hub path with API version 1.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Hubs
{
    [ComVisible(true)]
    public static class WebExtensionHubConst
    {
        public static readonly string HubPath = "/webextension";
        public static readonly int ApiVersion = 1;
    }
}
