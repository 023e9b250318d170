/*
 * Exposes the tenant's connected sites over HTTP. Get lists them, Put starts a full
 * synchronization and Delete removes one site by id. Each action hands its work to
 * dataProvider.ConnectedSites, which comes from the base controller that receives the factory
 * passed to the constructor, and wraps the outcome in an HttpResponseMessage. Every action has the
 * same shape: on any exception it logs a message, fixed or carrying the site id, and
 * ExceptionHandler.HandleIt builds the error response from that same message. All three actions
 * declare TenantAdministration as the required access level.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class ConnectedSitesController : IpPbxTenantController
    {
        /// <summary>
        /// Shared by every request. The TraceSwitch named Mgmt starts at level 2, which TraceLevel
        /// defines as Warning, unless configuration sets that switch otherwise.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ConnectedSitesController), true);

        public ConnectedSitesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [ResponseType(typeof(IEnumerable<ConnectedSite>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var sites = dataProvider.ConnectedSites.GetConnectedSites();
                return Request.CreateResponse(HttpStatusCode.OK, sites);
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot get the connected VelvodexWare sites information";
                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put()
        {
            try
            {
                // Answers 200 with no body as soon as StartFullSync returns without throwing.
                dataProvider.ConnectedSites.StartFullSync();
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot start the full synchronization for the connected VelvodexWare sites.";
                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int siteId)
        {
            try
            {
                var success = dataProvider.ConnectedSites.DeleteConnectedSite(siteId);
                // A false result from DeleteConnectedSite still yields 200. The outcome travels
                // only in the boolean body, so clients must check it rather than the status code.
                return Request.CreateResponse(HttpStatusCode.OK, success);
            }
            catch (Exception exc)
            {
                // The siteId goes into the message so the log entry shows which deletion failed.
                string errorMessage = string.Format("Cannot delete the connected VelvodexWare sites; siteId={0}", siteId);
                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }
    }
}
