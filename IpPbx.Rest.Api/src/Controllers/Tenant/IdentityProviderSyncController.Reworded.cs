/*
 * Manages the federated identities of users. Get lists them, Delete removes one user's federated
 * identity, and the two Post overloads start a lookup for a matching identity. Web API chooses
 * between the Post overloads by whether a userId is present in the URI. The boolean answers from
 * dataProvider.FederatedIdentity are turned into a bare status code with no body. True becomes
 * 200, or 201 for the parameterless Post, and false becomes 404. Every action logs its failures
 * and passes them to ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class IdentityProviderSyncController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderConfigurationController), true);

        public IdentityProviderSyncController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(bool))]
        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int userId)
        {
            try
            {
                // When DeleteFederatedIdentity returns false, the caller sees 404 and no error is
                // logged; only thrown exceptions reach the catch block.
                return
                    this.Request.CreateResponse(
                        this.dataProvider.FederatedIdentity.DeleteFederatedIdentity(userId)
                            ? HttpStatusCode.OK
                            : HttpStatusCode.NotFound);
            }
            catch (Exception exc)
            {
                // The userId goes into the message so the log shows which user the failure
                // concerns.
                string errorMessage = $"Cannot delete federated identity User: {userId}";

                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }

        /// <summary>
        /// This overload is bound to a userId taken from the URI, and it is chosen when the request
        /// carries one.
        /// </summary>
        [ResponseType(typeof(bool))]
        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromUri]int userId)
        {
            try
            {
                return
                    this.Request.CreateResponse(
                        this.dataProvider.FederatedIdentity.StartLookUpUserForMatchingIdentity(userId)
                            ? HttpStatusCode.OK
                            : HttpStatusCode.NotFound);
            }
            catch (Exception exc)
            {
                string errorMessage = $"Cannot start federated identity sync for user: {userId}";

                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }

        /// <summary>
        /// Chosen when the URI has no userId. It calls the same lookup with 0 in place of a user
        /// id, and a true result is reported as 201 Created rather than 200.
        /// </summary>
        [ResponseType(typeof(bool))]
        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post()
        {
            try
            {
                return
                    this.Request.CreateResponse(
                        this.dataProvider.FederatedIdentity.StartLookUpUserForMatchingIdentity(0)
                            ? HttpStatusCode.Created
                            : HttpStatusCode.NotFound);
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot start federated identity sync for all users";

                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }

        [ResponseType(typeof(UserListFromFederationIdProvider))]
        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider's result is sent as the body with 200. ResponseType declares it as
                // UserListFromFederationIdProvider.
                return
                    this.Request.CreateResponse(
                        HttpStatusCode.OK,
                        this.dataProvider.FederatedIdentity.GetFederationIdentities());
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot get federated identity list";

                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }
    }
}
