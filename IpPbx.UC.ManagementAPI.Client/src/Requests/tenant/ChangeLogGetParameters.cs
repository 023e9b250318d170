/*
 * Builds query-string values for the administration-log GET from Query: page, page size and the
 * two dates of its time range.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class ChangeLogQueryParameters
  {
    public TimeRange TimeRange { get; set; }
    public int Page { get; set; }
    public int PageSize { get; set; }
  }

  // additional type to fulfill generation process
  public class ChangeLogGetParameters : EmptyParametersRequest
  {
    public ChangeLogQueryParameters Query { get; set; }

    /// <summary>
    /// Query and its TimeRange must be set, as both are dereferenced; an unset Page or PageSize
    /// goes out as "0", and each date keeps only year, month and day as eight digits.
    /// </summary>
    protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
    {
      return new KeyValuePair<string, string>[]
      {
            new KeyValuePair<string, string>("page", Query.Page.ToString()),

            new KeyValuePair<string, string>("pageSize", Query.PageSize.ToString()),

            new KeyValuePair<string, string>("startDate", Query.TimeRange.From.ToString("yyyyMMdd")),
      
            new KeyValuePair<string, string>("endDate", Query.TimeRange.To.ToString("yyyyMMdd"))
      };
    }
  }
}
