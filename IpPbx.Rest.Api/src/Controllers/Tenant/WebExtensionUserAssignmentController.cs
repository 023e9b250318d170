#region Using Directives

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure.Redirect;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class WebExtensionUserAssignmentController : IpPbxUserController
    {
        #region Fields

        /// <summary>
        /// The logger is readonly, so the static reference cannot be replaced after type
        /// initialization.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
                                            new TraceSwitch("Mgmt", "Mgmt", "2"),
                                            typeof(WebExtensionUserAssignmentController), true);
        #endregion

        public WebExtensionUserAssignmentController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {

        }

        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(DomainList<WebExtensionUserAssignment>))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The userId from the request goes straight to the web-extensions provider.
                var ListWebExtensionUsers = this.dataProvider.WebExtensions.GetUserWebExtension(userId);

                return Request.CreateResponse(HttpStatusCode.OK, ListWebExtensionUsers);
            }
            catch (Exception ex)
            {
                string message = "Cannot get web extensions";

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
