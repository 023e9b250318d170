/*
 * Authentication flag is nullable, so it can be left unset.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class AuthenticationSettings
    {
        public bool? AuthenticationEnabled { get; set; }
    }
}
