using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Get information about the current user's voicemail settings (voicemail announcements).
    /// </summary>
    [UsedImplicitly]
    public class VoicemailController : IpPbxUserController
    {
        /// <summary>
        /// Warning level by default ("2"), adjustable through the shared "Mgmt" switch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(VoicemailController));

        /// <inheritdoc />
        public VoicemailController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Gets the voicemail announcement file GUIDs.
        /// This method is for the other user.
        /// </summary>
        /// <param name="userId">The identifier of the user.</param>
        /// <response code="200">Returns the voicemail announcement file GUIDs.</response>
        /// <response code="404">Requested user does not exist.</response>
        [TokenAuthorization]
        [ResponseType(typeof(VoicemailAnnouncementSettings))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {

            try
            {
                // Any valid token may read this; no UserAdministration access level is required.
                // The GUIDs returned are the kind of fileId that VoicemailFileController.Delete
                // expects.
                var result = dataProvider.Voicemail.GetVoicemailAnnouncements(userId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var msg = $"Could not get voicemail announcement setting for user {userId}.";
                logger.Error(msg, e);
                // Every failure goes to the shared handler, which maps it to an HTTP status; the
                // 404 for an unknown user arrives this way.
                return Infrastructure.ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        /// <summary>
        /// Sets the user's voicemail: recording length, mail address, the announcement (by its
        /// display name), remote inquiry and forwarding.
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, [FromBody] VoicemailAnnouncementSettings voicemailAnnouncementSettings)
        {
            try
            {
                dataProvider.Voicemail.SetVoicemailSettings(userId, voicemailAnnouncementSettings);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var msg = $"Could not set the voicemail settings of the user {userId}.";
                logger.Error(msg, e);
                return Infrastructure.ExceptionHandler.HandleIt(Request, msg, e);
            }
        }
    }
}
