/*
 * Lists, downloads and deletes trunk recordings, reads their log, and reads or writes the
 * recording configuration. Each method wraps its input in the matching parameters object, sends a
 * new generated request over BaseService's clientFactory, and returns the response's Value. No
 * state is kept between calls, so the calls may come in any order.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class TrunkRecordingService : BaseService, ITrunkRecordingService
{
    public TrunkRecordingService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    public async Task<DomainListIpPbxRestDomainTenantDomainTrunkRecordingInfo> GetRecordings(TrunkRecordingQueryParameters trunkRecordingQueryParameters)
    {
        var parameters = new TrunkRecordings.TrunkRecordingsPostParameters { TrunkRecordingQueryParameters = trunkRecordingQueryParameters };
        // Listing is done with a POST, and the whole query object is its body.
        return (await new TrunkRecordings(clientFactory).TrunkRecordings_PostAsync(parameters)).Value;
    }

    public async Task<TrunkRecordingConfiguration> GetConfiguration()
    {
        return (await new TrunkRecordingsConfiguration(clientFactory).TrunkRecordingsConfiguration_GetAsync()).Value;
    }

    public async Task PutConfiguration(TrunkRecordingConfiguration configuration)
    {
        var parameters = new TrunkRecordingsConfiguration.TrunkRecordingsConfigurationPutParameters { Configuration = configuration };
        // Sends the given configuration with PUT; nothing is returned to the caller.
        await new TrunkRecordingsConfiguration(clientFactory).TrunkRecordingsConfiguration_PutAsync(parameters);
    }

    public async Task DeleteRecording(int trunkRecordingId)
    {
        // Deletes a single recording by its id; the overload below handles many ids.
        await new TrunkRecordings(clientFactory).TrunkRecordings_DeleteAsync(new TrunkRecordings.TrunkRecordingsDeleteParameters { TrunkRecordingId = trunkRecordingId });
    }

    public async Task DeleteRecording(List<int> trunkRecordingIdList)
    {
        // All the ids go in one bulk request, as an array inside TrunkRecordingDeleteList. An
        // empty list still sends a request.
        var parameters = new TrunkRecordings.TrunkRecordingsBulkDeleteParameters { TrunkRecordingIdList = new TrunkRecordingDeleteList { List = trunkRecordingIdList.ToArray() } };
        await new TrunkRecordings(clientFactory).TrunkRecordings_BulkDeleteAsync(parameters);
    }

    public async Task<FileResponse> DownloadRecording(int trunkRecordingId)
    {
        // The recording is returned unchanged as a FileResponse.
        return (await new TrunkRecordings(clientFactory).TrunkRecordings_GetAsync(new TrunkRecordings.TrunkRecordingsGetParameters { TrunkRecordingId = trunkRecordingId })).Value;
    }

    public async Task<DomainListIpPbxRestDomainTenantDomainTrunkRecordingLog> GetTrunkRecordingLog(TrunkRecordingLogQueryParameters queryParameters)
    {
        var parameters = new TrunkRecordings.TrunkRecordingLogPostParameters { QueryParameters = queryParameters };
        // Like recording queries, log queries go as a POST with the query object in the body.
        return (await new TrunkRecordings(clientFactory).TrunkRecordingLog_PostAsync(parameters)).Value;
    }
}
