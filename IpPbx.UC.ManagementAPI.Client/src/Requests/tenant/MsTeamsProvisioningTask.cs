/*
 * Reads and deletes a single Microsoft Teams provisioning task by its numeric ID. Both calls share
 * a route template with an {id} placeholder, and each has its own parameter class whose only path
 * entry is keyed "id" to match that placeholder.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class MsTeamsProvisioningTask
  {
    private readonly IClientFactory _clientFactory;
    public MsTeamsProvisioningTask(IClientFactory clientFactory) => _clientFactory = clientFactory;

    /// <summary>
    /// Id must be set on the parameters, because an unset int property holds 0 and that value is
    /// what fills the {id} segment.
    /// </summary>
    public async Task<RequestResponse<ProvisioningTask>> MsTeamsProvisioningTask_GetAsync(MsTeamsProvisioningTaskGetParameters parameters, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<MsTeamsProvisioningTaskGetParameters, ProvisioningTask>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/msteamsprovisioningtask/{id}", parameters, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// The client is typed for a DirectRoutingEntryModel response, but the result is discarded, so
    /// callers learn only that the returned Task completed.
    /// </summary>
    public async Task MsTeamsProvisioningTask_DeleteAsync(MsTeamsProvisioningTaskDeleteParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      await _clientFactory.Get<MsTeamsProvisioningTaskDeleteParameters, DirectRoutingEntryModel>()
       .DeleteAsync(@"/ippbx/api/v1.0/tenant/msteamsprovisioningtask/{id}", callParams, exceptionHandler).ConfigureAwait(false);
    }

    /// <inheritdoc/>
    public class MsTeamsProvisioningTaskGetParameters : RequestParametersBase
    {
      /// <summary>
      /// Task ID.
      /// </summary>
      public int Id { get; set; }


      /// <summary>
      /// Build path parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInPathParameters()
      {
        // The key "id" must match the {id} placeholder in the route; the value comes from
        // JsonSerialize, while the Locations parameter classes use Serialize for the same role.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("id", JsonSerialize(Id)),
        };
      }
    }

    /// <inheritdoc/>
    public class MsTeamsProvisioningTaskDeleteParameters : RequestParametersBase
    {
      /// <summary>
      /// Task ID.
      /// </summary>
      public int Id { get; set; }


      /// <summary>
      /// Build path parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInPathParameters()
      {
        // This has the same shape as the GET parameters: one path entry keyed "id", built from
        // JsonSerialize(Id).
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("id", JsonSerialize(Id)),
        };
      }
    }
  }
}
