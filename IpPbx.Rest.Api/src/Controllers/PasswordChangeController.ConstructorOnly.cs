/*
 * Builds the password change controller. It keeps the injected authentication handler in a
 * read-only field and sets up a static trace logger on the shared Mgmt switch; the class declares
 * no actions of its own.
 */
using System.Diagnostics;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using JetBrains.Annotations;
using IpPbx.Web.Model;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
	public class PasswordChangeController : ApiController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(PasswordChangeController), true);

		private readonly IAuthenticationHandler authHandler;

		public PasswordChangeController(IAuthenticationHandler authHandler)
		{
			this.authHandler = authHandler;
		}
	}
}
