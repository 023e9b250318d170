/*
 * Manages the tenant's Microsoft Teams trunk configuration on one route with four verbs. GET and
 * DELETE send no parameters. POST and PUT both reuse MsTeamsTrunkPostParameters, so create and
 * update carry the same JSON body, and GET, POST and PUT all return an
 * AudioCodesLivePlatformConfiguration.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class MsTeamsTrunk
  {
    private readonly IClientFactory _clientFactory;
    public MsTeamsTrunk(IClientFactory clientFactory) => _clientFactory = clientFactory;

    public async Task<RequestResponse<AudioCodesLivePlatformConfiguration>> MsTeamsTrunk_GetInfoAsync(IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<EmptyParametersRequest, AudioCodesLivePlatformConfiguration>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/msteamstrunk", new EmptyParametersRequest(), exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// Sends the connect model by POST and returns the configuration the server answers with.
    /// </summary>
    public async Task<RequestResponse<AudioCodesLivePlatformConfiguration>> MsTeamsTrunk_PostAsync(MsTeamsTrunkPostParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<MsTeamsTrunkPostParameters, AudioCodesLivePlatformConfiguration>()
       .PostAsync(@"/ippbx/api/v1.0/tenant/msteamstrunk", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// This uses the same parameter class and body as the POST, with only the HTTP verb differing,
    /// so any change to MsTeamsTrunkPostParameters affects both calls.
    /// </summary>
    public async Task<RequestResponse<AudioCodesLivePlatformConfiguration>> MsTeamsTrunk_PutAsync(MsTeamsTrunkPostParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<MsTeamsTrunkPostParameters, AudioCodesLivePlatformConfiguration>()
       .PutAsync(@"/ippbx/api/v1.0/tenant/msteamstrunk", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// Takes no parameters and returns a bool instead of a configuration model.
    /// </summary>
    public async Task<RequestResponse<bool>> MsTeamsTrunk_DeleteAsync(IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<EmptyParametersRequest, bool>()
       .DeleteAsync(@"/ippbx/api/v1.0/tenant/msteamstrunk", new EmptyParametersRequest(), exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <inheritdoc/>
    public class MsTeamsTrunkPostParameters : RequestParametersBase
    {
      /// <inheritdoc cref="ConnectMsTeamsModel"/>
      public ConnectMsTeamsModel? ConnectModel { get; set; }


      /// <summary>
      /// Build body parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
      {
        // The body key "postConfiguration" is used for both POST and PUT; ConnectModel is
        // serialized to JSON under it, and no multipart form is offered.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("postConfiguration", JsonSerialize(ConnectModel)),
        };
      }
    }
  }
}
