using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    ///  The User Phonebook Controller is used to get entries of the user's phonebook.
    /// </summary>
    public class UserPhonebookController : IpPbxUserController
    {
        /// <summary>
        /// The default switch value "2" means TraceLevel.Warning until a "Mgmt" switch in
        /// configuration says otherwise.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UserPhonebookController));

        public UserPhonebookController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// This method returns all entries of the user's phonebook.
        /// </summary>
        /// <param name="userId">Determines the phonebook from the user with the given id.</param>
        /// <param name="showHiddenGlobalEntries">Indicates if hidden global entries should be included in the response.</param>
        /// <response code="200">All entries were retrieved successfully.</response>
        /// <response code="400">The request is not valid.</response>
        /// <response code="403">The request is not authorized for the current user or the PhonebookAccess for the affected user is set to never </response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(UserPhonebook))]
        public HttpResponseMessage Get(int userId, bool showHiddenGlobalEntries)
        {
            try
            {               
                // showHiddenGlobalEntries has no default, so it must be in the query. Both
                // arguments are passed through unchanged, so any filtering of hidden global
                // entries happens in the provider.
                var response = dataProvider.UserPhonebook.GetUserPhonebook(userId, showHiddenGlobalEntries);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                // The userId is put in the message so that logged failures for different users can
                // be told apart.
                var msg = $"Could not retrieve phonebook entries for the user with id {userId}";
                logger.Error(msg, exception);
                // This method only ever returns 200 itself. The 400 and 403 listed above can
                // therefore only come from the handler, based on the exception raised.
                return Infrastructure.ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }
    }
}
