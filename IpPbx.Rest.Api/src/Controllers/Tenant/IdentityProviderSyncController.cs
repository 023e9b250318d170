using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     IP PBX Tenant - IdentityProvider synchronization (it is restricted for IpPbx Administrator access level only)
    /// </summary>
    public class IdentityProviderSyncController : IpPbxTenantController
    {
        private static readonly TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderConfigurationController), true);

        public IdentityProviderSyncController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Delete information on Federated Identity and get back to old authentication behavior based on Domain / Username /
        ///     Email
        /// </summary>
        /// <param name="userId">the id of the user to delete the federated identity information for</param>
        /// <returns>true if the federated identities have been deleted</returns>
        [ResponseType(typeof(bool))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int userId)
        {
            try
            {
                // A false result means nothing was deleted. It is answered with 404, not with an
                // error from the handler.
                var federatedIdentityDeleted = dataProvider.FederatedIdentity.DeleteFederatedIdentity(userId);

                return Request.CreateResponse(federatedIdentityDeleted ? HttpStatusCode.OK : HttpStatusCode.NotFound);
            }
            catch (Exception exception)
            {
                // The user id is put in the message so the log entry names the affected user.
                var errorMessage = $@"Cannot delete federated identity User: {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        ///     Start a sync operation for the given user
        /// </summary>
        /// <param name="userId">the id of the user to start the sync operation for</param>
        /// <returns>true if sync was started</returns>
        /// <response code="200">Ok</response>
        [ResponseType(typeof(bool))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromUri] int userId)
        {
            try
            {
                // 200 means the sync was started for this user. 404 means it was not. Exceptions
                // go to the shared handler instead.
                var syncStarted = dataProvider.FederatedIdentity.StartLookUpUserForMatchingIdentity(userId);
                return Request.CreateResponse(syncStarted ? HttpStatusCode.OK : HttpStatusCode.NotFound);
            }
            catch (Exception exception)
            {
                var errorMessage = $@"Cannot start federated identity sync for user: {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        ///     Start a sync operation for all users of federation system
        /// </summary>
        /// <returns>true if synch was started</returns>
        /// <response code="201">Created</response>
        [ResponseType(typeof(bool))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post()
        {
            // Web API selects this parameterless Post when the URI carries no userId; with a
            // userId the single-user overload runs.
            try
            {
                // Passes user id 0 where the single-user overload passes a real id; this is the
                // request for all users.
                var syncStarted = dataProvider.FederatedIdentity.StartLookUpUserForMatchingIdentity(0);

                // Unlike the single-user overload, this answers 201 Created when the sync starts,
                // which matches its documented response code.
                return Request.CreateResponse(syncStarted ? HttpStatusCode.Created : HttpStatusCode.NotFound);
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot start federated identity sync for all users";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        ///     Returns federation(feid) information for each user
        /// </summary>
        /// <returns>User list from Federation id provider information</returns>
        [ResponseType(typeof(UserListFromFederationIdProvider))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The whole list is returned in one response, with no paging or filtering here.
                var users = dataProvider.FederatedIdentity.GetFederationIdentities();

                return Request.CreateResponse(HttpStatusCode.OK, users);
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get federated identity list";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
