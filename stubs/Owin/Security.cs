// Stand-in for Microsoft.Owin.Security and Microsoft.Owin.Security.Cookies (not served): sign-in and
// sign-out of a claims identity, kept in a cookie that ASP.NET's machine key protects, and read back
// into the request's user on each request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Security;
using Microsoft.Owin;
using Microsoft.Owin.Security.Cookies;

namespace Microsoft.Owin.Security
{
    public class AuthenticationProperties
    {
        public bool IsPersistent { get; set; }

        public DateTimeOffset? ExpiresUtc { get; set; }
    }

    public interface IAuthenticationManager
    {
        ClaimsPrincipal User { get; set; }

        void SignIn(AuthenticationProperties properties, params ClaimsIdentity[] identities);

        void SignIn(params ClaimsIdentity[] identities);

        void SignOut(params string[] authenticationTypes);
    }

    internal class AuthenticationManager : IAuthenticationManager
    {
        private readonly IOwinContext context;

        public AuthenticationManager(IOwinContext context)
        {
            this.context = context;
        }

        public ClaimsPrincipal User
        {
            get { return context.HttpContext.User as ClaimsPrincipal; }
            set
            {
                context.HttpContext.User = value;
                Thread.CurrentPrincipal = value;
            }
        }

        public void SignIn(params ClaimsIdentity[] identities)
        {
            SignIn(new AuthenticationProperties(), identities);
        }

        /// <summary>
        /// The cookie is written to the response at once here. Microsoft.Owin only records a grant,
        /// which its cookie middleware then turns into a cookie.
        /// </summary>
        public void SignIn(AuthenticationProperties properties, params ClaimsIdentity[] identities)
        {
            foreach (var identity in identities)
            {
                var options = CookieAuthenticationOptions.Of(identity.AuthenticationType);
                if (options == null)
                {
                    throw new InvalidOperationException("No cookie authentication is set up for " + identity.AuthenticationType);
                }
                var cookie = new HttpCookie(options.CookieName, CookieFormat.Protect(identity)) { HttpOnly = true, Path = "/" };
                if (properties != null && properties.IsPersistent)
                {
                    cookie.Expires = (properties.ExpiresUtc ?? DateTimeOffset.UtcNow.Add(options.ExpireTimeSpan)).UtcDateTime;
                }
                context.HttpContext.Response.Cookies.Set(cookie);
            }
        }

        public void SignOut(params string[] authenticationTypes)
        {
            foreach (var type in authenticationTypes)
            {
                var options = CookieAuthenticationOptions.Of(type);
                if (options != null && context.HttpContext.Request.Cookies[options.CookieName] != null)
                {
                    context.HttpContext.Response.Cookies.Set(new HttpCookie(options.CookieName, string.Empty) { Path = "/", Expires = DateTime.UtcNow.AddYears(-1) });
                }
            }
        }
    }

    /// <summary>An identity's type, name and claims, written as text and protected with the machine key.</summary>
    internal static class CookieFormat
    {
        private const string Purpose = "Microsoft.Owin.Security.Cookies";

        /// <summary>
        /// Only the authentication type, claim types and claim values are kept, with no expiry.
        /// Microsoft.Owin's ticket also keeps each claim's issuer and value type, and the
        /// authentication properties.
        /// </summary>
        public static string Protect(ClaimsIdentity identity)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream, Encoding.UTF8))
                {
                    writer.Write(identity.AuthenticationType ?? string.Empty);
                    var claims = identity.Claims.ToList();
                    writer.Write(claims.Count);
                    foreach (var claim in claims)
                    {
                        writer.Write(claim.Type);
                        writer.Write(claim.Value ?? string.Empty);
                    }
                }
                return HttpServerUtility.UrlTokenEncode(MachineKey.Protect(stream.ToArray(), Purpose));
            }
        }

        public static ClaimsIdentity Unprotect(string text)
        {
            try
            {
                var data = MachineKey.Unprotect(HttpServerUtility.UrlTokenDecode(text), Purpose);
                using (var reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8))
                {
                    var type = reader.ReadString();
                    var count = reader.ReadInt32();
                    var claims = new List<Claim>();
                    for (var i = 0; i < count; i++)
                    {
                        claims.Add(new Claim(reader.ReadString(), reader.ReadString()));
                    }
                    return new ClaimsIdentity(claims, type);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

namespace Microsoft.Owin.Security.Cookies
{
    using Microsoft.Owin.Security;

    public class CookieAuthenticationOptions
    {
        private static readonly List<CookieAuthenticationOptions> registered = new List<CookieAuthenticationOptions>();

        public CookieAuthenticationOptions()
        {
            AuthenticationType = "Cookies";
            ExpireTimeSpan = TimeSpan.FromDays(14);
        }

        public string AuthenticationType { get; set; }

        public string CookieName { get; set; }

        public PathString LoginPath { get; set; }

        public TimeSpan ExpireTimeSpan { get; set; }

        internal static CookieAuthenticationOptions Of(string authenticationType)
        {
            lock (registered)
            {
                return registered.FirstOrDefault(o => o.AuthenticationType == authenticationType);
            }
        }

        internal void Register()
        {
            CookieName = CookieName ?? ".AspNet." + AuthenticationType;
            lock (registered)
            {
                registered.RemoveAll(o => o.AuthenticationType == AuthenticationType);
                registered.Add(this);
            }
        }

        /// <summary>Sets the request's user from the cookie; sends an anonymous 401 to the login path.</summary>
        internal System.Threading.Tasks.Task Invoke(IOwinContext context, Func<System.Threading.Tasks.Task> next)
        {
            // Any cookie that unprotects sets the user, with no expiry check or sliding renewal
            // such as Microsoft.Owin's handler makes. LoginPath is only stored, and no 401 is
            // turned into a redirect to it.
            var cookie = context.HttpContext.Request.Cookies[CookieName];
            var identity = cookie == null ? null : CookieFormat.Unprotect(cookie.Value);
            if (identity != null)
            {
                context.Authentication.User = new ClaimsPrincipal(identity);
            }
            if (LoginPath.HasValue)
            {
                context.HttpContext.Items["owin.LoginPath"] = LoginPath.Value;
            }
            return next();
        }
    }
}

namespace Owin
{
    using Microsoft.Owin.Security.Cookies;

    public static class CookieAuthenticationExtensions
    {
        public static IAppBuilder UseCookieAuthentication(this IAppBuilder app, CookieAuthenticationOptions options)
        {
            options.Register();
            return app.Use(options.Invoke);
        }
    }
}
