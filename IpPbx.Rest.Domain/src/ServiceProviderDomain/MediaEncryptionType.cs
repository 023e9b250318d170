/*
 * Encryption levels No, Preferred and Mandatory take implicit values 0, 1 and 2.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public enum MediaEncryptionType
    {
        No,
        Preferred,
        Mandatory
    }
}
