/*
 * Returns the tenant's routed numbers to tenant administrators. GET fetches all entries from the
 * RoutedNumbers data provider and sends them as the body of a 200 response. Any exception is
 * logged with a fixed message and converted by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  [UsedImplicitly]
  public class RoutedNumbersController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RoutedNumbersController), true);
    public RoutedNumbersController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    #region Methods
    /// <summary>
    /// Returns all routed numbers
    /// </summary>
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [ResponseType(typeof(TorveRia.Proxies.Admin.RoutingTableAdminView1Entry[]))]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        // The collection from GetAllRoutedNumbers is serialized as it is. The ResponseType
        // attribute documents it as an array of RoutingTableAdminView1Entry.
        var routedNumbers = this.dataProvider.RoutedNumbers.GetAllRoutedNumbers();
        return Request.CreateResponse(HttpStatusCode.OK, routedNumbers);
      }
      catch (Exception e)
      {
        var message = string.Format("Cannot get all CallingRightsProfileEntries.");
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }
    #endregion
  }
}
