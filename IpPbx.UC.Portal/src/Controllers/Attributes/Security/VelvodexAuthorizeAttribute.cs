/*
 * Authorization filter that requires both the base AuthorizeAttribute check, including an
 * authenticated user, and a management session in the OWIN context. Ajax requests that fail get a
 * bare 401 instead of a redirect.
 */
using Microsoft.AspNet.Identity.Owin;
using System.Web;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers.Attributes.Security
{
    public class VelvodexAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// This single shared object replaces the base class's per-instance value, so every
        /// instance reports the same TypeId and TypeId-keyed attribute collections keep only one.
        /// </summary>
        private static readonly object typeId = new object();

        public override object TypeId
        {
            get
            {
                return typeId;
            }
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            bool isAuthorized = base.AuthorizeCore(httpContext);

            var session = httpContext.GetOwinContext().Get<ManagementAPI.Session.IManagementSession>();

            return isAuthorized && session != null;
        }

        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            if (filterContext.HttpContext.Request.IsAjaxRequest())
            {
                // Stops forms authentication from turning the 401 into a sign-in redirect and IIS
                // from substituting its error page, so the script sees a plain 401.
                filterContext.HttpContext.Response.SuppressFormsAuthenticationRedirect = true;
                filterContext.HttpContext.Response.TrySkipIisCustomErrors = true;
                filterContext.HttpContext.Response.StatusCode = 401;
            }

            // The base handler still sets the unauthorized result for both Ajax and ordinary
            // requests.
            base.HandleUnauthorizedRequest(filterContext);
        }
    }
}
