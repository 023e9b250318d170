/*
 * Describes a stored trunk: the write fields plus ids, where NumberRanges and SipCredentials hide
 * the base class's same-named properties.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class Trunk : TrunkWrite
    {
        public int TrunkId { get; set; }
        public int TenantId { get; set; }
        public List<NumberRange> NumberRanges { get; set; }
        public SipCredentialsFull SipCredentials { get; set; }
    }
}
