/*
 * Answers the installation's activation key as a string from the activation data provider,
 * optionally having a new key made first. Any exception is logged and handed to the shared
 * exception handler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     Ip Pbx tenant - the installation's activation key (tenants/{tenantId}/license/activationkey)
    /// </summary>
    [UsedImplicitly]
    public class LicenseActivationKeyController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LicenseActivationKeyController), true);

        public LicenseActivationKeyController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Gets the activation key; createNew has a new one made first
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(string))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int tenantId, bool? createNew = null)
        {
            try
            {
                // The expression createNew == true turns the nullable flag into a plain bool. Only
                // an explicit true asks for a new key, while false or an omitted value (null)
                // reads the existing one.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Activation.GetActivationKey(createNew == true));
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get the activation key";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
