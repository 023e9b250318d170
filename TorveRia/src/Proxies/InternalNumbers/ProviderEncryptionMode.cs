/*
 * Implicit values No 0 and Mandatory 1; there is no Preferred level.
 */
namespace TorveRia.Proxies.InternalNumbers
{
    public enum ProviderEncryptionMode
    {
        No,
        Mandatory
    }
}
