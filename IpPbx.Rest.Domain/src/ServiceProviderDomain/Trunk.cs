/*
 * A trunk as read back. NumberRanges and SipCredentials hide the base properties of the same name,
 * so code typed as TrunkWrite sees the base ones.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System.Collections.Generic;

    public class Trunk : TrunkWrite
    {
        public int TrunkId { get; set; }

        public int TenantId { get; set; }

        public List<NumberRange> NumberRanges { get; set; }

        public SipCredentialsFull SipCredentials { get; set; }
    }
}
