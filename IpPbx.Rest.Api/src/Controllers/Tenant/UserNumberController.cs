/*
 * Reads, adds, edits and deletes a user's number mappings by forwarding each request to
 * dataProvider.NumberMappings. Every action runs its data call inside try/catch. On failure it
 * builds a message naming the userId, writes it with the exception to the shared static tracer,
 * and lets ExceptionHandler.HandleIt produce the HTTP response. Post and Put answer a null body
 * with 400 and validate the mapping before writing it. Add validates with the flag true, and edit
 * with false.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Domain.TenantDomain;
using System.Collections.Generic;
using JetBrains.Annotations;
using Swashbuckle.Swagger.Annotations;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
   /// <summary>
   /// Reads, adds and removes a user's number mappings. Listing all of a user's mappings needs only
   /// user administration and is redirected by user. Reading one mapping, adding and deleting need
   /// tenant administration and are redirected by tenant.
   /// </summary>
   [UsedImplicitly]
    public class UserNumberController : IpPbxTenantController
    {
        #region Fields

        /// <summary>
        /// Static, so one tracer serves every request handled by any instance of this controller.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserNumberController), true);
        #endregion

        /// <summary>
        /// The dataProvider used by each action is reached through the base class, which receives
        /// this factory.
        /// </summary>
        public UserNumberController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(List<NumberMapping>))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // Whatever GetUserNumberMappings returns is sent back unchanged with 200; no
                // filtering or emptiness check happens here.
                var numberResult = this.dataProvider.NumberMappings.GetUserNumberMappings(userId);

                return Request.CreateResponse(HttpStatusCode.OK, numberResult);
            }
            catch (Exception ex)
            {
                string message = string.Format("Could not get number of user {0}", userId);

                logger.Error(message, ex);

                // The failure is logged before HandleIt runs, so it is recorded whatever status
                // HandleIt chooses.
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(NumberMapping))]
        [SwaggerOperation("UserNumber_Get_ByInternalNumberId")]
        public HttpResponseMessage Get(int userId, int internalNumberId)
        {
            try
            {
                // The mapping is looked up by both userId and internalNumberId. A null or missing
                // result is not checked here, so it depends on GetUserNumberMapping whether the
                // caller gets 200 or an exception.
                var numberResult = this.dataProvider.NumberMappings.GetUserNumberMapping(userId, internalNumberId);

                return Request.CreateResponse(HttpStatusCode.OK, numberResult);
            }
            catch (Exception ex)
            {
                // Only userId is written into the message; internalNumberId does not appear in the
                // log text.
                string message = string.Format("Could not get number of user {0}", userId);

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Post(int userId, NumberMapping numberMapping)
        {
            try
            {
                // A body that could not be bound arrives as null and is answered with 400 before
                // validation is reached.
                if (numberMapping == null) return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new NumberMapping.");

                // Validation is called before the add, so an exception from it skips
                // AddUserNumberMapping and goes to the handler.
                this.dataProvider.NumberMappings.ValidateNumberMapping(numberMapping, true);

                var addUserNumberMapping = this.dataProvider.NumberMappings.AddUserNumberMapping(userId, numberMapping);

                // The body is whatever AddUserNumberMapping returns, declared as int.
                return Request.CreateResponse(HttpStatusCode.OK, addUserNumberMapping);
            }
            catch (Exception ex)
            {
                // Post, Put and Delete log their failures under the wording "Cannot edit
                // NumberMapping".
                string message = string.Format("Cannot edit NumberMapping, userId: {0}.", userId);

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Unlike Post, the target mapping is named by internalNumberId in the route, and success
        /// returns no body.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(int userId, int internalNumberId, NumberMapping numberMapping)
        {
            try
            {
                // This 400 returns before validation, so a missing body never reaches
                // ValidateNumberMapping or EditUserNumberMapping.
                if (numberMapping == null) return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the NumberMapping.");

                // The flag here is false, while Post passes true. Any difference in rules between
                // add and edit is therefore decided inside ValidateNumberMapping.
                this.dataProvider.NumberMappings.ValidateNumberMapping(numberMapping, false);

                // Runs only if validation did not throw. An exception from either call skips the
                // 200 and goes to the handler.
                this.dataProvider.NumberMappings.EditUserNumberMapping(userId, internalNumberId, numberMapping);

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                string message = string.Format("Cannot edit NumberMapping, userId: {0}.", userId);

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Delete(int userId, int internalNumberId)
        {
            // Delete has no body to check and no validation step; the ids are passed as received.
            try
            {
                // Success answers 200 with no body.
                this.dataProvider.NumberMappings.DeleteUserNumberMapping(userId, internalNumberId);

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                string message = string.Format("Cannot edit NumberMapping, userId {0}.", userId);

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
