/*
 * Web API controller that creates a batch of imported desk phones in one request and replies with
 * the result that AddMultipleDevices returns. Before adding, it gives the Hardphones provider the
 * injected redirect provisioning client, together with the enabled flag read from configuration. A
 * missing body is raised as a validation exception, so every failure takes the same path: it is
 * logged and mapped by ExceptionHandler.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.Rest.Domain.Infrastructure;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Creates the phones of an import (tenant/Hardphoneassign) and answers at once with how many were
    /// created and which failed; HardphoneAssignAsyncController is its queued form.
    /// </summary>
    public class HardphoneAssignController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneAssignController), true);
        /// <summary>
        /// Redirect provisioning client supplied by the constructor and passed to the provider on
        /// each request.
        /// </summary>
        private readonly IRedirectProvisioningService rpsClient;

        public HardphoneAssignController(IDataProvidersContextFactory dataProvidersFactory, IRedirectProvisioningService rpsClient)
            : base(dataProvidersFactory)
        {
            this.rpsClient = rpsClient;
        }

        [ResponseType(typeof(HardphoneUploadAssignResult))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] NewHardphone[] hardphones)
        {
            try
            {
                if (hardphones == null)
                {
                    // Thrown rather than returned, so a missing or unparsable body goes through
                    // the same logging and ExceptionHandler path as any other failure.
                    throw new ValidationException("Hardphones could not be parsed.");
                }

                // Set on every request before the devices are added, so the provider works with
                // the enabled flag from a new IpPbxConfiguration together with this controller's
                // client.
                dataProvider.Hardphones.SetRpsClient(new IpPbxConfiguration().IsRpsEnabled(), rpsClient);
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Hardphones.AddMultipleDevices(hardphones));
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot assign upload deskphones.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
