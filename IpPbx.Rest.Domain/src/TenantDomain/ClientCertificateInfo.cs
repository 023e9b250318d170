/*
 * Pairs a user id with a password for a client certificate.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ClientCertificateInfo
    {
        public int UserId { get; set; }
        public string Password { get; set; }
    }
}
