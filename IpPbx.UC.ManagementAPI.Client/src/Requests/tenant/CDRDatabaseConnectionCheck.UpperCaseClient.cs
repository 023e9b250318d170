/*
 * Asks the server whether a database connection string can be reached.
 * CDRDatabaseConnectionCheck_PostAsync posts to the cdrDatabaseConnectionCheck path through a
 * client from IClientFactory and gets a Boolean back inside RequestResponse. The nested
 * CDRDatabaseConnectionCheck_Post_Parameters class supplies the request values, putting
 * connectionString into the query string and leaving headers, route and body empty.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class CDRDatabaseConnectionCheck
  {
    /// <summary>
    /// The class's only state; each call gets its typed client from it.
    /// </summary>
    private readonly IClientFactory clientFactory;

    public CDRDatabaseConnectionCheck(IClientFactory clientFactory)
    {
      this.clientFactory = clientFactory;
    }

    /// <summary>
    /// Check availability of new RemoteDB
    /// </summary>
    /// <param name="exceptionHandler">Callback for API exception</param>
        public async Task<RequestResponse<Boolean>> CDRDatabaseConnectionCheck_PostAsync(CDRDatabaseConnectionCheck_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The connection string travels in the query string of this POST, not in its body.
            var _Path = "/ippbx/api/v1.0/tenant/cdrDatabaseConnectionCheck";
            return await clientFactory.Get<CDRDatabaseConnectionCheck_Post_Parameters, Boolean>().PostAsync(_Path, callParams, exceptionHandler);
        }
        #region Operation CDRDatabaseConnectionCheck_Post parameters

    /// <summary>
    /// Nested inside CDRDatabaseConnectionCheck, so outside code names it
    /// CDRDatabaseConnectionCheck.CDRDatabaseConnectionCheck_Post_Parameters.
    /// </summary>
    public class CDRDatabaseConnectionCheck_Post_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }
      public String connectionString { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        var _Headers = new List<KeyValuePair<string, string>>();
        return _Headers.ToArray();
      }

      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        var _RoutePath = new List<KeyValuePair<string, string>>();
        return _RoutePath.ToArray();
      }

      protected override KeyValuePair<string, string>[] BuildInQueryParameters()
      {
        var _QueryString = new List<KeyValuePair<string, string>>();
        _QueryString.Add(new KeyValuePair<string, string>("connectionString", Serialize(connectionString)));
        return _QueryString.ToArray();
        }

      protected override KeyValuePair<string, string>[] BuildInBodyParameters()
      {
        var _Parameters = new List<KeyValuePair<string, string>>();
        return _Parameters.ToArray();
      }
    }
    #endregion
  }
}
