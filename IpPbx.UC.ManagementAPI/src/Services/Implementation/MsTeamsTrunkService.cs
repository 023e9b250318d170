/*
 * Reads, connects, reconnects and removes the Microsoft Teams trunk configuration through the
 * management REST client. Connect and reconnect both send a ConnectMsTeamsModel built from the
 * application id, client secret and public IP address. Connect sends it as a POST and reconnect as
 * a PUT, and both return the platform configuration from the response. Every call builds its own
 * MsTeamsTrunk request from the client factory, and the three changing calls share one static
 * handler for non-success responses.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;
/// <summary>
/// Every request that changes the trunk routes non-success responses through one handler, so
/// callers get a VelvodexServerException instead of the default failure.
/// </summary>
public class MsTeamsTrunkService : BaseService, IMsTeamsTrunkService
{
    public MsTeamsTrunkService(IClientFactory clientFactory) : base(clientFactory)
    { }
    public async Task<AudioCodesLivePlatformConfiguration> GetMsTeamsTrunkInfoAsync()
    {
        // No handler is passed here, so a failed read follows the client's default non-success
        // path rather than the one the changing calls use.
        var response = await new MsTeamsTrunk(clientFactory).MsTeamsTrunk_GetInfoAsync();

        return response.Value;
    }

    public async Task<AudioCodesLivePlatformConfiguration> ConnectMsTeamsTrunkAsync(string msApplicationId, string msClientSecret, string publicIpAddress)
    {
        var response = await new MsTeamsTrunk(clientFactory).MsTeamsTrunk_PostAsync(
            new MsTeamsTrunk.MsTeamsTrunkPostParameters
            {
                ConnectModel = new ConnectMsTeamsModel
                {
                    MsApplicationId = msApplicationId,
                    MsClientSecret = msClientSecret,
                    PublicIpAddress = publicIpAddress
                }
            }, new RestApiExceptionHandler(HandleMsTeamsTrunkNonSuccessStatus));
        return response.Value;
    }   
    
    public async Task<AudioCodesLivePlatformConfiguration> ReconnectMsTeamsTrunkAsync(string msApplicationId, string msClientSecret, string publicIpAddress)
    {
        // The PUT reuses the POST parameter type, so the body is built exactly as in
        // ConnectMsTeamsTrunkAsync.
        var response = await new MsTeamsTrunk(clientFactory).MsTeamsTrunk_PutAsync(
            new MsTeamsTrunk.MsTeamsTrunkPostParameters
            {
                ConnectModel = new ConnectMsTeamsModel
                {
                    MsApplicationId = msApplicationId,
                    MsClientSecret = msClientSecret,
                    PublicIpAddress = publicIpAddress
                }
            }, new RestApiExceptionHandler(HandleMsTeamsTrunkNonSuccessStatus));
        return response.Value;
    }

    public async Task<bool> DeleteMsTeamsTrunkAsync()
    {
        var response = await new MsTeamsTrunk(clientFactory).MsTeamsTrunk_DeleteAsync(new RestApiExceptionHandler(HandleMsTeamsTrunkNonSuccessStatus));
        return response.Value;
    }

    /// <summary>
    /// The handler only builds the exception from the response and returns it. It throws nothing
    /// itself.
    /// </summary>
    private static Exception HandleMsTeamsTrunkNonSuccessStatus(HttpResponseMessage response)
    {
        return new VelvodexServerException(response);
    }
}
