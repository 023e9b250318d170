/*
 * Resolves a user principal name to tenant information through the authentication handler held by
 * the login controller base, and returns it as the response body. The endpoint is marked public,
 * and it logs each requested upn before the lookup.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Web.Model;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers
{
    public class TenantInfoController : LoginApiController
    {
        public TenantInfoController(IAuthenticationHandler authHandler)
            : base(authHandler)
        {
        }

        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(TenantInfo))]
        public HttpResponseMessage Get(string upn)
        {
            const string action = "Cannot get tenant info";

            try
            {
                logger.TraceInfo("GetTenantInfo upn: {0}", upn);
                var tenantInfo = AuthHandler.GetTenantInfo(upn);
                // A null result is reported as 500 with an empty body, not 404. For example, a upn
                // for which GetTenantInfo returns null yields InternalServerError.
                var status = tenantInfo != null ? HttpStatusCode.OK : HttpStatusCode.InternalServerError;
                return Request.CreateResponse(status, tenantInfo);
            }
            catch (Exception exception)
            {
                logger.Error(action, exception);

                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
