/*
 * LinkTypeLocallyManaged is 0; LinkTypeRemotelyManaged is implicitly 1.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum SLinkType
    {
        LinkTypeLocallyManaged = 0,
        LinkTypeRemotelyManaged
    }
}
