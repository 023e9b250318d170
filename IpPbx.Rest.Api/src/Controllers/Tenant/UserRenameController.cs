/*
 * Lets a tenant administrator rename a user via PUT. The body parameters are validated, then
 * passed with the tenant and user ids to dataProvider.UserAuthentication.RenameUser, and success
 * returns 200 with no body. Any exception, from validation or the rename, is traced with the user
 * id in the text and answered by ExceptionHandler.HandleIt.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Redirect;
    using Api.Infrastructure.Tokens;

    using Domain;

    using TorroTia.Tracing;

    using TenantDomain = Domain.TenantDomain;

    #endregion

    /// <summary>
    /// Used for renaming a participant
    /// </summary>
    public class UserRenameController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserRenameController), true);
        public UserRenameController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Rename a user.
        /// </summary>
        /// <param name="tenantId"></param>
        /// <param name="userId"></param>
        /// <param name="renameUserParameters"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(int tenantId, int userId, [FromBody]TenantDomain.RenameUserParameters renameUserParameters)
        {
            try
            {
                // Validation runs first, so a rejected parameter set never reaches RenameUser. A
                // missing body leaves the parameter null, and this call then throws into the
                // catch.
                renameUserParameters.Validate();
                dataProvider.UserAuthentication.RenameUser(tenantId, userId, renameUserParameters);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get change the password of user with id {0}.";
                // Only userId is formatted in; for userId 42 the traced text ends with "user with
                // id 42."
                var errorMessage = string.Format(message, userId);
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(
                    Request,
                    errorMessage,
                    ex);
            }
        }
    }
}
