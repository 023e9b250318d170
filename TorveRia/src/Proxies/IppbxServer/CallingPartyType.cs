/*
 * User 0, Port 1, None implicitly 2, Group explicitly 3.
 */
namespace TorveRia.Proxies.IppbxServer
{
    public enum CallingPartyType
    {
        User = 0,
        Port = 1,
        None,
        Group = 3
    }
}
