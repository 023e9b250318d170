/*
 * Serves the mapping from file categories to file extensions as a list, taken unchanged from the
 * user files provider. No user id is involved, but the action still demands user-administration
 * access. Errors are logged and handed to HandleIt with one fixed message.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Infrastructure;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

#endregion

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserFileCategoryExtensionsController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                                                                   typeof(UserFileCategoryExtensionsController), true);
        public UserFileCategoryExtensionsController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory) { }

        /// <summary>
        ///     Gets the file category and extensions mapping
        /// </summary>
        /// <returns>
        ///     List of file category and extensions
        /// </returns>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(List<FileCategoryExtension>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The mapping is passed through as returned, without filtering or sorting, and it
                // does not depend on any request value.
                var fileCategoryExtensions = dataProvider.UserFiles.GetFileCategoryExtensions();
                return Request.CreateResponse(HttpStatusCode.OK, fileCategoryExtensions);
            }
            catch (Exception error)
            {
                // The message has no parameters, so the same literal appears in both the log call
                // and the HandleIt call. Change the two together to keep log and response text
                // identical.
                logger.Error("Cannot get file category extensions mapping.", error);
                return Request.HandleIt("Cannot get file category extensions mapping.", error);
            }
        }
    }
}
