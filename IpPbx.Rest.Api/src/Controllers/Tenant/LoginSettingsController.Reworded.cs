using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Diagnostics;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API Controller that provides access to the tenant's login setting.
    /// </summary>
    [UsedImplicitly]
    public class LoginSettingsController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LoginSettingsController), true);

        /// <summary>
        /// Creates a new API controller that provides access to the tenant's login setting. 
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public LoginSettingsController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the login settings.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>Http response that contains response message with login settings in its content.</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(LoginSettings))]
        public HttpResponseMessage Get()
        {
            // This action needs ServiceAdmin access and has no IpPbxRedirect attribute.
            try
            {
                // Only the LoginSettings part of the unrestricted settings is sent; if
                // GetUnrestrictedSystemSettings returns null, the property access throws and the
                // catch handles it.
                LoginSettings response = this.dataProvider.SystemSettings.GetUnrestrictedSystemSettings().LoginSettings;
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response.
                var errorMessage = "Cannot get the login settings.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
