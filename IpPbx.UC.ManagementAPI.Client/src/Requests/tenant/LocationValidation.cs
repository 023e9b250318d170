using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  /// <summary>
  /// Asks the service whether a site name is unique.
  /// </summary>
  public class LocationValidation
  {
    private readonly IClientFactory _clientFactory;
    public LocationValidation(IClientFactory clientFactory) => _clientFactory = clientFactory;

    /// <summary>
    /// A true or false answer comes back in the response body; a failed call goes to the exception
    /// handler instead.
    /// </summary>
    public async Task<RequestResponse<bool>> LocationValidation_GetAsync(LocationValidationGetParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<LocationValidationGetParameters, bool>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/locationvalidate", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <inheritdoc/>
    public class LocationValidationGetParameters : RequestParametersBase
    {
      /// <summary>
      /// Name of the location to perform uniqueness check on. May contain only one of LocationName or LocationId and not both.
      /// </summary>
      public string? LocationName { get; set; }
      /// <summary>
      /// ID of the location to perform uniqueness check excluding the current record.
      /// </summary>
      public int? LocationId { get; set; }


      /// <summary>
      /// Build query parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
      {
        // Both keys are always added even though only one should carry a value; leave the other
        // property null.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("locationName", Serialize(LocationName)),

          new KeyValuePair<string, string>("locationId", Serialize(LocationId)),
        };
      }
    }
  }
}
