/*
 * Exports a user's buttons as a downloadable file. The button, speed dial and shortcut
 * configurations are each loaded for the user. They are handed, with the export options, to the
 * buttons provider, whose Export returns the file bytes. Those bytes are wrapped in a memory
 * stream and returned under the requested file name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using JetBrains.Annotations;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	[UsedImplicitly]
	public class ButtonsExportController : IpPbxUserController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(ButtonsExportController), true);

		public ButtonsExportController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[ResponseType(typeof(byte[]))]
		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		public HttpResponseMessage Get(int userId, string fileName, bool includeSpeedDials, bool includeShortcuts)
		{
			try
			{
				var exportDetails = new ButtonsExportDetails
				{
					UserId = userId,
					FileName = fileName,
					IncludeShortcuts = includeShortcuts,
					IncludeSpeedDials = includeSpeedDials
				};


				// All three sets are loaded whatever the include flags say. What goes into the
				// file is decided by Export, which receives the flags in exportDetails.
				var buttonsConfiguration = dataProvider.Buttons.GetButtonsConfiguration(userId);
				var speedDialsConfiguration = dataProvider.SpeedDials.GetSpeedDials(userId);
				var userShortcutConfiguration = dataProvider.UserShortcut.GetUserShortcuts(userId);

				var xmlContent = dataProvider.Buttons.Export(exportDetails, buttonsConfiguration, speedDialsConfiguration,
					userShortcutConfiguration, userId);

				return Request.CreateFileResponse(exportDetails.FileName, new MemoryStream(xmlContent));
			}
			catch (Exception e)
			{
				// The message names the user id, so both the log entry and the error response
				// point to the user whose export failed.
				string m = $"Cannot export buttons entries for user with id {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
