/*
 * Serves the login settings to service administrators. The GET action reads the unrestricted
 * system settings through the data provider and returns only their LoginSettings part with 200 OK.
 * Any exception is logged and turned into the response by ExceptionHandler.HandleIt.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Attributes.ActionFilters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class LoginSettingsController : IpPbxTenantController
    {
        /// <summary>
        /// Static logger shared by every instance of this controller. It uses the trace switch
        /// named Mgmt, whose default level string "2" is TraceLevel.Warning unless configuration
        /// sets it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LoginSettingsController), true);

        public LoginSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(Domain.TenantDomain.LoginSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                // Reads the unrestricted settings object and keeps only its LoginSettings part. A
                // failure in either step falls through to the catch below.
                Domain.TenantDomain.LoginSettings loginSettings = dataProvider.SystemSettings.GetUnrestrictedSystemSettings().LoginSettings;
                return Request.CreateResponse(HttpStatusCode.OK, loginSettings);
            }
            catch (Exception ex)
            {

                var errorMessage = "Cannot get the login settings.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
