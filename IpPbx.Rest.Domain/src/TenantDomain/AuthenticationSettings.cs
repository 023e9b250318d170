/*
 * Holds one nullable authentication flag, so null is a third state besides true and false.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class AuthenticationSettings
    {
        public bool? AuthenticationEnabled { get; set; }
    }
}
