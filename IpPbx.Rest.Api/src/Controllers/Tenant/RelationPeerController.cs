/*
 * Lists the tenant's signal relation peers for callers with user administration tokens. It reads
 * them from the Relations provider of the base controller and returns the list with status 200.
 * Any failure is logged and passed to HandleIt with a fixed message, so callers see the same text
 * whatever went wrong.
 */
using System;
using System.Net;
using System.Net.Http;
using JetBrains.Annotations;
using TorroTia.Logger;
using TorroTia.Tracing;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using System.Diagnostics;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class RelationPeerController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so one logger instance serves every request to this controller.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RelationsController), true);

        public RelationPeerController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the list of relations peers.
        /// </summary>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(DomainList<SignalRelationPeer>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider's list goes straight into the response, with no filtering or paging
                // here.
                var relationList = dataProvider.Relations.GetRelationPeers();
                return Request.CreateResponse(HttpStatusCode.OK, relationList);
            }
            catch (Exception e)
            {
                var msg = "Cannot get relations.";
                logger.Error(msg, e);
                return Request.HandleIt(msg, e);
            }
        }
    }
}
