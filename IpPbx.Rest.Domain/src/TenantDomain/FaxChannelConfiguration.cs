/*
 * Carries a single fax channel number with no validation attributes.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class FaxChannelConfiguration
    {
        public int FaxChannelNumber { get; set; }
    }
}
