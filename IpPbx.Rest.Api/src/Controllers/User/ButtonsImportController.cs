/*
 * Imports a buttons file for a user from a multipart upload. Reading the request and calling the
 * buttons provider are delegated to the ImportFile extension, which is typed with
 * ButtonsImportParameters and a bool result. The attributes name the expected parts: importParams,
 * typed as ButtonsImportParameters, and part1, an octet stream.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using JetBrains.Annotations;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	[UsedImplicitly]
	public class ButtonsImportController : IpPbxUserController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(ButtonsImportController), true);

		public ButtonsImportController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[ResponseType(typeof(bool))]
		[MultipartParameter("importParams", typeof(ButtonsImportParameters))]
		[OctetStreamParameter(ParameterName = "part1")]
		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		public async Task<HttpResponseMessage> Post(int userId)
		{
			try
			{
				// The call is awaited inside the try. A failure while reading or importing the
				// upload is therefore caught and mapped like every other error instead of escaping
				// the method.
				HttpResponseMessage response = await Request.ImportFile<ButtonsImportParameters, bool>(
					dataProvider.Buttons, userId);
				return response;
			}
			catch (Exception e)
			{
				string m = $"Could not import buttons file for user with id {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
