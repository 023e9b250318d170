#region Using Directives

using System;
using System.Diagnostics;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Domain;
using IpPbx.Configuration.Model.Entities;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class UserWebInfoController : IpPbxTenantController
    {
        #region Fields

        /// <summary>
        /// The logger is shared by all instances of the controller and created once for the type.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(
                            new TraceSwitch("Mgmt", "Mgmt", "2"),
                            typeof(UserWebInfoController), true);
        #endregion

        public UserWebInfoController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }
        
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(UserWebInfo))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The userId is passed straight to the provider, with no check here that it is
                // positive or exists.
                var result = this.dataProvider.Users.GetUserWebInfo(userId);

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                string message = "Cannot get user info";

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
