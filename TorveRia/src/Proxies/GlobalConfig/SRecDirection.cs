/*
 * Recording direction; RecDirectionBoth is 0 and thus the unset value.
 */
namespace TorveRia.Proxies.GlobalConfig
{
    public enum SRecDirection
    {
        RecDirectionBoth = 0,
        RecDirectionIncoming = 1,
        RecDirectionOutgoing = 2
    }
}
