/*
 * Fills each page model's navigation with the menu that the session's roles allow and the menu
 * entry that matches the current request.
 */
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation;
using IpPbx.UC.Portal.Models;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Controllers
{
    public abstract partial class BaseController
    {
        partial void FillNavigation(PageViewModel model)
        {
            model.Navigation = GetCurrentNavigation();
        }

        /// <summary>The menu for the session's roles, and the entry of the requested page.</summary>
        protected NavigationViewModel GetCurrentNavigation()
        {
            var session = ManagementSession;
            // The builder is made per request from the session's roles and the URL helper; the
            // breadcrumb entry is found by the URL of the current controller and action.
            var builder = new NavigationBuilder(new RoleFilter(session.RoleSet.Roles), Url);
            return new NavigationViewModel
            {
                MenuItems = builder.GetNavigationMenu(session),
                CurrentMenuItem = builder.GetBreadCrumbMenu(Url.Action(RouteData.Values["action"] as string, RouteData.Values["controller"] as string), session),
            };
        }
    }
}
