/*
 * Reads the licence activation status and sends activation requests, both through the activation
 * data provider. GET answers the status. POST checks that a body was bound, forwards it and
 * answers the provider's boolean with 200. Both actions log any exception and let the shared
 * exception handler build the reply, each with its own fixed message.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     Ip Pbx tenant - the installation's licence activation at the licence server (tenant/license/activation)
    /// </summary>
    [UsedImplicitly]
    public class LicenseActivationController : IpPbxTenantController
    {
        /// <summary>
        /// Shared by every request to this controller; errors from both actions are written to it
        /// under the Mgmt switch.
        /// </summary>
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LicenseActivationController), true);

        public LicenseActivationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Gets the activation status
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(LicenseActivationStatus))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Activation.GetActivationStatus());
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get the activation status";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        ///     Sends an activation request to the licence server; its answer whether it activated
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] ActivationParameters activationParams)
        {
            try
            {
                // A missing or unparseable body answers 400 directly, without logging and without
                // going through the exception handler.
                if (activationParams == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the activation parameters.");
                }

                // The 200 reply carries the provider's answer on whether activation succeeded. A
                // refused activation is therefore still a 200 with false, while an exception takes
                // the catch path.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Activation.SendActivationRequest(activationParams));
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot send the activation request";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
