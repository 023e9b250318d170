/*
 * Reads and updates Microsoft Teams direct-routing entries through the management REST client.
 * Each method builds a fresh MsTeamsDirectRouting request from the client factory, awaits it, and
 * returns only the response's Value, so callers never see the response wrapper.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class MsTeamsDirectRoutingService : BaseService, IMsTeamsDirectRoutingService
{
    public MsTeamsDirectRoutingService(IClientFactory clientFactory) : base(clientFactory)
    { }

    public async Task<List<DirectRoutingEntryModel>> GetDirectRoutingEntriesAsync()
    {
        var directRoutingEntryModels = await new MsTeamsDirectRouting(clientFactory).MsTeamsDirectRouting_GetEntriesAsync();

        return directRoutingEntryModels.Value;
    }

    public async Task<DirectRoutingEntryModel> UpdatePublicNumberStatus(UpdateMsTeamsDirectRoutingStatusModel model)
    {
        // The caller's status model goes into the PUT parameters unchanged, and the method returns
        // whatever entry the response carries.
        var directRoutingEntryModel = await new MsTeamsDirectRouting(clientFactory).MsTeamsDirectRouting_PutAsync(new MsTeamsDirectRouting.MsTeamsDirectRoutingPutParameters
        {
            StatusModel = model
        });
        return directRoutingEntryModel.Value;
    }
}
