/*
 * Filters role-tagged menu items, either as a flat list or as a tree, returning only the
 * first-level items that grant access.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation
{
    using System.Collections.Generic;

    public interface IRoleFilter
    {
        IEnumerable<T> GetMenuItemsFilteredByRoles<T>(IEnumerable<T> items) where T : IRoleFilteredEntity;

        IEnumerable<T> GetFirstLevelItemsWithAccess<T>(ICollection<T> tree)
            where T : IRoleFilteredEntity, IHierarchicalEntity<T>;
    }
}
