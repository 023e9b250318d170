/*
 * Declares two parameterless read-only queries, one returning ScstCertificateInfo and one
 * returning ScstConfigurationInfo.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IScstService
    {
        Task<ScstCertificateInfo> GetCertificate();

        Task<ScstConfigurationInfo> GetConfiguration();
    }
}
