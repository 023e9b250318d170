/*
 * These are static readonly, not const, so changed values are read at run time and never inlined.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Hubs
{
    [ComVisible(true)]
    public static class VelvodexItHubConst
    {
        public static readonly string HubPath = "/swyxit";
        public static readonly int ApiVersion = 10;
    }
}
