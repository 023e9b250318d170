/*
 * Returns the stored bytes of one tenant file as a download. GetFileContent hands back a pair of
 * file metadata and content buffer; the metadata supplies the file name and the buffer becomes the
 * response body stream. Any failure is logged and converted by ExceptionHandler.HandleIt.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Net.Http;
	using System.Web.Http.Description;

	using IpPbx.Rest.Api.Extensions;
	using IpPbx.Rest.Api.Infrastructure;
	using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
	using IpPbx.Rest.Api.Infrastructure.Redirect;
	using IpPbx.Rest.Api.Infrastructure.Tokens;
	using IpPbx.Rest.Api.SwaggerExtensions;
	using IpPbx.Rest.Domain;

	using JetBrains.Annotations;

	using TorroTia.Tracing;

	[UsedImplicitly]
	public class FileContentsController : IpPbxTenantController
	{
		/// <summary>
		/// Static tracer on the "Mgmt" switch, shared by all instances.
		/// </summary>
		private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FileContentsController), true);

		public FileContentsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[TokenAuthorization(AccessLevel.UserAdministration)]
		[ResponseType(typeof(byte[]))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		[OctetStreamResponse]
		public HttpResponseMessage Get(Guid fileId)
		{
			try
			{
				// Item1 holds the file metadata and Item2 holds the raw content, and both are read
				// from the same call.
				var tuple = this.dataProvider.Files.GetFileContent(fileId, true);
				var file = tuple.Item1;
				var buffer = tuple.Item2;

				// The whole content is already in memory, so the MemoryStream only wraps the
				// buffer for the file response.
				return this.Request.CreateFileResponse(file.Name, new MemoryStream(buffer));
			}
			catch (Exception exception)
			{
				string msg = $"Cannot get file {fileId}";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}
	}
}
