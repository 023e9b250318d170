/*
 * Same as DefaultAppMode, plus UseServerDefault at implicit value 3.
 */
namespace TorveRia.Proxies.IppbxServer
{
    public enum AppMode
    {
        Modern = 0,
        Classic,
        Teams,
        UseServerDefault,
    }
}
