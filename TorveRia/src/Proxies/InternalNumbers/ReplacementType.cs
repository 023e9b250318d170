/*
 * Replacement direction: Inbound at 0, Outbound at 1.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum ReplacementType
    {
        Inbound = 0,
        Outbound = 1
    }
}
