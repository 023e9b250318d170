using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Web.Http.Filters;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API controller to configure trunk recording.
    /// </summary>
    public class TrunkRecordingConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TrunkRecordingConfigurationController), true);

        /// <summary>
        /// Creates a new API controller for trunk recording configuration.
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public TrunkRecordingConfigurationController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Updates the trunk recoding configuration.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <param name="configuration">Trunk recording configuration.</param>
        /// <returns>HTTP Response containing trunk recording configuration in its content.</returns>
        [ResponseType(typeof(TrunkRecordingConfiguration))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromBody]TrunkRecordingConfiguration configuration)
        {
            // Every failure is caught here, so the client never sees an unhandled exception; the
            // error is logged and then turned into a response by ExceptionHandler.HandleIt.
            try
            {
                // The configuration is passed on exactly as it was bound, with no null check, so a
                // missing or unparsable body reaches the data provider as null.
                TrunkRecordingConfiguration response = dataProvider.SystemSettings.PutTrunkRecordingConfiguration(configuration);
                // The reply carries the result returned by PutTrunkRecordingConfiguration, not the
                // request body, so the client sees what was actually stored.
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response, so both stay
                // in step.
                var errorMessage = "Cannot TrunkRecordingConfiguration";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }


        /// <summary>
        /// Gets the trunk recoding configuration.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP Response containing trunk recording configuration in its content.</returns>
        [ResponseType(typeof(TrunkRecordingConfiguration))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The configuration is read through the tenant's data provider, so only this
                // tenant's trunk recording settings are returned.
                TrunkRecordingConfiguration response = dataProvider.SystemSettings.GetTrunkRecordingConfiguration();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response passed to
                // HandleIt.
                var errorMessage = "Cannot get TrunkRecordingConfiguration.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

    }
}
