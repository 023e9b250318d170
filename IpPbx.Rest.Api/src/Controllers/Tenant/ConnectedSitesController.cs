/*
 * Exposes the tenant's connected sites over HTTP: listing them, starting a full synchronization,
 * and deleting one by id. TokenAuthorization restricts each action to tenant administrators, and
 * each is marked for tenant redirection. Each action makes one call on
 * dataProvider.ConnectedSites, the provider reached through the factory handed to the base
 * controller. All three share one shape: success yields 200, and any exception is logged with a
 * fixed message and turned into the response by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using System.Collections.Generic;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class ConnectedSitesController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so all instances share it; it writes through the trace switch named Mgmt, whose
        /// default value 2 corresponds to TraceLevel.Warning.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(
            new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(ConnectedSitesController)
        );

        /// <summary>
        /// Only forwards the factory to IpPbxTenantController; the dataProvider read by every
        /// action here comes from that base class.
        /// </summary>
        public ConnectedSitesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get information about the connected VelvodexWare sites.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(IEnumerable<ConnectedSite>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider's result is serialized as it comes back, so an empty collection
                // still produces 200.
                var connectedSites = this.dataProvider.ConnectedSites.GetConnectedSites();
                return this.Request.CreateResponse(HttpStatusCode.OK, connectedSites);
            }
            catch (Exception ex)
            {
                var usrMessage = $"Cannot get the connected VelvodexWare sites information";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }

        /// <summary>
        /// Start a synchronization for the connected VelvodexWare sites.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put()
        {
            try
            {
                // The 200 only says that StartFullSync returned without throwing; no
                // synchronization status is put in the body.
                this.dataProvider.ConnectedSites.StartFullSync();
                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot start the full synchronization for the connected VelvodexWare sites.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }

        /// <summary>
        /// Delete a connected VelvodexWare site.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int siteId)
        {
            try
            {
                // Both outcomes return 200. A false result travels in the body instead of being
                // mapped to an error status, so callers must read the boolean to know whether the
                // site was removed.
                bool deleted = this.dataProvider.ConnectedSites.DeleteConnectedSite(siteId);
                return this.Request.CreateResponse(HttpStatusCode.OK, deleted);
            }
            catch (Exception ex)
            {
                // siteId is embedded in the message so that the log entry names the site whose
                // deletion failed.
                var usrMessage = $"Cannot delete the connected VelvodexWare sites; siteId={siteId}";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }
    }
}
