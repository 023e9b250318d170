/*
 * Reads and replaces the tenant's trunk recording configuration through
 * dataProvider.SystemSettings; it is a single settings object with no key. Both actions use
 * TrunkRecordingConfiguration for input and output, so a client can GET the object, change fields
 * and PUT it back. Exceptions are logged and handed to ExceptionHandler.HandleIt.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class TrunkRecordingConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Static tracer shared by both actions and all requests.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TrunkRecordingConfigurationController), true);

        /// <summary>
        /// Only forwards the factory to IpPbxTenantController, whose dataProvider both actions use.
        /// </summary>
        public TrunkRecordingConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Sets Tenant trunk recording configuration
        /// </summary>
        /// <param name="configuration">New trunk recording configuration</param>
        /// <returns>Trunk recording configuration</returns>
        [ResponseType(typeof(TrunkRecordingConfiguration))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromBody] TrunkRecordingConfiguration configuration)
        {
            try
            {
                // The response body is the value PutTrunkRecordingConfiguration returns, not the
                // request body and not a second read.
                var result = this.dataProvider.SystemSettings.PutTrunkRecordingConfiguration(configuration);

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot TrunkRecordingConfiguration";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Gets Tenant trunk recording configuration
        /// </summary>
        /// <returns>Current trunk recording configuration</returns>
        [ResponseType(typeof(TrunkRecordingConfiguration))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Forwarded with 200 without a null check, so an unset configuration reaches the
                // client in whatever form the provider represents it.
                var result = this.dataProvider.SystemSettings.GetTrunkRecordingConfiguration();

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot get TrunkRecordingConfiguration.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
