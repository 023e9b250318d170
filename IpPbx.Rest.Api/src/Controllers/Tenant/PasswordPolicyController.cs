/*
 * Returns the password policy of the tenant through HTTP GET. The policy is read from the user
 * authentication provider of the base controller and sent with status 200. Any exception is logged
 * and converted into a response by the shared exception handler.
 */
using System.Net;
using System.Net.Http;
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

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class PasswordPolicyController : IpPbxTenantController
    {
        /// <summary>
        /// Static trace source shared by all requests to this controller; it is written only when
        /// the action fails.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PasswordPolicyController), true);

        public PasswordPolicyController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns the password policy currently applied within the system
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(PasswordPolicy))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The policy object goes into the response as the provider returns it; this
                // controller does no filtering or shaping.
                var result = dataProvider.UserAuthentication.GetPasswordPolicy();
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (System.Exception exception)
            {
                const string msg = "Cannot get password policy";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }
    }
}
