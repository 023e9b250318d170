/*
 * Builds a downloadable file of a user's button setup. The action collects the user's button
 * configuration, speed dials and user shortcuts from the data provider and hands them, together
 * with the export options, to the buttons export. It wraps the returned bytes in a file response
 * named after the requested file name. The action may be redirected in user context, and failures
 * are logged with the user id and passed to the shared exception handler.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// export all Buttons entries of the user
    /// </summary>
    [UsedImplicitly]
    public class ButtonsExportController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ButtonsExportController), true);

        public ButtonsExportController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Export all Buttons entries of the user
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(byte[]))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId, string fileName, bool includeSpeedDials, bool includeShortcuts)
        {
            try
            {
                var exportDetails = new ButtonsExportDetails
                {
                    UserId = userId,
                    FileName = fileName,
                    IncludeSpeedDials = includeSpeedDials,
                    IncludeShortcuts = includeShortcuts
                };

                // All three data sets are fetched whatever the include flags say, so a failure in
                // any of them fails the whole export even when that part is excluded.
                var buttonsConfiguration = 
                    dataProvider.Buttons.GetButtonsConfiguration(userId);
                    
                var speedDials = dataProvider.SpeedDials.GetSpeedDials(userId);
                var userShortcuts = dataProvider.UserShortcut.GetUserShortcuts(userId);

                var response = 
                    dataProvider.Buttons.Export(exportDetails, buttonsConfiguration, speedDials, userShortcuts, userId);

                // The byte array from the export becomes the stream content; the file name is
                // passed on unchanged, so a null name reaches the file response as it is.
                return Request.CreateFileResponse(exportDetails.FileName, new MemoryStream(response));
            }
            catch (Exception exception)
            {
                var errorMessage = $"Cannot export buttons entries for user with id {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
