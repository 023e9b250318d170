/*
 * Federation settings: confirmed, enabled and operator tenant flags plus a tenant domain.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade
{
    public class FederationConfig
    {
        public bool Confirmed { get; set; }
        public bool FederationEnabled { get; set; }
        public bool OperatorTenant { get; set; }
        public string TenantDomain { get; set; }
    }
}
