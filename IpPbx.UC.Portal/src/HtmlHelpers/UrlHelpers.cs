/*
 * Resolves MVC action URLs from an ActionInfo and uses reflection to find which roles may call a
 * controller action. GetAllowedRoles takes the first public instance method that has the action
 * name and a matching verb, and reads that method's own AuthorizeRoleAttribute. If the method has
 * none, it falls back to the controller's attribute. When neither exists it returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Reflection;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.HtmlHelpers
{
    public static class UrlHelpers
    {
        public static string Action(this UrlHelper urlHelper, ActionInfo actionInfo)
        {
            // Null route values use the overload without them. Otherwise the route values are
            // passed along.
            return actionInfo.RouteValues == null ? urlHelper.Action(actionInfo.Action, actionInfo.Controller) : urlHelper.Action(actionInfo.Action, actionInfo.Controller, actionInfo.RouteValues);
        }

        public static List<string> GetAllowedRoles(Type controllerType, string actionName, HttpVerbs requestType)
        {
            var roles = new List<string>();

            var actionMethodInfo = GetActionMethodInfo(actionName, controllerType, requestType);
            // Throws NullReferenceException when no public instance method matches both the name
            // and the verb.
            // Only the method's own attribute: an override repeats its base method's, and both together are ambiguous.
            var authRoleAttribute = actionMethodInfo.GetCustomAttribute<AuthorizeRoleAttribute>(false);

            // check whether an authorize role attribute is defined in the Action or the Controller type
            if (authRoleAttribute == null)
            {
                // Unlike the method lookup, this lookup includes inherited attributes, so an
                // attribute on a base controller class also applies.
                authRoleAttribute = controllerType.GetCustomAttribute<AuthorizeRoleAttribute>();
            }

            if (authRoleAttribute != null)
            {
                roles = authRoleAttribute.RolesArray.ToList();
            }

            return roles;
        }

        private static MethodInfo GetActionMethodInfo(string actionName, Type controllerType, HttpVerbs requestType)
        {
                // Overloads share a name, so every match is collected and the first one whose verb
                // fits is used. Which one comes first depends on the order GetMethods returns, and
                // that order is not fixed.
                var menthods = controllerType.GetMethods(BindingFlags.Instance | BindingFlags.Public).Where(menthod => menthod.Name == actionName).ToArray();
                foreach (var method in menthods)
                {
                    if (HasExpectedRequestType(method, requestType))
                    {
                            return method;
                    }
                }
                return null;

        }

        private static bool HasExpectedRequestType(MethodInfo method, HttpVerbs requestType)
        {
            // Any method without HttpPost counts as GET, for example an undecorated Index. POST
            // needs HttpPost. Any other verb, such as Put or Delete, matches no method, so the
            // lookup returns null.
            switch (requestType)
            {
                case HttpVerbs.Get:
                    return !(method.GetCustomAttribute<HttpPostAttribute>() is HttpPostAttribute);

                case HttpVerbs.Post:
                    return method.GetCustomAttribute<HttpPostAttribute>() is HttpPostAttribute;
            }

            return false;
        }
    }
}
