/*
 * Lists the tenant's signal relation peers. A GET reads them from the relations provider and
 * returns the list with 200, and any failure is logged and converted by the shared exception
 * handler. The action accepts a user administration token.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  [UsedImplicitly]
  public class RelationPeerController : IpPbx.Rest.Api.Infrastructure.IpPbxTenantController
  {
    public RelationPeerController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// The attributes are written with their full namespaces, so they resolve the same way whatever
    /// the using directives are.
    /// </summary>
    [IpPbx.Rest.Api.Infrastructure.Tokens.TokenAuthorization(IpPbx.Rest.Api.Infrastructure.Tokens.AccessLevel.UserAdministration)]
    [System.Web.Http.Description.ResponseType(typeof(DomainList<SignalRelationPeer>))]
    [IpPbx.Rest.Api.Infrastructure.Redirect.IpPbxRedirect(IpPbx.Rest.Api.Infrastructure.Redirect.RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        // The list comes straight from the provider; any exception goes to the catch below.
        DomainList<SignalRelationPeer> relationsList = dataProvider.Relations.GetRelationPeers();
        return Request.CreateResponse(HttpStatusCode.OK, relationsList);
      }
      catch (Exception ex)
      {
        string msg = "Cannot get relations.";
        logger.Error(msg, ex);
        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    /// <summary>
    /// Static tracer shared by every instance of this controller.
    /// </summary>
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RelationsController));
  }
}
