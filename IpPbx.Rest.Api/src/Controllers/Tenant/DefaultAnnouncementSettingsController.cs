/*
 * Gives tenant administrators read access to a tenant's default announcement settings through one
 * GET. The tenantId from the request goes straight to
 * dataProvider.Announcements.GetDefaultAnnouncementSettings, and the result is returned with
 * status 200. On any exception the tenant id is formatted into the error text, which is then both
 * traced and passed to ExceptionHandler.HandleIt.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.Description;
    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;
    using IpPbx.Rest.Domain.TenantDomain;
    using JetBrains.Annotations;
    using TorroTia.Tracing;
    using TenantDomain = Domain.TenantDomain;

    #endregion

    /// <summary>
    /// Default Annoucement Controller (only get to read existing information)
    /// </summary>
    [UsedImplicitly]
    public class DefaultAnnouncementSettingsController : IpPbxTenantController
    {
        /// <summary>
        /// One static trace instance per controller type, shared across requests.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(DefaultAnnouncementSettingsController), true);
        public DefaultAnnouncementSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Get default announcement settings for tenant
        /// </summary>
        /// <param name="tenantId">Tenant id for which is get list of default announcement settings</param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DefaultAnnouncementSettings))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int tenantId)
        {
            try
            {
                // tenantId is not checked here, so any integer, including 0 or a negative value,
                // reaches the provider.
                var response = dataProvider.Announcements.GetDefaultAnnouncementSettings(tenantId);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get default announcement settings, tenantId {0}.";
                // Formatting happens only on failure. For tenantId 12 the text reads "Cannot get
                // default announcement settings, tenantId 12."
                var errorMessage = string.Format(message, tenantId);
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(
                    Request,
                    errorMessage,
                    ex);
            }
        }
    }
}
