/*
 * Trunk connection kinds: SubPbx 0, PSTN 1, MasterPbx 2.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum STrunkConnectionType
    {
        SubPbx = 0,
        PSTN = 1,
        MasterPbx = 2
    }
}
