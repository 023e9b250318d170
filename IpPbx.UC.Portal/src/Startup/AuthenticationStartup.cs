using System.Security.Claims;
using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.Portal.App_Start;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin;
using Microsoft.Owin.Security.Cookies;
using Owin;

[assembly: OwinStartup(typeof(IpPbx.UC.Portal.Startup.AuthenticationStartup))]

namespace IpPbx.UC.Portal.Startup
{
    /// <summary>
    /// The OWIN start of the portal: the sign-in cookie ("ApplicationCookie", which the account
    /// controller signs in and out), then the management session of the signed-in user, restored
    /// from the cookie's claims and put in the OWIN context, where the controllers and the
    /// authorization attributes read it.
    /// </summary>
    public class AuthenticationStartup
    {
        public void Configuration(IAppBuilder app)
        {
            app.UseCookieAuthentication(new CookieAuthenticationOptions
            {
                AuthenticationType = "ApplicationCookie",
                LoginPath = new PathString("/Account/Login"),
            });
            app.Use(async (context, next) =>
            {
                if (context.Authentication.User?.Identity is ClaimsIdentity identity && identity.IsAuthenticated)
                {
                    var session = await NinjectWebCommon.GetService<ManagementAPI.SessionManager>().GetSessionAsync(identity);
                    if (session != null)
                    {
                        context.Set(session);
                    }
                }
                await next();
            });
        }
    }
}
