/*
 * Serves the tenant's voice codec configuration to tenant administrators. Get asks the VoiceCodecs
 * data provider of the base controller for it and returns it with 200, while any exception is
 * logged and converted to an error response by ExceptionHandler.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
	using System;
	using System.Diagnostics;
	using System.Net.Http;
	using System.Web.Http;
	using System.Web.Http.Description;

	using IpPbx.Rest.Api.Infrastructure;
	using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
	using IpPbx.Rest.Api.Infrastructure.Redirect;
	using IpPbx.Rest.Api.Infrastructure.Tokens;
	using IpPbx.Rest.Domain;
	using IpPbx.Rest.Domain.TenantDomain;

	using JetBrains.Annotations;

	using TorroTia.Tracing;

	[UsedImplicitly]
	public class VoiceCodecController : IpPbxTenantController
	{
		private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VoiceCodecController), true);

		public VoiceCodecController(IDataProvidersContextFactory dataProvidersFactory)
			: base(dataProvidersFactory)
		{
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(VoiceCodecConfiguration))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Get()
		{
			try
			{
				var codecConfig = this.dataProvider.VoiceCodecs.GetVoiceCodecConfiguration();
				return this.Request.CreateResponse(System.Net.HttpStatusCode.OK, codecConfig);
			}
			catch (Exception e)
			{
				// The same text is written to the log and sent in the error response, so the two
				// can be matched.
				const string Message = "Cannot get the voice codec configuration";
				logger.Error(Message, e);
				return ExceptionHandler.HandleIt(this.Request, Message, e);
			}
		}
	}
}
