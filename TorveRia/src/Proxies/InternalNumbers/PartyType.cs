/*
 * CallingParty is 0, and CalledParty is implicitly 1.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum PartyType
    {
        CallingParty = 0,
        CalledParty,
    }
}
