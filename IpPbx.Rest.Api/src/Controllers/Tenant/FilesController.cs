/*
 * Manages tenant files over HTTP: a multipart upload that creates a file, fetching metadata by id,
 * a filtered paged listing, and deletion. An upload is written to temporary files by
 * MultipartFormDataStreamProvider. The file metadata is read as JSON from the first form value,
 * and the single saved file part is streamed into dataProvider.Files.CreateFile. The temporary
 * files are deleted in a finally block on every path. The other actions forward their parameters
 * to dataProvider.Files unchanged and share one pattern: log the error, then reply through
 * ExceptionHandler.HandleIt.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Net.Http;
	using System.Net.Http.Headers;
	using System.Threading.Tasks;
	using System.Web.Http.Description;

	using IpPbx.Rest.Api.Infrastructure;
	using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
	using IpPbx.Rest.Api.Infrastructure.Redirect;
	using IpPbx.Rest.Api.Infrastructure.Tokens;
	using IpPbx.Rest.Api.SwaggerExtensions;
	using IpPbx.Rest.Common.Services;
	using IpPbx.Rest.Domain;
	using IpPbx.Rest.Domain.TenantDomain;

	using JetBrains.Annotations;

	using Newtonsoft.Json;

	using TorroTia.Tracing;

	using File = IpPbx.Rest.Domain.TenantDomain.File;

	[UsedImplicitly]
	public class FilesController : IpPbxTenantController
	{
		private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FilesController), true);
		/// <summary>
		/// The temp path is read once when the type is initialised, and every upload saves its
		/// parts there under names the provider generates.
		/// </summary>
		private static readonly string ServerUploadFolder = Path.GetTempPath();

		public FilesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[MultipartParameter("fileInfo", typeof(File))]
		[OctetStreamParameter(ParameterName = "part1")]
		[TokenAuthorization(AccessLevel.UserAdministration)]
		[ResponseType(typeof(Guid))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public async Task<HttpResponseMessage> Post(bool mustOverwrite = false)
		{
			try
			{
				// This check comes before any reading, so a non-multipart body gets 415 and
				// nothing is written to disk.
				if (!this.Request.Content.IsMimeMultipartContent())
				{
					return this.Request.CreateErrorResponse(HttpStatusCode.UnsupportedMediaType, "Media sent is not multipart/form-data.");
				}

				var provider = new MultipartFormDataStreamProvider(ServerUploadFolder);

				try
				{
					// Read the form data.
					await this.Request.Content.ReadAsMultipartAsync(provider);

					// Only the values of the first form field are used, whatever that field is
					// named, and any other fields are ignored.
					var formdata = provider.FormData.GetValues(0); // Form data present in the only value
					if (formdata == null)
					{
						return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "File information not found in form-data.");
					}

					// Only the first value of that field is parsed as JSON into the file metadata,
					// and a parse error goes to the outer catch after the finally has cleaned up.
					var fileInfo = JsonConvert.DeserializeObject<File>(formdata[0]);

					// Exactly one file part is accepted; zero or several gives 400, and any parts
					// that were saved are still deleted by the finally.
					if (provider.FileData.Count != 1)
					{
						return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "File content not found in file-data.");
					}

					// The using block is nested inside the try, so the temp file is closed before
					// the finally tries to delete it.
					using (var stream = System.IO.File.OpenRead(provider.FileData[0].LocalFileName))
					{
						var createdId = this.dataProvider.Files.CreateFile(fileInfo, stream, mustOverwrite);

						return this.Request.CreateResponse(HttpStatusCode.Created, createdId);
					}
				}
				finally
				{
					// This runs on every exit from the inner try, including the early 400 returns
					// and exceptions, so no temp file is left behind by a handled request.
					provider.FileData.ToList().ForEach(x =>
					{
						System.IO.File.Delete(x.LocalFileName);
					});
				}
			}
			catch (Exception exception)
			{
				string msg = "Cannot create file";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.UserAdministration)]
		[ResponseType(typeof(File))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage GetByFileId(Guid fileId)
		{
			try
			{
				var file = this.dataProvider.Files.GetFileById(fileId);
				return this.Request.CreateResponse(HttpStatusCode.OK, file);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot get file {fileId}";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.UserAdministration)]
		[ResponseType(typeof(DomainList<File>))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Get(int page = 1, int pageSize = 50, string name = "%", FileCategory category = FileCategory.All, FileScope scope = FileScope.All, int userId = 0)
		{
			try
			{
				var entries = this.dataProvider.Files.GetFiles(page, pageSize, name, category, scope, userId);
				return this.Request.CreateResponse(HttpStatusCode.OK, entries);
			}
			catch (Exception exception)
			{
				string msg = "Cannot get files";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.UserAdministration)]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Delete(Guid fileId, FileScope scope = FileScope.All)
		{
			try
			{
				// The scope goes to the provider together with the id, and it defaults to
				// FileScope.All when the caller gives none.
				this.dataProvider.Files.DeleteFile(fileId, scope);
				return this.Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot delete file {fileId}";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}
	}
}
