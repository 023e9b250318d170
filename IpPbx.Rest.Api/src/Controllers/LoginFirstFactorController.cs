/*
 * Declares a controller with no actions of its own. Whatever it exposes comes from
 * LoginApiController, which receives the injected authentication handler.
 */
using System.Net.Http;
using System.Security.Authentication;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Web.Model;
using JetBrains.Annotations;
using IpPbx.Configuration.Model.Parameters;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// Marks the type as used implicitly for JetBrains code analysis, since nothing references it
    /// directly.
    /// </summary>
    [MeansImplicitUse]
    public class LoginFirstFactorController : LoginApiController {

        public LoginFirstFactorController(IAuthenticationHandler authHandler) : base(authHandler) { }
        
     
    }

}
