/*
 * Authorization filter that passes when the OWIN management session's RoleSet holds any of the
 * given roles. AuthorizeCore does not call the base, so the principal's own roles and the Users
 * list play no part. Signed-in users who are denied are redirected to Error/AccessDenied.
 */
using IpPbx.UC.ManagementAPI.Session;
using Microsoft.AspNet.Identity.Owin;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace IpPbx.UC.Portal.Controllers.Attributes.Security
{
    public class AuthorizeRoleAttribute : AuthorizeAttribute
    {
        private const string separator = ",";
        private const string RedirectActionName = "AccessDenied";
        private const string RedirectControllerName = "Error";

        public AuthorizeRoleAttribute(params string[] roles)
        {
            // Roles are stored comma-joined in the base Roles property and split again later, with
            // empty entries dropped. For example, ("Admin","User") becomes "Admin,User" and then
            // ["Admin","User"]. A role containing a comma would split into two.
            Roles = string.Join(separator, roles);
        }

        /// <summary>
        /// Gives the same split as AuthorizeCore uses.
        /// </summary>
        public string[] RolesArray
        {
            get
            {
                return Roles.Split(separator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            }
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            bool isAuthorized = false;
            // An empty Roles value gives an empty array, so every request is denied.
            var rolesSplit = Roles.Split(separator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            var session = httpContext.GetOwinContext().Get<IManagementSession>();
            if (session != null)
            {
                isAuthorized = VerifyAccess(rolesSplit, session);
            }

            return isAuthorized;
        }

        public override void OnAuthorization(AuthorizationContext filterContext)
        {
            base.OnAuthorization(filterContext);

            // Anonymous requests keep the 401 so sign-in handling can run. Only signed-in users
            // are sent to the access-denied page.
            if (filterContext.HttpContext.User.Identity.IsAuthenticated &&
                filterContext.Result is HttpUnauthorizedResult)
            {
                var redirectTargetDictionary = new RouteValueDictionary(new { action = RedirectActionName, controller = RedirectControllerName });
                filterContext.Result = new RedirectToRouteResult(redirectTargetDictionary);
            }
        }

        /// <summary>
        /// Returns on the first role the session holds. With no roles it returns false.
        /// </summary>
        private bool VerifyAccess(string[] allowedRoles, IManagementSession session)
        {
            foreach (var role in allowedRoles)
            {
                if (session.RoleSet.HasRole(role))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
