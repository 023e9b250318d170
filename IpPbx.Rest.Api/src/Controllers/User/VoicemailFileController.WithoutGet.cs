/*
 * Uploads and deletes voicemail announcement files for one user. Post is asynchronous and hands
 * the multipart upload to the UploadSelectableFileResponse request extension. It passes the
 * Voicemail section, the VoicemailAnnouncement category, mustOverwrite and the userId, then
 * returns the response that extension builds. Delete requires the UserAdministration access level,
 * which Post does not, and removes the file identified by userId and fileId. Both actions wrap
 * their work in the same trace-then-ExceptionHandler catch.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class VoicemailFileController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VoicemailFileController), true);

        public VoicemailFileController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Uploads a voicemail announcement wav file for the given user.
        /// <para>
        /// Parameter:<br />
        /// mustOverwrite: (optional) true if existing files should be overwritten
        /// </para>
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(Guid))]
        [MultipartParameter("fileInfo", typeof(SelectableFileInfo))]
        [OctetStreamParameter(ParameterName = "part1")] // File
        [IpPbxRedirect(RedirectContext.User)]
        public async Task<HttpResponseMessage> Post(int userId, [FromUri] bool mustOverwrite = false)
        {
            try
            {
                // Awaiting inside the try is what lets exceptions from the asynchronous upload
                // reach this catch block; returning the task without awaiting would let them
                // escape it.
                return await Request.UploadSelectableFileResponse(dataProvider.Voicemail, FileCategory.VoicemailAnnouncement, mustOverwrite, userId);
            }
            catch (Exception ex)
            {
                var message = $"Could not upload the voicemail announcement file of the user with id {userId}.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Deletes a file of the given user.
        /// </summary>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        // ReSharper disable once UnusedParameter.Global
        public HttpResponseMessage Delete(int userId, Guid fileId)
        {
            try
            {
                // Both userId and fileId go to the provider, so the file is addressed within that
                // user.
                dataProvider.Voicemail.DeleteUserVoicemailFile(userId, fileId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                // The interpolated value is userId; the fileId does not appear in the trace or the
                // message.
                var message = $"Cannot delete voicemail file {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
