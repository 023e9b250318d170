/*
 * Two-state default: NO (0) and YES (1), with no SERVER_DEFAULT value.
 */
namespace TorveRia.Proxies.GlobalConfig
{
    public enum DefaultPasswordPolicyEnabled
    {
        NO = 0,
        YES = 1
    }
}
