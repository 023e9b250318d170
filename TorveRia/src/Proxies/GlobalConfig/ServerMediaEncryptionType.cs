/*
 * Encryption levels with implicit values No 0, Preferred 1, Mandatory 2.
 */
namespace TorveRia.Proxies.GlobalConfig
{
    public enum ServerMediaEncryptionType
    {
        No,
        Preferred,
        Mandatory
    }
}
