/*
 * Read-only bundle of what services need: the LibManager, the tenant domain, the Cds token and
 * address, and the common service config. Every value is set once in the constructor and exposed
 * through properties with private setters.
 */
using System.Net;
using IpPbx.Rest.CommonServices;
using TorveRia;

namespace IpPbx.Rest.Domain
{
    public class ServicesConfig
    {
        public LibManager LibManager { get; private set; }
        public string TenantDomain { get; private set; }
        public string CdsToken { get; private set; }
        public IPAddress CdsAddres { get; private set; }
        public CommonServiceConfig CloudServiceConfig { get; private set; }

        public ServicesConfig(
             string tenantDomain,
             string cdsToken,
             IPAddress cdsAddress,
             CommonServiceConfig cloudServiceConfig,
             LibManager libManager)
        {
            LibManager = libManager;
            TenantDomain = tenantDomain;
            CdsToken = cdsToken;
            CdsAddres = cdsAddress;
            CloudServiceConfig = cloudServiceConfig;
        }
    }
}
