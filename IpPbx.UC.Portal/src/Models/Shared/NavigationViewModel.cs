using System.Collections.Generic;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation;

namespace IpPbx.UC.Portal.Models.Shared
{
    /// <summary>
    /// The menu for the signed-in user's roles and the entry of the page shown.
    /// </summary>
    public class NavigationViewModel
    {
        public IEnumerable<MenuEntity> MenuItems { get; set; } = new List<MenuEntity>();

        public MenuEntity CurrentMenuItem { get; set; }
    }
}
