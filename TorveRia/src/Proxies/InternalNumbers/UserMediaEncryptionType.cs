/*
 * Encryption levels No, Preferred and Mandatory at 0, 1 and 2.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum UserMediaEncryptionType
    {
        No = 0,
        Preferred = 1,
        Mandatory = 2
    }
}
