/*
 * Carries counts of tenants, PBX instances, offline instances, trunks and users for one screen. It
 * is plain data with no logic or validation.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    /// <summary>
    /// The service provider home screen information.
    /// </summary>
    public class ServiceProviderHomeScreenInfo
    {
        public int TenantCount { get; set; }

        public int PbxInstanceCount { get; set; }

        public int OfflinePbxInstanceCount { get; set; }

        public int TrunksCount { get; set; }

        public int UsersCount { get; set; }
    }
}
