using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using TorroTia.Tracing;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Read-only controller returning the tenant of the user named in the route, with the user id
    /// rather than a tenant id as the key.
    /// </summary>
    [UsedImplicitly]
    public class TenantController : IpPbxUserController
    {
        #region Constructor

        public TenantController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// A static trace source shared across requests.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantController), true); 

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the information for the tenant to which the user belongs.
        /// </summary>
        /// <param name="userId"> The user ID. </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [ResponseType(typeof(Domain.UserDomain.Tenant))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The tenant is looked up through the user, so an unknown user fails here.
                var tenant = dataProvider.GetTenantInfo(userId);
                return Request.CreateResponse(HttpStatusCode.OK, tenant);
            }
            catch (Exception e)
            {
                // The message carries the user id, since that is the only key this request has.
                var msg = $"Could not get tenant info for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
