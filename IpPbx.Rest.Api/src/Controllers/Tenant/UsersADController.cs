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
using System.Collections.Generic;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class UsersADController : IpPbxTenantController
    {
        #region Fields

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UsersADController), true);
        #endregion

        public UsersADController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// returns a list of AD users matching the suggestion
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<string>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string suggestion = "")
        {
            try
            {
                // Without the query value the suggestion is an empty string, not null, and it is
                // passed to the provider unchanged.
                var userList = this.dataProvider.Users.GetADUserList(suggestion);
                
                return Request.CreateResponse(HttpStatusCode.OK, userList);
            }
            catch (Exception ex)
            {
                // The suggestion is formatted into the message, so the log entry shows which input
                // failed.
                string message = string.Format("Cannot get AD Users list by suggestion {0}", suggestion);

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
