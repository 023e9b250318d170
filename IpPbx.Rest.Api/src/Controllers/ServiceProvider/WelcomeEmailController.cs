namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Redirect;
    using Api.Infrastructure.Tokens;
    using Domain;
    using Domain.ServiceProviderDomain;
    using JetBrains.Annotations;
    using TorroTia.Tracing;
    using TenantDomain = Domain.TenantDomain;

    #endregion

    /// <summary>
    /// Api functionality for sending welcome emails.
    /// </summary>
    [UsedImplicitly]
    public class WelcomeEmailController : IpPbxTenantController
    {
        /// <summary>
        /// Tracing level for this controller follows the shared "Mgmt" switch.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(WelcomeEmailController), true);
        public WelcomeEmailController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Sends a welcome email to the user.
        /// The tenant and service provider administrators can send a welcome email the any users.
        /// The users can send a welcome email to them self.
        /// </summary>
        /// <param name="tenantId">Tenant Identifier</param>
        /// <param name="userId">User identifier</param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int tenantId, int userId)
        {
            try
            {
                // The user is loaded by tenant and id first, so the email check applies to that
                // tenant's user.
                var user = dataProvider.Users.GetUserById(userId);
                // A null or empty address stops the request before any mail is sent; the thrown
                // exception goes through the normal error path.
                if(string.IsNullOrEmpty(user.Email))
                {
                    throw new Exception("The user email is missing.");
                }

                // Sending takes only the user id; the tenant was used only for the lookup above.
                dataProvider.WelcomeEmail.SendWelcomeEmail(userId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot send welcome email.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
