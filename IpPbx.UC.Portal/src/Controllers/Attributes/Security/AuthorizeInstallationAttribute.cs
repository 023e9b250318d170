/*
 * Authorization filter that passes only when the OWIN management session exists and its
 * InstallationType, as a string, matches one of the names given to the attribute. Signed-in users
 * who fail are redirected to Error/AccessDenied instead of getting a 401.
 */
using System;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using IpPbx.UC.ManagementAPI;
using Microsoft.AspNet.Identity.Owin;

namespace IpPbx.UC.Portal.Controllers.Attributes.Security
{
    public class AuthorizeInstallationAttribute : AuthorizeAttribute
    {
        private readonly string[] installations;
        private const string RedirectActionName = "AccessDenied";
        private const string RedirectControllerName = "Error";

        /// <summary>
        /// The names are compared case-sensitively with InstallationType.ToString(). An empty list
        /// denies everyone.
        /// </summary>
        public AuthorizeInstallationAttribute(params string[] installations)
        {
            this.installations = installations;
        }

        public override void OnAuthorization(AuthorizationContext filterContext)
        {
            base.OnAuthorization(filterContext);

            // Only authenticated users are redirected. Anonymous requests keep the unauthorized
            // result, so the normal sign-in handling still applies.
            if (filterContext.HttpContext.User.Identity.IsAuthenticated &&
                filterContext.Result is HttpUnauthorizedResult)
            {
                var redirectTargetDictionary = new RouteValueDictionary(new { action = RedirectActionName, controller = RedirectControllerName });
                filterContext.Result = new RedirectToRouteResult(redirectTargetDictionary);
            }
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            bool isAuthorized = false;

            var session = httpContext.GetOwinContext().Get<ManagementAPI.Session.IManagementSession>();
            // No session means the request is denied.
            if (session != null)
            {
                isAuthorized = installations.Contains(session.InstallationType.ToString());
            }

            return isAuthorized;
        }
    }
}
