/*
 * Drive kinds counting implicitly from Unknown at 0 to Ram at 6.
 */
namespace TorveRia.Proxies.FaxAdmin
{
    public enum SDriveType
    {
        Unknown = 0,
        NoRootDirectory,
        Removable,
        Fixed,
        Network,
        CDRom,
        Ram
    }
}
