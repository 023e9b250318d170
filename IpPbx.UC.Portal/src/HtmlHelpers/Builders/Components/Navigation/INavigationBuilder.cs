/*
 * Contract for building the navigation menu and the breadcrumb entry for a link, each worked out
 * from the current management session.
 */
using IpPbx.UC.ManagementAPI.Session;
using System.Collections.Generic;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation
{
    public interface INavigationBuilder
    {
        IEnumerable<MenuEntity> GetNavigationMenu(IManagementSession session);
        MenuEntity GetBreadCrumbMenu(string link, IManagementSession session);
    }
}
