/*
 * Gets and sets a user's media type encryption value, an int held in the user's call
 * configuration. Both actions require a token, are redirected in user context, and delegate to the
 * call configuration provider. Get answers the value with 200; Put answers 200 with no body.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	[UsedImplicitly]
	public class MediaTypeEncryptionController : IpPbxUserController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(MediaTypeEncryptionController), true);

		public MediaTypeEncryptionController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		[ResponseType(typeof(int))]
		public HttpResponseMessage Get(int userId)
		{
			try
			{
				var result = dataProvider.CallConfiguration.GetMediaTypeEncryption(userId);
				return Request.CreateResponse(HttpStatusCode.OK, result);
			}
			catch (Exception e)
			{
				// The user id in the message ties the log entry to the request that failed.
				string m = $"could not get call configuration for user {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}

		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		[ResponseType(typeof(void))]
		public HttpResponseMessage Put(int userId, int mediaTypeEncryption)
		{
			try
			{
				// The int is forwarded with no range check in this method, so
				// SetMediaTypeEncryption decides which values are accepted.
				dataProvider.CallConfiguration.SetMediaTypeEncryption(userId, mediaTypeEncryption);
				return Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception e)
			{
				string m = $"could not set the Media Type Encryption for user {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
