using System.Diagnostics;
using System.Net.Http;
using System.Security.Authentication;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Web.Model;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
	[MeansImplicitUse]
	public class LoginController : ApiController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(LoginController), true);

		private readonly IAuthenticationHandler authHandler;
		private readonly ITokenStorage tokenStorage;

		public LoginController(IAuthenticationHandler authHandler, ITokenStorage tokenStorage)
		{
			this.authHandler = authHandler;
			this.tokenStorage = tokenStorage;
		}
	}
}
