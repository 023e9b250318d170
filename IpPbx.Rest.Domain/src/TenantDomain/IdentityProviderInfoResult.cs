/*
 * Reports an identity provider's endpoint type, its certificate expiry (null when absent) and
 * whether federated display names are synchronised.
 */
using System;

using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class IdentityProviderInfoResult
    {
        public FederationEndpointType EndpointType { get; set; }
        public DateTime? CertificateExpirationDate { get; set; }
        public bool SyncFederatedDisplayNames { get; set; }
    }
}
