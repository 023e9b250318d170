/*
 * Holds one public string constant, ComSocketPort, that other code can share.
 */
namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public static class SharedConst
    {
        public const string ActualListenPort = "ComSocketPort";
    }
}
