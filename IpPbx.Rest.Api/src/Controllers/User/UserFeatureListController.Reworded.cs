/*
 * Returns the feature list of a user as read through the data provider's features, answering 200
 * with that list. Unlike the other user actions, its token authorization attribute asks for the
 * user administration access level, and the action may be redirected in user context. Exceptions
 * are logged and turned into a response by the shared exception handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Web.Model;
using TorroTia.Tracing;
using Feature = IpPbx.Rest.Domain.UserDomain.Feature;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// UserFeatureListController controller for the web management of a velvodex user.
    /// </summary>
    public class UserFeatureListController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserRelationsController), true);

        /// <inheritdoc />
        public UserFeatureListController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory) 
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get user functional permissions.
        /// </summary>
        /// <returns>Return user functional permissions.</returns>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(List<IpPbx.Web.Model.Feature>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The alias at the top makes Feature mean the domain type, while the response type
                // attribute names the web model type explicitly; the list is returned as the
                // provider produced it.
                var featureList = dataProvider.Features.GetUserFeatureList(userId);

                return Request.CreateResponse(HttpStatusCode.OK, featureList);
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get the user functional permissions";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
