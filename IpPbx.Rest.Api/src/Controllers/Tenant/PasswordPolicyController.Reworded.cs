/*
 * Returns the tenant's password policy on GET, read from the user authentication data provider,
 * with status 200. Access needs a TenantAdministration token, and the IpPbxRedirect attribute ties
 * the request to the tenant context. Failures are logged under a fixed message and converted to an
 * HTTP error by ExceptionHandler, so they never escape the action.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http.Description;

    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;
    using IpPbx.Rest.Domain.TenantDomain;

    using JetBrains.Annotations;

    using TorroTia.Tracing;

    [UsedImplicitly]
    public class PasswordPolicyController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so one trace source is shared by every instance; the TraceSwitch default "2"
        /// corresponds to TraceLevel.Warning.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PasswordPolicyController), true);

        public PasswordPolicyController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(PasswordPolicy))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var result = this.dataProvider.UserAuthentication.GetPasswordPolicy();

                return this.Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot get password policy";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
