/*
 * Fetches the relation peers: each call builds a new RelationPeer request from the client factory,
 * awaits its GET and returns the Results array from the response value, which may be null.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Services;
using RelationPeer = IpPbx.UC.ManagementAPI.Client.Requests.tenant.RelationPeer;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class RelationPeerService(IClientFactory clientFactory) : BaseService(clientFactory), IRelationPeerService
{
    public async Task<SignalRelationPeer[]?> GetRelationPeer()
    {
        var response = await new RelationPeer(clientFactory).GetRelationPeer_GetAsync();

        return response.Value.Results;
    }
}
