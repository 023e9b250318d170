/*
 * Declares reading the technical contact as a DirectContact, and reading or replacing its
 * TechnicalContactConfiguration; the replace returns a configuration object.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ITechnicalContactService
    {
        Task<DirectContact> GetTechnicalContact();
        Task<TechnicalContactConfiguration> GetTechnicalContactConfiguration();
        Task<TechnicalContactConfiguration> PutTechnicalContactConfiguration(TechnicalContactConfiguration configuration);
    }
}
