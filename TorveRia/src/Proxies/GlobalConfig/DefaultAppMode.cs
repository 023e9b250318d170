/*
 * Default app modes: Modern 0, Classic 1, Teams 2, all implicit.
 */
namespace TorveRia.Proxies.GlobalConfig
{
    public enum DefaultAppMode
    {
        Modern = 0,
        Classic,
        Teams
    }
}
