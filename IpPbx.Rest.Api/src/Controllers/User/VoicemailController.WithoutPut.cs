/*
 * Returns the voicemail announcement settings of one user. It calls
 * Voicemail.GetVoicemailAnnouncements with the route userId and answers 200 with the result. The
 * action uses the plain TokenAuthorization attribute with no access level argument, unlike the
 * Delete action in VoicemailFileController. Errors are traced with a message naming the user and
 * converted by ExceptionHandler.
 */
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
using JetBrains.Annotations;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class VoicemailController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VoicemailController), true);

        public VoicemailController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Retrieves the voicemail announcemenent settings for one user.
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(VoicemailAnnouncementSettings))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // This is only a read; the same Voicemail section is also used by the upload and
                // delete actions in VoicemailFileController.
                var announcementSettings = dataProvider.Voicemail.GetVoicemailAnnouncements(userId);
                return Request.CreateResponse(HttpStatusCode.OK, announcementSettings);
            }
            catch (Exception ex)
            {
                var message = $"Could not get voicemail announcement setting for user {userId}.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
