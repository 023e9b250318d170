using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Allows to get users phonebook entries including global entries.
    /// </summary>
    // ReSharper disable once UnusedMember.Global
    public class UserPhonebookController : IpPbxUserController
    {
        /// <summary>
        /// All controllers share the same trace switch name, so one switch setting controls the
        /// logging of every user endpoint.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserPhonebookController), true);

        public UserPhonebookController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Retrieves all personal phonebook entries and all global entries for the user with the given <paramref name="userId"/>.
        /// <para>
        /// Parameter:<br />
        /// showHiddenGlobalEntries: true if hidden global entries should be retrieved
        /// </para>
        /// </summary>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(UserPhonebook))]
        public HttpResponseMessage Get(int userId, bool showHiddenGlobalEntries)
        {
            // Any exception from the data provider is caught below, so a missing user or a
            // database failure becomes an error response rather than a crash.
            try
            {
                // Hidden global entries are included only when the caller asks for them; personal
                // entries are always returned.
                var phonebookEntries = dataProvider.UserPhonebook.GetUserPhonebook(userId, showHiddenGlobalEntries);
                return Request.CreateResponse(HttpStatusCode.OK, phonebookEntries);
            }
            catch (Exception ex)
            {
                // The user id is part of the logged message so a failing request can be matched to
                // its user.
                var message = $"Could not retrieve phonebook entries for the user with id {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
