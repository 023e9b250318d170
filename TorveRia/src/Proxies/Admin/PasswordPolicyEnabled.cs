/*
 * Three-state setting: NO (0), YES (1) or SERVER_DEFAULT (2).
 */
namespace TorveRia.Proxies.Admin
{
    public enum PasswordPolicyEnabled
    {
        NO = 0,
        YES = 1,
        SERVER_DEFAULT = 2
    }
}
