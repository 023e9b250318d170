/*
 * Holds the federation-log filter and the TimeRange type that the change-log request also uses;
 * unlike the change-log request, the whole query object travels as one JSON body field.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;

#nullable enable
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class FederationLogQueryParameters
  {
    public string? Filter { get; set; }
    public TimeRange? TimeRange { get; set; }
    public int? Page { get; set; }
    public int? PageSize { get; set; }
  }

  // additional type to fulfill generation process
  public class FederationLogGetParameters : EmptyParametersRequest
  {
    public FederationLogQueryParameters Query { get; set; }

    /// <summary>
    /// The whole Query object becomes one JSON string under the "query" body key, which is why
    /// MaintenanceFederationLog sends it by POST.
    /// </summary>
    protected override KeyValuePair<string, string>[] BuiltInBodyParameters() =>
      new[]
      {
        new KeyValuePair<string, string>("query", JsonSerialize(Query))
      };
  }

  public class TimeRange
  {
    public DateTimeOffset From { get; set; }
    public DateTimeOffset To { get; set; }
  }
}
