using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API Controller for the scst configuration.
    /// </summary>
    [UsedImplicitly]
    public class ScstConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ScstConfigurationController), true);

        /// <summary>
        /// Costructor that inits the Controller
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public ScstConfigurationController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns scst configuration
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP Response ScstConfigurationInfo </returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ScstConfigurationInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            // This action reports HttpStatusCode.Created for a read, so clients must accept a 201
            // here and not only 200.
            try
            {
                // The configuration is read through the Certificates provider.
                ScstConfigurationInfo scstConfigurationInfo = this.dataProvider.Certificates.GetScstConfiguration();
                return Request.CreateResponse(HttpStatusCode.Created, scstConfigurationInfo);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response.
                var errorMessage = "Cannot get scst configuration";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
