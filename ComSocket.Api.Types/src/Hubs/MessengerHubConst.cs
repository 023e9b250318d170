/*
 * Pairs the messenger hub path with its API version as static readonly fields.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Hubs
{
    [ComVisible(true)]
    public static class MessengerHubConst
    {
        public static readonly string HubPath = "/messenger";
        public static readonly int ApiVersion = 1;
    }
}
