/*
 * Returns one user's fax number through a GET that needs a token and carries the user redirect
 * context. A NotFoundException from the data provider becomes 404 with its message and is not
 * logged. Any other exception is logged with the user id and returned as 500 carrying the
 * exception message, bypassing ExceptionHandler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Manages fax numbers
    /// </summary>
    [UsedImplicitly]
    public class FaxNumberController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FaxNumberController), true);

        public FaxNumberController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        { }

        /// <summary>
        /// Gets fax number db object.
        /// </summary>
        /// <param name="userId">Database user id</param>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(Number))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var faxNumber = dataProvider.GetFaxNumber(userId);

                return Request.CreateResponse(HttpStatusCode.OK, faxNumber);
            }
            catch (NotFoundException ex)
            {
                return Request.CreateErrorResponse(HttpStatusCode.NotFound, ex.Message);
            }
            catch (Exception ex)
            {
                logger.Error(string.Format("could not get numbers for user {0}", userId), ex);
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, ex.Message);
            }
        }
    }
}
