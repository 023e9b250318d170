/*
 * Tells a client whether a username must use two-factor login. The inherited authentication
 * handler looks up the user's tenant. The answer is true only if a tenant is found, the tenant
 * requires two factors, and the local configuration does not disable them. For an
 * AggregateException each inner exception is traced before HandleIt; other exceptions are logged
 * once.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Common;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    public class TwoFactorsRequiredController : LoginApiController
    {
        public TwoFactorsRequiredController(IAuthenticationHandler authHandler) : base(authHandler) { }

        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(bool))]
        public HttpResponseMessage Get(string username)
        {
            try
            {
                var tenantInfo = AuthHandler.GetTenantInfo(username);
                //We override the settings
                var isTwoFactorRequired = tenantInfo != null && tenantInfo.TwoFactorAuthEnabledRequired && !IsTwoFactorDisabledFromConfig();
                return Request.CreateResponse(HttpStatusCode.OK, isTwoFactorRequired);
            }
            catch (AggregateException ex)
            {
                var errorMessage = $"Cannot check if the Two Factor authentication is required for '{username}'";
                logger.TraceError(errorMessage);
                // Each inner exception is traced with its message and details, so every underlying
                // failure shows up in the trace rather than only the wrapper.
                foreach (var exception in ex.InnerExceptions)
                {
                    logger.TraceError(exception.Message);
                    logger.TraceException(exception);
                }
                return Request.HandleIt(errorMessage, ex);
            }
            catch (Exception ex)
            {
                var errorMessage = $"Cannot check if the Two Factor authentication is required for '{username}'";
                logger.Error(errorMessage, ex);
                return Request.HandleIt(errorMessage, ex);
            }
        }

        /// <summary>
        /// Creates a new configuration object on each call and returns its flag for disabling
        /// two-factor login.
        /// </summary>
        private bool IsTwoFactorDisabledFromConfig()
        {
            var configuration = new IpPbxConfiguration();
            return configuration.IsTwoFactorDisabledFromConfig();            
        }
    }
}
