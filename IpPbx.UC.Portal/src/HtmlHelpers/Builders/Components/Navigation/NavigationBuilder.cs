namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Resources;
    using ManagementAPI.Session;

    /// <summary>
    /// Navigation builder.
    /// </summary>
    public class NavigationBuilder : INavigationBuilder
    {
        /// <summary>
        /// The role filter.
        /// </summary>
        private readonly RoleFilter roleFilter;

        /// <summary>
        /// The menu items constants.
        /// </summary>
        private readonly MenuItemsConstants menuItemsConstants;

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigationBuilder"/> class.
        /// </summary>
        /// <param name="roleFilter">The role filter.</param>
        /// <param name="urlHelper">The url helper.</param>
        public NavigationBuilder(RoleFilter roleFilter, UrlHelper urlHelper)
        {
            this.roleFilter = roleFilter;
            menuItemsConstants = new MenuItemsConstants(urlHelper);
        }

        /// <summary>
        /// Gets the navigation menu.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns>Menu entities enumerable with appropriate user roles.</returns>
        public IEnumerable<MenuEntity> GetNavigationMenu(IManagementSession session)
        {
            var navigationTree = menuItemsConstants.GetNavigationTree(session);
            var menu = roleFilter.FilterNavigationTreeByRoles(navigationTree);
            // Home is inserted after filtering, so it is always shown whatever the user's roles
            // are.
            menu.Insert(0, menuItemsConstants.GetHomeItem());

            LocalizeMenuItems(menu);

            return menu;
        }

        /// <summary>
        /// Gets the bread crumb menu.
        /// </summary>
        /// <param name="link">The link.</param>
        /// <param name="session">The session.</param>
        /// <returns>
        /// Menu entity with appropriate user role.
        /// </returns>
        public MenuEntity GetBreadCrumbMenu(string link, IManagementSession session)
        {
            // A fresh tree is built on each call, because RoleFilter replaces Children lists and
            // Parent links are written onto the entities.
            var navigationTree = menuItemsConstants.GetNavigationTree(session);
            var homeItem = menuItemsConstants.GetHomeItem();
            homeItem.Children = roleFilter.FilterNavigationTreeByRoles(navigationTree);

            // Parent links let a breadcrumb walk up from the found entry to the home item.
            LoadParent(homeItem);
            LocalizeMenuItems(new List<MenuEntity> { homeItem });

            // The search covers only the children, so the home link itself never matches and
            // yields null. The first match in depth-first order wins when links repeat.
            return FindByLink(homeItem.Children, link);
        }

        /// <summary>
        /// Localizes the menu items.
        /// </summary>
        /// <param name="items">The items.</param>
        private void LocalizeMenuItems(IEnumerable<MenuEntity> items)
        {
            var cultureInfo = Resources.Culture;

            foreach (var item in items)
            {
                string localizedResource = Resources.ResourceManager.GetString(item.Key, cultureInfo);
                // A missing resource leaves the raw key as the label rather than an empty one.
                item.Label = localizedResource ?? item.Key;

                if (item.Children != null)
                {
                    LocalizeMenuItems(item.Children);
                }
            }
        }

        /// <summary>
        /// Loads the parent in the tree.
        /// </summary>
        /// <param name="parent">The parent.</param>
        private void LoadParent(MenuEntity parent)
        {
            if (parent.Children != null)
            {
                foreach (var child in parent.Children)
                {
                    child.Parent = parent;
                    this.LoadParent(child);
                }
            }
        }

        /// <summary>
        /// Finds the menu entity by expression.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="equalityExpression">The equality expression.</param>
        /// <returns>Menu entity found by expression.</returns>
        private MenuEntity FindByExpression(IEnumerable<MenuEntity> items, System.Func<MenuEntity, bool> equalityExpression)
        {
            MenuEntity result = null;
            foreach (var item in items)
            {
                if (equalityExpression(item))
                {
                    return item;
                }

                // This recurses into Children without a null check, so every entity needs a
                // non-null list. The default initializer provides one.
                result = FindByExpression(item.Children, equalityExpression);
                if (result != null)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the by link.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="link">The link.</param>
        /// <returns>Menu entity with corresponding link</returns>
        private MenuEntity FindByLink(IEnumerable<MenuEntity> items, string link)
        {
            return this.FindByExpression(items, (item) => item.Link == link);
        }
    }
}
