/*
 * Reports whether a submitted user property value is valid by passing it to
 * dataProvider.Users.ValidateUserProperty and returning the boolean result with status 200. A null
 * request body is not treated as an error: the check is skipped and true is reported. Exceptions
 * from the check are logged and then turned into the response by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class UserValidationController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UserValidationController), traceSwitch: true);

        public UserValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Validates the property of a specific user.
        /// </summary>
        /// <param name="validationRequest">User property request.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(UserValueValidation validationRequest)
        {
            try
            {
                // The default is true, so a body that binds to null yields 200 with true instead
                // of a 400.
                bool isValid = true;
                if (validationRequest != null)
                {
                    isValid = dataProvider.Users.ValidateUserProperty(validationRequest);
                }

                // An invalid value still gives 200; callers must read the false in the body, not
                // the status code.
                return Request.CreateResponse(HttpStatusCode.OK, isValid);
            }
            catch (Exception e)
            {
                string message = "Cannot Validate user property.";
                // Nothing identifying the request is added to the message, so every failure logs
                // the same text.
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
