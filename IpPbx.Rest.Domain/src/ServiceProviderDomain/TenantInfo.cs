using IpPbx.Web.Model;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    /// <summary>
    /// Adds edition, reseller and portal URLs to the base tenant info.
    /// </summary>
    public class TenantInfo: IpPbx.Web.Model.TenantInfo
    {
        public string Edition { get; set; }
        
        /// <summary>
        /// Id of the parent tenant or 0 when this tenant is not related to a reseller
        /// </summary>
        public int ResellerId { get; set; }
     
        /// Url to pc portal hosted on this tenant
        public string PcPortalUrl { get; set; }

        /// Url to uc web client hosted on this tenant
        public string UcPortalUrl { get; set; }

        /// <summary>
        /// Kind of installation hosting the tenant.
        /// </summary>
        public InstallationType InstallationType { get; set; }
    }
}
