/*
 * Follow-up action: none, log off, log off and in, or interactively (3).
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public enum RequiredAction
    {
        None = 0,
        Logoff = 1,
        LogoffLogin = 2,
        LogoffLoginInteractive = 3,
    }
}
