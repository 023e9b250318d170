/*
 * Exports a user's personal phonebook as a file. The culture, header flag and file name from the
 * request make up the export details. The entries are loaded for the user, turned into bytes by
 * the phonebook provider's Export, and returned as a file response under the given name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	[UsedImplicitly]
	public class PersonalPhonebookExportController : IpPbxUserController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(PersonalPhonebookExportController), true);

		public PersonalPhonebookExportController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[ResponseType(typeof(byte[]))]
		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		[OctetStreamResponse]
		public HttpResponseMessage Get(int userId, string fileName, bool includeHeaders,
			System.Globalization.CultureInfo culture)
		{
			try
			{
				// Culture and the header choice are not applied here. They reach the output only
				// through Export, which receives them in exportDetails.
				var exportDetails = new PhoneBookExportDetails
				{
					CultureInfo = culture,
					IncludeHeaders = includeHeaders,
					FileName = fileName
				};
				var entries = dataProvider.PersonalPhonebook.GetPersonalPhonebook(userId);
				var xmlContent = dataProvider.PersonalPhonebook.Export(entries, exportDetails);

				// The file name is taken unchanged from the request.
				return Request.CreateFileResponse(exportDetails.FileName, new MemoryStream(xmlContent));
			}
			catch (Exception e)
			{
				string m = $"Cannot export personal phonebook entries for user with id {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
