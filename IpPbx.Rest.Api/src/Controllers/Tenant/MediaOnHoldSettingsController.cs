/*
 * Gives tenant administrators read access to a tenant's media on hold settings through one GET. It
 * forwards the tenantId to dataProvider.Announcements.GetMediaOnHoldSettings and returns the
 * result with status 200. Failures are traced with the tenant id in the text and answered by
 * ExceptionHandler.HandleIt.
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
    /// Media On Hold Controller (Only get, to read the available information)
    /// </summary>
    [UsedImplicitly]
    public class MediaOnHoldSettingsController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so the trace instance is shared by all requests of this controller.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(MediaOnHoldSettingsController), true);
        public MediaOnHoldSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Get media on hold settings for tenant
        /// </summary>
        /// <param name="tenantId"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(MediaOnHoldSettings))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int tenantId)
        {
            try
            {
                // tenantId is forwarded unchecked, so any integer reaches the provider.
                var response = dataProvider.Announcements.GetMediaOnHoldSettings(tenantId);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get media on hold settings, tenantId {0}.";
                // For tenantId 3 the text becomes "Cannot get media on hold settings, tenantId
                // 3.", and this exact string is both traced and passed on.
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
