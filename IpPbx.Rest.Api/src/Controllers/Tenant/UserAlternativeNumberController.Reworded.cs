/*
 * Manages the alternative numbers attached to one user, with every action keyed by userId and
 * making one call on the inherited dataProvider's AlternativeNumbers. Reading needs a
 * user-administration token and the user redirect, while replacing, adding and removing need
 * tenant administration and the tenant redirect. Failures are logged through the static logger and
 * turned into a response by ExceptionHandler.HandleIt, and only Put has its own early BadRequest.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Extensions;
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
        /// <summary>
        /// Static, so it is shared by every instance, and built with the same Mgmt trace switch
        /// setup as the trunk controller.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (UserAlternativeNumberController), true);

        /// <summary>
        /// Only passes the factory to the base, which provides dataProvider.
        /// </summary>
        public UserAlternativeNumberController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns the list of alternative numbers
        /// </summary>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(List<AlternativeNumber>))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The provider's list is returned as it comes, with no filtering or ordering here.
                var result = dataProvider.AlternativeNumbers.GetUserAlternativeNumbers(userId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                var message = $"Could not get number of user {userId}";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Edits the list of alternative numbers
        /// </summary>
        /// <param name="userId">Id of user</param>
        /// <param name="alternativeNumbers">List of alternative numbers</param>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(List<AlternativeNumber>))]
        public HttpResponseMessage Put(int userId, ICollection<AlternativeNumber> alternativeNumbers)
        {
            try
            {
                // A body that cannot be bound arrives as null and gets a 400 at once, without
                // logging and without HandleIt. An empty collection is not rejected here and goes
                // on to the provider.
                if (alternativeNumbers == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the list of alternative numbers.");
                }

                // The whole collection goes to the provider in one call, and the provider's result
                // is sent back as the response body.
                var result = dataProvider.AlternativeNumbers.EditUserAlternativeNumbers(userId, alternativeNumbers);

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                var message = $"Cannot edit list of alternative numbers, userId: {userId}.";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Adds an alternative number
        /// </summary>
        /// <param name="userId">Id of user</param>
        /// <param name="internalNumber">internal number to add</param>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int userId, string internalNumber)
        {
            try
            {
                // internalNumber is a simple string parameter, so Web API binds it from the URI.
                // It is not checked for null or empty here and reaches the provider as it is.
                dataProvider.AlternativeNumbers.AddUserAlternativeNumber(userId, internalNumber);

                // A successful add answers 200 with no body, not 201 Created.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = $"Cannot add alternative numbers {internalNumber}, userId: {userId}.";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Deletes an alternative number
        /// </summary>
        /// <param name="userId">Id of user</param>
        /// <param name="internalNumber">internal number to remove</param>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int userId, string internalNumber)
        {
            try
            {
                // As in Post, userId and internalNumber both come from the URI. A number the user
                // does not have is left for DeleteUserAlternativeNumber to report through the
                // catch below.
                dataProvider.AlternativeNumbers.DeleteUserAlternativeNumber(userId, internalNumber);

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                // The message names both the failing number and the user id, so the log shows
                // which pair could not be removed.
                var message = $"Cannot delete alternative numbers {internalNumber}, userId: {userId}.";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
