/*
 * Lists and updates Microsoft Teams direct routing entries on the tenant's msteamsprovisioning
 * route: GET returns all entries, and PUT sends one status change and returns a single entry
 * model.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class MsTeamsDirectRouting
  {
    private readonly IClientFactory _clientFactory;
    public MsTeamsDirectRouting(IClientFactory clientFactory) => _clientFactory = clientFactory;

    public async Task<RequestResponse<List<DirectRoutingEntryModel>>> MsTeamsDirectRouting_GetEntriesAsync(IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<EmptyParametersRequest, List<DirectRoutingEntryModel>>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/msteamsprovisioning", new EmptyParametersRequest(), exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// Unlike the GET, the PUT answers with a single DirectRoutingEntryModel rather than a list.
    /// </summary>
    public async Task<RequestResponse<DirectRoutingEntryModel>> MsTeamsDirectRouting_PutAsync(MsTeamsDirectRoutingPutParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<MsTeamsDirectRoutingPutParameters, DirectRoutingEntryModel>()
       .PutAsync(@"/ippbx/api/v1.0/tenant/msteamsprovisioning", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <inheritdoc/>
    public class MsTeamsDirectRoutingPutParameters : RequestParametersBase
    {
      /// <inheritdoc cref="UpdateMsTeamsDirectRoutingStatusModel"/>
      public UpdateMsTeamsDirectRoutingStatusModel? StatusModel { get; set; }


      /// <summary>
      /// Build body parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
      {
        // The status model is sent as JSON under the body key "numberConfig", not under its
        // property name, so only the key string decides the field name in the request. This class
        // adds no multipart override, unlike MediaEncryptionPutParameters.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("numberConfig", JsonSerialize(StatusModel)),
        };
      }
    }
  }
}
