/*
 * Two recipient kinds with fixed values, zero and one.
 */
namespace IpPbx.Rest.Domain.ResellerDomain
{
    public enum Recipient
    {
        Velvodex = 0,
        Provider = 1
    }
}
