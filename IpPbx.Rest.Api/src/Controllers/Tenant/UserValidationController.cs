#region Using Directives

using System;
using System.Diagnostics;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class UserValidationController : IpPbxTenantController
    {
        #region Fields

        private static STraceInfo logger = new STraceInfo(
                            new TraceSwitch("Mgmt", "Mgmt", "2"),
                            typeof(UserValidationController), true);
        #endregion

        public UserValidationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(UserValueValidation validationRequest)
        {
            try
            {
                // The result defaults to true, so a null or unbindable body is reported as valid
                // without calling the provider.
                var result = true;
                if (validationRequest != null)
                {
                    // Any provider exception skips the 200 response and goes to the catch.
                    result = this.dataProvider.Users.ValidateUserProperty(validationRequest);
                }
                 
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                string message = "Cannot Validate user property.";

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
