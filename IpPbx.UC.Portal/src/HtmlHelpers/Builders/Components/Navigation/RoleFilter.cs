namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Role filter.
    /// </summary>
    public class RoleFilter
    {
        /// <summary>
        /// The roles.
        /// </summary>
        private readonly IEnumerable<string> userRoles;

        /// <summary>
        /// Initializes a new instance of the <see cref="RoleFilter"/> class.
        /// </summary>
        /// <param name="roles">The roles.</param>
        public RoleFilter(IEnumerable<string> roles)
        {
            this.userRoles = roles;
        }

        /// <summary>
        /// Filters the navigation tree by roles.
        /// </summary>
        /// <param name="tree">The tree.</param>
        /// <returns>Tree with filtered entities by appropriate user roles.</returns>
        public List<MenuEntity> FilterNavigationTreeByRoles(List<MenuEntity> tree)
        {
            var result = new List<MenuEntity>();

            foreach (var item in tree)
            {
                // A parent is kept only if at least one child survives, and its own Roles are
                // never checked.
                if (item.HasChildren)
                {
                    var children = this.FilterNavigationTreeByRoles(item.Children);

                    if (children.Count != 0)
                    {
                        // This replaces the entity's children with the filtered list, so the input
                        // tree is changed in place.
                        item.Children = children;
                        result.Add(item);
                    }
                }
                else
                {
                    // Matching ignores case. A leaf with null roles, or a user with no roles, is
                    // dropped.
                    if (item.Roles != null && item.Roles.Intersect(this.userRoles, System.StringComparer.InvariantCultureIgnoreCase).Any())
                    {
                        result.Add(item);
                    }
                }
            }

            return result;
        }
    }
}
