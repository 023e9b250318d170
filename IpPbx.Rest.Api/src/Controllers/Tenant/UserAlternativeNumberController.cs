/*
 * Reads and changes the alternative numbers of a user through the alternative numbers provider of
 * the base controller. Reading needs only user administration rights and redirects in user
 * context. Replacing, adding and deleting need tenant administration and redirect in tenant
 * context. Put hands a whole collection to the provider in one call, whereas Post and Delete each
 * pass a single internal number. Every failure is logged with the user id and turned into a
 * response by the shared exception handler.
 */
using System;
using System.Collections.Generic;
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
    public class UserAlternativeNumberController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserAlternativeNumberController), true);

        public UserAlternativeNumberController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the list of all alternative numbers for the user.
        /// </summary>
        /// <param name="userId">the user the alternative numbers are for</param>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(List<AlternativeNumber>))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // Returns 200 with the list the provider yields for this user id.
                var result = dataProvider.AlternativeNumbers.GetUserAlternativeNumbers(userId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                string msg = string.Format("Could not get number of user {0}", userId);
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        /// <summary>
        /// Replaces all existing alternative numbers with provided ones.
        /// </summary>
        /// <param name="userId">the user the alternative numbers are for</param>
        /// <param name="alternativeNumbers">the new alternative numbers</param>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(List<AlternativeNumber>))]
        public HttpResponseMessage Put(int userId, ICollection<AlternativeNumber> alternativeNumbers)
        {
            try
            {
                // A missing or unparsable body is answered here with 400 instead of throwing, so
                // it neither reaches the exception handler nor is logged.
                if (alternativeNumbers == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the list of alternative numbers.");
                }

                // An empty collection is not null, so it passes the check above and goes to the
                // provider like any other list. The response carries what the provider returns.
                var result = dataProvider.AlternativeNumbers.EditUserAlternativeNumbers(userId, alternativeNumbers);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                const string msg = "Cannot edit list of alternative numbers, userId: {0}.";
                logger.Error(string.Format(msg, userId), exception);
                return ExceptionHandler.HandleIt(Request, string.Format(msg, userId), exception);
            }
        }

        ///<summary>
        /// Add alternative number for the user.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int userId, string internalNumber)
        {
            try
            {
                // Success is answered with 200 and no body, not with 201, and the added number is
                // not echoed back.
                dataProvider.AlternativeNumbers.AddUserAlternativeNumber(userId, internalNumber);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                // Placeholders are filled in order, {0} with the internal number and {1} with the
                // user id; the same text goes to the log and to the handler.
                const string msg = "Cannot add alternative numbers {0}, userId: {1}.";
                logger.Error(string.Format(msg, internalNumber, userId), exception);
                return ExceptionHandler.HandleIt(Request, string.Format(msg, internalNumber, userId), exception);
            }
        }

        ///<summary>
        /// Delete alternative number of the user.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int userId, string internalNumber)
        {
            try
            {
                // As in Post, the user id and internal number come straight from the request, and
                // only an exception marks a failure.
                dataProvider.AlternativeNumbers.DeleteUserAlternativeNumber(userId, internalNumber);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                const string msg = "Cannot delete alternative numbers {0}, userId: {1}.";
                logger.Error(string.Format(msg, internalNumber, userId), exception);
                return ExceptionHandler.HandleIt(Request, string.Format(msg, internalNumber, userId), exception);
            }
        }
    }
}
