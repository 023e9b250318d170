/*
 * Manages the number mappings of one user. The two GET overloads return either all of a user's
 * mappings or the one with a given internal number id. POST validates a new mapping, adds it and
 * returns its new internal number id, and DELETE removes a mapping by user and internal number id.
 * Every action goes through the number mappings data provider and, after logging, sends exceptions
 * to ExceptionHandler. The list GET needs only UserAdministration and uses the user redirect
 * context, while the other actions need TenantAdministration and the tenant context.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http.Description;

    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;
    using IpPbx.Rest.Domain.TenantDomain;

    using JetBrains.Annotations;

    using Swashbuckle.Swagger.Annotations;

    using TorroTia.Tracing;

    [UsedImplicitly]
    public class UserNumberController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserNumberController), true);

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
                var numbers = this.dataProvider.NumberMappings.GetUserNumberMappings(userId);

                return this.Request.CreateResponse(HttpStatusCode.OK, numbers);
            }
            catch (Exception e)
            {
                var message = $"Could not get number of user {userId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        /// <summary>
        /// Web API selects this overload over Get(int userId) when the request also supplies
        /// internalNumberId. The SwaggerOperation attribute gives it a separate operation id, so
        /// the two overloads stay distinct in the generated API description.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(NumberMapping))]
        [SwaggerOperation("UserNumber_Get_ByInternalNumberId")]
        public HttpResponseMessage Get(int userId, int internalNumberId)
        {
            try
            {
                var number = this.dataProvider.NumberMappings.GetUserNumberMapping(userId, internalNumberId);

                return this.Request.CreateResponse(HttpStatusCode.OK, number);
            }
            catch (Exception e)
            {
                var message = $"Could not get number of user {userId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Post(int userId, NumberMapping numberMapping)
        {
            try
            {
                // A body that is missing or cannot be deserialized arrives as null. It is answered
                // with 400 directly instead of going through ExceptionHandler.
                if (numberMapping == null)
                {
                    return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new NumberMapping.");
                }

                // Validation runs before AddUserNumberMapping. An invalid mapping is therefore
                // rejected by an exception, which the catch block turns into an error response,
                // before anything is added.
                this.dataProvider.NumberMappings.ValidateNumberMapping(numberMapping, true);

                var newInternalNumberId = this.dataProvider.NumberMappings.AddUserNumberMapping(userId, numberMapping);

                // The new internal number id is returned with 200 rather than 201; it is the value
                // the single-item GET and Delete take as internalNumberId.
                return this.Request.CreateResponse(HttpStatusCode.OK, newInternalNumberId);
            }
            catch (Exception e)
            {
                var message = $"Cannot edit NumberMapping, userId: {userId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Delete(int userId, int internalNumberId)
        {
            try
            {
                // Any result of DeleteUserNumberMapping is ignored, so the response is 200 unless
                // the call throws.
                this.dataProvider.NumberMappings.DeleteUserNumberMapping(userId, internalNumberId);

                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var message = $"Cannot edit NumberMapping, userId {userId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
