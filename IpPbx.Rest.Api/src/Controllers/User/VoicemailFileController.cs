using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.User
{
   /// <summary>
   /// Controller to upload voicemail announcements.
   /// </summary>
   [UsedImplicitly]
   public class VoicemailFileController : IpPbxUserController
   {
      /// <summary>
      /// The default switch level "2" is TraceLevel.Warning. Output is shared with every controller
      /// that uses the "Mgmt" switch name.
      /// </summary>
      private static readonly STraceInfo logger = new STraceInfo(
         new TraceSwitch("Mgmt", "Mgmt", "2"),
         typeof(VoicemailFileController));

      /// <inheritdoc />
      public VoicemailFileController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

      /// <summary>
      /// The other user log in user can upload his voicemail announcement file
      /// </summary>
      /// <param name="userId">The identifier of the user.</param>
      /// <param name="mustOverwrite">If set to true, existing voicemail file will be overwritten</param>
      /// <response code="200">The new voicemail announcement file GUID.</response>
      /// <response code="400">Bad request. The Velvodex on user can not upload voicemail announcement file if they play pilot prompt.</response>
      /// <response code="404">Requested user does not exist.</response>
      [TokenAuthorization]
      [ResponseType(typeof(Guid))]
      [SwaggerExtensions.MultipartParameter("fileInfo", typeof(SelectableFileInfo))]
      [SwaggerExtensions.OctetStreamParameter(ParameterName = "part1")]
      [IpPbxRedirect(RedirectContext.User)]
      public async Task<HttpResponseMessage> Post(int userId, [FromUri] bool mustOverwrite = false)
      {
         try
         {
            // The upload is awaited inside the try, so a faulted task is rethrown here and reaches
            // the catch. mustOverwrite is read from the query string, defaults to false, and is
            // passed on as given.
            return await Request.UploadSelectableFileResponse(dataProvider.Voicemail, FileCategory.Announcements, mustOverwrite, userId);
         }
         catch (Exception e)
         {
            // The message names the userId, because the upload step itself gives no user context
            // to the log.
            var msg = $"Could not upload the voicemail announcement file of the user with id {userId}.";
            logger.Error(msg, e);
            return Infrastructure.ExceptionHandler.HandleIt(Request, msg, e);
         }
      }

      /// <summary>The content of one of the user's voicemail announcement files.</summary>
      [TokenAuthorization(AccessLevel.UserAdministration)]
      [ResponseType(typeof(byte[]))]
      [IpPbxRedirect(RedirectContext.User)]
      public HttpResponseMessage Get(int userId, Guid fileId)
      {
         try
         {
            var content = dataProvider.UserFiles.GetFileContent(fileId, false);
            return Request.CreateFileResponse(content.Item1.Name, new System.IO.MemoryStream(content.Item2));
         }
         catch (Exception exception)
         {
            string errorMsg = $"Cannot get voicemail file {fileId} of the user {userId}";
            logger.Error(errorMsg, exception);
            return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
         }
      }

      /// <summary>
      /// Deletes the voicemail announcement file.
      /// </summary>
      /// <param name="userId">The identifier of the user.</param>
      /// <param name="fileId">The guid of the voicemail announcement file to be deleted</param>
      /// <response code="200">The voicemail announcement file was deleted successfully.</response>
      /// <response code="404">The file with the given guid and user id does not exist.</response>
      [TokenAuthorization(AccessLevel.UserAdministration)]
      [ResponseType(typeof(void))]
      [IpPbxRedirect(RedirectContext.User)]
      public HttpResponseMessage Delete(int userId, Guid fileId)
      {
        
         try
         {
            // Deleting needs the UserAdministration access level, while uploading in Post only
            // needs a token. Both the userId and the fileId go to the provider.
            dataProvider.Voicemail.DeleteUserVoicemailFile(userId, fileId);
            return Request.CreateResponse(HttpStatusCode.OK);
         }
         catch (Exception exception)
         {
            string errorMsg = $"Cannot delete voicemail file {userId}";
            logger.Error(errorMsg, exception);
            // A missing file or user is turned into a status by the handler, not by this method.
            return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);         
         }
      }
   }
}
