using System.Diagnostics;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// Base of the public login controllers (login steps, tenant info, two-factor check): they
    /// reach the configuration server's login service through the authentication handler.
    /// </summary>
    public abstract class LoginApiController : ApiController
    {
        protected static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LoginApiController), true);

        /// <summary>
        /// The login service call a login step makes.
        /// </summary>
        public enum LoginType
        {
            FirstFactor
        }

        protected LoginApiController(IAuthenticationHandler authHandler)
        {
            AuthHandler = authHandler;
        }

        protected IAuthenticationHandler AuthHandler { get; private set; }
    }
}
