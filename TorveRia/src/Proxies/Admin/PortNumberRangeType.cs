/*
 * Two range kinds: RangeTypISDN at 0 and RangeTypSIPUri at 1.
 */
namespace TorveRia.Proxies.Admin
{
    public enum PortNumberRangeType
    {
        RangeTypISDN = 0,
        RangeTypSIPUri = 1
    }
}
