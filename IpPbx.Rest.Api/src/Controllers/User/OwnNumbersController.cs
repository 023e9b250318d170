/*
 * Returns the numbers owned by one user as a list with 200. They are read from the data provider
 * itself rather than from a feature-specific provider as in the neighbouring controllers. The
 * token attribute limits the action to the UserAdministration access level, and failures become an
 * error response built by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System.Net.Http;
using System.Collections.Generic;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class OwnNumbersController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(OwnNumbersController), true);

        public OwnNumbersController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the list with own numbers of specified user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user.</param>
        /// <returns>A list with user's own numbers.</returns>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(List<Number>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // An empty result is passed through as is and still answers 200.
                var numbers = this.dataProvider.GetOwnNumbers(userId);
                return this.Request.CreateResponse(HttpStatusCode.OK, numbers);
            }
            catch (Exception exception)
            {
                var errorMessage = "Cannot get own numbers";
                // Only the fixed message is traced, without the user id. The exception object
                // reaches HandleIt but is not handed to the tracer.
                logger.TraceError(errorMessage);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
