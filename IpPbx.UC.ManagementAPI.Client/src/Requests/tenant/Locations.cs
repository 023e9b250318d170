using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  /// <summary>
  /// Wraps the tenant site endpoints; each method pairs one route with its own parameter type,
  /// which supplies the path, query and body values for that route.
  /// </summary>
  public class Locations
  {
    private readonly IClientFactory _clientFactory;
    public Locations(IClientFactory clientFactory) => _clientFactory = clientFactory;

    /// <summary>
    /// Name, Page and PageSize are sent as query values on every call, including when they are
    /// null; how a null is encoded is left to Serialize.
    /// </summary>
    public async Task<RequestResponse<DomainListTenantDomainLocationInfo>> Locations_GetAsync(LocationsGetParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<LocationsGetParameters, DomainListTenantDomainLocationInfo>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/locations", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// The int result is whatever number the service returns for the new site; the site itself
    /// comes back only through a later read by ID.
    /// </summary>
    public async Task<RequestResponse<int>> Locations_PostAsync(LocationsPostParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<LocationsPostParameters, int>()
       .PostAsync(@"/ippbx/api/v1.0/tenant/locations", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// The {locationId} placeholder is filled from the "locationId" path parameter, so the key must
    /// keep that exact spelling.
    /// </summary>
    public async Task<RequestResponse<LocationInfo>> Locations_GetByLocationIdAsync(LocationsGetByLocationIdParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<LocationsGetByLocationIdParameters, LocationInfo>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/locations/{locationId}", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// Uses the same route as the read, and the body is built under the "location" key.
    /// </summary>
    public async Task<RequestResponse<LocationInfo>> Locations_PutAsync(LocationsPutParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<LocationsPutParameters, LocationInfo>()
       .PutAsync(@"/ippbx/api/v1.0/tenant/locations/{locationId}", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// The response type is object because the caller gets no typed payload back from a delete.
    /// </summary>
    public async Task<RequestResponse<object>> Locations_DeleteAsync(LocationsDeleteParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<LocationsDeleteParameters, object>()
       .DeleteAsync(@"/ippbx/api/v1.0/tenant/locations/{locationId}", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <inheritdoc/>
    public class LocationsGetParameters : RequestParametersBase
    {
      public string? Name { get; set; }
      /// <summary>
      /// Page to receive (starts at 1)
      /// </summary>
      public int? Page { get; set; }
      /// <summary>
      /// Number of items to receive per page
      /// </summary>
      public int? PageSize { get; set; }

      /// <summary>
      /// Build query parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
      {
        // Page counts from 1, per the property summary, so a zero-based index from the caller must
        // be shifted up before it is set.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("name", Serialize(Name)),

          new KeyValuePair<string, string>("page", Serialize(Page)),

          new KeyValuePair<string, string>("pageSize", Serialize(PageSize)),
        };
      }
    }

    /// <inheritdoc/>
    public class LocationsPostParameters : RequestParametersBase
    {
      /// <inheritdoc cref="LocationInfoWrite"/>
      public LocationInfoWrite? Location { get; set; }


      /// <summary>
      /// Build body parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
      {
        // The site goes out twice: as a JSON string under "location" for form bodies, and as the
        // object itself for multipart bodies.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("location", JsonSerialize(Location)),
        };
      }

      /// <summary>
      /// Multipart requests send only Location, so any other body value added here would be left
      /// out of them.
      /// </summary>
      public override HttpContent GetMultipartContent()
      {
        return GetMultipartContent(Location);
      }
    }

    /// <inheritdoc/>
    public class LocationsGetByLocationIdParameters : RequestParametersBase
    {
      /// <summary>
      /// ID of the location to retrieve
      /// </summary>
      public int LocationId { get; set; }


      /// <summary>
      /// Build path parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInPathParameters()
      {
        // LocationId is a non-nullable int, so an unset ID is sent as 0 instead of being omitted.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("locationId", Serialize(LocationId)),
        };
      }
    }

    /// <inheritdoc/>
    public class LocationsPutParameters : RequestParametersBase
    {
      /// <summary>
      /// ID of the location to update
      /// </summary>
      public int LocationId { get; set; }
      /// <inheritdoc cref="LocationInfoWrite"/>
      public LocationInfoWrite? Location { get; set; }


      /// <summary>
      /// Build path parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInPathParameters()
      {
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("locationId", Serialize(LocationId)),
        };
      }

      /// <summary>
      /// Build body parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
      {
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("location", JsonSerialize(Location)),
        };
      }

      public override HttpContent GetMultipartContent()
      {
        return GetMultipartContent(Location);
      }
    }

    /// <inheritdoc/>
    public class LocationsDeleteParameters : RequestParametersBase
    {
      /// <summary>
      /// ID of the location to delete
      /// </summary>
      public int LocationId { get; set; }


      /// <summary>
      /// Build path parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInPathParameters()
      {
        // LocationId defaults to 0 when it is not set, so a delete built without an ID still
        // targets location 0.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("locationId", Serialize(LocationId)),
        };
      }
    }
  }
}
