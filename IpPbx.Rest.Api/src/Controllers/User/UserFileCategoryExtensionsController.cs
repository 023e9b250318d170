/*
 * Returns the file category extension mappings held by the user files data provider, as one list
 * in a 200 response. The action takes no user id of its own. It still requires the user
 * administration access level and the user redirect attribute before it runs. A failure is logged
 * once and passed to the shared exception handler, which builds the error response.
 */
namespace IpPbx.Rest.Api.Controllers.User
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Infrastructure;
    using Infrastructure.DataProvidersFactory;
    using Infrastructure.Redirect;
    using Infrastructure.Tokens;

    using Rest.Domain;
    using Rest.Domain.TenantDomain;

    using TorroTia.Tracing;

    /// <summary>
    /// User FileCategoryExtension API
    /// </summary>
    /// <seealso cref="Controllers.User.IpPbxUserController" />
    public class UserFileCategoryExtensionsController : IpPbxUserController
    {
        #region Static Members

        /// <summary>
        /// Trace logger shared by all instances of this controller, tied to the Mgmt trace switch.
        /// </summary>
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserFileCategoryExtensionsController), true);

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UserFileCategoryExtensionsController"/> class
        /// </summary>
        /// <param name="dataProvidersFactory">The data providers factory.</param>
        public UserFileCategoryExtensionsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #endregion
        #region API

        /// <summary>
        /// Get all the configured <see cref="FileCategoryExtension"/>
        /// </summary>
        /// <returns> <see cref="FileCategoryExtension"/></returns>
        [ResponseType(typeof(List<FileCategoryExtension>))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The full mapping is fetched from the provider on each request, since the
                // controller keeps no copy between calls.
                var response = dataProvider.UserFiles.GetFileCategoryExtensions();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                // The message is constant because the request has no parameter to add to it.
                const string errorMessage = "Cannot get file category extensions mapping.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        #endregion
    }
}
