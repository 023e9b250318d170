/*
 * Holds the tenant id and client factory that the derived services share; both are set once in the
 * constructor and are read-only afterward.
 */
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    public abstract class BaseService
    {
        protected readonly int tenantId;
        protected readonly IClientFactory clientFactory;

        public BaseService(int tenantId, IClientFactory clientFactory)
        {
            this.tenantId = tenantId;
            this.clientFactory = clientFactory;
        }
    }
}
