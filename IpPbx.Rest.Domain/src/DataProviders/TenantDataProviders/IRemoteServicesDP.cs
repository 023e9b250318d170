/*
 * Reads the FederationConfig connection status, and switches the connection on or off by the
 * connect flag, returning a FederationConfig.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.WSAdminFacade;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IRemoteServicesDP
    {
        FederationConfig GetConnectStatus();
        FederationConfig Connect(bool connect);
    }
}
