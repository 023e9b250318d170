/*
 * Extends the web model TenantInfo of the same name, hence the full qualification, with edition,
 * reseller, portal URLs, installation type and scale unit data.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class TenantInfo : IpPbx.Web.Model.TenantInfo
    {
        public string Edition { get; set; }
        public int ResellerId { get; set; }
        public string PcPortalUrl { get; set; }
        public string UcPortalUrl { get; set; }
        public InstallationType InstallationType { get; set; }
        public string ScaleUnitShortName { get; set; }
        public string ScaleUnitId { get; set; }
        public string ScaleUnitSubdomain { get; set; }
    }
}
