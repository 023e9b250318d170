/*
 * Holds the login endpoint's collaborators: the constructor receives an authentication handler and
 * a token storage and keeps them in read-only fields, while one static trace logger, built on a
 * switch named "Mgmt", is shared by every instance of the controller.
 */
using System.Diagnostics;
using System.Net.Http;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Web.Model;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// api/login Controller
    /// </summary>
    [MeansImplicitUse]
    public class LoginController : ApiController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LoginController), true);

        private readonly IAuthenticationHandler authHandler;
        private readonly ITokenStorage tokenStorage;

        public LoginController(IAuthenticationHandler authHandler, ITokenStorage tokenStorage)
        {
            this.authHandler = authHandler;
            this.tokenStorage = tokenStorage;
        }
    }
}
