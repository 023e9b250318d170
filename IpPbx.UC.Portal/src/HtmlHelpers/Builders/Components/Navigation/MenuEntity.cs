/*
 * A node of the navigation tree, whose link and allowed roles come from a controller type and
 * action at construction. Label, Parent and Children are filled in afterwards by the navigation
 * builder and role filter.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    using Controllers;

    /// <summary>
    /// Menu entity.
    /// </summary>
    public class MenuEntity
    {
        private const int ControllerSuffixLength = 10;
        private const string IndexActionName = "Index";

        public List<MenuEntity> Children { get; set; } = new List<MenuEntity>();
        public MenuEntity(UrlHelper urlHelper, string key, Type controllerType, string iconCssClass = "", string action = IndexActionName)
        {
            Key = key;
            // Strips the last ten characters, so "UsersController" becomes "Users"; a type name
            // shorter than ten characters makes Remove throw.
            string controllerName = controllerType.Name.Remove(controllerType.Name.Length - ControllerSuffixLength);
            Link = urlHelper.Action(action, controllerName);
            Roles = UrlHelpers.GetAllowedRoles(controllerType, action, HttpVerbs.Get);
            IconCssClass = iconCssClass;
        }

        public string Key { get; }

        public MenuEntity Parent { get; set; }

        public string Label { get; set; }

        public string IconCssClass { get; }

        /// <summary>
        /// False when Children is null or empty.
        /// </summary>
        public bool HasChildren => Children?.Count > 0;

        public string Link { get; }

        public List<string> Roles { get; }
    }
}
