/*
 * Adds the provider profile's name to the writable SIP credentials.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class SipCredentialsFull : SipCredentialsFullWrite
    {
        public string ProviderProfileName { get; set; }
    }
}
