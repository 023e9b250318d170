/*
 * Serves a stored speed-dial image for a user as a binary stream. The user id, file name and
 * height limit go to the ImageAsset lookup on the inherited provider, and CreateBitmapResponse
 * wraps the resulting stream in the response.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	public class SpeedDialImageController : IpPbxUserController
	{
		private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SpeedDialImageController), true);

		public SpeedDialImageController(IDataProvidersContextFactory dataProvidersFactory)
			: base(dataProvidersFactory)
		{ }

		/// <summary>
		/// Gets a speed dial image
		/// </summary>
		[TokenAuthorization(AccessLevel.UserAdministration)]
		[ResponseType(typeof(byte[]))]
		[IpPbxRedirect(RedirectContext.User)]
		[OctetStreamResponse]
		public HttpResponseMessage GetByName(int userId, string fileName, int maxHeight = Int32.MaxValue)
		{
		    try
		    {
				// maxHeight defaults to Int32.MaxValue when the caller leaves it out, so an
				// omitted value passes the largest possible int to the lookup.
				var stream = dataProvider.ImageAsset.GetImage(userId, fileName, maxHeight);

				// The file name is handed on with the stream, so it affects the response as well
				// as the lookup.
				return Request.CreateBitmapResponse(fileName, stream);
			}
			catch (Exception ex)
			{
				var message = string.Format("Could not load the speed dials image with name{0} for user {1}", fileName, userId);
				logger.Error(message, ex);
		        // The same message, with the file name and user id, is logged together with the
		        // exception and also handed to ExceptionHandler, which builds the error response.
		        return ExceptionHandler.HandleIt(Request, message, ex);
		    }
		}
	}
}
