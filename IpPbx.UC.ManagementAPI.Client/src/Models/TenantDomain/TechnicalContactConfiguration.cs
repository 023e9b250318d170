/*
 * A contact type plus a nullable user id and a direct contact object.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TechnicalContactConfiguration
    {
        public int? UserId { get; set; }

        public TechnicalContactConfigurationType Type { get; set; }

        public DirectContact DirectContact { get; set; }
    }
}
