// Stand-in for the configuration server: what it hands on to the outside services when they are
// configured (FisUrl, RpsUrl in CdsServer.exe.config): the firmware information service's
// connection the REST API reads, and the phones it registers at the redirect provisioning
// service, through the REST API's own client of it (032).
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.CommonServices;
using Newtonsoft.Json.Linq;
using CdsRegistration = IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo;
using CdsResponse = IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse;
using Rps = IpPbx.Rest.CommonServices.RedirectProvisioningService;

namespace CdsServer
{
    public partial class AdminService
    {
        public FisConnectionInfo GetFisConnectionInfo()
        {
            return new FisConnectionInfo { Url = m_Store.Settings.FisUrl, SslCheck = m_Store.Settings.FisSslCheck, FisVersionId = m_Store.Settings.FisVersionId };
        }
    }

    public partial class DcfService
    {
        public CdsResponse RpsRegister(CdsRegistration devicesRegistrationInfo) { return CallRps((rps, info) => rps.Register(info), devicesRegistrationInfo); }

        public CdsResponse RpsUpdateRegistration(CdsRegistration devicesRegistrationInfo) { return CallRps((rps, info) => rps.UpdateRegistration(info), devicesRegistrationInfo); }

        public CdsResponse RpsUnregister(CdsRegistration devicesRegistrationInfo) { return CallRps((rps, info) => rps.Unregister(info), devicesRegistrationInfo); }

        /// <summary>One call of the redirect provisioning service; its failures come back as faults.</summary>
        private CdsResponse CallRps(System.Func<Rps.IRedirectProvisioningService, Rps.Models.DevicesRegistrationInfo, System.Threading.Tasks.Task<Rps.Models.DeviceRegistrationResponse>> call,
            CdsRegistration devicesRegistrationInfo)
        {
            if (!CanUseRps())
                throw new CdsFault("SArgumentException", "No redirect provisioning service is configured.");
            using (Rps.IRedirectProvisioningService rps = new CommonServicesAdapter(null).GetServiceClientWithDynamicConfig<Rps.IRedirectProvisioningService>(
                new CommonServiceConfig(m_Store.Settings.RpsUrl, true)))
            {
                try
                {
                    return JObject.FromObject(call(rps, JObject.FromObject(devicesRegistrationInfo).ToObject<Rps.Models.DevicesRegistrationInfo>()).Result).ToObject<CdsResponse>();
                }
                catch (System.AggregateException e)
                {
                    throw new CdsFault("SSystemException", e.InnerException.Message);
                }
            }
        }
    }
}
